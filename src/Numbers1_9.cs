/*
 * Holds the digits 1 to 9 once each, in cyclic order from a random starting digit; the constructor
 * fills the array, and Randomize1_9 refills it from a new start.
 */
namespace Sudoku_Dorrevio
{
    using System;

    public class Numbers1_9
    {
        public int[] nr1To9;
        private Random r = new Random((int)DateTime.Now.Ticks);

        public Numbers1_9()
        {
            this.nr1To9 = new int[9];
            int num = 0;
            num = this.r.Next(1, 10);
            // Counts up from the start and wraps 9 back to 1, so a start of 7 gives
            // 7,8,9,1,2,3,4,5,6.
            for (int i = 0; i <= 8; i++)
            {
                this.nr1To9[i] = num;
                if (num == 9)
                {
                    num = 1;
                }
                else
                {
                    num++;
                }
            }
        }

        public void Randomize1_9()
        {
            int num = this.r.Next(1, 10);
            for (int i = 0; i <= 8; i++)
            {
                this.nr1To9[i] = num;
                if (num == 9)
                {
                    num = 1;
                }
                else
                {
                    num++;
                }
            }
        }
    }
}
