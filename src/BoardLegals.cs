using System;
using System.Collections;
using System.Windows.Forms;

namespace Sudoku_Dorrevio
{
    /// <summary>
    /// The other half of Board: construction, legal digits, error marks and the solver.
    /// </summary>
    public partial class Board
    {
        public Board()
        {
            b = new int[SudokuSize];
            bGivens = new bool[SudokuSize];
            Diffs = new bool[SudokuSize];
            bTries = new bool[SudokuSize];
            bNrLegals = new int[SudokuSize];
            berr = new int[SudokuSize];
            bNrScratch = new int[SudokuSize];
            bLegals = new bool[SudokuSize][];
            bScratch = new bool[SudokuSize][];
            IA = new int[SudokuSize][];
            for (int i = 0; i < SudokuSize; i++)
            {
                bLegals[i] = new bool[9];
                bScratch[i] = new bool[9];
                IA[i] = new int[IA20];
                BuildIA(i);
            }
            undoStack = new Stack();
            redoStack = new Stack();
            status = Status.idle;
            level = (int)RBLevel.LevEasy;
            UserNrOfGivens = 35;
            ClearBoard();
        }

        // the caller sets given and try flags
        public void Insert(int ix, int dig)
        {
            b[ix] = dig;
        }

        /// <summary>
        /// Legal digits of one field from the digits on the board; a filled field has none.
        /// True when the field has at least one.
        /// </summary>
        public bool SetNrOfLegalsAtIx(int ix)
        {
            bNrLegals[ix] = 0;
            for (int n = 0; n < 9; n++)
            {
                bLegals[ix][n] = (b[ix] == Empty) && CheckField(ix, n + 1);
                if (bLegals[ix][n])
                {
                    bNrLegals[ix]++;
                }
            }
            return bNrLegals[ix] > 0;
        }

        /// <summary>
        /// False when an empty field is left with no legal digit.
        /// </summary>
        public bool SetAllNrOfLegals()
        {
            for (int i = 0; i < SudokuSize; i++)
            {
                SetNrOfLegalsAtIx(i);
            }
            return !InvalidEmptyFields();
        }

        /// <summary>
        /// Called right after b[ix] = dig; false when dig repeats around ix or leaves the grid dead.
        /// </summary>
        public bool SetSurroundingForNoDouble(int ix, int dig)
        {
            if (!CheckField(ix, dig))
            {
                return false;
            }
            if (!SetAllNrOfLegals())
            {
                return false;
            }
            return !DoubleOneLegals(ix);
        }

        /// <summary>
        /// Recomputes legals and error flags of every field. True when a filled field holds a
        /// repeated or out of range digit.
        /// </summary>
        public bool MarkAllIllegalFields()
        {
            bool invalid = false;
            SetAllNrOfLegals();
            if (ShowStringent1Legals)
            {
                // a single legal digit of an empty field is taken from its surrounding
                int[] single = new int[SudokuSize];
                for (int i = 0; i < SudokuSize; i++)
                {
                    single[i] = (bNrLegals[i] == 1) ? Array.IndexOf(bLegals[i], true) : -1;
                }
                for (int i = 0; i < SudokuSize; i++)
                {
                    if (single[i] < 0)
                    {
                        continue;
                    }
                    for (int x = 0; x < IA20; x++)
                    {
                        int jx = IA[i][x];
                        if (bLegals[jx][single[i]])
                        {
                            bLegals[jx][single[i]] = false;
                            bNrLegals[jx]--;
                        }
                    }
                }
            }
            for (int i = 0; i < SudokuSize; i++)
            {
                berr[i] = NO_ERR;
                if (b[i] == Empty)
                {
                    if (bNrLegals[i] == 0)
                    {
                        berr[i] = NOPE_ERR;
                    }
                    continue;
                }
                if (b[i] < 0 || b[i] > 9)
                {
                    berr[i] = NOT_0_TO_9;
                }
                else
                {
                    if (!Check_row(i, b[i]))
                    {
                        berr[i] |= ROW_ERR;
                    }
                    if (!Check_col(i, b[i]))
                    {
                        berr[i] |= COL_ERR;
                    }
                    if (!Check_Region9(i, b[i]))
                    {
                        berr[i] |= R9_ERR;
                    }
                }
                if (berr[i] != NO_ERR)
                {
                    invalid = true;
                }
            }
            return invalid;
        }

        /// <summary>
        /// Fills the empty fields, always the one with fewest legal digits first, trying only
        /// those. On failure every tried field is emptied again.
        /// </summary>
        public bool Solve(int start_index, int rdepth)
        {
            if (rdepth > maxrdepth)
            {
                maxrdepth = rdepth;
            }
            solve_count++;
            if (rdepth < 2)
            {
                Application.DoEvents();
                if (status == Board.Status.interrupt)
                {
                    return false;
                }
            }
            // a repeated digit leaves no solution
            if ((rdepth == 0 && MarkAllIllegalFields()) || !SetAllNrOfLegals())
            {
                return false;
            }
            int ix = -1;
            for (int i = start_index; i < SudokuSize; i++)
            {
                if (b[i] == Empty && (ix < 0 || bNrLegals[i] < bNrLegals[ix]))
                {
                    ix = i;
                }
            }
            if (ix < 0)
            {
                // all filled
                SOLVED = true;
                return true;
            }
            bool[] legals = (bool[])bLegals[ix].Clone();
            for (int n = 0; n < 9; n++)
            {
                if (legals[n])
                {
                    b[ix] = n + 1;
                    if (Solve(start_index, rdepth + 1))
                    {
                        return true;
                    }
                }
            }
            b[ix] = Empty;
            return false;
        }
    }
}
