// Stand-in for the IrrKlang sound engine, a Windows-only native library that no registry serves
// here. It plays nothing: it writes one line to standard output for each sound started and each
// volume set, so a run shows what would be heard. Only the members clsSoundController calls.
using System;

namespace IrrKlang
{
    public class ISoundEngine
    {
        float _fltSoundVolume = 1;

        public float SoundVolume
        {
            get { return _fltSoundVolume; }
            set
            {
                _fltSoundVolume = value;
                Console.WriteLine("IrrKlang: engine volume {0}", value);
            }
        }

        public ISound Play2D(string soundFileName)
        {
            return Play2D(soundFileName, false);
        }

        public ISound Play2D(string soundFileName, bool playLooped)
        {
            Console.WriteLine("IrrKlang: play {0} (loop: {1})", soundFileName, playLooped);
            return new ISound(soundFileName);
        }
    }

    public class ISound
    {
        string _strFileName;
        float _fltVolume = 1;

        public ISound(string fileName)
        {
            _strFileName = fileName;
        }

        public float Volume
        {
            get { return _fltVolume; }
            set
            {
                _fltVolume = value;
                Console.WriteLine("IrrKlang: {0} volume {1}", _strFileName, value);
            }
        }
    }
}
