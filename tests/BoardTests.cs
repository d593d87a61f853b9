/*
 * Checks Board on its own, without a form: the flags and legal digits MarkAllIllegalFields
 * derives, the three solvers, random filling, stripping and loading a missing file. Every case
 * builds its board through Make, so the given flags and derived arrays match the digits before
 * anything is asserted.
 */
using System;
using Xunit;

namespace Sudoku_Dorrevio.Tests
{
    /// <summary>
    /// The Board rules that the jobs rest on.
    /// </summary>
    public class BoardTests
    {
        /// <summary>
        /// '0' stands for an empty field and every other digit becomes a given; the closing
        /// MarkAllIllegalFields fills bLegals, bNrLegals and berr, which the cases read directly.
        /// </summary>
        static Board Make(string digits)
        {
            Board b = new Board();
            for (int i = 0; i < Board.SudokuSize; i++)
            {
                b.Insert(i, digits[i] - '0');
                b.bGivens[i] = digits[i] != '0';
            }
            b.MarkAllIllegalFields();
            return b;
        }

        [Fact]
        public void RepeatsAndDeadFieldsAreFlagged()
        {
            // a repeat in a row, a column and a region: fields, flag
            int[][] repeats = { new[] { 0, 8, 0x2 }, new[] { 4, 76, 0x4 }, new[] { 30, 50, 0x8 } };
            // Each pair puts 5 twice: 0 and 8 share row 0, 4 and 76 share column 4, and 30 (row 3,
            // column 3) and 50 (row 5, column 5) share only the middle region, so each pair gets
            // one flag alone. The next field, 1, 5 or 31, is empty with legal digits left and
            // stays 0.
            foreach (int[] r in repeats)
            {
                Board b = Make(new string('0', 81));
                b.Insert(r[0], 5);
                b.Insert(r[1], 5);
                Assert.True(b.MarkAllIllegalFields());
                Assert.Equal(r[2], b.berr[r[0]]);
                Assert.Equal(r[2], b.berr[r[1]]);
                Assert.Equal(0, b.berr[r[0] + 1]);
            }

            Board range = Make(new string('0', 81));
            range.Insert(40, 12);
            Assert.True(range.MarkAllIllegalFields());
            Assert.Equal(0x1, range.berr[40]);

            // field 8 sees 1..8 in its row and 9 in its column: no repeat, but dead
            Board dead = Make("123456780" + "000000009" + new string('0', 63));
            // The dead field gets 0x10, but empty fields are skipped before invalid is set, so
            // only filled fields make the call return true.
            Assert.False(dead.MarkAllIllegalFields());
            Assert.Equal(0x10, dead.berr[8]);
            Assert.False(dead.SetAllNrOfLegals());
            Assert.False(dead.SetNrOfLegalsAtIx(8));
        }

        [Fact]
        public void LegalDigitsFollowTheBoardAndTheStringentOption()
        {
            Board b = Make(App.Puzzle);
            // field 2: row 5 3 7, column 8, region 6 9 8 leave 1 2 4
            Assert.Equal(3, b.bNrLegals[2]);
            Assert.Equal(new[] { true, true, false, true, false, false, false, false, false }, b.bLegals[2]);
            Assert.Equal(0, b.bNrLegals[0]);

            // find an empty field with one legal digit and an empty peer where it is legal too
            int single = -1, peer = -1, dig = -1;
            for (int i = 0; i < 81 && peer < 0; i++)
            {
                if (b.bNrLegals[i] != 1)
                {
                    continue;
                }
                dig = Array.IndexOf(b.bLegals[i], true);
                foreach (int j in b.IA[i])
                {
                    if (b.bLegals[j][dig])
                    {
                        single = i;
                        peer = j;
                        break;
                    }
                }
            }
            Assert.True(peer >= 0);
            // With the option on, the single digit is struck from the peers listed in IA for that
            // field while the field itself keeps it; switching the option off and recomputing
            // brings the peer's digit back, because legals are rebuilt from the board on each
            // call.
            b.ShowStringent1Legals = true;
            b.MarkAllIllegalFields();
            Assert.False(b.bLegals[peer][dig]);
            Assert.True(b.bLegals[single][dig]);
            b.ShowStringent1Legals = false;
            b.MarkAllIllegalFields();
            Assert.True(b.bLegals[peer][dig]);
        }

        [Fact]
        public void SolversFindTheOneSolution()
        {
            Board solve = Make(App.Puzzle);
            Assert.True(solve.Solve(0, 0));
            Assert.True(solve.SOLVED);
            Assert.Equal(App.Solution, string.Concat(solve.b));

            Board forward = Make(App.Puzzle);
            Assert.True(forward.Solve1(0, 0));
            Assert.Equal(App.Solution, string.Concat(forward.b));

            Board reverse = Make(App.Puzzle);
            Assert.True(reverse.Solve1R(80, 0));
            Assert.Equal(App.Solution, string.Concat(reverse.b));
        }

        [Fact]
        public void UnsolvablePuzzleIsLeftAsItWas()
        {
            // 2 is legal in field 2, but the one solution has 4 there
            string unsolvable = "532070000" + App.Puzzle.Substring(9);
            Board b = Make(unsolvable);
            Assert.False(b.MarkAllIllegalFields());
            // Solve empties every field it tried before failing, and Solve1 must do the same, so
            // each board still equals its input.
            Assert.False(b.Solve(0, 0));
            Assert.False(b.SOLVED);
            Assert.Equal(unsolvable, string.Concat(b.b));

            Board brute = Make(unsolvable);
            Assert.False(brute.Solve1(0, 0));
            Assert.Equal(unsolvable, string.Concat(brute.b));

            // a repeat leaves no solution either
            Board repeat = Make("550070000" + App.Puzzle.Substring(9));
            // Fields 0 and 1 both hold 5, so the depth-0 MarkAllIllegalFields check ends Solve
            // before any search.
            Assert.False(repeat.Solve(0, 0));
        }

        [Fact]
        public void RandomAndStrippedBoardsHaveTheAskedGivens()
        {
            Board random = new Board();
            Assert.True(random.RandomizeBoard(30));
            Assert.Equal(30, random.CountNrOfGivens());
            Assert.Equal(30, random.GetNrOfDigits());
            Assert.False(random.MarkAllIllegalFields());

            Board strip = Make(App.Solution);
            strip.NrOfGivens = 33;
            strip.StripFullGridToNrOfGivens();
            Assert.Equal(33, strip.CountNrOfGivens());
            Assert.Equal(33, strip.GetNrOfDigits());
            for (int i = 0; i < 81; i++)
            {
                Assert.True(strip.b[i] == 0 || strip.b[i] == App.Solution[i] - '0');
            }

            // no legal field left for the digit: false, not a hang
            Board full = Make("0" + App.Solution.Substring(1));
            // Only field 0 is empty and all nine 1s are already placed, so no field can take a 1;
            // running on a task with a ten-second wait turns an endless loop into a failed
            // assertion.
            var fill = System.Threading.Tasks.Task.Run(() => full.FillWithOneDig(1));
            Assert.True(fill.Wait(10000));
            Assert.False(fill.Result);
        }

        [Fact]
        public void MissingFileIsNotLoaded()
        {
            Board b = new Board();
            // The second argument decides whether the failure is reported: true shows one message
            // with the path, false shows none, and both calls return false.
            Assert.Equal(new[] { "Cannot open file: /nonexistent/x.sdk" },
                App.Modal(() => Assert.False(b.LoadPuzzle("/nonexistent/x.sdk", true))));
            Assert.Empty(App.Modal(() => Assert.False(b.LoadPuzzle("/nonexistent/x.sdk", false))));
        }
    }
}
