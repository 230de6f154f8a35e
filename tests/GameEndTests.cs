using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FruitMachinePro.Tests
{
    public class GameEndTests : GameTest
    {
        [Theory]
        [InlineData("16.00", 4)]
        [InlineData("5.00", 0)]
        public void CollectPutsThePlayerIntoTheTopTenAtTheirRank(string Winnings, int Rank)
        {
            Settings.DATStructure.Name = "Zed";
            Settings.DATStructure.Winnings = decimal.Parse(Winnings);
            string[] Before = (string[])new clsRWScores().ReadTop10().Clone();
            OpenWindow();

            Window.btnCollect.PerformClick();

            Assert.Equal(0, Settings.DATStructure.Credits);
            Assert.True(Window.lblGameOver.Visible);
            Settings.ReadBinary();
            string[] After = Settings._strTempScores;
            if (Rank == 0)
            {
                Assert.Equal(Before, After);
                return;
            }
            Assert.Equal("Zed", After[2 * Rank - 2]);
            Assert.Equal(Winnings, After[2 * Rank - 1]);
            Assert.Equal(Before[2 * Rank - 2], After[2 * Rank]);
            Assert.Equal("Zed", Window.lvwTop10.Items[Rank - 1].SubItems[1].Text);
            Assert.Equal("£" + Winnings, Window.lvwTop10.Items[Rank - 1].SubItems[2].Text);
        }

        [Fact]
        public void GameEndsWhenTheCreditsRunOut()
        {
            Settings.DATStructure.Credits = 1;
            Settings.DATStructure.Winnings = 9.00m;
            SetReels(1, 0, 0);
            OpenWindow();

            Spin();

            Assert.True(Window.lblGameOver.Visible);
            Assert.False(Window.btnSpin.Enabled);
            Assert.False(Window.btnHolds[0].Enabled);
            Assert.True(Window.btnStart.Enabled);
            Assert.Equal("New Player", Window.lvwTop10.Items[9].SubItems[1].Text);
            Assert.Equal("New Player", Settings.DATStructure.Name10);
        }

        [Fact]
        public void StartGivesANewGameOfAHundredCredits()
        {
            Settings.DATStructure.Credits = 0;
            Settings.DATStructure.Winnings = 3.00m;
            OpenWindow();
            Assert.True(Window.lblGameOver.Visible);
            Assert.False(Window.btnSpin.Enabled);

            Window.btnStart.PerformClick();

            Assert.False(Window.lblGameOver.Visible);
            Assert.False(Window.btnStart.Enabled);
            Assert.Equal("Credits: 100", Window.lblCredits.Text);
            Assert.Equal("Winnings: £0.00", Window.lblWinnings.Text);
            Settings.DATStructure.Credits = 0;
            Settings.ReadBinary();
            Assert.Equal(100, Settings.DATStructure.Credits);
        }

        [Fact]
        public void NameChangesThroughTheDialog()
        {
            FieldInfo TextFile = typeof(frmChangeName).GetField("TextFile", BindingFlags.NonPublic | BindingFlags.Static);
            object OldTextFile = TextFile.GetValue(null);
            string Players = Path.GetTempFileName();
            File.Delete(Players);
            TextFile.SetValue(null, Players);
            try
            {
                OpenWindow();

                ChangeName("Zed");
                Assert.Equal("Zed", Window.lblName.Text);
                Assert.Equal(new[] { "Zed" }, File.ReadAllLines(Players));
                Settings.DATStructure.Name = "";
                Settings.ReadBinary();
                Assert.Equal("Zed", Settings.DATStructure.Name);

                ChangeName("");
                Assert.Equal("New Player", Window.lblName.Text);
            }
            finally
            {
                TextFile.SetValue(null, OldTextFile);
                File.Delete(Players);
            }
        }

        /// <summary>
        /// Clicks the name, and answers the dialog once it is idle.
        /// </summary>
        void ChangeName(string NewName)
        {
            EventHandler Answer = null;
            Answer = delegate
            {
                Form Dialog = Application.OpenForms.OfType<frmChangeName>().FirstOrDefault();
                if (Dialog == null || !Dialog.Visible) return;
                Application.Idle -= Answer;
                Dialog.Controls["cbxName"].Text = NewName;
                ((Button)Dialog.Controls["btnSubmit"]).PerformClick();
            };
            Application.Idle += Answer;
            Window.lblName_Click(Window.lblName, EventArgs.Empty);
        }

        [Fact]
        public void NewGameRestoresTheDefaults()
        {
            Settings.DATStructure.Name = "Zed";
            Settings.DATStructure.Credits = 3;
            Settings.DATStructure.Winnings = 4.00m;
            Settings.DATStructure.Name1 = "Champion";
            SetReels(6, 2, 3);
            OpenWindow();

            Window.btnNewGame.PerformClick();

            Assert.Equal("New Player", Window.lblName.Text);
            Assert.Equal("Credits: 100", Window.lblCredits.Text);
            Assert.Equal("Winnings: £0.00", Window.lblWinnings.Text);
            Assert.Equal("Seven", Window.lblReels[0, 1].Text);
            Assert.Equal("Anne", Window.lvwTop10.Items[0].SubItems[1].Text);
        }
    }
}
