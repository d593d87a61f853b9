/*
 * Holds a 9x9 Sudoku grid as flat 81-cell arrays indexed row by row, and builds the puzzle
 * operations on it. Alongside each cell it keeps flags for given digits, tries, error bits,
 * candidate digits and scratch notes. The operations are clearing, random generation, stripping a
 * full grid down to a target count of givens, loading and saving two text formats, conflict checks
 * and two backtracking solvers. The IA table built by BuildIA links each cell to its 20 row,
 * column and box peers, and the candidate checks walk it. CopyBoard, RandomizeBoard,
 * StripFullGridToNrOfGivens and UnsolvePuzzle call MarkAllIllegalFields after changing digits, so
 * the candidate data match b again. The long loops call Application.DoEvents and stop when status
 * becomes interrupt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections;



namespace Sudoku_Dorrevio
{
    /// <summary>
    /// all about Board:
    /// every field  has 1 digit or is empty (0)
    /// every field has  flag for isGiven (as opposed to try)
    /// indx:  0-8 for row1, then 9-17, 18-26, 27-35,36-44, 45-53, 54-62, 63-71,72-80
    /// every field has an array of 9 fields for legales: 1-9
    /// </summary>
    public partial class Board
    {
        // all fields are in one array
        // to make it easier to compare 
        public const int SudokuSize = 81;
        // to make it easier to compare 
        public const int Empty = 0;

        //flags for board  function SetIllegalsCheckSurrounding()
        public const int NO_ERR = 0;
        /// <summary>
        /// Each error constant is a distinct bit, so several can be OR-ed into one int such as a
        /// berr entry.
        /// </summary>
        private const int NOT_0_TO_9 = 0x0001;
        private const int ROW_ERR = 0x0002;
        private const int COL_ERR = 0x0004;
        private const int R9_ERR = 0x0008;
        private const int NOPE_ERR = 0x0010;
        /// <summary>
        /// Equals 0xffff with the NOPE_ERR bit removed, so AND-ing a flag word with it clears only
        /// that bit within the low 16 bits.
        /// </summary>
        private const int NOPE_ERR_RESET = 0xffef;
        private const int SUR_ERR = 0x0020;

        // not 0..8
        public const int NOSELECT = 86;
        //  surronding
        public const int IA20 = 20;

        // instead of static
        public Stack undoStack;
        /// <summary>
        /// Both stacks are emptied together by ClearStacks, which ClearBoard calls.
        /// </summary>
        public Stack redoStack;

        /// <summary>
        /// RandomizeBoard, Solve1 and Solve1R read this after Application.DoEvents and return false
        /// as soon as it is interrupt.
        /// </summary>
        public enum Status
        {
            idle,
            thinking,
            interrupt
        };

        /// <summary>
        /// Set by SetSDKFileName to a path under the current directory, or by LoadPuzzle to the
        /// loaded path.
        /// </summary>
        public string SDKFileName;


        // for  copy board
        // and many other functions
        public int[] b;
        /// <summary>
        /// A cell counts as given when this is true. CountNrOfGivens counts these flags, while
        /// GetNrOfDigits counts non-zero digits, so the two can differ.
        /// </summary>
        public bool[] bGivens;
        /// <summary>
        /// Only cleared here, by ClearBoard.
        /// </summary>
        public bool[] Diffs;
        // illegals or inherited 
        public bool[] bTries;
        // total nr of legals
        public int TotalNrLegals;
        // nr of  legals ( off fields have 0 )
        public int[] bNrLegals;
        // flags for legals
        public bool[][] bLegals;
        /// <summary>
        /// Per-cell int flag word, zeroed by ClearBoard and ClearBoardErrors.
        /// </summary>
        public int[] berr;
        // flags for show stringent1 legal digits
        public int[] bNrScratch;
        /// <summary>
        /// bScratch[i][n] marks digit n+1 as a note on cell i, and bNrScratch[i] is the count reset
        /// alongside it.
        /// </summary>
        public bool[][] bScratch;
        public bool ShowStringent1Legals;


        /// <summary>
        /// 0 to 3, mapped to names by LevelString and to a range of givens by
        /// SetNrOfGivensFromLevel.
        /// </summary>
        public int level;
        public int NrOfGivens;
        // NrOfGivens if LEVEL_USER_DEF
        public int UserNrOfGivens;
        /// <summary>
        /// solve_count, maxrdepth and iTries are reset by ClearStats. Solve1 and Solve1R take a
        /// parameter named rdepth that hides this field inside them.
        /// </summary>
        public int solve_count;
        public int rdepth;
        public int maxrdepth;
        public int iTries;
        public Status status;
        public TimeSpan solve_duration;
        // final solution found
        public bool SOLVED;

        // Selected Index ... or NOSELECT
        public int SelI;
        // indexes of surrounding from index
        // 8 + 8 + 4
        public int[][] IA;


        // copy a Board
        // used for making one or more solvers
        public void CopyBoard(Board newb)
        {
            // Tries are copied as plain digits and flagged given in newb, because only the digit
            // value is tested here. Given flags that newb already held on cells that are empty
            // here are not cleared.
            int i;
            for (i = 0; i < SudokuSize; i++)
            {
                if (b[i] != 0)
                {
                    newb.bGivens[i] = true;
                }
                newb.Insert(i, b[i]);
            }
            // Recomputes newb's candidate data once, after all 81 cells are inserted.
            newb.MarkAllIllegalFields();
        }

        public bool CompareBoards(Board b1, Board b2)
        {
            // Compares digits only; given, try and candidate flags are ignored, and the instance
            // itself is not used.
            for (int i = 0; i < Board.SudokuSize; i++)
            {
                if (b1.b[i] != b2.b[i])
                {
                    return false;
                }
            }
            return true;
        }


        // build indexes of surrounding index
        public void BuildIA(int t)
        {
            // Fills IA[t] with the 20 peers of cell t: slots 0-7 the row, 8-15 the column, 16-19
            // the four box cells outside both.
            int nc;
            int nrow;
            int nregionalStart;
            int nzel;
            int ns;
            int i;

            nc = 0;
            nrow = t / 9;
            nregionalStart = nrow * 9;
            nzel = t % 9;
            for (i = 0; i <= 8; i++)
            {
                if (i != nzel)
                {
                    // nregionalStart is the first index of t's row, so this walks that row and
                    // skips t itself.
                    IA[t][nc] = nregionalStart + i;
                    nc++;
                }
            }
            nc = 8;
            for (i = 0; i < 9; i++)
            {
                if (i != nrow)
                {
                    // Column peers sit at multiples of 9 from the column number, again skipping
                    // t's own row.
                    IA[t][nc] = nzel + i * 9;
                    nc++;
                }
            }

            // start9row is the box's column band (nzel/3) and start9col its row band, despite the
            // names. Together they give start9, the top-left index of t's box.
            int start9row = nzel / 3;
            int start9col = nrow / 3;
            int start9 = start9row * 3 + start9col * 9 * 3;
            nc = 16;
            int k, l;
            for (k = 0; k < 3; k++)
            {
                for (l = 0; l < 3; l++)
                {
                    ns = start9 + (l + k * 9);
                    // Only cells sharing neither row nor column with t are added; the other five
                    // box cells are already in slots 0-15. Example t=40: start9=3+27=30, and the
                    // box is 30,31,32,39,40,41,48,49,50. Dropping row 4 (39-41) and column 4
                    // (31,49) leaves 30,32,48,50.
                    if ((ns / 9 != nrow) && (ns % 9 != nzel))
                    {
                        IA[t][nc] = ns;
                        nc++;
                    }
                }
            }
        }

        public void ClearStacks()
        {
            undoStack.Clear();
            redoStack.Clear();
        }

        public int GetNrOfDigitN(int n)
        {
            int nr = 0;
            int i;
            for (i = 0; i < SudokuSize; i++)
            {
                // Counts cells holding n; with n=0 this gives the number of empty cells.
                if (b[i] == n)
                {
                    nr++;
                }
            }
            return nr;
        }

        public int GetNrOfDigits()
        {
            int nr = 0;

            int i;
            for (i = 0; i < SudokuSize; i++)
            {
                if (b[i] != 0)
                {
                    nr++;
                }
            }
            return nr;
        }

        public void ClearStats()
        {
            SOLVED = false;
            solve_count = 0;
            maxrdepth = 0;
            rdepth = 0;
            iTries = 0;
        }

        public void ClearBoard()
        {
            // Resets everything to an empty grid: no digits, flags, errors or notes, with all nine
            // digits legal in every cell.
            ClearStacks();
            ClearStats();
            SelI = Board.NOSELECT;

            for (int i = 0; i < Board.SudokuSize; i++)
            {
                b[i] = 0;
                berr[i] = 0;
                bGivens[i] = false;
                bTries[i] = false;
                for (int n = 0; n <= 8; n++)
                {
                    bLegals[i][n] = true;
                }
                bNrLegals[i] = 9;
                Diffs[i] = false;
                bNrScratch[i] = 0;
                for (int n = 0; n <= 8; n++)
                {
                    bScratch[i][n] = false;
                }
            }
            SelI = Board.NOSELECT;

            // Overwrites SDKFileName with a path ending in the placeholder name.
            SetSDKFileName("Empty Sudoku");
        }
        public void ClearAllScratchDigits()
        {
            for (int i = 0; i < Board.SudokuSize; i++)
            {
                for (int n = 0; n <= 8; n++)
                {
                    bScratch[i][n] = false;
                }
                bNrScratch[i] = 0;
            }
        }
        

        public void ClearBoardErrors()
        {
            for (int i = 0; i < Board.SudokuSize; i++)
            {
                berr[i] = 0;
            }
        }

        /// <summary>
        /// Removes only digits flagged as tries, leaving givens in place.
        /// </summary>
        public void ClearTries()
        {
            for (int i = 0; i < Board.SudokuSize; i++)
            {
                if (bTries[i])
                {
                    b[i] = 0;
                    bTries[i] = false;
                }
            }
        }
        /// <summary>
        /// Turns every non-empty try into a given, then drops the try flag on all cells, empty or
        /// not.
        /// </summary>
        public void FixTries()
        {
            for (int i = 0; i < Board.SudokuSize; i++)
            {
                if (bTries[i] && (b[i] != 0))
                {
                    bGivens[i] = true;
                }
                bTries[i] = false;
            }
        }

        /// <summary>
        /// An empty cell with no legal digit left means the grid cannot be completed. This reads
        /// bNrLegals as last computed, so it depends on those counts being current.
        /// </summary>
        public bool InvalidEmptyFields()
        {
            for (int i = 0; i < SudokuSize; i++)
            {
                if ((bNrLegals[i] == 0) && (b[i] == Empty))
                {
                    return true;
                }
            }
            return false;
        }


        public bool RandomizeBoard(int NGivens)
        {
            // After ClearBoard every cell is 0, so the loop below puts all 81 indices into ar and
            // the else branch is not reached.
            this.ClearBoard();
            int ix;
            int NrGivens = 0;
            // Seeded from the clock ticks cast to int, so runs started at different moments draw
            // different grids.
            Random rvalue = new Random((int)DateTime.Now.Ticks);
            Numbers1_9 no19 = new Numbers1_9();
            ArrayList ar = new ArrayList();

            int i;
            for (i = 0; i < Board.SudokuSize; i++)
            {
                if (b[i] == 0)
                {
                    ar.Add(i);
                }
                else
                {
                    bGivens[i] = true;
                }
            }
            MarkAllIllegalFields();
            int tmp_ix;
            int tmp_ix_1;
            int tmp_ix1;
            int n1to9;
            int pos;
            int nOne;
            do
            {
                // ar holds cell indices, not positions. ArrayList.Remove takes a value, so the
                // calls below remove a cell index wherever it sits in the list.
                tmp_ix = rvalue.Next(ar.Count);
                ix = (int)ar[tmp_ix];
                if (bNrLegals[ix] == 0)
                {
                    ar.Remove(ix);
                    continue;
                }
                // Looks at the list entries just after and before the random pick. Any with no
                // legal digits are dropped, and the pick moves to the one with fewer legal digits,
                // preferring the most constrained cell.
                if (tmp_ix < (ar.Count - 1))
                {
                    tmp_ix1 = (int)ar[tmp_ix + 1];
                    // remove indexes without legals
                    if (bNrLegals[tmp_ix1] == 0)        // not allowed
                    {
                        ar.Remove(tmp_ix1);
                    }
                    else                // get one with smallest nr of legals
                    {
                        if (bNrLegals[ix] > bNrLegals[tmp_ix1])
                        {
                            ix = tmp_ix1;
                        }
                    }
                }
                if (tmp_ix > 0)
                {
                    tmp_ix_1 = (int)ar[tmp_ix - 1];
                    if (bNrLegals[tmp_ix_1] == 0)        // not allowed
                    {
                        ar.Remove(tmp_ix_1);
                    }
                    else                // get one with smallest nr of legals
                    {
                        if (bNrLegals[ix] > bNrLegals[tmp_ix_1])
                        {
                            ix = tmp_ix_1;
                        }
                    }
                }

                // Shuffles nr1To9 so the digits are tried in random order.
                no19.Randomize1_9();

                for (pos = 0; pos <= 8; pos++)
                {
                    n1to9 = no19.nr1To9[pos];
                    if (bLegals[ix][n1to9 - 1])                // if legal
                    {
                        b[ix] = n1to9;
                        // The new digit's cell is emptied of candidates before the whole board's
                        // counts are recomputed.
                        bNrLegals[ix] = 0;
                        for (nOne = 0; nOne < 9; nOne++)
                        {
                            bLegals[ix][nOne] = false;
                        }
                        // The placement is kept only if SetAllNrOfLegals reports success and no
                        // two peers of ix are both left with the same single legal digit.
                        // Otherwise the digit is taken back and the counts recomputed.
                        if ((SetAllNrOfLegals()) && (!DoubleOneLegals(ix)))
                        {
                            bGivens[ix] = true;
                            ar.Remove(ix);
                            NrGivens++;
                            break;  // next empty field or ready
                        }
                        else            // ix was not ok, crushed
                        {
                            b[ix] = 0;
                            SetAllNrOfLegals();
                        }
                    }
                }
                // A cell that received no digit is dropped so it is not drawn again.
                if (NrGivens < NGivens)
                {
                    ar.Remove(ix);
                }
                Application.DoEvents();
                if (status == Status.interrupt)
                {
                    // Returns without the final MarkAllIllegalFields or renaming, leaving the
                    // partly built grid as it is.
                    return false;
                }
            } while ((NrGivens < NGivens) && (ar.Count > 0));

            MarkAllIllegalFields();
            SetSDKFileName("Random Sudoku");
            // True only when exactly NGivens digits were placed; running out of candidate cells
            // first gives false.
            if (NrGivens == NGivens)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Expects a full grid. It marks every cell given, then empties cells in passes until
        /// GetNrOfDigits equals NrOfGivens.
        /// </summary>
        public void StripFullGridToNrOfGivens()
        {
            Random rnd = new Random((int)DateTime.Now.Ticks);
            int nrgivens = this.NrOfGivens;
            int SudokuCount = Board.SudokuSize;
            int ri = 0;
            int i;
            // set all given
            for (i = 0; i < SudokuSize; i++)
            {
                bGivens[i] = true;
            }
            // 1 per row
            int nrToStrip = SudokuCount - nrgivens;
            // The first pass empties at most one random cell in each of the first nrToStrip rows.
            // Example: NrOfGivens 75 gives 81-75=6, so rows 0-5 each lose one cell and the later
            // passes find nothing left to do.
            if (nrToStrip > 9)
            {
                nrToStrip = 9;
            }
            int nr1 = 0;
            int loop;
            for (loop = 0; loop < nrToStrip; loop++)
            {
                ri = nr1 + rnd.Next(9);
                b[ri] = 0;
                bGivens[ri] = false;
                nr1 += 9;
            }
            SudokuCount = this.GetNrOfDigits();
            if (SudokuCount > this.NrOfGivens)
            {
                Strip1DigitFromEachCol();
            }
            SudokuCount = this.GetNrOfDigits();
            if (SudokuCount > this.NrOfGivens)
            {
                Strip1DigitFromEachF9();
            }
            SudokuCount = this.GetNrOfDigits();
            // Final random pass, which handles the exact count. Example: with NrOfGivens 30, the
            // three passes remove up to 27 cells, and this loop removes the rest one at a time
            // until 30 remain. It redraws any cell that is already empty.
            while (SudokuCount > this.NrOfGivens)
            {
                do
                {
                    ri = rnd.Next(Board.SudokuSize);
                } while (b[ri] == 0);
                b[ri] = 0;
                bGivens[ri] = false;
                SudokuCount--;
            }
            MarkAllIllegalFields();
        }

        /// <summary>
        /// Empties one random cell in each of the first digStripCount columns, capped at 9.
        /// </summary>
        public void Strip1DigitFromEachCol()
        {
            Random rnd = new Random();
            int digStripCount;
            int ri;
            int i;


            digStripCount = this.GetNrOfDigits() - this.NrOfGivens;
            if (digStripCount > 9)
            {
                digStripCount = 9;
            }
            int nr1 = 0;
            for (i = 0; i < digStripCount; i++)
            {
                // Column nr1 plus a random row: rnd.Next(9)=4 with nr1=2 gives 38, which is row 4,
                // column 2.
                ri = 9 * rnd.Next(9) + nr1;
                // An already empty pick is redrawn for the same column, except on the first step,
                // where it still counts and the column advances.
                if ((b[ri] == 0) && (i > 0))
                {
                    i--;
                    continue;
                }
                else
                {
                    b[ri] = 0;
                    bGivens[ri] = false;
                    nr1++;
                }
            }

        }

        public void Strip1DigitFromEachF9()
        {
            int digStripCount;
            int ri;
            Numbers1_9 no19 = new Numbers1_9();

            digStripCount = this.GetNrOfDigits() - this.NrOfGivens;
            if (digStripCount > 9)
            {
                digStripCount = 9;
            }
            ri = -1;

            // For step i, it scans forward from the last removed cell, wrapping from 80 to 0, and
            // empties the first cell holding no19.nr1To9[i]. The i-- keeps the same step while the
            // scan moves on.
            for (int i = 0; i < digStripCount; i++)
            {
                ri++;
                if (ri == Board.SudokuSize)
                {
                    ri = 0;
                }
                if (b[ri] == no19.nr1To9[i])
                {
                    b[ri] = 0;
                    bGivens[ri] = false;
                }
                else
                {
                    i--;
                }
            }

        }


        public bool LoadPuzzle(string path, bool warning)
        {
            bool FormatError = false;
            Stream file = null;
            string filestr;
            StreamReader reader = null;
            int lx;
            int iz;
            int dig;
            int dig1;
            int x1;
            int i;


            try
            {
                lx = 0;
                try
                {
                    file = File.OpenRead(path);
                }
                catch
                {
                    if (warning)
                    {
                        MessageBox.Show("Cannot open file: " + path);
                    }
                    return false;
                }
                reader = new StreamReader(file);
                // The board is cleared before reading, so a file that ends in a format error
                // leaves whatever was parsed so far. SDKFileName is set after ClearBoard because
                // ClearBoard renames it.
                this.ClearBoard();
                SDKFileName = path;
                while (true)
                {
                    filestr = reader.ReadLine();
                    if (filestr == null)
                    {
                        break;
                    }
                    filestr = filestr.Trim();
                    // A trimmed line of 89 characters is read as a whole grid on one line: '_' is
                    // an empty cell, a digit is inserted and flagged given, '+' is skipped and
                    // anything else is a format error.
                    if (filestr.Length == 89)
                    {
                        // GRZ type file format
                        iz = 0;
                        for (x1 = 0; x1 < filestr.Length; x1++)
                        {
                            if (filestr[x1] == '_')
                            {
                                this.Insert(iz, 0);
                                iz++;
                            }
                            else
                            {
                                // Character codes '0'..'9' are 48..57, so subtracting 48 gives the
                                // digit value.
                                dig = filestr[x1];
                                if ((dig >= (int)'0') && (dig < (int)'9' + 1))
                                {
                                    dig -= 48;
                                    this.Insert(iz, dig);
                                    this.bGivens[iz] = true;
                                    iz++;
                                }
                                else if (filestr[x1] != '+')
                                {
                                    FormatError = true;
                                }
                            }
                        }
                        // A one-line grid ends the read; any following lines are ignored.
                        break;
                    }

                    else
                    {
                        //  NS3 type file format
                        for (i = 0; i < filestr.Length; )
                        {
                            // Any other line loses all spaces and must then be exactly nine
                            // digits, which fill row lx. '0' leaves the cell empty and unflagged.
                            if (filestr[i] == ' ')
                            {
                                filestr = filestr.Remove(i, 1);
                            }
                            else
                            {
                                i++;
                            }
                        }
                        if (filestr.Length == 9)
                        {
                            for (i = 0; i < 9; i++)
                            {
                                dig1 = filestr[i];
                                if ((dig1 >= (int)'0') &&
                                    (dig1 < (int)'9' + 1))
                                {
                                    dig1 -= 48;
                                    iz = lx * 9 + i;
                                    this.Insert(iz, dig1);
                                    if (dig1 != Board.Empty)
                                    {
                                        this.bGivens[iz] = true;
                                    }
                                }
                                else
                                {
                                    FormatError = true;
                                }
                            }
                            lx++;
                        }
                        else
                        {
                            // Any line that is not nine digits after removing spaces, including a
                            // blank one, is a format error.
                            FormatError = true;
                        }

                        // Reading stops after the ninth row. A file with fewer rows leaves the
                        // remaining rows empty and is not an error.
                        if ((lx > 8) || FormatError)
                        {
                            break;
                        }
                    }
                }  // while
            }
            catch (FileNotFoundException)
            {
                if (warning)
                {
                    MessageBox.Show("File " + path + "  not found");
                }
                return false;
            }
            catch (IndexOutOfRangeException)
            {
                // more than 81 fields on an 89-character line
                FormatError = true;
            }
            finally
            {
                // reader is created right after the file opens, so a non-null reader also means
                // file is open. When the open fails, both are null and nothing is closed.
                if (reader != null)
                {
                    reader.Close();
                    file.Close();
                }
            }
            if (FormatError)
            {
                string s1 = "Format errors in file " + path;
                MessageBox.Show(s1, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public bool SavePuzzle(string full_filename)
        {
            try
            {
                // File.OpenWrite does not truncate an existing file, so deleting it first keeps
                // trailing bytes of a longer old file out. Deleting a missing file does not throw.
                File.Delete(full_filename);
                Stream file = File.OpenWrite(full_filename);
                if (file == null)
                {
                    return false;
                }

                StreamWriter writer = new StreamWriter(file);

                StringBuilder result = new StringBuilder();
                // Writes nine lines of nine digits with 0 for empty cells, the spaced-row format
                // LoadPuzzle reads. Given flags are not stored, so on reload every non-zero digit
                // becomes given.
                for (int r = 0; r < 9; r++)
                {
                    for (int c = 0; c < 9; c++)
                    {
                        result.Append(this.b[c + r * 9].ToString());
                    }
                    result.Append(writer.NewLine);
                }
                writer.Write(result);
                writer.Flush();
                writer.Close();
                file.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }


        private bool Check_row(int index, int value)
        {
            // Integer division then multiply gives the first index of the row: index 40 gives 36.
            int nStart = index / 9 * 9;
            for (int i = nStart; i < nStart + 9; i++)
            {
                // The cell itself is skipped, so a value already placed at index is not counted as
                // its own conflict. The same holds in Check_col and Check_Region9.
                if (b[i] == value && index != i)
                {
                    return false;
                }
            }
            return true;
        }

        private bool Check_col(int index, int value)
        {
            int start_col = index % 9;
            for (int i = 0; i < 9; i++)
            {
                int check_index = start_col + 9 * i;
                if (b[check_index] == value && index != check_index)
                {
                    return false;
                }
            }
            return true;
        }

        public int GetRegionNr(int index)
        {

            int row = index / 9;
            int col = index % 9;
            int nHor = col / 3;
            int nVert = row / 3;
            // Boxes are numbered 0-8 left to right, top to bottom: index 40 gives 1+1*3=4, and
            // index 80 gives 2+2*3=8.
            return nHor + nVert * 3;
        }

        private bool Check_Region9(int index, int value)
        {
            int row = index / 9;
            int col = index % 9;
            int nHor = col / 3;
            int nVert = row / 3;
            // five is the top-left index of the box: index 40 gives 3+27=30.
            int five = nHor * 3 + nVert * 3 * 9;
            for (int nv = 0; nv < 3; nv++)
            {
                for (int nh = 0; nh < 3; nh++)
                {
                    int ix9 = five + (nh + nv * 9);
                    if (b[ix9] == value && index != ix9)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// True only when value appears nowhere else in the row, column or box of index.
        /// </summary>
        private bool CheckField(int index, int value)
        {
            if (Check_row(index, value) == false)
            {
                return false;
            }
            if (Check_col(index, value) == false)
            {
                return false;
            }
            if (Check_Region9(index, value) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a 3x3 text block of the candidate digits of one cell, three entries per line,
        /// with blanks for digits not legal.
        /// </summary>
        public string GetLegalNrString(int index)
        {
            string[] ard = new string[]{"1 ","2 ","3 ",
                                    "4 ","5 ","6 ",
                                    "7 ","8 ","9 "};
            StringBuilder s1 = new StringBuilder("");
            for (int i = 0; i < 9; i++)
            {
                if (bLegals[index][i])
                {
                    s1.Append(ard[i]);
                }
                else
                {
                    s1.Append("   ");
                }
                if ((i + 1) % 3 == 0)
                {
                    s1.Append("\n");
                }
            }
            return s1.ToString();
        }
        public int GetTotalNrOfLegals()
        {
            int tmp = 0;
            for (int i = 0; i < Board.SudokuSize; i++)
            {
                tmp += bNrLegals[i];
            }
            return tmp;
        }
        /// <summary>
        /// True when some peer of ix that has exactly one legal digit has its own peer that also
        /// has exactly one legal digit, and both are the same digit. Two cells in one unit would
        /// then both be forced to that digit.
        /// </summary>
        public bool DoubleOneLegals(int ix)
        {
            int i, j, k;
            int jx, kx;
            for (i = 0; i < IA20; i++)
            {
                jx = IA[ix][i];
                if (bNrLegals[jx] == 1)
                {
                    for (j = 0; j < IA20; j++)
                    {
                        kx = IA[jx][j];
                        if (bNrLegals[kx] == 1)
                        {
                            for (k = 0; k < 9; k++)
                            {
                                if (bLegals[jx][k] && bLegals[kx][k])
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Empties every non-given cell and recomputes the candidate data, returning the grid to
        /// its puzzle state.
        /// </summary>
        public void UnsolvePuzzle()
        {
            for (int x = 0; x < Board.SudokuSize; x++)
            {
                if (bGivens[x] == false)
                {
                    b[x] = 0;
                }
            }
            SOLVED = false;
            MarkAllIllegalFields();
        }

        public void SetSDKFileName(string filename)
        {
            // Joined with a backslash onto the current working directory, not the program's
            // folder.
            SDKFileName = Directory.GetCurrentDirectory();
            SDKFileName = SDKFileName + "\\" + filename;


        }



        /// <summary>
        /// Depth-first backtracking from start_index upward. It finds the first empty cell, tries
        /// digits 1 to 9, and keeps a digit only if SetSurroundingForNoDouble accepts it and the
        /// recursive call solves the rest. Otherwise it resets the cell to 0 and returns false, so
        /// the caller tries its next digit.
        /// </summary>
        public bool Solve1(int start_index, int rdepth)
        {

            // solve_count counts calls and maxrdepth the deepest recursion reached, both for the
            // statistics that ClearStats resets.
            if (rdepth > maxrdepth)
            {
                maxrdepth = rdepth;
            }
            solve_count++;
            // Once any branch has set SOLVED, every further call returns at once and the recursion
            // unwinds.
            if (SOLVED == true)
            {
                return true;
            }
            // Polls the UI only near the top of the recursion, to keep the cost of DoEvents low
            // while still allowing an interrupt.
            if (rdepth < 2)
            {
                Application.DoEvents();
                if (status == Board.Status.interrupt)
                {
                    return false;
                }
            }
            for (int i = start_index; i < Board.SudokuSize; i++)
            {
                if (b[i] == 0)
                {
                    for (int n = 1; n <= 9; n++)        // for each dig
                    {
                        b[i] = n;                                    // try Digit
                        if (SetSurroundingForNoDouble(i, n))
                        {
                            // surrounding does not cause no-double-1-legals
                            if (Solve1(start_index + 1, rdepth + 1) && (SOLVED == true))
                            {
                                return true;
                            }
                        }
                        b[i] = 0;
                    }
                    // 1 step back in stack if 
                    // not solved and no legals 
                    return false;
                }
            }
            // all filled and surrounding ok
            if (!MarkAllIllegalFields())
            {
                SOLVED = true;
                return true;
            }
            return false;
        }


        // put dig on 9 random empty fields where it is legal; false when no such field is left
        public bool FillWithOneDig(int dig)
        {
            int cntrd9 = 0;
            Random rand = new Random();
            while (cntrd9 < 9)
            {
                bool free = false;
                for (int i = 0; i < Board.SudokuSize; i++)
                {
                    // The scan only checks that at least one empty cell can still take dig by row,
                    // column and box. Without a free cell, the random search below would never
                    // finish.
                    if ((b[i] == 0) && CheckField(i, dig))
                    {
                        free = true;
                    }
                }
                if (!free)
                {
                    return false;
                }
                // Random cells are drawn until one is empty, SetNrOfLegalsAtIx succeeds for it and
                // dig is among its legal digits. bLegals is indexed dig-1, so digits 1-9 map to
                // slots 0-8.
                int ix = rand.Next(Board.SudokuSize);
                int err = b[ix];
                if ((err != 0) || !SetNrOfLegalsAtIx(ix) || (!bLegals[ix][dig - 1]))
                    continue;
                Insert(ix, dig);
                bGivens[ix] = true;
                cntrd9++;
            }
            return true;
        }
        
        /// <summary>
        /// True when SelIndx is one of the 20 peers of index. A cell is not in its own IA row, so
        /// the selected cell itself gives false.
        /// </summary>
        public bool IsIndexInSelSurrounding(int SelIndx, int index)
        {
            if (SelIndx == Board.NOSELECT)
            {
                return false;
            }
            for (int x = 0; x < Board.IA20; x++)
            {
                if (IA[index][x] == SelIndx)
                {
                    return true;
                }
            }
            return false;
        }
        /*!  reverse from 80..0
         * start from end
         */
        public bool Solve1R(int start_index, int rdepth)
        {
            if (rdepth > maxrdepth)
            {
                maxrdepth = rdepth;
            }
            solve_count++;
            if (SOLVED == true)
            {
                return true;
            }
            if (rdepth < 2)
            {
                Application.DoEvents();
                if (status == Board.Status.interrupt)
                {
                    return false;
                }
            }
            // Mirrors Solve1, scanning down from start_index to 0 and trying digits 9 down to 1,
            // so it fills cells in the opposite order.
            for (int i = start_index; i >= 0; i--)
            {
                if (b[i] == 0)
                {
                    for (int n = 9; n >= 1; n--)        // for each dig
                    {
                        b[i] = n;                                    // try Digit
                        if (SetSurroundingForNoDouble(i, n))
                        {
                            // surrounding does not cause no-double-1-legals
                            if (Solve1R(start_index - 1, rdepth + 1) && (SOLVED == true))
                            {
                                return true;
                            }
                        }
                        b[i] = 0;
                    }
                    // 1 step back in stack if 
                    // not solved and no legals 
                    return false;
                }
            }
            // all filled and surrounding ok
            if (SetAllNrOfLegals())
            {
                SOLVED = true;
                return true;
            }
            return false;
        }

        public string LevelString()
        {
            switch (level)
            {
                case (0):
                    return ("Easy");
                case (1):
                    return ("Medium");
                case (2):
                    return ("Hard");
                case (3):
                    return ("User def.");
                default:
                    return ("");
            }
        }
        public void SetNrOfGivensFromLevel()
        {
            Random rvalue = new Random((int)DateTime.Now.Ticks);
            switch (level)
            {
                case (0):
                    // Random.Next excludes the upper bound: Easy gives 40-59 givens, Medium 32-40
                    // and Hard 29-31. Level 3 takes UserNrOfGivens, and any other level leaves
                    // NrOfGivens unchanged.
                    this.NrOfGivens = rvalue.Next(40, 60);
                    break;
                case (1):
                    this.NrOfGivens = rvalue.Next(32, 41);
                    break;
                case (2):
                    this.NrOfGivens = rvalue.Next(29, 32);
                    break;
                case (3):
                    this.NrOfGivens = UserNrOfGivens;
                    break;
                default:
                    break;
            }
        }

        public int CountNrOfGivens()
        {
            int cnt = 0;
            for (int x = 0; x < Board.SudokuSize; x++)
            {
                if (this.bGivens[x])
                {
                    cnt++;
                }
            }
            return (cnt);
        }

        /// <summary>
        /// Same 3x3 text layout as GetLegalNrString, but built from the scratch notes instead of
        /// the candidates.
        /// </summary>
        public string GetScratchNrString(int index)
        {
            string[] ard = new string[]{"1 ","2 ","3 ",
                                    "4 ","5 ","6 ",
                                    "7 ","8 ","9 "};
            StringBuilder s1 = new StringBuilder("");
            for (int i = 0; i < 9; i++)
            {
                if (bScratch[index][i])
                {
                    s1.Append(ard[i]);
                }
                else
                {
                    s1.Append("   ");
                }
                if ((i + 1) % 3 == 0)
                {
                    s1.Append("\n");
                }
            }
            return s1.ToString();
        }
    }
    /// <summary>
    /// Holds a cell index with an old and a new digit. The parameterless constructor leaves all
    /// three at 0.
    /// </summary>
    public class Change
    {
        public int ix;
        public int oldDig;
        public int newDig;
        public Change()
        {
            ix = 0;
            oldDig = 0;
            newDig = 0;
        }
        public Change(int idx, int old, int newd)
        {
            ix = idx;
            oldDig = old;
            newDig = newd;
        }
    }

}
