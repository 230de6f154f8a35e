/*
 * Works out the win for one spin from the three symbol codes at Input[0, 1], Input[1, 1] and
 * Input[2, 1]. It returns the amount and a code that clsOutputMessage turns into a message and a
 * counter.
 */
using System;

namespace FruitMachinePro
{
	class clsPayment
	{
		clsRWScores RWScores = new clsRWScores();

		/// <summary>
		/// A pair needs the first two codes equal and the third different. Cherries count from the
		/// first code: 1,1,1 pays 0.40 (111), 1,1,x pays 0.30 (11), and 1 followed by anything else
		/// pays 0.20 (1). At most one if fires, because each tests a different Input[0, 1].
		/// </summary>
		public decimal[] Payout(UInt16[,] Input)
		{
			// Output[0] is the amount and Output[1] the code; with no match both stay 0, so 2,5,2
			// pays nothing.
			decimal[] Output = new decimal[2];


			// 777 - payout written as 999.
			if (Input[0, 1] == 9 && Input[1, 1] == 9) { if (Input[2, 1] == 9) { Output[0] = Convert.ToDecimal (Settings.DATStructure.Jackpot); Output[1] = 999;} else {Output[0] = 6.00m; Output[1] = 99;}}

			// Three bells.
			if (Input[0, 1] == 0 && Input[1, 1] == 0) { if (Input[2, 1] == 0) { Output[0] = 6.00m; Output[1] = 9000;} else {Output[0] = 4.00m; Output[1] = 900;}}

			// 3 clover.
			if (Input[0, 1] == 2 && Input[1, 1] == 2) { if (Input[2, 1] == 2) { Output[0] = 4.00m; Output[1] = 222;} else {Output[0] = 2.00m; Output[1] = 22;}}

			// 3 diamonds.
			if (Input[0, 1] == 3 && Input[1, 1] == 3) { if (Input[2, 1] == 3) { Output[0] = 4.00m; Output[1] = 333;} else {Output[0] = 2.00m; Output[1] = 33;}}
			 
			// 3 hearts.
			if (Input[0, 1] == 4 && Input[1, 1] == 4) { if (Input[2, 1] == 4) { Output[0] = 4.00m; Output[1] = 444;} else {Output[0] = 2.00m; Output[1] = 44;}}
			
			// 3 spades.
			if (Input[0, 1] == 10 && Input[1, 1] == 10) { if (Input[2, 1] == 10) { Output[0] = 4.00m; Output[1] = 101010;} else {Output[0] = 2.00m; Output[1] = 1010;}}
			
			// Three melons.
			if (Input[0, 1] == 6 && Input[1, 1] == 6) { if (Input[2, 1] == 6) { Output[0] = 2.00m; Output[1] = 666;} else {Output[0] = 1.00m; Output[1] = 66;}}
			
			// Three plums.
			if (Input[0, 1] == 8 && Input[1, 1] == 8) { if (Input[2, 1] == 8) { Output[0] = 1.00m; Output[1] = 888;} else {Output[0] = 0.80m; Output[1] = 88;}}
			
			// Three oranges.
			if (Input[0, 1] == 7 && Input[1, 1] == 7) { if (Input[2, 1] == 7) { Output[0] = 0.80m; Output[1] = 777;} else {Output[0] = 0.60m; Output[1] = 77;}}
			
			// Three lemons.
			if (Input[0, 1] == 5 && Input[1, 1] == 5) { if (Input[2, 1] == 5) { Output[0] = 0.60m; Output[1] = 555;} else {Output[0] = 0.40m; Output[1] = 55;}}
			
			// Three cherries.
			if (Input[0, 1] == 1) { if (Input[1, 1] == 1) { if (Input[2, 1] == 1) { Output[0] = 0.40m; Output[1] = 111; } else {Output[0] = 0.30m; Output[1] = 11;}} else {Output[0] = 0.20m; Output[1] = 1;}}
			
			return Output;
		} // Method End
	}
}
