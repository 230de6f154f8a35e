/*
 * Drives the main window through spins, holds and nudges, then checks the reels, messages, buttons
 * and saved fields each one leaves. Every spin uses GameTest's fixed random source. Each turning
 * reel therefore ends on the next lower position number, wrapping from 0 to 10. A test picks the
 * landing line by choosing the start positions.
 */
using Xunit;

namespace FruitMachinePro.Tests
{
    public class PlayTests : GameTest
    {
        [Fact]
        public void SpinTakesACreditAndPaysTheLineItLandsOn()
        {
            // Each reel stops one above (7, 3, 4): a bell on every reel
            SetReels(7, 3, 4);
            OpenWindow();

            Spin();

            // lblReels is indexed by reel and then by row, and row 1 is the pay line.
            Assert.Equal(new[] { "Bell", "Bell", "Bell" }, new[] { Window.lblReels[0, 1].Text, Window.lblReels[1, 1].Text, Window.lblReels[2, 1].Text });
            Assert.Equal("Triple bell has payed out 1 times.", Window.stMessage.Text);
            Assert.Equal("Winnings: £6.00", Window.lblWinnings.Text);
            Assert.False(Window.btnHolds[0].Enabled);
            // Zeroing these before ReadBinary proves that the values asserted below come from the
            // file the spin saved, not from memory.
            Settings.DATStructure.Credits = 0;
            Settings.DATStructure.Winnings = 0;
            Settings.DATStructure.TripleBell = 0;
            Settings.ReadBinary();
            Assert.Equal(99, Settings.DATStructure.Credits);
            Assert.Equal(6.00m, Settings.DATStructure.Winnings);
            Assert.Equal(1, Settings.DATStructure.TripleBell);
        }

        [Fact]
        public void HeldReelKeepsItsPosition()
        {
            // A losing spin lands on (0, 10, 10): seven, orange, diamond
            SetReels(1, 0, 0);
            OpenWindow();
            Spin();
            Assert.Equal("You lost this time.", Window.stMessage.Text);

            Window.btnHolds[0].PerformClick();
            Assert.Equal("Held", Window.btnHolds[0].Text);
            Spin();

            // The held left reel stays at 0 while the other two step from 10 to 9, and the button
            // reads Hold again once the spin has ended.
            Assert.Equal(new[] { 0, 9, 9 }, new int[] { Settings.DATStructure.LeftReelPosition, Settings.DATStructure.MiddleReelPosition, Settings.DATStructure.RightReelPosition });
            Assert.Equal("Hold", Window.btnHolds[0].Text);
            // The new game's jackpot is static, so losing spins leave it at 10.
            Assert.Equal(10, Settings.DATStructure.Jackpot);
        }

        [Fact]
        public void NudgeMovesOneReelOneStepAndPays()
        {
            SetReels(1, 0, 0);
            OpenWindow();
            Spin();

            // Down brings the cherry above the left seven onto the line
            Assert.Equal("Cherry", Window.lblReels[0, 0].Text);
            // Nudging down lowers the position by one and wraps from 0 to 10, so the left reel
            // goes from 0 to 10.
            Window.btnNudgeDowns[0].PerformClick();

            Assert.Equal(new[] { 10, 10, 10 }, new int[] { Settings.DATStructure.LeftReelPosition, Settings.DATStructure.MiddleReelPosition, Settings.DATStructure.RightReelPosition });
            Assert.Equal("Cherry", Window.lblReels[0, 1].Text);
            Assert.Equal("Single cherry has payed out 1 times.", Window.stMessage.Text);
            Assert.Equal(0.20m, Settings.DATStructure.Winnings);
            Assert.False(Window.btnNudgeUps[1].Enabled);
            Assert.True(Window.btnHolds[1].Enabled);
        }

        [Fact]
        public void ProgressiveJackpotGrowsOnALosingSpinAndResetsWhenWon()
        {
            Settings.DATStructure.JackpotIsStatic = false;
            Settings.DATStructure.Jackpot = 12.5;
            SetReels(1, 0, 0);
            OpenWindow();

            Spin();
            // A losing spin adds 0.1 to a progressive jackpot. The comparison allows 6 decimal
            // places because 12.5 + 0.1 is not exact in a double.
            Assert.Equal(12.6, Settings.DATStructure.Jackpot, 6);
            Assert.Equal("Jackpot: £12.60 (progressive)", Window.lblJackpot.Text);

            // Three sevens lie one below the line
            SetReels(1, 1, 1);
            Spin();

            Assert.Equal("The Jackpot has been claimed 1 times.", Window.stMessage.Text);
            Assert.Equal(12.60m, Settings.DATStructure.Winnings);
            // Winning pays the whole jackpot into winnings and puts the jackpot back to 10.
            Assert.Equal(10, Settings.DATStructure.Jackpot);
        }
    }
}
