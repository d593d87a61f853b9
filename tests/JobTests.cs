/*
 * Drives MainForm through App the way a user would, one job per case: menu clicks, toolbar
 * buttons, keys and mouse presses go to the form's own handlers, and App.Modal answers the dialogs
 * those jobs open and hands back their messages. Assertions then read the Board behind the form,
 * the status bar, menu check marks and the pixels of the painted board. Each case starts its own
 * App with a puzzle file and registry settings; test parallelization is disabled for the assembly,
 * which matters because every case writes the same registry key.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Sudoku_Dorrevio.Tests
{
    /// <summary>
    /// One test a job of the program, as a user starts it in MainForm.
    /// </summary>
    public class JobTests
    {
        // Puzzle and Solution with fields 3, 4, 30 and 31 empty: 6 7 / 7 6 or 7 6 / 6 7
        static readonly string TwoSolutions = "534008912" + App.Solution.Substring(9, 18) + "859001423" + App.Solution.Substring(36);

        /// <summary>
        /// Counts a board as having one solution when a forward search from field 0 and a reverse
        /// search from field 80, each run on its own copy made by CopyBoard, both succeed and end
        /// on the same grid.
        /// </summary>
        static bool Unique(Board b)
        {
            Board forward = new Board(), reverse = new Board();
            b.CopyBoard(forward);
            b.CopyBoard(reverse);
            return forward.Solve1(0, 0) && reverse.Solve1R(80, 0) && forward.CompareBoards(forward, reverse);
        }

        [Fact]
        public void StartLoadsTheNamedPuzzle()
        {
            // The HelpModus setting overrides App's default False, so the help menu item must come
            // up checked; the title and the status use the file name without its .sdk extension.
            using (App app = new App(App.File(App.Puzzle, "start.sdk"), "HelpModus", "True"))
            {
                Assert.Equal(App.Puzzle, app.Digits);
                // Puzzle has 30 nonzero digits, 3+4+3+3+4+3+3+4+3 across its nine rows, and every
                // one of them loads as a given.
                Assert.Equal(30, app.B.CountNrOfGivens());
                Assert.True(app.Menu("menuHelpModus").Checked);
                Assert.Equal("Puzzle start loaded", app.Status);
                Assert.Equal("Sudoku-Dorrevio: start", app.Form.Text);
                Assert.Equal(6, app.Form.Menu.MenuItems.Count);
                foreach (string part in new[] { "BPanel", "MToolBar", "UPanel", "MStatusBar" })
                {
                    Assert.True(((Control)app.Get(part)).Visible, part);
                }
            }
        }

        [Fact]
        public void StartWithoutPuzzleGeneratesOne()
        {
            // A missing file makes the form generate a puzzle instead; with App's default Level 0
            // the given count falls between 40 and 59, every digit on the board is a given, and
            // the status names that count.
            using (App app = new App("/nonexistent/none.sdk"))
            {
                int givens = app.B.CountNrOfGivens();
                Assert.InRange(givens, 40, 59);
                Assert.Equal(givens, app.B.GetNrOfDigits());
                Assert.Equal(string.Format("Puzzle with {0} givens generated", givens), app.Status);
                Assert.True(Unique(app.B));
            }
        }

        [Fact]
        public void ExitKeepsPuzzleAndSettings()
        {
            using (App app = new App(App.File(App.Puzzle, "exit.sdk")))
            {
                // The try of 4 in field 2, the help and three-digit mark toggles, and Hard chosen
                // in the options dialog must all survive menuItem5 and a fresh start.
                app.Mouse(MouseButtons.Left, 2);
                app.Key(Keys.D4);
                app.Click("menuHelpModus");
                app.Click("menuShowF3p");
                App.Modal(() => app.Click("menuItem6"), f =>
                {
                    App.Part<RadioButton>(f, "RBLevelHard").Checked = true;
                    App.Part<Button>(f, "OkBtn").PerformClick();
                    return true;
                });
                app.Click("menuItem5");
            }
            // Passing null as the only params argument makes settings null, so App writes no
            // registry values and the new form reads what the first one stored; the null file
            // makes it open LastPuzzle beside the exe.
            using (App again = new App(null, null))
            {
                Assert.Equal("534070000" + App.Puzzle.Substring(9), again.Digits);
                Assert.True(again.Menu("menuHelpModus").Checked);
                Assert.True(again.Menu("menuShowF3p").Checked);
                // Choosing RBLevelHard shows up as level 2.
                Assert.Equal(2, again.B.level);
                Assert.EndsWith("LastPuzzle loaded", again.Status);
            }
        }

        [Fact]
        public void ClearGridEmptiesTheBoardInEditMode()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                // menuItem18 clears every field and switches edit mode on, as both the menu check
                // and the status panel show.
                app.Click("menuItem18");
                Assert.Equal(new string('0', 81), app.Digits);
                Assert.True(app.Menu("menuEdit").Checked);
                Assert.Equal("Edit mode is on", ((StatusBarPanel)app.Get("EditModePanel")).Text);
            }
        }

        [Fact]
        public void GenerateMakesAPuzzleWithOneSolution()
        {
            // Level 3 is the user-defined level, the one RBLevelUserDef sets in
            // OptionsOkAppliesAndCancelKeeps, so the generator must hit UserNrOfGivens, 32,
            // exactly, and the result must pass Unique.
            using (App app = new App(App.File(App.Puzzle), "Level", 3, "UserNrOfGivens", 32))
            {
                app.Tool("TBGenerate");
                Assert.Equal(32, app.B.CountNrOfGivens());
                Assert.Equal(32, app.B.GetNrOfDigits());
                Assert.StartsWith("Puzzle User def. in", app.Status);
                Assert.True(Unique(app.B));
            }
        }

        [Fact]
        public void GenerateRefusesFewGivensAndStopsOnEscape()
        {
            using (App app = new App(App.File(App.Puzzle), "Level", 3, "UserNrOfGivens", 28))
            {
                // Below 29 givens the request is refused with one message and the loaded puzzle
                // stays on the board.
                Assert.Equal(new[] { "Automatic generation of puzzles with # of givens < 29 not possible" },
                    App.Modal(() => app.Click("menuItem7")));
                Assert.Equal(App.Puzzle, app.Digits);

                app.B.UserNrOfGivens = 35;
                // Because the tick also runs inside Application.DoEvents, Escape can reach the
                // form while a job that pumps messages is still thinking; the interrupted
                // generation leaves an empty board and puts the board back to idle.
                App.Modal(() => app.Click("menuItem7"), null, () =>
                {
                    if (app.B.status == Board.Status.thinking)
                    {
                        app.Key(Keys.Escape);
                    }
                });
                Assert.Equal("Generation interrupted ", app.Status);
                Assert.Equal(0, app.B.GetNrOfDigits());
                Assert.Equal(Board.Status.idle, app.B.status);
            }
        }

        [Fact]
        public void LoadReadsBothFormatsAndRefusesABadFile()
        {
            // The second format holds all nine rows on one line, joined by '+', with '_' for an
            // empty field: 9 × 9 + 8 = 89 characters.
            string grz = Path.Combine(Path.GetDirectoryName(App.File(App.Puzzle)), "line.sdk");
            File.WriteAllText(grz, string.Join("+", Enumerable.Range(0, 9).Select(r => App.Puzzle.Substring(r * 9, 9).Replace('0', '_'))) + "\n");
            string bad = App.File(App.Puzzle, "bad.sdk");
            File.WriteAllText(bad, "12345\n");
            using (App app = new App(App.File(new string('0', 81)), "EditModus", "True"))
            {
                // Edit mode starts on and the grid is cleared, so the load below must be what
                // switches edit mode off again.
                app.Click("menuItem18");
                App.Modal(() => app.Tool("TBLoad"), f => App.ChooseFile(f, App.File(App.Solution, "rows.sdk")));
                Assert.Equal(App.Solution, app.Digits);
                Assert.Equal("File rows loaded", app.Status);
                Assert.False(app.Menu("menuEdit").Checked);
                Assert.Equal("Edit mode is off", ((StatusBarPanel)app.Get("EditModePanel")).Text);

                App.Modal(() => app.Click("menuItem3"), f => App.ChooseFile(f, grz));
                Assert.Equal(App.Puzzle, app.Digits);
                Assert.Equal(30, app.B.CountNrOfGivens());

                // Only the file dialog is answered; the message box titled Error gets false and is
                // closed, and its text is collected. A failed load leaves an empty grid with edit
                // mode on.
                var texts = App.Modal(() => app.Click("menuItem3"), f => f.Modal && f.Text != "Error" && App.ChooseFile(f, bad));
                Assert.Contains("Format errors in file " + bad, texts);
                Assert.Equal(new string('0', 81), app.Digits);
                Assert.True(app.Menu("menuEdit").Checked);
                Assert.Equal("Error at loading sdk file " + bad, app.Status);

                // too many fields on the 89-character line: refused too, and the file let go
                File.WriteAllText(bad, new string('1', 89) + "\n");
                texts = App.Modal(() => app.Click("menuItem3"), f => f.Modal && f.Text != "Error" && App.ChooseFile(f, bad));
                Assert.Contains("Format errors in file " + bad, texts);
                // Opening the file with FileShare.None throws while the program still holds it
                // open, so this line passes only when the failed load has closed it.
                using (new FileStream(bad, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
            }
        }

        [Fact]
        public void EditModeEntersGivensAndClearsHistory()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                // Outside edit mode a typed digit is a try, not a given, and pushes one undo
                // entry.
                app.Mouse(MouseButtons.Left, 2);
                app.Key(Keys.D4);
                Assert.True(app.B.bTries[2]);
                Assert.False(app.B.bGivens[2]);
                Assert.Single(app.B.undoStack);

                // Entering edit mode clears the undo history. In edit mode digits become givens
                // and Delete removes one: Right from field 2 reaches 3, two Lefts then reach field
                // 1, whose given 3 is deleted.
                app.Tool("TBEditMode");
                Assert.True(app.Menu("menuEdit").Checked);
                Assert.Empty(app.B.undoStack);
                app.Key(Keys.Right);
                app.Key(Keys.D2);
                Assert.True(app.B.bGivens[3]);
                app.Key(Keys.Left);
                app.Key(Keys.D5);
                app.Key(Keys.Left);
                app.Key(Keys.Delete);
                Assert.False(app.B.bGivens[1]);

                app.Click("menuEdit");
                Assert.False(app.Menu("menuEdit").Checked);
                Assert.Equal("Edit mode is off", ((StatusBarPanel)app.Get("EditModePanel")).Text);
            }
        }

        [Fact]
        public void ValidateTellsInvalidSolvableAndUnsolvable()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                // Validation leaves the puzzle as it was and reports its recursion count in the
                // status bar.
                Assert.Equal(new[] { "Puzzle valid and solvable!" }, App.Modal(() => app.Tool("TBValidate")));
                Assert.Equal(App.Puzzle, app.Digits);
                Assert.True(int.Parse(Regex.Match(app.Status, @"(\d+) recursions").Groups[1].Value) > 0);
            }
            using (App app = new App(App.File("532070000" + App.Puzzle.Substring(9))))
            {
                // Field 2 holds 2, which repeats nothing but is not the 4 of the one solution, so
                // the puzzle is formally valid yet unsolvable; with 5 there it repeats field 0 and
                // is invalid.
                Assert.Equal(new[] { "Puzzle formally valid but not solvable!" }, App.Modal(() => app.Click("menuItem2")));
                Assert.Equal("532070000" + App.Puzzle.Substring(9), app.Digits);
            }
            using (App app = new App(App.File("535070000" + App.Puzzle.Substring(9))))
            {
                Assert.Equal(new[] { "Puzzle invalid!" }, App.Modal(() => app.Click("menuItem2")));
            }
        }

        [Fact]
        public void SaveAndSaveAsWriteTheBoard()
        {
            string path = App.File(App.Puzzle, "save.sdk");
            string other = Path.Combine(Path.GetDirectoryName(path), "saved as.sdk");
            File.Delete(other);
            using (App app = new App(path))
            {
                app.Mouse(MouseButtons.Left, 2);
                app.Key(Keys.D4);
                app.Tool("TBSave");
                // Expected file: the try of 4 in field 2 is written like any other digit, one row
                // of nine per line; carriage returns are dropped so either line ending compares
                // equal.
                string rows = "534070000\n" + string.Concat(Enumerable.Range(1, 8).Select(r => App.Puzzle.Substring(r * 9, 9) + "\n"));
                Assert.Equal(rows, File.ReadAllText(path).Replace("\r", ""));

                App.Modal(() => app.Click("menuItem20"), f => App.ChooseFile(f, other));
                Assert.Equal(rows, File.ReadAllText(other).Replace("\r", ""));
                // After Save As the title shows the new file name without its extension.
                Assert.Equal("Sudoku: saved as", app.Form.Text);
            }
            using (App app = new App(other))
            {
                // Reopening the saved file gives back the try as an ordinary digit of the board.
                Assert.Equal("534070000" + App.Puzzle.Substring(9), app.Digits);
            }
        }

        [Fact]
        public void PrintSendsThePageToThePrinter()
        {
            // Print output is looked for as PDF files in a PDF folder under the personal folder,
            // emptied first so that only this run's file can match.
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            Directory.CreateDirectory(pdfs);
            foreach (string old in Directory.GetFiles(pdfs, "*.pdf"))
            {
                File.Delete(old);
            }
            using (App app = new App(App.File(App.Puzzle, "printme.sdk")))
            {
                App.Modal(() => app.Click("menuPrint"), f =>
                {
                    ((Button)f.AcceptButton).PerformClick();
                    return true;
                });
            }
            string text = "";
            // Polls up to 300 times at 100 ms, about 30 seconds, until pdftotext returns text from
            // a PDF.
            for (int i = 0; i < 300 && text == ""; i++)
            {
                Thread.Sleep(100);
                foreach (string pdf in Directory.GetFiles(pdfs, "*.pdf"))
                {
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                }
            }
            Assert.Contains("Unregistered copy!", text);
            Assert.Contains("Sudoku Edition Dorrevio File: printme", text);
            // Each digit 1 to 9 must occur in the page text exactly as often as in Puzzle, so
            // nothing else on the page may add digits.
            for (char d = '1'; d <= '9'; d++)
            {
                Assert.Equal(App.Puzzle.Count(c => c == d), text.Count(c => c == d));
            }
        }

        [Fact]
        public void TestForTwoSolutionsMarksTheDifferences()
        {
            using (App app = new App(App.File(TwoSolutions), "HelpModus", "True"))
            {
                // The differing fields are exactly the four emptied in TwoSolutions, the board
                // keeps its empty fields afterwards, and the painted board shows orange in field 3
                // but not in field 5, a given 8.
                Assert.Equal(new[] { "puzzle has at least 2 solutions. # Diff. digits:4" }, App.Modal(() => app.Click("menuITest2Sol")));
                Assert.Equal(new[] { 3, 4, 30, 31 }, Enumerable.Range(0, 81).Where(i => app.B.Diffs[i]));
                Assert.Equal(TwoSolutions, app.Digits);
                Assert.True(app.Pixels(app.Paint(), 3, Color.Orange) > 0);
                Assert.Equal(0, app.Pixels(app.Paint(), 5, Color.Orange));
            }
            using (App app = new App(App.File(App.Solution)))
            {
                // A board with no empty field is refused with its own message.
                Assert.Equal(new[] { "puzzle is fully filled. No test possible" }, App.Modal(() => app.Click("menuITest2Sol")));
            }
        }

        [Fact]
        public void RandomPuzzleHasTheLevelsGivens()
        {
            using (App app = new App(App.File(App.Puzzle), "Level", 3, "UserNrOfGivens", 30))
            {
                // menuFillPuizzle places the asked 30 givens without any repeated digit; the
                // status warns that the result may have no solution.
                app.Click("menuFillPuizzle");
                Assert.Equal(30, app.B.CountNrOfGivens());
                Assert.False(app.B.MarkAllIllegalFields());
                Assert.Equal("Random puzzle generated (maybe unsolvable!)", app.Status);
            }
        }

        [Fact]
        public void KeysMoveTheSelection()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                Keys[] keys = { Keys.Escape, Keys.Down, Keys.Left, Keys.Right, Keys.Up, Keys.Down, Keys.Home,
                    Keys.Tab, Keys.Tab | Keys.Shift, Keys.Tab | Keys.Shift, Keys.End, Keys.Tab, Keys.Right };
                // SelI after each key. Escape sets 86, outside the 81 fields, and Down from there
                // lands on 0; Left and Right wrap between 0 and 80, Up from 0 wraps to 72 in the
                // same column, Tab moves 0 to 3 and Shift+Tab from 0 wraps to 78, End gives 80 and
                // Tab from 80 wraps to 0.
                int[] fields = { 86, 0, 80, 0, 72, 0, 0, 3, 0, 78, 80, 0, 1 };
                for (int i = 0; i < keys.Length; i++)
                {
                    app.Key(keys[i]);
                    Assert.Equal(fields[i], app.B.SelI);
                }
                app.Mouse(MouseButtons.Left, 40);
                Assert.Equal(40, app.B.SelI);
            }
        }

        [Fact]
        public void EnteredDigitsAreCheckedAndAFullBoardJudged()
        {
            using (App app = new App(App.File(App.Puzzle), "HelpModus", "True"))
            {
                app.Mouse(MouseButtons.Left, 2);
                // menuItem22 puts 4 in the selected field 2, the digit Solution has there.
                app.Click("menuItem22");
                Assert.Equal(4, app.B.b[2]);
                // 7 already stands in field 4 of row 0, so the entry gets the row flag 0x2, and
                // once the selection moves away field 2 is painted red; Space then empties it.
                app.Key(Keys.D7);
                Assert.Equal(0x2, app.B.berr[2]);
                app.Key(Keys.Right);
                Assert.True(app.Pixels(app.Paint(), 2, Color.Red) > 0);
                app.Key(Keys.Left);
                app.Key(Keys.Space);
                Assert.Equal(0, app.B.b[2]);

                app.Mouse(MouseButtons.Left, 0);
                // Field 0 is a given, so the digit is refused with a message and the 5 remains.
                Assert.Equal(new[] { "Given field must not be changed!" }, App.Modal(() => app.Key(Keys.D1)));
                Assert.Equal(5, app.B.b[0]);
            }
            // Only field 0 is empty; 3 completes the grid with a repeat and is reported as an
            // error, then 5, the solution digit, replaces it and completes the puzzle.
            string oneLeft = "0" + App.Solution.Substring(1);
            using (App app = new App(App.File(oneLeft)))
            {
                app.Key(Keys.Home);
                Assert.Equal(new[] { "Sorry, puzzle has errors!" }, App.Modal(() => app.Key(Keys.D3)));
                Assert.Equal(new[] { "Congratulation! Puzzle solved!" }, App.Modal(() => app.Key(Keys.D5)));
            }
        }

        [Fact]
        public void UndoAndRedoStepThroughTheHistory()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                Control home = (Control)app.Get("HomeButton");
                // The history buttons stay hidden until a digit has been entered.
                Assert.False(home.Visible);
                app.Mouse(MouseButtons.Left, 2);
                app.Key(Keys.D4);
                app.Key(Keys.Right);
                app.Key(Keys.D6);
                app.Key(Keys.Right);
                app.Key(Keys.Right);
                // Three tries, 4, 6 and 8, in fields 2, 3 and 5; the two Rights skip field 4,
                // which holds a given 7.
                app.Key(Keys.D8);
                string full = app.Digits;
                Assert.True(home.Visible);

                // UndoCTRLZ and Ctrl+Z each take back one entry, newest first; PageDown takes back
                // the rest and the undo item is then disabled. Later, after two single redos,
                // PageUp redoes everything left.
                app.Click("UndoCTRLZ");
                Assert.Equal(0, app.B.b[5]);
                app.Key(Keys.Z | Keys.Control);
                Assert.Equal(0, app.B.b[3]);
                app.Key(Keys.PageDown);
                Assert.Equal(App.Puzzle, app.Digits);
                Assert.False(app.Menu("UndoCTRLZ").Enabled);

                app.Click("RedoCTRLY");
                Assert.Equal(4, app.B.b[2]);
                app.Key(Keys.Y | Keys.Control);
                app.Key(Keys.PageUp);
                Assert.Equal(full, app.Digits);

                ((Button)app.Get("HomeButton")).PerformClick();
                // The HomeButton click rolls the board back to the puzzle and EndButton forward to
                // the full entry; Back then Fwd end where they started.
                Assert.Equal(App.Puzzle, app.Digits);
                ((Button)app.Get("EndButton")).PerformClick();
                Assert.Equal(full, app.Digits);
                ((Button)app.Get("BackButton")).PerformClick();
                ((Button)app.Get("FwdButton")).PerformClick();
                Assert.Equal(full, app.Digits);

                // Fixing the tries empties the history, and after pending messages are processed
                // the history buttons are hidden again.
                app.Click("menuFixTry");
                Application.DoEvents();
                Assert.False(home.Visible);
            }
        }

        [Fact]
        public void TriesAreClearedOrFixed()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                // A 5 in field 2 repeats the given 5 in field 0, so field 0 is flagged too.
                app.Mouse(MouseButtons.Left, 2);
                app.Key(Keys.D5);
                Assert.NotEqual(0, app.B.berr[0]);
                // Clearing tries restores the puzzle, its flags and the three legal digits of
                // field 2, and empties the undo history.
                app.Click("menuClearTry");
                Assert.Equal(App.Puzzle, app.Digits);
                Assert.Equal(0, app.B.berr[0]);
                Assert.Equal(3, app.B.bNrLegals[2]);
                Assert.Empty(app.B.undoStack);

                // The selection is still field 2; after menuFixTry the 4 becomes a given, so
                // changing it is refused like any other given.
                app.Key(Keys.D4);
                app.Click("menuFixTry");
                Assert.True(app.B.bGivens[2]);
                Assert.False(app.B.bTries[2]);
                Assert.Empty(app.B.undoStack);
                Assert.Equal(new[] { "Given field must not be changed!" }, App.Modal(() => app.Key(Keys.D1)));
            }
        }

        [Fact]
        public void ScratchNotesAreAddedRemovedAndDrawn()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                app.Mouse(MouseButtons.Right, 2);
                Assert.Equal(2, app.B.SelI);
                app.Click("menuScrI3");
                app.Click("menuScrI7");
                app.Click("menuScrR3");
                Assert.Equal(1, app.B.bNrScratch[2]);
                Assert.Equal(Enumerable.Range(0, 9).Select(n => n == 6), app.B.bScratch[2]);
                app.Call("ScratchCtxtMenuPopup", null, EventArgs.Empty);
                Assert.True(app.Menu("menuScrR7").Visible);
                Assert.False(app.Menu("menuScrI7").Visible);
                Assert.True(app.Menu("menuScrI3").Visible);
                // Escape moves the selection off the board before the notes are looked for as red
                // pixels.
                app.Key(Keys.Escape);
                Assert.True(app.Pixels(app.Paint(), 2, Color.Red) > 0);

                // menuShowScratch hides the notes while unchecked; menuDelAllScratch deletes them.
                app.Click("menuShowScratch");
                Assert.Equal(0, app.Pixels(app.Paint(), 2, Color.Red));
                app.Click("menuShowScratch");
                app.Click("menuDelAllScratch");
                Assert.Equal(0, app.B.bNrScratch[2]);
                Assert.Equal(0, app.Pixels(app.Paint(), 2, Color.Red));
            }
        }

        [Fact]
        public void SolveFillsTheSolutionOrLeavesTheBoard()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                // Solving fills the one solution and TBUnsolve restores the puzzle.
                app.Tool("TBSolve");
                Assert.Equal(App.Solution, app.Digits);
                Assert.StartsWith("Automatic solve ok! ", app.Status);
                Assert.Contains("recursions", app.Status);

                app.Tool("TBUnsolve");
                Assert.Equal(App.Puzzle, app.Digits);

                // Escape is pressed on every tick, so it reaches the solve while it runs; the
                // interrupted solve leaves the puzzle as loaded.
                App.Modal(() => app.Click("menuItem8"), null, () => app.Key(Keys.Escape));
                Assert.StartsWith("Solve interrupted", app.Status);
                Assert.Equal(App.Puzzle, app.Digits);
            }
            string unsolvable = "532070000" + App.Puzzle.Substring(9);
            using (App app = new App(App.File(unsolvable)))
            {
                // The unsolvable board from ValidateTellsInvalidSolvableAndUnsolvable fails to
                // solve and is left as it was.
                app.Click("menuItem8");
                Assert.StartsWith("Automatic solve failed!", app.Status);
                Assert.Equal(unsolvable, app.Digits);
            }
        }

        [Fact]
        public void BruteForceSolveAndUnsolve()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                app.Click("OldSolveMenu");
                Assert.Equal(App.Solution, app.Digits);
                Assert.StartsWith("Brute force solve ok.", app.Status);
                // Puzzle has 51 empty fields, matching the reported depth of 51.
                Assert.Contains(" depth 51 ", app.Status);
                Application.DoEvents();
                Assert.True(app.Menu("menuUnSolve").Enabled);
                app.Click("menuUnSolve");
                Assert.Equal(App.Puzzle, app.Digits);
            }
        }

        [Fact]
        public void StatisticsShowTheBoard()
        {
            string path = App.File(App.Puzzle, "stats.sdk");
            using (App app = new App(path))
            {
                string[] shown = null;
                // The text boxes of the statistics dialog are read while it is open; returning
                // false then lets Modal close it.
                App.Modal(() => app.Click("menuStatistics"), f =>
                {
                    shown = new[] { "TBFileName", "TBDir", "TBEmpty", "TB5", "TB9", "TBTotalLegals" }
                        .Select(n => App.Part<TextBox>(f, n).Text).ToArray();
                    return false;
                });
                // For Puzzle, 81 − 30 givens = 51 empty fields, and 5 stands three times, in
                // fields 0, 14 and 71.
                Assert.Equal(new[] { "stats.sdk", Path.GetDirectoryName(path), "51", "3", App.Puzzle.Count(c => c == '9').ToString(), app.B.GetTotalNrOfLegals().ToString() }, shown);
                Assert.NotEqual("0", shown[5]);
            }
        }

        [Fact]
        public void ViewOptionsToggleTheirMarks()
        {
            // field 2 holds a repeat
            string board = "535070000" + App.Puzzle.Substring(9);
            using (App app = new App(App.File(board), "HelpModus", "True", "Mark3DigFields", "True", "ShowValids", "False"))
            {
                // the first empty fields with 1, 2, 3 and 4 legal digits
                int[] f = Enumerable.Range(1, 4).Select(n => Enumerable.Range(0, 81).First(i => app.B.b[i] == 0 && app.B.bNrLegals[i] == n)).ToArray();
                Color[] frames = { Color.Red, Color.Green, Color.Yellow, Color.BlueViolet };
                Bitmap on = app.Paint();
                Assert.True(app.Pixels(on, 2, Color.Red) > 0);
                for (int n = 1; n <= 3; n++)
                {
                    Assert.True(app.Pixels(on, f[n - 1], frames[n]) > 0);
                }
                // With ShowValids off, the four-legal field shows no green until menuShowLegals
                // turns it on.
                Assert.Equal(0, app.Pixels(on, f[3], Color.Green));
                // Turning off the illegal-field mark and the 1-, 2- and 3-digit marks removes
                // every one of those colours.
                app.Click("menuShowIllegalFields");
                app.Click("menuShowF1p");
                app.Click("menuShowF2p");
                app.Click("menuShowF3p");
                Bitmap off = app.Paint();
                Assert.Equal(0, app.Pixels(off, 2, Color.Red));
                for (int n = 1; n <= 3; n++)
                {
                    Assert.Equal(0, app.Pixels(off, f[n - 1], frames[n]));
                }

                app.Click("menuShowLegals");
                Assert.True(app.Pixels(app.Paint(), f[3], Color.Green) > 0);

                // Field 44 shares row 4 with the selected field 40 and field 0 shares nothing with
                // it; only after HighlightSur do the peers turn bisque.
                app.Mouse(MouseButtons.Left, 40);
                Assert.Equal(0, app.Pixels(app.Paint(), 44, Color.Bisque));
                app.Click("HighlightSur");
                Assert.True(app.Pixels(app.Paint(), 44, Color.Bisque) > 0);
                Assert.Equal(0, app.Pixels(app.Paint(), 0, Color.Bisque));
            }
        }

        [Fact]
        public void OptionsOkAppliesAndCancelKeeps()
        {
            using (App app = new App(App.File(App.Puzzle), "ConfirmMsgBoxes", "True"))
            {
                Action<Form, string> set = (f, button) =>
                {
                    App.Part<RadioButton>(f, "RBLevelUserDef").Checked = true;
                    App.Part<TextBox>(f, "TBNrOfGivens").Text = "44";
                    App.Part<CheckBox>(f, "CBStringent1Legals").Checked = true;
                    App.Part<CheckBox>(f, "CBConfirm").Checked = false;
                    App.Part<Button>(f, button).PerformClick();
                };
                // Cancel discards every change made in the dialog; Ok applies all four: level 3,
                // 44 givens, the stringent option on and confirmation boxes off.
                App.Modal(() => app.Click("menuItem6"), f => { set(f, "CancelBtn"); return true; });
                Assert.Equal(0, app.B.level);
                Assert.Equal(35, app.B.UserNrOfGivens);
                Assert.False(app.B.ShowStringent1Legals);
                Assert.True((bool)app.Get("confirmMBox"));

                App.Modal(() => app.Click("menuItem6"), f => { set(f, "OkBtn"); return true; });
                Assert.Equal(3, app.B.level);
                Assert.Equal(44, app.B.UserNrOfGivens);
                Assert.True(app.B.ShowStringent1Legals);
                Assert.False((bool)app.Get("confirmMBox"));
            }
        }

        [Fact]
        public void HelpModeShowsItsMarksOnlyWhileOn()
        {
            using (App app = new App(App.File("535070000" + App.Puzzle.Substring(9))))
            {
                // With help off even a repeated digit is not painted red; turning help on from the
                // toolbar shows it.
                Assert.Equal(0, app.Pixels(app.Paint(), 2, Color.Red));
                app.Tool("TBHelpModus");
                Assert.Equal("Help is on", ((StatusBarPanel)app.Get("HlpModePanel")).Text);
                Assert.True(app.Pixels(app.Paint(), 2, Color.Red) > 0);
                app.Click("menuHelpModus");
                Assert.Equal("Help is off", ((StatusBarPanel)app.Get("HlpModePanel")).Text);
            }
        }

        [Fact]
        public void HelpTextShowsTheHelpFile()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                string text = null;
                // The RichTextBox of the help dialog is read, then the dialog is closed by
                // returning false.
                App.Modal(() => app.Click("menuItem13"), f => { text = App.Part<RichTextBox>(f, "RT").Text; return false; });
                Assert.Contains("Edit mode", text);
                Assert.Contains("Help mode", text);
            }
        }

        [Fact]
        public void WrongRegistrationKeyLeavesTheCopyUnregistered()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                string text = null;
                var texts = App.Modal(() => app.Click("menuRegister"), f =>
                {
                    // Message boxes raised by the registration form get false and are closed; only
                    // the RegForm is answered here.
                    if (!(f is RegForm))
                    {
                        return false;
                    }
                    text = App.Part<RichTextBox>(f, "RT").Text;
                    TextBox key = App.Part<TextBox>(f, "TBRegKey");
                    MethodInfo leave = typeof(RegForm).GetMethod("TBRegKey_TextChanged", BindingFlags.NonPublic | BindingFlags.Instance);
                    // after this tick, so that the nested message box is answered too
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        // "abc" draws the digits-only message; after both keys the copy stays
                        // unregistered, with P1 and P2 left at 0.
                        key.Text = "abc";
                        leave.Invoke(f, new object[] { key, EventArgs.Empty });
                        key.Text = "12345";
                        leave.Invoke(f, new object[] { key, EventArgs.Empty });
                    });
                    return true;
                });
                Assert.Contains("unregistered copy", text);
                Assert.Contains("registration key must contain digits only!", texts);
                app.Paint();
                Assert.False(MainForm.Re);
                Assert.Equal(0, MainForm.P1);
                Assert.Equal(0, MainForm.P2);
            }
        }

        [Fact]
        public void AboutShowsVersionAndUnregistered()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                string[] shown = null;
                App.Modal(() => app.Click("menuItem14"), f =>
                {
                    // Both labels are read before OkButton closes the dialog with its OK result.
                    shown = new[] { App.Part<Label>(f, "LVersion").Text, App.Part<Label>(f, "LRegKey").Text };
                    App.Part<Button>(f, "OkButton").PerformClick();
                    return true;
                });
                Assert.Equal(new[] { "Version 1.0.0", "unregistered copy" }, shown);
            }
        }

        [Fact]
        public void RightButtonOnAGivenHighlightsItsDigit()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                Panel panel = (Panel)app.Get("BPanel");
                int f = app.Form.fsize;
                // A right press in the middle of field 0, a given 5, paints the other 5s yellow,
                // such as field 14 in row 1, but not the 3 of field 1; releasing the button clears
                // the highlight.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Right, 1, f / 2, f / 2, 0);
                app.Call("OnMouseDown", panel, e);
                Assert.True(app.Pixels(app.Paint(), 14, Color.Yellow) > 0);
                Assert.Equal(0, app.Pixels(app.Paint(), 1, Color.Yellow));
                app.Call("OnMouseUp", panel, e);
                Assert.Equal(0, app.Pixels(app.Paint(), 14, Color.Yellow));
            }
        }

        [Fact]
        public void ResizeRescalesTheCells()
        {
            using (App app = new App(App.File(App.Puzzle)))
            {
                int before = app.Form.fsize;
                // A smaller client area shrinks fsize, and the board panel is nine cells plus 2
                // pixels wide, for example 9 × 40 + 2 = 362 when fsize is 40.
                app.Form.ClientSize = new Size(400, 400);
                Assert.True(app.Form.fsize < before);
                Assert.Equal(9 * app.Form.fsize + 2, ((Panel)app.Get("BPanel")).Width);
            }
        }
    }
}
