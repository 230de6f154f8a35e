/*
 * Checks what a new window shows from a saved game, and that saving and loading keeps every
 * settings field.
 */
using System;
using System.Reflection;
using Xunit;

namespace FruitMachinePro.Tests
{
    public class StartTests : GameTest
    {
        [Fact]
        public void WindowShowsTheSavedGame()
        {
            Settings.DATStructure.Name = "Tester";
            Settings.DATStructure.Credits = 42;
            SetReels(6, 2, 3);
            Settings.DATStructure.Name1 = "Champion";
            Settings.DATStructure.Amount1 = 99.50m;
            Settings.WriteBinary();
            // Changing these after the save shows that the window reads the file and ignores the
            // values held in memory.
            Settings.DATStructure.Name = "Someone else";
            Settings.DATStructure.Credits = 7;
            SetReels(0, 0, 0);
            Settings.DATStructure.Name1 = "Anne";

            Window = new frmMain();
            Window.Show();

            Assert.Equal("Fruit Machine Pro", Window.Text);
            Assert.Equal("Tester", Window.lblName.Text);
            Assert.Equal("Credits: 42", Window.lblCredits.Text);
            Assert.Equal("Winnings: £0.00", Window.lblWinnings.Text);
            Assert.Equal("Jackpot: £10.00 (static)", Window.lblJackpot.Text);
            // With the left reel at 6, Spade sits above the line, Bell on it and Melon below.
            Assert.Equal(new[] { "Spade", "Bell", "Melon" }, new[] { Window.lblReels[0, 0].Text, Window.lblReels[0, 1].Text, Window.lblReels[0, 2].Text });
            Assert.Equal("Bell", Window.lblReels[1, 1].Text);
            Assert.Equal("Bell", Window.lblReels[2, 1].Text);
            Assert.Equal("Champion", Window.lvwTop10.Items[0].SubItems[1].Text);
            Assert.Equal("£99.50", Window.lvwTop10.Items[0].SubItems[2].Text);
            Assert.Equal("Donald I", Window.lvwTop10.Items[9].SubItems[1].Text);
            Assert.False(Window.lblGameOver.Visible);
        }

        [Fact]
        public void SavedGameKeepsEveryField()
        {
            // Reflection walks every public static field of DATStructure, so a newly added field
            // is covered without changing the test.
            FieldInfo[] Fields = typeof(Settings.DATStructure).GetFields(BindingFlags.Public | BindingFlags.Static);
            // Seeds start at 1, so each saved value differs from the seed-0 value written over it
            // next. For example, a string field at index 2 saves as Name 3 and is then overwritten
            // with Name 0.
            for (int i = 0; i < Fields.Length; i++) Fields[i].SetValue(null, Distinct(Fields[i], i + 1));
            Settings.WriteBinary();
            for (int i = 0; i < Fields.Length; i++) Fields[i].SetValue(null, Distinct(Fields[i], 0));

            Settings.ReadBinary();

            for (int i = 0; i < Fields.Length; i++) Assert.Equal(Distinct(Fields[i], i + 1), Fields[i].GetValue(null));
        }

        static object Distinct(FieldInfo Field, int Seed)
        {
            if (Field.FieldType == typeof(string)) return "Name " + Seed;
            // Seed 0 gives false and any other seed gives true, so every saved bool is true and
            // every overwrite is false.
            if (Field.FieldType == typeof(bool)) return Seed != 0;
            if (Field.FieldType == typeof(decimal)) return Seed + 0.25m;
            if (Field.FieldType == typeof(double)) return Seed + 0.5;
            return (ushort)Seed;
        }
    }
}
