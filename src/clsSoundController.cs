using IrrKlang;

namespace FruitMachinePro
{
    /// <summary>
    /// Two engines give the background loop and the alerts separate master volumes.
    /// </summary>
    static class clsSoundController
    {
        // Initialise a sound engine for the ambient sounds and another for both the sound effects touch buttons play and for more urgent sounds i.e. coin insert, jackpot
        public static ISoundEngine AmbientEngine = new ISoundEngine();
        public static ISoundEngine AlertEngine = new ISoundEngine();       

        // Assign a volume to the ambient sound engine based on the settings file
        public static double AmbientVolume
        {
            get { return Settings.DATStructure.AmbientVolume; }
            // The setter stores the value in the settings and gives it to the engine.
            set { Settings.DATStructure.AmbientVolume = value; AmbientEngine.SoundVolume = (float)value; }
        }

        // Assign a volume to the other sound engine based on the settings file
        public static double AlertVolume
        {
            get { return Settings.DATStructure.AlertVolume; }
            // Same as AmbientVolume, for the alert engine.
            set { Settings.DATStructure.AlertVolume = value; AlertEngine.SoundVolume = (float)value; }
        }

        /// <summary>
        /// Play the ambient sound
        /// </summary>
        /// <param name="Loop">Determines if the sound loops.</param>
        public static void PlayAmbient(bool Loop = true)
        {
            // The path is relative, so it resolves against the current working directory. Loop
            // defaults to true so the background track repeats.
            AmbientEngine.Play2D("Audio/Ambient.ogg", Loop).Volume = (float)Settings.DATStructure.AmbientVolume;
        }

        /// <summary>
        /// Play the click of the "HOLD" touch buttons
        /// </summary>
        public static void PlayHold()
        {
            AlertEngine.Play2D("Audio/Hold.ogg").Volume = (float)Settings.DATStructure.AlertVolume;
        }

        /// <summary>
        /// Play the click of the "NUDGE" touch buttons
        /// </summary>
        public static void PlayNudge()
        {
            AlertEngine.Play2D("Audio/Nudge.ogg").Volume = (float)Settings.DATStructure.AlertVolume;
        }

        public static void PlayJackpot()
        {
            AlertEngine.Play2D("Audio/Jackpot.ogg").Volume = (float)Settings.DATStructure.AlertVolume;
        }

        public static void PlayPayout()
        {
            AlertEngine.Play2D("Audio/Payout.ogg").Volume = (float)Settings.DATStructure.AlertVolume;
        }

        public static void PlayInsertCoin()
        {
            AlertEngine.Play2D("Audio/InsertCoin.ogg").Volume = (float)Settings.DATStructure.AlertVolume;
        }

        public static void PlayTick()
        {
            AlertEngine.Play2D("Audio/Bump.ogg").Volume = (float)Settings.DATStructure.AlertVolume;
        }

        public static void PlayDing()
        {
            AlertEngine.Play2D("Audio/Ding.ogg").Volume = (float)Settings.DATStructure.AlertVolume;
        }
    }
}
