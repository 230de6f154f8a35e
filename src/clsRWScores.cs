/*
 * Keeps a ten-entry high score table as a flat string array of name and amount pairs, with names
 * at even indexes and amounts as decimal text at odd indexes. ReadTop10 fetches the table through
 * Settings. OrderNames places the current player's name and winnings from Settings.DATStructure
 * into it. WriteTop10 copies the pairs back into the ten named Settings fields and saves them.
 * OrderNames returns the same layout that WriteTop10 reads, so its result can be passed straight
 * on.
 */
using System;

namespace FruitMachinePro
{
    class clsRWScores
    {
        /// <summary>
        /// Holds a reference to the array last passed to OrderNames, not a copy, so after the call
        /// it and the caller's array are the same object.
        /// </summary>
        string[] NewName;
        /// <summary>
        /// Finds the first pair whose amount is strictly lower than Settings.DATStructure.Winnings,
        /// shifts that pair and every pair below it down one place, and writes the player's name
        /// and winnings into the freed pair; the pair at indexes 18 and 19 falls off the end. Input
        /// must have at least 20 elements and is changed in place. If the winnings are not greater
        /// than any amount, the array comes back unchanged. Because the test is strict, a tie
        /// places the new entry below the existing equal score.
        /// </summary>
        public string[] OrderNames(string[] Input)
        {
            NewName = Input;

            // Later amounts are parsed only when every earlier test fails. Example: with 500, 400
            // and 300 in the top three and winnings of 350, the tests at indexes 1 and 3 fail and
            // the one at index 5 passes, so the entry lands at indexes 4 and 5.
            if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[1]))
            {
                // Insert new name at spot 1
                NewName[18] = NewName[16];
                // Copies run from the bottom of the table upward so each pair is moved before the
                // pair above overwrites it; copying top down would spread one entry through the
                // whole table.
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = NewName[12];
                NewName[15] = NewName[13];
                NewName[12] = NewName[10];
                NewName[13] = NewName[11];
                NewName[10] = NewName[8];
                NewName[11] = NewName[9];
                NewName[8] = NewName[6];
                NewName[9] = NewName[7];
                NewName[6] = NewName[4];
                NewName[7] = NewName[5];
                NewName[4] = NewName[2];
                NewName[5] = NewName[3];
                NewName[2] = NewName[0];
                NewName[3] = NewName[1];
                // Only after the shift are indexes 0 and 1 free to take the new leader.
                NewName[0] = Settings.DATStructure.Name;
                // Stored as text to match the array; Convert.ToDecimal in later calls reads it
                // back with the same current culture that ToString uses here.
                NewName[1] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[3]))
            {
                // Insert new name at spot 2
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = NewName[12];
                NewName[15] = NewName[13];
                NewName[12] = NewName[10];
                NewName[13] = NewName[11];
                NewName[10] = NewName[8];
                NewName[11] = NewName[9];
                NewName[8] = NewName[6];
                NewName[9] = NewName[7];
                NewName[6] = NewName[4];
                NewName[7] = NewName[5];
                NewName[4] = NewName[2];
                NewName[5] = NewName[3];
                // Same shift as the branch above, but it stops at indexes 4 and 5, so the leader
                // at 0 and 1 is left untouched.
                NewName[2] = Settings.DATStructure.Name;
                NewName[3] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[5]))
            {
                // Insert new name at spot 3
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = NewName[12];
                NewName[15] = NewName[13];
                NewName[12] = NewName[10];
                NewName[13] = NewName[11];
                NewName[10] = NewName[8];
                NewName[11] = NewName[9];
                NewName[8] = NewName[6];
                NewName[9] = NewName[7];
                NewName[6] = NewName[4];
                NewName[7] = NewName[5];
                NewName[4] = Settings.DATStructure.Name;
                NewName[5] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[7]))
            {
                // Insert new name at spot 4
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = NewName[12];
                NewName[15] = NewName[13];
                NewName[12] = NewName[10];
                NewName[13] = NewName[11];
                NewName[10] = NewName[8];
                NewName[11] = NewName[9];
                NewName[8] = NewName[6];
                NewName[9] = NewName[7];
                NewName[6] = Settings.DATStructure.Name;
                NewName[7] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[9]))
            {
                // Insert new name at spot 5
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = NewName[12];
                NewName[15] = NewName[13];
                NewName[12] = NewName[10];
                NewName[13] = NewName[11];
                NewName[10] = NewName[8];
                NewName[11] = NewName[9];
                NewName[8] = Settings.DATStructure.Name;
                NewName[9] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[11]))
            {
                // Insert new name at spot 6
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = NewName[12];
                NewName[15] = NewName[13];
                NewName[12] = NewName[10];
                NewName[13] = NewName[11];
                NewName[10] = Settings.DATStructure.Name;
                NewName[11] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[13]))
            {
                // Insert new name at spot 7
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = NewName[12];
                NewName[15] = NewName[13];
                NewName[12] = Settings.DATStructure.Name;
                NewName[13] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[15]))
            {
                // Insert new name at spot 8
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = NewName[14];
                NewName[17] = NewName[15];
                NewName[14] = Settings.DATStructure.Name;
                NewName[15] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[17]))
            {
                // Insert new name at spot 9
                NewName[18] = NewName[16];
                NewName[19] = NewName[17];
                NewName[16] = Settings.DATStructure.Name;
                NewName[17] = Settings.DATStructure.Winnings.ToString();
            }

            else if (Settings.DATStructure.Winnings > Convert.ToDecimal(Input[19]))
            {
                // Insert new name at spot 10
                NewName[18] = Settings.DATStructure.Name;
                // Last place has no pair below it, so the old tenth entry is simply overwritten.
                NewName[19] = Settings.DATStructure.Winnings.ToString();
            }

            // Returns the same array object that came in as Input.
            return NewName;
        }

        /// <summary>
        /// Settings.AssignTemporyScores runs first, and the array returned is whatever
        /// Settings._strTempScores holds afterwards, with no copy made here.
        /// </summary>
        public string[] ReadTop10()
        {
            Settings.AssignTemporyScores();
            return Settings._strTempScores;
        }

        /// <summary>
        /// Expects at least 20 elements in the OrderNames layout, and each odd element must parse
        /// as a decimal.
        /// </summary>
        public void WriteTop10(string[] Input)
        {
            // Each amount is converted as it is assigned, so a bad amount throws partway through,
            // leaving the earlier fields set and skipping the save below.
            Settings.DATStructure.Name1 = Input[0];
            Settings.DATStructure.Amount1 = Convert.ToDecimal(Input[1]);

            Settings.DATStructure.Name2 = Input[2];
            Settings.DATStructure.Amount2 = Convert.ToDecimal(Input[3]);

            Settings.DATStructure.Name3 = Input[4];
            Settings.DATStructure.Amount3 = Convert.ToDecimal(Input[5]);

            Settings.DATStructure.Name4 = Input[6];
            Settings.DATStructure.Amount4 = Convert.ToDecimal(Input[7]);

            Settings.DATStructure.Name5 = Input[8];
            Settings.DATStructure.Amount5 = Convert.ToDecimal(Input[9]);

            Settings.DATStructure.Name6 = Input[10];
            Settings.DATStructure.Amount6 = Convert.ToDecimal(Input[11]);

            Settings.DATStructure.Name7 = Input[12];
            Settings.DATStructure.Amount7 = Convert.ToDecimal(Input[13]);

            Settings.DATStructure.Name8 = Input[14];
            Settings.DATStructure.Amount8 = Convert.ToDecimal(Input[15]);

            Settings.DATStructure.Name9 = Input[16];
            Settings.DATStructure.Amount9 = Convert.ToDecimal(Input[17]);

            Settings.DATStructure.Name10 = Input[18];
            Settings.DATStructure.Amount10 = Convert.ToDecimal(Input[19]);

            // Called last so the save sees all ten updated pairs.
            Settings.WriteBinary();
        }
    }
}
