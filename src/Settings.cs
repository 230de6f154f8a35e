/*
 * Keeps the whole saved game as static fields of DATStructure and moves that state between memory,
 * a binary file beside the executable, and two flat arrays read elsewhere. WriteBinary and
 * ReadBinary serialize the fields in one fixed order, and ReadBinary puts every field back as it
 * was if the read fails partway. AssignTemporyScores and ReAssignScoresFromTemp convert the ten
 * name and amount pairs to and from a 20-string array, and AssignTemporyStats copies the 23 payout
 * counters into a ushort array. NewGame resets every field to its default, saves at once and then
 * rebuilds both arrays. Everything is static, so every caller in the process shares one copy.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace FruitMachinePro
{
	public static class Settings
	{
		/// <summary>
		/// Every member is static, so the struct only groups the fields and is never used as a
		/// value; ReadBinary relies on that by reading and writing them through reflection with a
		/// null target. Each initializer here must match the value NewGame assigns, because a run
		/// that finds no file keeps these and NewGame resets to them.
		/// </summary>
		public struct DATStructure
		{
			public static string Name = "New Player";
			public static ushort Credits = 100;
			/// <summary>
			/// The literal keeps its two decimal places, so ToString shows 0.00. The amounts
			/// below keep theirs the same way.
			/// </summary>
			public static decimal Winnings = 0.00m;
			public static ushort LeftReelPosition = 0;
			public static ushort MiddleReelPosition = 0;
			public static ushort RightReelPosition = 0;
			public static ushort ReelSpeed = 50;
			public static double AlertVolume = 0.55f;
			public static double AmbientVolume = 0.55f;
			/// <summary>
			/// clsPayment converts this with Convert.ToDecimal when three nines line up, so the
			/// default 10 pays a decimal 10.
			/// </summary>
			public static double Jackpot = 10;
			/// <summary>
			/// Declared next to Jackpot but stored last in the file, after Amount10; the file order
			/// comes from WriteBinary and ReadBinary, not from this declaration order.
			/// </summary>
			public static bool JackpotIsStatic = true;
			/// <summary>
			/// The 23 payout counters; AssignTemporyStats lays them out in exactly the reverse of
			/// this order, TripleSeven first and SingleCherry last, which matches the indexes
			/// clsOutputMessage uses.
			/// </summary>
			public static ushort SingleCherry = 0;
			public static ushort DoubleCherry = 0;
			public static ushort TripleCherry = 0;
			public static ushort DoubleLemon = 0;
			public static ushort TripleLemon = 0;
			public static ushort DoubleOrange = 0;
			public static ushort TripleOrange = 0;
			public static ushort DoublePlum = 0;
			public static ushort TriplePlum = 0;
			public static ushort DoubleMelon = 0;
			public static ushort TripleMelon = 0;
			public static ushort DoubleSpade = 0;
			public static ushort TripleSpade = 0;
			public static ushort DoubleHeart = 0;
			public static ushort TripleHeart = 0;
			public static ushort DoubleDiamond = 0;
			public static ushort TripleDiamond = 0;
			public static ushort DoubleClub = 0;
			public static ushort TripleClub = 0;
			public static ushort DoubleBell = 0;
			public static ushort TripleBell = 0;
			public static ushort DoubleSeven = 0;
			public static ushort TripleSeven = 0;
			/// <summary>
			/// Ten score entries: Name k pairs with Amount k, and the defaults run from the largest
			/// amount in entry 1 (17.02) down to the smallest in entry 10 (8.58).
			/// </summary>
			public static string Name1 = "Anne";
			public static string Name2 = "William II";
			public static string Name3 = "Charles I";
			public static string Name4 = "Mary I";
			public static string Name5 = "James I";
			public static string Name6 = "Robert I";
			public static string Name7 = "John Balliol";
			public static string Name8 = "Margret";
			public static string Name9 = "Macbeth";
			public static string Name10 = "Donald I";
			public static decimal Amount1 = 17.02m;
			public static decimal Amount2 = 16.89m;
			public static decimal Amount3 = 16.25m;
			public static decimal Amount4 = 15.42m;
			public static decimal Amount5 = 14.06m;
			public static decimal Amount6 = 13.06m;
			public static decimal Amount7 = 12.92m;
			public static decimal Amount8 = 12.86m;
			public static decimal Amount9 = 10.40m;
			public static decimal Amount10 = 8.58m;
		}

		/// <summary>
		/// Application.StartupPath is the folder of the running executable, so the save file sits
		/// next to the program and WriteBinary overwrites it there.
		/// </summary>
		public static string fileName = Application.StartupPath + "/Settings.dat";
		/// <summary>
		/// Flat score table: entry k (0 to 9) keeps its name at index 2k and its amount as text at
		/// 2k + 1, so Name3 is at 4 and Amount3 at 5. Until AssignTemporyScores runs, every slot is
		/// null.
		/// </summary>
		public static string[] _strTempScores = new string[20];
		/// <summary>
		/// Payout counters by index, 0 for TripleSeven up to 22 for SingleCherry; only
		/// AssignTemporyStats fills it, so it holds older counts until that runs.
		/// </summary>
		public static ushort[] _intTempStats = new ushort[23];
		/// <summary>
		/// The ToString and Convert.ToDecimal calls in this class do not pass this culture; they
		/// use the thread's current culture.
		/// </summary>
		public static System.Globalization.CultureInfo Culture = new System.Globalization.CultureInfo("en-GB");
		
		/// <summary>
		/// Nothing in this class raises it on its own, not even when NewGame or ReadBinary changes
		/// JackpotIsStatic; it fires only through RaiseJackpotStateChangeEvent.
		/// </summary>
		public static event EventHandler JackpotStateChanged;

		/// <summary>
		/// Does nothing when no handler is attached. Handlers get a new plain object as sender and
		/// empty EventArgs, so the arguments carry no state and the current value has to be read
		/// from DATStructure.JackpotIsStatic.
		/// </summary>
		public static void RaiseJackpotStateChangeEvent()
		{
			if (JackpotStateChanged != null) JackpotStateChanged(new object(), new EventArgs());
		}

		/// <summary>
		/// Loads the file into DATStructure. If the file does not exist, the current values stay as
		/// they are and the score table is not rebuilt. Returns false when the file cannot be read
		/// to its end; every field then gets back its value from before the read.
		/// </summary>
		public static bool ReadBinary()
		{
			// Snapshot every public field of DATStructure before touching the file. GetFields also
			// returns static fields and GetValue(null) reads a static field, so a field added to
			// the struct later is covered by the restore in the catch with no change here.
			System.Reflection.FieldInfo[] Fields = typeof(DATStructure).GetFields();
			object[] OldValues = Array.ConvertAll(Fields, Field => Field.GetValue(null));
			try
			{
				if (File.Exists(fileName))
				{
					// File.Open with only a mode asks for read and write access and shares
					// nothing, so the open throws an IOException while another process holds the
					// file, and that lands in the catch below.
					using (BinaryReader binreader = new BinaryReader(File.Open(fileName, FileMode.Open)))
					{
						// The reads must follow WriteBinary field for field with the same types: a
						// string is length-prefixed, a ushort takes 2 bytes, a double 8, a decimal
						// 16 and a bool 1. Reading one field with the wrong type shifts every
						// later value. Bytes after the last field are ignored.
						Settings.DATStructure.Name = binreader.ReadString();
						Settings.DATStructure.Credits = binreader.ReadUInt16();
						Settings.DATStructure.Winnings = binreader.ReadDecimal();
						Settings.DATStructure.LeftReelPosition = binreader.ReadUInt16();
						Settings.DATStructure.MiddleReelPosition = binreader.ReadUInt16();
						Settings.DATStructure.RightReelPosition = binreader.ReadUInt16();
						Settings.DATStructure.ReelSpeed = binreader.ReadUInt16();
						Settings.DATStructure.AlertVolume = binreader.ReadDouble();
						Settings.DATStructure.AmbientVolume = binreader.ReadDouble();
						Settings.DATStructure.Jackpot = binreader.ReadDouble();
						Settings.DATStructure.SingleCherry = binreader.ReadUInt16();
						Settings.DATStructure.DoubleCherry = binreader.ReadUInt16();
						Settings.DATStructure.TripleCherry = binreader.ReadUInt16();
						Settings.DATStructure.DoubleLemon = binreader.ReadUInt16();
						Settings.DATStructure.TripleLemon = binreader.ReadUInt16();
						Settings.DATStructure.DoubleOrange = binreader.ReadUInt16();
						Settings.DATStructure.TripleOrange = binreader.ReadUInt16();
						Settings.DATStructure.DoublePlum = binreader.ReadUInt16();
						Settings.DATStructure.TriplePlum = binreader.ReadUInt16();
						Settings.DATStructure.DoubleMelon = binreader.ReadUInt16();
						Settings.DATStructure.TripleMelon = binreader.ReadUInt16();
						Settings.DATStructure.DoubleSpade = binreader.ReadUInt16();
						Settings.DATStructure.TripleSpade = binreader.ReadUInt16();
						Settings.DATStructure.DoubleHeart = binreader.ReadUInt16();
						Settings.DATStructure.TripleHeart = binreader.ReadUInt16();
						Settings.DATStructure.DoubleDiamond = binreader.ReadUInt16();
						Settings.DATStructure.TripleDiamond = binreader.ReadUInt16();
						Settings.DATStructure.DoubleClub = binreader.ReadUInt16();
						Settings.DATStructure.TripleClub = binreader.ReadUInt16();
						Settings.DATStructure.DoubleBell = binreader.ReadUInt16();
						Settings.DATStructure.TripleBell = binreader.ReadUInt16();
						Settings.DATStructure.DoubleSeven = binreader.ReadUInt16();
						Settings.DATStructure.TripleSeven = binreader.ReadUInt16();
						Settings.DATStructure.Name1 = binreader.ReadString();
						Settings.DATStructure.Name2 = binreader.ReadString();
						Settings.DATStructure.Name3 = binreader.ReadString();
						Settings.DATStructure.Name4 = binreader.ReadString();
						Settings.DATStructure.Name5 = binreader.ReadString();
						Settings.DATStructure.Name6 = binreader.ReadString();
						Settings.DATStructure.Name7 = binreader.ReadString();
						Settings.DATStructure.Name8 = binreader.ReadString();
						Settings.DATStructure.Name9 = binreader.ReadString();
						Settings.DATStructure.Name10 = binreader.ReadString();
						Settings.DATStructure.Amount1 = binreader.ReadDecimal();
						Settings.DATStructure.Amount2 = binreader.ReadDecimal();
						Settings.DATStructure.Amount3 = binreader.ReadDecimal();
						Settings.DATStructure.Amount4 = binreader.ReadDecimal();
						Settings.DATStructure.Amount5 = binreader.ReadDecimal();
						Settings.DATStructure.Amount6 = binreader.ReadDecimal();
						Settings.DATStructure.Amount7 = binreader.ReadDecimal();
						Settings.DATStructure.Amount8 = binreader.ReadDecimal();
						Settings.DATStructure.Amount9 = binreader.ReadDecimal();
						Settings.DATStructure.Amount10 = binreader.ReadDecimal();
						Settings.DATStructure.JackpotIsStatic = binreader.ReadBoolean();

						// Only the score table is rebuilt from the loaded values; _intTempStats
						// keeps its old contents until AssignTemporyStats is called.
						AssignTemporyScores();
					}
				}
			}
			catch (IOException)
			{
				// EndOfStreamException is an IOException, so a short file also lands here. Fields
				// read before the end get back their old values, and the score table is not rebuilt.
				// Other exception types reach the caller.
				Console.WriteLine("The file appears to be open by a different process. Cheater!");
				for (int i = 0; i < Fields.Length; i++) Fields[i].SetValue(null, OldValues[i]);
				return false;
			}
			// Also reached when the file does not exist, so true does not mean that anything was
			// loaded.
			return true;
		}

		/// <summary>
		/// Copies the counters from the highest payout down in Triple and Double pairs: 0
		/// TripleSeven, 1 DoubleSeven, 2 TripleBell and so on to 20 TripleCherry and 21
		/// DoubleCherry, with 22 SingleCherry last. For example, code 22 from clsPayment makes
		/// clsOutputMessage raise index 5, DoubleClub.
		/// </summary>
		public static void AssignTemporyStats()
		{
			_intTempStats[0] = Settings.DATStructure.TripleSeven;
			_intTempStats[1] = Settings.DATStructure.DoubleSeven;
			_intTempStats[2] = Settings.DATStructure.TripleBell;
			_intTempStats[3] = Settings.DATStructure.DoubleBell;
			_intTempStats[4] = Settings.DATStructure.TripleClub;
			_intTempStats[5] = Settings.DATStructure.DoubleClub;
			_intTempStats[6] = Settings.DATStructure.TripleDiamond;
			_intTempStats[7] = Settings.DATStructure.DoubleDiamond;
			_intTempStats[8] = Settings.DATStructure.TripleHeart;
			_intTempStats[9] = Settings.DATStructure.DoubleHeart;
			_intTempStats[10] = Settings.DATStructure.TripleSpade;
			_intTempStats[11] = Settings.DATStructure.DoubleSpade;
			_intTempStats[12] = Settings.DATStructure.TripleMelon;
			_intTempStats[13] = Settings.DATStructure.DoubleMelon;
			_intTempStats[14] = Settings.DATStructure.TriplePlum;
			_intTempStats[15] = Settings.DATStructure.DoublePlum;
			_intTempStats[16] = Settings.DATStructure.TripleOrange;
			_intTempStats[17] = Settings.DATStructure.DoubleOrange;
			_intTempStats[18] = Settings.DATStructure.TripleLemon;
			_intTempStats[19] = Settings.DATStructure.DoubleLemon;
			_intTempStats[20] = Settings.DATStructure.TripleCherry;
			_intTempStats[21] = Settings.DATStructure.DoubleCherry;
			_intTempStats[22] = Settings.DATStructure.SingleCherry;
		}

		/// <summary>
		/// Fills the even slots with names, then the odd slots with amounts. decimal.ToString uses
		/// the current culture and keeps the stored scale, so under en-GB 10.40m becomes "10.40",
		/// and under a culture with a comma separator it becomes "10,40".
		/// </summary>
		public static void AssignTemporyScores()
		{
			_strTempScores[0] = Settings.DATStructure.Name1;
			_strTempScores[2] = Settings.DATStructure.Name2;
			_strTempScores[4] = Settings.DATStructure.Name3;
			_strTempScores[6] = Settings.DATStructure.Name4;
			_strTempScores[8] = Settings.DATStructure.Name5;
			_strTempScores[10] = Settings.DATStructure.Name6;
			_strTempScores[12] = Settings.DATStructure.Name7;
			_strTempScores[14] = Settings.DATStructure.Name8;
			_strTempScores[16] = Settings.DATStructure.Name9;
			_strTempScores[18] = Settings.DATStructure.Name10;
			_strTempScores[1] = Settings.DATStructure.Amount1.ToString();
			_strTempScores[3] = Settings.DATStructure.Amount2.ToString();
			_strTempScores[5] = Settings.DATStructure.Amount3.ToString();
			_strTempScores[7] = Settings.DATStructure.Amount4.ToString();
			_strTempScores[9] = Settings.DATStructure.Amount5.ToString();
			_strTempScores[11] = Settings.DATStructure.Amount6.ToString();
			_strTempScores[13] = Settings.DATStructure.Amount7.ToString();
			_strTempScores[15] = Settings.DATStructure.Amount8.ToString();
			_strTempScores[17] = Settings.DATStructure.Amount9.ToString();
			_strTempScores[19] = Settings.DATStructure.Amount10.ToString();
		}

		/// <summary>
		/// Reverse of AssignTemporyScores. Names are copied as they stand. Amounts are parsed with
		/// the current culture, so the text round-trips only under the culture that produced it. A
		/// null slot parses to 0, while text that is not a number throws FormatException after all
		/// names and the earlier amounts have already been replaced.
		/// </summary>
		public static void ReAssignScoresFromTemp()
		{
			Settings.DATStructure.Name1 = _strTempScores[0];
			Settings.DATStructure.Name2 = _strTempScores[2];
			Settings.DATStructure.Name3 = _strTempScores[4];
			Settings.DATStructure.Name4 = _strTempScores[6];
			Settings.DATStructure.Name5 = _strTempScores[8];
			Settings.DATStructure.Name6 = _strTempScores[10];
			Settings.DATStructure.Name7 = _strTempScores[12];
			Settings.DATStructure.Name8 = _strTempScores[14];
			Settings.DATStructure.Name9 = _strTempScores[16];
			Settings.DATStructure.Name10 = _strTempScores[18];
			Settings.DATStructure.Amount1 = Convert.ToDecimal(_strTempScores[1]);
			Settings.DATStructure.Amount2 = Convert.ToDecimal(_strTempScores[3]);
			Settings.DATStructure.Amount3 = Convert.ToDecimal(_strTempScores[5]);
			Settings.DATStructure.Amount4 = Convert.ToDecimal(_strTempScores[7]);
			Settings.DATStructure.Amount5 = Convert.ToDecimal(_strTempScores[9]);
			Settings.DATStructure.Amount6 = Convert.ToDecimal(_strTempScores[11]);
			Settings.DATStructure.Amount7 = Convert.ToDecimal(_strTempScores[13]);
			Settings.DATStructure.Amount8 = Convert.ToDecimal(_strTempScores[15]);
			Settings.DATStructure.Amount9 = Convert.ToDecimal(_strTempScores[17]);
			Settings.DATStructure.Amount10 = Convert.ToDecimal(_strTempScores[19]);
		}

		/// <summary>
		/// FileMode.Create empties an existing file before anything is written, and nothing is
		/// caught here, so a failure partway leaves only the values written so far and reaches the
		/// caller. The order and types below define the layout ReadBinary expects.
		/// BinaryWriter.Write(string) throws on null, so Name and Name1 to Name10 must be set.
		/// </summary>
		public static void WriteBinary()
		{
			using (BinaryWriter binwriter = new BinaryWriter(File.Open(fileName, FileMode.Create)))
			{
				binwriter.Write(Settings.DATStructure.Name);
				binwriter.Write(Settings.DATStructure.Credits);
				binwriter.Write(Settings.DATStructure.Winnings);
				binwriter.Write(Settings.DATStructure.LeftReelPosition);
				binwriter.Write(Settings.DATStructure.MiddleReelPosition);
				binwriter.Write(Settings.DATStructure.RightReelPosition);
				binwriter.Write(Settings.DATStructure.ReelSpeed);
				binwriter.Write(Settings.DATStructure.AlertVolume);
				binwriter.Write(Settings.DATStructure.AmbientVolume);
				binwriter.Write(Settings.DATStructure.Jackpot);
				binwriter.Write(Settings.DATStructure.SingleCherry);
				binwriter.Write(Settings.DATStructure.DoubleCherry);
				binwriter.Write(Settings.DATStructure.TripleCherry);
				binwriter.Write(Settings.DATStructure.DoubleLemon);
				binwriter.Write(Settings.DATStructure.TripleLemon);
				binwriter.Write(Settings.DATStructure.DoubleOrange);
				binwriter.Write(Settings.DATStructure.TripleOrange);
				binwriter.Write(Settings.DATStructure.DoublePlum);
				binwriter.Write(Settings.DATStructure.TriplePlum);
				binwriter.Write(Settings.DATStructure.DoubleMelon);
				binwriter.Write(Settings.DATStructure.TripleMelon);
				binwriter.Write(Settings.DATStructure.DoubleSpade);
				binwriter.Write(Settings.DATStructure.TripleSpade);
				binwriter.Write(Settings.DATStructure.DoubleHeart);
				binwriter.Write(Settings.DATStructure.TripleHeart);
				binwriter.Write(Settings.DATStructure.DoubleDiamond);
				binwriter.Write(Settings.DATStructure.TripleDiamond);
				binwriter.Write(Settings.DATStructure.DoubleClub);
				binwriter.Write(Settings.DATStructure.TripleClub);
				binwriter.Write(Settings.DATStructure.DoubleBell);
				binwriter.Write(Settings.DATStructure.TripleBell);
				binwriter.Write(Settings.DATStructure.DoubleSeven);
				binwriter.Write(Settings.DATStructure.TripleSeven);
				binwriter.Write(Settings.DATStructure.Name1);
				binwriter.Write(Settings.DATStructure.Name2);
				binwriter.Write(Settings.DATStructure.Name3);
				binwriter.Write(Settings.DATStructure.Name4);
				binwriter.Write(Settings.DATStructure.Name5);
				binwriter.Write(Settings.DATStructure.Name6);
				binwriter.Write(Settings.DATStructure.Name7);
				binwriter.Write(Settings.DATStructure.Name8);
				binwriter.Write(Settings.DATStructure.Name9);
				binwriter.Write(Settings.DATStructure.Name10);
				binwriter.Write(Settings.DATStructure.Amount1);
				binwriter.Write(Settings.DATStructure.Amount2);
				binwriter.Write(Settings.DATStructure.Amount3);
				binwriter.Write(Settings.DATStructure.Amount4);
				binwriter.Write(Settings.DATStructure.Amount5);
				binwriter.Write(Settings.DATStructure.Amount6);
				binwriter.Write(Settings.DATStructure.Amount7);
				binwriter.Write(Settings.DATStructure.Amount8);
				binwriter.Write(Settings.DATStructure.Amount9);
				binwriter.Write(Settings.DATStructure.Amount10);
				// Last value in the file, one byte; a file that ends before it makes ReadBinary
				// fail and restore the earlier values.
				binwriter.Write(Settings.DATStructure.JackpotIsStatic);
			}
		}

		/// <summary>
		/// Resets every field to the values the DATStructure initializers give, then saves at once,
		/// replacing any saved game, and only after that rebuilds the two arrays. If the write
		/// throws, DATStructure is already reset but the arrays are not. JackpotStateChanged is not
		/// raised here.
		/// </summary>
		public static void NewGame()
		{
			Settings.DATStructure.Name = "New Player";
			Settings.DATStructure.Credits = 100;
			Settings.DATStructure.Winnings = 0.00m;
			Settings.DATStructure.LeftReelPosition = 0;
			Settings.DATStructure.MiddleReelPosition = 0;
			Settings.DATStructure.RightReelPosition = 0;
			Settings.DATStructure.ReelSpeed = 50;
			Settings.DATStructure.AlertVolume = 0.55f;
			Settings.DATStructure.AmbientVolume = 0.55f;
			Settings.DATStructure.Jackpot = 10;
			Settings.DATStructure.JackpotIsStatic = true;
			Settings.DATStructure.SingleCherry = 0;
			Settings.DATStructure.DoubleCherry = 0;
			Settings.DATStructure.TripleCherry = 0;
			Settings.DATStructure.DoubleLemon = 0;
			Settings.DATStructure.TripleLemon = 0;
			Settings.DATStructure.DoubleOrange = 0;
			Settings.DATStructure.TripleOrange = 0;
			Settings.DATStructure.DoublePlum = 0;
			Settings.DATStructure.TriplePlum = 0;
			Settings.DATStructure.DoubleMelon = 0;
			Settings.DATStructure.TripleMelon = 0;
			Settings.DATStructure.DoubleSpade = 0;
			Settings.DATStructure.TripleSpade = 0;
			Settings.DATStructure.DoubleHeart = 0;
			Settings.DATStructure.TripleHeart = 0;
			Settings.DATStructure.DoubleDiamond = 0;
			Settings.DATStructure.TripleDiamond = 0;
			Settings.DATStructure.DoubleClub = 0;
			Settings.DATStructure.TripleClub = 0;
			Settings.DATStructure.DoubleBell = 0;
			Settings.DATStructure.TripleBell = 0;
			Settings.DATStructure.DoubleSeven = 0;
			Settings.DATStructure.TripleSeven = 0;
			Settings.DATStructure.Name1 = "Anne";
			Settings.DATStructure.Name2 = "William II";
			Settings.DATStructure.Name3 = "Charles I";
			Settings.DATStructure.Name4 = "Mary I";
			Settings.DATStructure.Name5 = "James I";
			Settings.DATStructure.Name6 = "Robert I";
			Settings.DATStructure.Name7 = "John Balliol";
			Settings.DATStructure.Name8 = "Margret";
			Settings.DATStructure.Name9 = "Macbeth";
			Settings.DATStructure.Name10 = "Donald I";
			Settings.DATStructure.Amount1 = 17.02m;
			Settings.DATStructure.Amount2 = 16.89m;
			Settings.DATStructure.Amount3 = 16.25m;
			Settings.DATStructure.Amount4 = 15.42m;
			Settings.DATStructure.Amount5 = 14.06m;
			Settings.DATStructure.Amount6 = 13.06m;
			Settings.DATStructure.Amount7 = 12.92m;
			Settings.DATStructure.Amount8 = 12.86m;
			Settings.DATStructure.Amount9 = 10.40m;
			Settings.DATStructure.Amount10 = 8.58m;
			WriteBinary();
			AssignTemporyScores();
			AssignTemporyStats();
		}
	}
}
