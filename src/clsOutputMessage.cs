/*
 * Turns the payout code that clsPayment returns into the text shown after a spin. For a winning
 * code it loads the counters from clsStats, adds one to the counter for that win, stores the array
 * back and reports the stored count. Any other code gets a fixed losing message and leaves the
 * counters untouched.
 */
using System;

namespace FruitMachinePro
{
	class clsOutputMessage
	{
		clsStats Stats = new clsStats();

		/// <summary>
		/// Input is compared against the codes clsPayment.Payout puts in Output[1]; decimal
		/// equality ignores scale, so 22 and 22.00 match the same branch.
		/// </summary>
		public string Message(decimal Input, decimal Money)
		{
			ushort[] StatsRaised = Stats.ReadStats();

			string Message;

			// Each code maps to one counter index, in the order AssignTemporyStats uses for
			// _intTempStats: 999 (three nines, reported as the Jackpot) is index 0 and 1 (single
			// cherry) is index 22. For example, code 22 raises index 5 and reports "Double club
			// has payed out N times." The count in the message comes from a second ReadStats after
			// WriteStats. In the default unchecked context, a counter at 65535 wraps to 0. Code 0,
			// the value when nothing matched, gives the losing message.
			if (Input == 999) { StatsRaised [0]++; Stats.WriteStats (StatsRaised); Message = string.Format ("The Jackpot has been claimed {0} times.", Stats.ReadStats () [0]); } else if (Input == 99) { StatsRaised [1]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double seven has payed out {0} times.", Stats.ReadStats () [1]); } else if (Input == 9000) { StatsRaised [2]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple bell has payed out {0} times.", Stats.ReadStats () [2]); } else if (Input == 900) { StatsRaised [3]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double bell has payed out {0} times.", Stats.ReadStats () [3]); } else if (Input == 222) { StatsRaised [4]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple club has payed out {0} times.", Stats.ReadStats () [4]); } else if (Input == 22) { StatsRaised [5]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double club has payed out {0} times.", Stats.ReadStats () [5]); } else if (Input == 333) { StatsRaised [6]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple diamond has payed out {0} times.", Stats.ReadStats () [6]); } else if (Input == 33) { StatsRaised [7]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double diamond has payed out {0} times.", Stats.ReadStats () [7]); } else if (Input == 444) { StatsRaised [8]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple heart has payed out {0} times.", Stats.ReadStats () [8]); } else if (Input == 44) { StatsRaised [9]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double heart has payed out {0} times.", Stats.ReadStats () [9]); } else if (Input == 101010) { StatsRaised [10]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple spade has payed out {0} times.", Stats.ReadStats () [10]); } else if (Input == 1010) { StatsRaised [11]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double spade has payed out {0} times.", Stats.ReadStats () [11]); } else if (Input == 666) { StatsRaised [12]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple melon has payed out {0} times.", Stats.ReadStats () [12]); } else if (Input == 66) { StatsRaised [13]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double melon has payed out {0} times.", Stats.ReadStats () [13]); } else if (Input == 888) { StatsRaised [14]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple plum has payed out {0} times.", Stats.ReadStats () [14]); } else if (Input == 88) { StatsRaised [15]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double plum has payed out {0} times.", Stats.ReadStats () [15]); } else if (Input == 777) { StatsRaised [16]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple orange has payed out {0} times.", Stats.ReadStats () [16]); } else if (Input == 77) { StatsRaised [17]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double orange has payed out {0} times.", Stats.ReadStats () [17]); } else if (Input == 555) { StatsRaised [18]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple lemon has payed out {0} times.", Stats.ReadStats () [18]); } else if (Input == 55) { StatsRaised [19]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double lemon has payed out {0} times.", Stats.ReadStats () [19]); } else if (Input == 111) { StatsRaised [20]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Triple cherry has payed out {0} times.", Stats.ReadStats () [20]); } else if (Input == 11) { StatsRaised [21]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Double cherry has payed out {0} times.", Stats.ReadStats () [21]); } else if (Input == 1) { StatsRaised [22]++; Stats.WriteStats (StatsRaised); Message = string.Format ("Single cherry has payed out {0} times.", Stats.ReadStats () [22]); } else { Message = "You lost this time."; }

			return Message;
		}
	}
}
