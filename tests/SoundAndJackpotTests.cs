/*
 * Checks that the alert slider sets and saves the volume, and that the static-jackpot check box
 * switches modes through one Settings event. Also checks that clicking the scrolling strip pauses
 * and then resumes its timer.
 */
using System;
using Xunit;

namespace FruitMachinePro.Tests
{
    public class SoundAndJackpotTests : GameTest
    {
        [Fact]
        public void SliderSetsTheVolumeAndTheGameKeepsIt()
        {
            OpenWindow();

            Window.tbrAlert.Value = 30;

            // The slider value is divided by 100, so 30 gives 0.30 both in the settings and in the
            // sound engine.
            Assert.Equal(0.30, Settings.DATStructure.AlertVolume);
            Assert.Equal(0.30f, clsSoundController.AlertEngine.SoundVolume);
            Window.Close();
            // Clearing Window stops Dispose from closing it a second time, and the read-back below
            // proves that 0.30 reached the file.
            Window = null;
            Settings.DATStructure.AlertVolume = 0;
            Settings.ReadBinary();
            Assert.Equal(0.30, Settings.DATStructure.AlertVolume);
        }

        [Fact]
        public void CheckBoxSwitchesTheJackpotMode()
        {
            int Raised = 0;
            EventHandler Count = delegate { Raised++; };
            OpenWindow();
            // Subscribing after the window opens counts only the check box change. The finally
            // removes the handler from the static event so later tests don't raise it.
            Settings.JackpotStateChanged += Count;
            try
            {
                Window.chkStaticJackpot.Checked = false;
            }
            finally
            {
                Settings.JackpotStateChanged -= Count;
            }

            Assert.Equal(1, Raised);
            Assert.False(Settings.DATStructure.JackpotIsStatic);
            Assert.Equal("Jackpot: £10.00 (progressive)", Window.lblJackpot.Text);
        }

        [Fact]
        public void ClickPausesAndResumesTheStrip()
        {
            using (ClickableText Strip = new ClickableText())
            {
                Strip.PerformClick();
                Assert.False(Strip.Scrolling);
                Strip.PerformClick();
                Assert.True(Strip.Scrolling);
            }
        }

        class ClickableText : ScrollingText
        {
            public bool Scrolling
            {
                get { return m_Timer.Enabled; }
            }

            public void PerformClick()
            {
                OnClick(EventArgs.Empty);
            }
        }
    }
}
