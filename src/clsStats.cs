/*
 * Reads and writes the per-symbol win counts held in Settings. ReadStats returns
 * Settings._intTempStats after Settings.AssignTemporyStats runs. WriteStats copies a UInt16 array
 * into the named count fields and saves them with Settings.WriteBinary.
 */
using System;

namespace FruitMachinePro
{
    class clsStats
    {
        public UInt16[] ReadStats()
        {
            Settings.AssignTemporyStats();
            return Settings._intTempStats;
        }

        /// <summary>
        /// Input needs at least 23 elements in reverse order: index 0 is TripleSeven, then each
        /// symbol takes a triple slot followed by a double slot, and index 22 is SingleCherry.
        /// </summary>
        public void WriteStats(UInt16[] Input)
        {
            Settings.DATStructure.SingleCherry = Input[22];
            Settings.DATStructure.DoubleCherry = Input[21];
            Settings.DATStructure.TripleCherry = Input[20];

            Settings.DATStructure.DoubleLemon = Input[19];
            Settings.DATStructure.TripleLemon = Input[18];

            Settings.DATStructure.DoubleOrange = Input[17];
            Settings.DATStructure.TripleOrange = Input[16];

            Settings.DATStructure.DoublePlum = Input[15];
            Settings.DATStructure.TriplePlum = Input[14];

            Settings.DATStructure.DoubleMelon = Input[13];
            Settings.DATStructure.TripleMelon = Input[12];

            Settings.DATStructure.DoubleSpade = Input[11];
            Settings.DATStructure.TripleSpade = Input[10];

            Settings.DATStructure.DoubleHeart = Input[9];
            Settings.DATStructure.TripleHeart = Input[8];

            Settings.DATStructure.DoubleDiamond = Input[7];
            Settings.DATStructure.TripleDiamond = Input[6];

            Settings.DATStructure.DoubleClub = Input[5];
            Settings.DATStructure.TripleClub = Input[4];

            Settings.DATStructure.DoubleBell = Input[3];
            Settings.DATStructure.TripleBell = Input[2];

            Settings.DATStructure.DoubleSeven = Input[1];
            Settings.DATStructure.TripleSeven = Input[0];

            // Runs after every field is set so the save holds the full set of counts.
            Settings.WriteBinary();
        }

    }
}
