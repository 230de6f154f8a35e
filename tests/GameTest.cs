using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The game state is static, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FruitMachinePro.Tests
{
    /// <summary>
    /// Each test starts from a new game saved in a temporary file, in the culture Main sets.
    /// </summary>
    public abstract class GameTest : IDisposable
    {
        readonly string _strOldFileName = Settings.fileName;
        internal frmMain Window;

        protected GameTest()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = Settings.Culture;
            Settings.fileName = Path.GetTempFileName();
            Settings.NewGame();
        }

        public void Dispose()
        {
            if (Window != null) Window.Close();
            File.Delete(Settings.fileName);
            Settings.fileName = _strOldFileName;
        }

        /// <summary>
        /// Saves the game as the test set it up, and opens the window, which loads it.
        /// </summary>
        internal void OpenWindow()
        {
            Settings.WriteBinary();
            Window = new frmMain();
            Window.Show();
        }

        internal static void SetReels(ushort Left, ushort Middle, ushort Right)
        {
            Settings.DATStructure.LeftReelPosition = Left;
            Settings.DATStructure.MiddleReelPosition = Middle;
            Settings.DATStructure.RightReelPosition = Right;
        }

        /// <summary>
        /// Spins with every turning reel taking 12 steps, one more than a full turn, so each
        /// stops one position before where it started.
        /// </summary>
        internal void Spin()
        {
            Window.Rnd = new LeastPlusOneRandom();
            Window.btnSpin.PerformClick();
            DateTime Deadline = DateTime.Now.AddSeconds(10);
            while (Window.tmrSpin.Enabled && DateTime.Now < Deadline) Application.DoEvents();
            Assert.False(Window.tmrSpin.Enabled);
        }

        class LeastPlusOneRandom : Random
        {
            public override int Next(int minValue, int maxValue)
            {
                return minValue + 1;
            }
        }
    }
}
