using System;

namespace FruitMachinePro
{
    /// <summary>
    /// Each reel is a strip of 11 symbol values, and a reel position is an index into its strip.
    /// All three strips are public and mutable, so changing one changes every grid built after it.
    /// </summary>
    class clsReels
    {
        /// <summary>
        /// Each strip holds the values 0 to 10 exactly once, each strip in its own order.
        /// </summary>
        public UInt16[] ReelLeftArray = new UInt16[] { 9, 5, 7, 3, 8, 10, 0, 6, 4, 2, 1 };
        public UInt16[] ReelMiddleArray = new UInt16[] { 9, 6, 0, 10, 5, 2, 1, 4, 3, 8, 7 };
        public UInt16[] ReelRightArray = new UInt16[] { 9, 10, 1, 0, 7, 5, 4, 8, 6, 2, 3 };

        /// <summary>
        /// Input must come from GenerateIndex, laid out [column, row]: column 0 is left, 1 middle,
        /// 2 right, and row 0 is top. Any index of 11 or more throws IndexOutOfRangeException.
        /// </summary>
        public UInt16[,] GenerateImage(UInt16[,] Input)
        {
            // Based on the calculation input calculate the items to display on the 3x3 grid based on the arrays
            UInt16[,] Output = new UInt16[3, 3];

            Output[0, 0] = ReelLeftArray[Input[0, 0]];
            Output[0, 1] = ReelLeftArray[Input[0, 1]];
            Output[0, 2] = ReelLeftArray[Input[0, 2]];

            Output[1, 0] = ReelMiddleArray[Input[1, 0]];
            Output[1, 1] = ReelMiddleArray[Input[1, 1]];
            Output[1, 2] = ReelMiddleArray[Input[1, 2]];

            Output[2, 0] = ReelRightArray[Input[2, 0]];
            Output[2, 1] = ReelRightArray[Input[2, 1]];
            Output[2, 2] = ReelRightArray[Input[2, 2]];

            return Output;
        }

        /// <summary>
        /// The three arguments are the middle-row positions and must be 0 to 10. The rows above and
        /// below wrap around the strip. For example, left = 0 gives rows 10, 0, 1, and left = 10
        /// gives 9, 10, 0.
        /// </summary>
        public UInt16[,] GenerateIndex(UInt16 left, UInt16 middle, UInt16 right)
        {
            // Based on the values of the three arrays, create the 3x3 index for the grid
            UInt16[,] Output = new UInt16[3, 3];

            // *** FIRST COLUMN ***

            // If the index of the left array equals zero, 
            // then the item displayed on the top row is the last one in the left array
            if (left == 0)
            {
                Output[0, 0] = (ushort)(ReelLeftArray.Length - 1);
            }

            else
            {
                // Set the item in the top row of the grid as the previous item in the reel array
                Output[0, 0] = (ushort)(left - 1);
            }

            // Set the item in the second row as the current reel
            Output[0, 1] = left;

            // If the index of the left array equals the length minus one, 
            // then the item displayed on the bottom row is the first one in the left array
            if (left == (ReelLeftArray.Length - 1))
            {
                Output[0, 2] = 0;
            }
            else
            {
                // Set the item in the third row as the next reel
                Output[0, 2] = (ushort)(left + 1);
            }
            
            // *** SECOND COLUMN ***

            // If the index of the middle array equals zero, 
            // then the item displayed on the top row is the last one in the middle array
            if (middle == 0)
            {
                Output[1, 0] = (ushort)(ReelMiddleArray.Length - 1);
            }
            else
            {
                // Set the item in the top row of the grid as the previous item in the middle reel array
                Output[1, 0] = (ushort)(middle - 1);
            }

            // Set the item in the second row as the current middle reel
            Output[1, 1] = middle;

            // If the index of the middle array equals the length minus one, 
            // then the item displayed on the third row is the first one in the middle array
            if (middle == (ReelMiddleArray.Length - 1))
            {
                Output[1, 2] = 0;
            }
            else
            {
                // Set the item in the third row as the next middle reel
                Output[1, 2] = (ushort)(middle + 1);
            }

            // *** THIRD COLUMN ***

            // If the index of the right array equals zero, 
            // then the item displayed on the top row is the last one in the right array
            if (right == 0)
            {
                Output[2, 0] = (ushort)(ReelRightArray.Length - 1);
            }
            else
            {
                // Set the item in the top row of the grid as the previous item in the right reel array
                Output[2, 0] = (ushort)(right - 1);
            }

            // Set the item in the second row as the current right reel
            Output[2, 1] = right;

            // If the index of the right array equals the length minus one, 
            // then the item displayed on the third row is the first one in the right array
            if (right == (ReelRightArray.Length - 1))
            {
                Output[2, 2] = 0;
            }
            else
            {
                // Set the item in the third row as the next right reel
                Output[2, 2] = (ushort)(right + 1);
            }

            // Same [column, row] layout that GenerateImage reads.
            return Output;
        }
    }
}
