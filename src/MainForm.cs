/*
 * Main window of a Sudoku program: it owns one Board (MainB), draws it on BPanel and sends menu,
 * toolbar, mouse and keyboard input to Board operations. Main picks the puzzle path, and the
 * constructor then reads settings from the HKCU registry and loads that puzzle or generates a new
 * one. Closing the window runs ClickExit, which writes the settings back and saves the board next
 * to the executable. Every digit entry goes through EnterValue, which pushes a Change onto the
 * Board's undo stack, and UndoEntry and RedoEntry move entries between the two stacks. PaintPanel
 * reads the menu check marks and Board arrays on every repaint, so most toggles only flip a check
 * mark and call Refresh. MainB.SelI is the shared selection, and the value 86 means no field is
 * selected.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace Sudoku_Dorrevio
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem2;

		/// <summary>
		/// Digit drawn in yellow on every cell holding it while HighlightGiven is set; OnMouseDown
		/// sets it from a right-clicked given.
		/// </summary>
		private int		HighlightDigit			= 0;
		private System.Windows.Forms.MenuItem menuShowIllegalFields;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.StatusBar MStatusBar;
		private System.Windows.Forms.MenuItem menuShowF1p;
		private System.Windows.Forms.ToolBarButton TBSolve;
		private System.Windows.Forms.ToolBarButton TBGenerate;
		private System.Windows.Forms.StatusBarPanel MPanel;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.ContextMenu BoardCtxtMenu;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem menuItem26;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.ToolBar	MToolBar;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MenuItem menuShowLegals;
		private System.Windows.Forms.MenuItem menuShowF2p;
		private System.Windows.Forms.MenuItem OldSolveMenu;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuStatistics;
		private System.Windows.Forms.Panel UPanel;
		private System.Windows.Forms.Panel BPanel;
		private System.Windows.Forms.Button HomeButton;
		private System.Windows.Forms.Button BackButton;
		private System.Windows.Forms.Button FwdButton;
		private System.Windows.Forms.Button EndButton;
		private System.Windows.Forms.Label RedoLabel;
		private System.Windows.Forms.Label UndoLabel;
		private System.Windows.Forms.MenuItem UndoCTRLZ;
		private System.Windows.Forms.MenuItem RedoCTRLY;
		private System.Windows.Forms.MenuItem HighlightSur;
		private System.Windows.Forms.MenuItem menuHelpModus;
		private System.Windows.Forms.ToolBarButton TBHelpModus;
		private System.Windows.Forms.ToolBarButton TBLoad;
		private System.Windows.Forms.MenuItem menuFixTry;
		private System.Windows.Forms.MenuItem menuClearTry;
		private System.Windows.Forms.StatusBarPanel HlpModePanel;
		private System.Windows.Forms.StatusBarPanel DigitsPanel;
		private System.Windows.Forms.MenuItem menuITest2Sol;
		private System.Windows.Forms.MenuItem menuRegister;
		private System.Windows.Forms.MenuItem menuFillPuizzle;
		private System.Windows.Forms.ToolBarButton TBValidate;
		private ToolBarButton TBUnsolve;
		private ContextMenu ScratchCtxtMenu;
		private MenuItem menuScrClr;
		private MenuItem menuEdit;
		private MenuItem menuScrI1;
		private MenuItem menuScrI2;
		private MenuItem menuScrI3;
		private MenuItem menuScrI4;
		private MenuItem menuScrI5;
		private MenuItem menuScrI6;
		private MenuItem menuScrI7;
		private MenuItem menuScrI8;
		private MenuItem menuScrI9;
		private MenuItem menuCsrR1;
		private MenuItem menuScrR2;
		private MenuItem menuScrR3;
		private MenuItem menuScrR4;
		private MenuItem menuScrR5;
		private MenuItem menuScrR6;
		private MenuItem menuScrR8;
		private MenuItem menuScrR9;
		private MenuItem menuScrR7;
		private MenuItem menuShowScratch;
		private StatusBarPanel EditModePanel;
		private ToolBarButton TBEditMode;
        private MenuItem menuPrint;
		private ToolBarButton TBPrint;
		private ToolBarButton TBSave;
		private MenuItem menuItem13;
		private MenuItem menuUnSolve;
		private MenuItem menuDelAllScratch;
        private MenuItem menuShowF3p;
		/// <summary>
		/// Name of the autosave file; ClickExit always writes the board to this name in the
		/// executable's folder.
		/// </summary>
		public  const string LastPuzzle          = "LastPuzzle.sdk" ;
		/// <summary>
		/// Static so that Main can set it before the form exists; the constructor copies it into
		/// MainB.SDKFileName.
		/// </summary>
		private static string fname				= LastPuzzle;
		
		private const bool	NOWARNING			= false;
		private const bool	WARNING				= true;
		/// <summary>
		/// True only between a right button press on a given field and the following mouse-up.
		/// </summary>
		private bool	HighlightGiven			= false;

		/// <summary>
		/// Written by PaintPanel on each repaint and read by pd_PrintPage to decide whether the
		/// notice text is printed.
		/// </summary>
		public static bool	   Re						= false;
		/// <summary>
		/// P1 and P2 are loaded from and saved to the registry; PaintPanel tests them and sets them
		/// to 0 when its test fails, and SaveKeysToRegistry then stores that value.
		/// </summary>
		public  static	  int  P1 = 0;
	    public  static	  int  P2 = 0;
		/// <summary>
		/// Side length of one cell in pixels; SetFldSize recomputes it, and painting and mouse
		/// hit-testing both divide or multiply by it.
		/// </summary>
		public  int		fsize				 = 24;
		/// <summary>
		/// Gates the informational message boxes; it is persisted as ConfirmMsgBoxes and can be
		/// changed in the options dialog.
		/// </summary>
		private bool	confirmMBox			 = true;
		private Board MainB;

		/// <summary>
		/// Same signature as EventHandler, so toolBar1_ButtonClick can wrap any click handler and
		/// invoke it.
		/// </summary>
		private delegate void ClickInvoker(object sender, System.EventArgs e);

		/// <summary>
		/// The order matters: controls must exist before SetFldSize reads their heights, and the
		/// registry settings must be applied before the puzzle is loaded and the status panels are
		/// labelled.
		/// </summary>
		public MainForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			SetFldSize();
			MainB = new Board();

			RegistryKey SubKey;
			// OpenSubKey returns null when the key does not exist yet, so the first member access
			// below throws and control moves to the catch block.
			SubKey = Registry.CurrentUser.OpenSubKey("Software\\Sudoku Dorrevio", true);

			try 
			{
				// This read forces the exception when SubKey is null; n itself is not used.
				int n = SubKey.SubKeyCount;
				// Booleans are stored as the strings "True"/"False" produced by bool.ToString in
				// SaveKeysToRegistry, so any other value counts as false.
				if((String) SubKey.GetValue("EditModus") == "True") 
				{
					menuEdit.Checked = true;
				}
				else
				{
					menuEdit.Checked = false;
				}
				if((String) SubKey.GetValue("HelpModus") == "True") 
				{
					menuHelpModus.Checked = true;
				}
				else
				{
					menuHelpModus.Checked = false;
				}

				// Casting a missing value to int throws, which abandons every read after it; the
				// settings not yet read keep their designer or Board defaults.
				MainB.UserNrOfGivens = (int) SubKey.GetValue("UserNrOfGivens");
				P1 = (int) SubKey.GetValue("GenerationSeed");
				P2 = (int) SubKey.GetValue("NrOfTries");
				// The second argument is returned when Level is absent, so a missing Level leaves
				// MainB.level unchanged.
				MainB.level = (int) SubKey.GetValue("Level", MainB.level);

				if ((string) SubKey.GetValue("Stringent1Legals") == "True")
				{
					MainB.ShowStringent1Legals = true;
				}
				else
				{
					MainB.ShowStringent1Legals = false;
				}

				if((String) SubKey.GetValue("ShowScratch") == "True") 
				{
					menuShowScratch.Checked = true;
				}
				else
				{
					menuShowScratch.Checked = false;
				}

				if((String) SubKey.GetValue("MarkIllegalFields") == "True") 
				{
					menuShowIllegalFields.Checked = true;
				}
				else
				{
					menuShowIllegalFields.Checked = false;
				}
				if((String) SubKey.GetValue("Mark1DigFields") == "True") 
				{
					menuShowF1p.Checked = true;
				}
				else
				{
					menuShowF1p.Checked = false;
				}
				if((String) SubKey.GetValue("Mark2DigFields") == "True") 
				{
					menuShowF2p.Checked = true;
				}
				else
				{
					menuShowF2p.Checked = false;
				}
				if((String) SubKey.GetValue("Mark3DigFields") == "True") 
				{
					menuShowF3p.Checked = true;
				}
				else
				{
					menuShowF3p.Checked = false;
				}
				if((String) SubKey.GetValue("ShowValids") == "True") 
				{
					menuShowLegals.Checked = true;
				}
				else
				{
					menuShowLegals.Checked = false;
				}

				if((String) SubKey.GetValue("HighlightSurrounding") == "True") 
				{
					HighlightSur.Checked = true;
				}
				else
				{
					HighlightSur.Checked = false;
				}

				if((String) SubKey.GetValue("ConfirmMsgBoxes") == "True") 
				{
					confirmMBox = true;
				}
				else
				{
					confirmMBox = false;
				}

            }
			catch(Exception ex) 
			{
					// The opened key is closed and the new one assigned so that the finally block closes it.
					if (SubKey != null)
					{
						SubKey.Close();
					}
					// CreateSubKey opens the key if it exists or creates it, which guarantees a
					// non-null key for the finally block to close.
					SubKey = Registry.CurrentUser.CreateSubKey("Software\\Sudoku Dorrevio");
            }
			finally
			{
				// Closes whichever key is held at this point, either the original one or the key
				// created in the catch block.
				SubKey.Close();
			}

			if (menuHelpModus.Checked)
			{
				HlpModePanel.Text = "Help is on";
			}
			else
			{
				HlpModePanel.Text = "Help is off";
			}

			// If the remembered puzzle cannot be loaded, a new solvable puzzle is generated in its
			// place.
			MainB.SDKFileName = fname;
			if (!(MainB.LoadPuzzle(MainB.SDKFileName, false)))
			{
				EventArgs e = new EventArgs();
				// Reuses the menu handler; it can return with an empty board if the level asks for
				// fewer than 29 givens or if generation was interrupted.
				ClickGenerateSolvablePuzzle(this, e);

				// Generation counts as successful only if the board holds at least one digit;
				// otherwise the board is cleared and edit mode is switched on so the user can type
				// a puzzle.
				if(MainB.GetNrOfDigits() > 0)
				{
					MPanel.Text = String.Format("Puzzle with {0} givens generated", MainB.CountNrOfGivens());
					menuEdit.Checked = false;
				}
				else 
				{
					MPanel.Text = "Random puzzle generation failed";
					MainB.ClearBoard();
					menuEdit.Checked = true;
				}
				// Generation leaves status set to thinking on some paths, so it is reset here
				// before the form is shown.
				MainB.status = Board.Status.idle;
			}
			else
			{
				string s = "Puzzle " + Path.GetFileNameWithoutExtension(MainB.SDKFileName) + " loaded";
				MPanel.Text = s;
			}

			if (menuEdit.Checked)
			{
				EditModePanel.Text = "Edit mode is on";
			}
			else
			{
				EditModePanel.Text = "Edit mode is off";
			}

			this.Text = "Sudoku-Dorrevio: " +  Path.GetFileNameWithoutExtension(MainB.SDKFileName);

			// Brings the conflict and legal-digit arrays up to date before the first paint reads
			// them.
			MainB.MarkAllIllegalFields();
			this.Refresh();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed here; MainB is not.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Writes the same value names that the constructor reads: booleans as "True"/"False"
		/// strings and counts as integers.
		/// </summary>
		public void SaveKeysToRegistry()
		{
			RegistryKey SubKey;
			SubKey = Registry.CurrentUser.OpenSubKey("Software\\Sudoku Dorrevio", true);

			try 
			{
				// As in the constructor, this access throws when OpenSubKey returned null because
				// the key is missing.
				int n = SubKey.SubKeyCount;
			}
			catch(Exception ex) 
			{
				// CreateSubKey returns a key, but it is replaced by a fresh writable OpenSubKey
				// handle.
				SubKey = Registry.CurrentUser.CreateSubKey("Software\\Sudoku Dorrevio");
				SubKey = Registry.CurrentUser.OpenSubKey("Software\\Sudoku Dorrevio", true);
			}

			try 
			{
				SubKey.SetValue("EditModus", menuEdit.Checked.ToString());
				SubKey.SetValue("HelpModus", menuHelpModus.Checked.ToString());
				SubKey.SetValue("UserNrOfGivens", MainB.UserNrOfGivens);
				SubKey.SetValue("GenerationSeed", P1);
				SubKey.SetValue("NrOfTries", P2);
				SubKey.SetValue("Level", MainB.level);

				// Written as literal strings so the constructor's comparison with "True" works the
				// same way as for the ToString values.
				if (MainB.ShowStringent1Legals)
				{
					SubKey.SetValue("Stringent1Legals", "True");
				}
				else
				{
					SubKey.SetValue("Stringent1Legals", "False");
				}

				SubKey.SetValue("ShowScratch",         menuShowScratch.Checked.ToString());
				SubKey.SetValue("MarkIllegalFields",   menuShowIllegalFields.Checked.ToString());
				SubKey.SetValue("Mark1DigFields",      menuShowF1p.Checked.ToString());
				SubKey.SetValue("Mark2DigFields",      menuShowF2p.Checked.ToString());
				SubKey.SetValue("Mark3DigFields",	   menuShowF3p.Checked.ToString());
				SubKey.SetValue("ShowValids",          menuShowLegals.Checked.ToString());
				SubKey.SetValue("HighlightSurrounding",HighlightSur.Checked.ToString());
				SubKey.SetValue("ConfirmMsgBoxes",	   confirmMBox.ToString());
            }
			finally
			{
				SubKey.Close();
			}
		}
		/// <summary>
		/// Designer-generated setup: menus, context menus, toolbar, status panels and the undo
		/// panel, with texts and layout read from resources. The order of items matters to code
		/// elsewhere. In BoardCtxtMenu, index 0 clears a field and indexes 1–9 enter digits. In
		/// ScratchCtxtMenu, index 0 clears notes, 1–9 add notes and 10–18 remove them. The toolbar
		/// dispatch switches on button index. KeyPreview is set so that the form's KeyUp sees keys
		/// before the child controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuEdit = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menuPrint = new System.Windows.Forms.MenuItem();
			this.menuITest2Sol = new System.Windows.Forms.MenuItem();
			this.menuFillPuizzle = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.UndoCTRLZ = new System.Windows.Forms.MenuItem();
			this.RedoCTRLY = new System.Windows.Forms.MenuItem();
			this.menuClearTry = new System.Windows.Forms.MenuItem();
			this.menuFixTry = new System.Windows.Forms.MenuItem();
			this.menuDelAllScratch = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.OldSolveMenu = new System.Windows.Forms.MenuItem();
			this.menuUnSolve = new System.Windows.Forms.MenuItem();
			this.menuStatistics = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuShowScratch = new System.Windows.Forms.MenuItem();
			this.menuShowIllegalFields = new System.Windows.Forms.MenuItem();
			this.menuShowF1p = new System.Windows.Forms.MenuItem();
			this.menuShowF2p = new System.Windows.Forms.MenuItem();
			this.menuShowF3p = new System.Windows.Forms.MenuItem();
			this.menuShowLegals = new System.Windows.Forms.MenuItem();
			this.HighlightSur = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuHelpModus = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuRegister = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.BPanel = new System.Windows.Forms.Panel();
			this.BoardCtxtMenu = new System.Windows.Forms.ContextMenu();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem21 = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.menuItem23 = new System.Windows.Forms.MenuItem();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.menuItem25 = new System.Windows.Forms.MenuItem();
			this.menuItem26 = new System.Windows.Forms.MenuItem();
			this.menuItem27 = new System.Windows.Forms.MenuItem();
			this.MToolBar = new System.Windows.Forms.ToolBar();
			this.TBLoad = new System.Windows.Forms.ToolBarButton();
			this.TBSave = new System.Windows.Forms.ToolBarButton();
			this.TBPrint = new System.Windows.Forms.ToolBarButton();
			this.TBEditMode = new System.Windows.Forms.ToolBarButton();
			this.TBGenerate = new System.Windows.Forms.ToolBarButton();
			this.TBValidate = new System.Windows.Forms.ToolBarButton();
			this.TBSolve = new System.Windows.Forms.ToolBarButton();
			this.TBUnsolve = new System.Windows.Forms.ToolBarButton();
			this.TBHelpModus = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.MStatusBar = new System.Windows.Forms.StatusBar();
			this.DigitsPanel = new System.Windows.Forms.StatusBarPanel();
			this.HlpModePanel = new System.Windows.Forms.StatusBarPanel();
			this.EditModePanel = new System.Windows.Forms.StatusBarPanel();
			this.MPanel = new System.Windows.Forms.StatusBarPanel();
			this.UPanel = new System.Windows.Forms.Panel();
			this.UndoLabel = new System.Windows.Forms.Label();
			this.HomeButton = new System.Windows.Forms.Button();
			this.BackButton = new System.Windows.Forms.Button();
			this.FwdButton = new System.Windows.Forms.Button();
			this.EndButton = new System.Windows.Forms.Button();
			this.RedoLabel = new System.Windows.Forms.Label();
			this.ScratchCtxtMenu = new System.Windows.Forms.ContextMenu();
			this.menuScrClr = new System.Windows.Forms.MenuItem();
			this.menuScrI1 = new System.Windows.Forms.MenuItem();
			this.menuScrI2 = new System.Windows.Forms.MenuItem();
			this.menuScrI3 = new System.Windows.Forms.MenuItem();
			this.menuScrI4 = new System.Windows.Forms.MenuItem();
			this.menuScrI5 = new System.Windows.Forms.MenuItem();
			this.menuScrI6 = new System.Windows.Forms.MenuItem();
			this.menuScrI7 = new System.Windows.Forms.MenuItem();
			this.menuScrI8 = new System.Windows.Forms.MenuItem();
			this.menuScrI9 = new System.Windows.Forms.MenuItem();
			this.menuCsrR1 = new System.Windows.Forms.MenuItem();
			this.menuScrR2 = new System.Windows.Forms.MenuItem();
			this.menuScrR3 = new System.Windows.Forms.MenuItem();
			this.menuScrR4 = new System.Windows.Forms.MenuItem();
			this.menuScrR5 = new System.Windows.Forms.MenuItem();
			this.menuScrR6 = new System.Windows.Forms.MenuItem();
			this.menuScrR7 = new System.Windows.Forms.MenuItem();
			this.menuScrR8 = new System.Windows.Forms.MenuItem();
			this.menuScrR9 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.DigitsPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HlpModePanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EditModePanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MPanel)).BeginInit();
			this.UPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItem1,
																					 this.menuItem9,
																					 this.menuStatistics,
																					 this.menuItem15,
																					 this.menuItem6,
																					 this.menuItem12});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem18,
																					  this.menuItem7,
																					  this.menuItem3,
																					  this.menuEdit,
																					  this.menuItem2,
																					  this.menuItem4,
																					  this.menuItem20,
																					  this.menuPrint,
																					  this.menuITest2Sol,
																					  this.menuFillPuizzle,
																					  this.menuItem5});
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			// 
			// menuItem18
			// 
			this.menuItem18.Enabled = ((bool)(resources.GetObject("menuItem18.Enabled")));
			this.menuItem18.Index = 0;
			this.menuItem18.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem18.Shortcut")));
			this.menuItem18.ShowShortcut = ((bool)(resources.GetObject("menuItem18.ShowShortcut")));
			this.menuItem18.Text = resources.GetString("menuItem18.Text");
			this.menuItem18.Visible = ((bool)(resources.GetObject("menuItem18.Visible")));
			this.menuItem18.Click += new System.EventHandler(this.ClickClearGrid);
			// 
			// menuItem7
			// 
			this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
			this.menuItem7.Index = 1;
			this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
			this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
			this.menuItem7.Text = resources.GetString("menuItem7.Text");
			this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
			this.menuItem7.Click += new System.EventHandler(this.ClickGenerateSolvablePuzzle);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 2;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			this.menuItem3.Click += new System.EventHandler(this.ClickLoadPuzzle);
			// 
			// menuEdit
			// 
			this.menuEdit.Enabled = ((bool)(resources.GetObject("menuEdit.Enabled")));
			this.menuEdit.Index = 3;
			this.menuEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuEdit.Shortcut")));
			this.menuEdit.ShowShortcut = ((bool)(resources.GetObject("menuEdit.ShowShortcut")));
			this.menuEdit.Text = resources.GetString("menuEdit.Text");
			this.menuEdit.Visible = ((bool)(resources.GetObject("menuEdit.Visible")));
			this.menuEdit.Click += new System.EventHandler(this.menuEdit_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 4;
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			this.menuItem2.Click += new System.EventHandler(this.ValidatePuzzleClick);
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
			this.menuItem4.Index = 5;
			this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
			this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
			this.menuItem4.Text = resources.GetString("menuItem4.Text");
			this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
			this.menuItem4.Click += new System.EventHandler(this.ClickSavePuzzle);
			// 
			// menuItem20
			// 
			this.menuItem20.Enabled = ((bool)(resources.GetObject("menuItem20.Enabled")));
			this.menuItem20.Index = 6;
			this.menuItem20.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem20.Shortcut")));
			this.menuItem20.ShowShortcut = ((bool)(resources.GetObject("menuItem20.ShowShortcut")));
			this.menuItem20.Text = resources.GetString("menuItem20.Text");
			this.menuItem20.Visible = ((bool)(resources.GetObject("menuItem20.Visible")));
			this.menuItem20.Click += new System.EventHandler(this.ClickSaveAs);
			// 
			// menuPrint
			// 
			this.menuPrint.Enabled = ((bool)(resources.GetObject("menuPrint.Enabled")));
			this.menuPrint.Index = 7;
			this.menuPrint.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuPrint.Shortcut")));
			this.menuPrint.ShowShortcut = ((bool)(resources.GetObject("menuPrint.ShowShortcut")));
			this.menuPrint.Text = resources.GetString("menuPrint.Text");
			this.menuPrint.Visible = ((bool)(resources.GetObject("menuPrint.Visible")));
			this.menuPrint.Click += new System.EventHandler(this.ClickPrintPuzzle);
			// 
			// menuITest2Sol
			// 
			this.menuITest2Sol.Enabled = ((bool)(resources.GetObject("menuITest2Sol.Enabled")));
			this.menuITest2Sol.Index = 8;
			this.menuITest2Sol.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuITest2Sol.Shortcut")));
			this.menuITest2Sol.ShowShortcut = ((bool)(resources.GetObject("menuITest2Sol.ShowShortcut")));
			this.menuITest2Sol.Text = resources.GetString("menuITest2Sol.Text");
			this.menuITest2Sol.Visible = ((bool)(resources.GetObject("menuITest2Sol.Visible")));
			this.menuITest2Sol.Click += new System.EventHandler(this.menuITest2Sol_Click);
			// 
			// menuFillPuizzle
			// 
			this.menuFillPuizzle.Enabled = ((bool)(resources.GetObject("menuFillPuizzle.Enabled")));
			this.menuFillPuizzle.Index = 9;
			this.menuFillPuizzle.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFillPuizzle.Shortcut")));
			this.menuFillPuizzle.ShowShortcut = ((bool)(resources.GetObject("menuFillPuizzle.ShowShortcut")));
			this.menuFillPuizzle.Text = resources.GetString("menuFillPuizzle.Text");
			this.menuFillPuizzle.Visible = ((bool)(resources.GetObject("menuFillPuizzle.Visible")));
			this.menuFillPuizzle.Click += new System.EventHandler(this.ClickRandomGenerator);
			// 
			// menuItem5
			// 
			this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
			this.menuItem5.Index = 10;
			this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
			this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
			this.menuItem5.Text = resources.GetString("menuItem5.Text");
			this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
			this.menuItem5.Click += new System.EventHandler(this.ClickExit);
			// 
			// menuItem9
			// 
			this.menuItem9.Enabled = ((bool)(resources.GetObject("menuItem9.Enabled")));
			this.menuItem9.Index = 1;
			this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.UndoCTRLZ,
																					  this.RedoCTRLY,
																					  this.menuClearTry,
																					  this.menuFixTry,
																					  this.menuDelAllScratch,
																					  this.menuItem8,
																					  this.OldSolveMenu,
																					  this.menuUnSolve});
			this.menuItem9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem9.Shortcut")));
			this.menuItem9.ShowShortcut = ((bool)(resources.GetObject("menuItem9.ShowShortcut")));
			this.menuItem9.Text = resources.GetString("menuItem9.Text");
			this.menuItem9.Visible = ((bool)(resources.GetObject("menuItem9.Visible")));
			// 
			// UndoCTRLZ
			// 
			this.UndoCTRLZ.Enabled = ((bool)(resources.GetObject("UndoCTRLZ.Enabled")));
			this.UndoCTRLZ.Index = 0;
			this.UndoCTRLZ.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("UndoCTRLZ.Shortcut")));
			this.UndoCTRLZ.ShowShortcut = ((bool)(resources.GetObject("UndoCTRLZ.ShowShortcut")));
			this.UndoCTRLZ.Text = resources.GetString("UndoCTRLZ.Text");
			this.UndoCTRLZ.Visible = ((bool)(resources.GetObject("UndoCTRLZ.Visible")));
			this.UndoCTRLZ.Click += new System.EventHandler(this.BackButton_Click);
			// 
			// RedoCTRLY
			// 
			this.RedoCTRLY.Enabled = ((bool)(resources.GetObject("RedoCTRLY.Enabled")));
			this.RedoCTRLY.Index = 1;
			this.RedoCTRLY.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("RedoCTRLY.Shortcut")));
			this.RedoCTRLY.ShowShortcut = ((bool)(resources.GetObject("RedoCTRLY.ShowShortcut")));
			this.RedoCTRLY.Text = resources.GetString("RedoCTRLY.Text");
			this.RedoCTRLY.Visible = ((bool)(resources.GetObject("RedoCTRLY.Visible")));
			this.RedoCTRLY.Click += new System.EventHandler(this.FwdButton_Click);
			// 
			// menuClearTry
			// 
			this.menuClearTry.Enabled = ((bool)(resources.GetObject("menuClearTry.Enabled")));
			this.menuClearTry.Index = 2;
			this.menuClearTry.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuClearTry.Shortcut")));
			this.menuClearTry.ShowShortcut = ((bool)(resources.GetObject("menuClearTry.ShowShortcut")));
			this.menuClearTry.Text = resources.GetString("menuClearTry.Text");
			this.menuClearTry.Visible = ((bool)(resources.GetObject("menuClearTry.Visible")));
			this.menuClearTry.Click += new System.EventHandler(this.menuClearTry_Click);
			// 
			// menuFixTry
			// 
			this.menuFixTry.Enabled = ((bool)(resources.GetObject("menuFixTry.Enabled")));
			this.menuFixTry.Index = 3;
			this.menuFixTry.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFixTry.Shortcut")));
			this.menuFixTry.ShowShortcut = ((bool)(resources.GetObject("menuFixTry.ShowShortcut")));
			this.menuFixTry.Text = resources.GetString("menuFixTry.Text");
			this.menuFixTry.Visible = ((bool)(resources.GetObject("menuFixTry.Visible")));
			this.menuFixTry.Click += new System.EventHandler(this.menuFixTry_Click);
			// 
			// menuDelAllScratch
			// 
			this.menuDelAllScratch.Enabled = ((bool)(resources.GetObject("menuDelAllScratch.Enabled")));
			this.menuDelAllScratch.Index = 4;
			this.menuDelAllScratch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuDelAllScratch.Shortcut")));
			this.menuDelAllScratch.ShowShortcut = ((bool)(resources.GetObject("menuDelAllScratch.ShowShortcut")));
			this.menuDelAllScratch.Text = resources.GetString("menuDelAllScratch.Text");
			this.menuDelAllScratch.Visible = ((bool)(resources.GetObject("menuDelAllScratch.Visible")));
			this.menuDelAllScratch.Click += new System.EventHandler(this.ClickDelAllScratch);
			// 
			// menuItem8
			// 
			this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
			this.menuItem8.Index = 5;
			this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
			this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
			this.menuItem8.Text = resources.GetString("menuItem8.Text");
			this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
			this.menuItem8.Click += new System.EventHandler(this.AutoSolve);
			// 
			// OldSolveMenu
			// 
			this.OldSolveMenu.Enabled = ((bool)(resources.GetObject("OldSolveMenu.Enabled")));
			this.OldSolveMenu.Index = 6;
			this.OldSolveMenu.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("OldSolveMenu.Shortcut")));
			this.OldSolveMenu.ShowShortcut = ((bool)(resources.GetObject("OldSolveMenu.ShowShortcut")));
			this.OldSolveMenu.Text = resources.GetString("OldSolveMenu.Text");
			this.OldSolveMenu.Visible = ((bool)(resources.GetObject("OldSolveMenu.Visible")));
			this.OldSolveMenu.Click += new System.EventHandler(this.ClickOldSolve);
			// 
			// menuUnSolve
			// 
			this.menuUnSolve.Enabled = ((bool)(resources.GetObject("menuUnSolve.Enabled")));
			this.menuUnSolve.Index = 7;
			this.menuUnSolve.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuUnSolve.Shortcut")));
			this.menuUnSolve.ShowShortcut = ((bool)(resources.GetObject("menuUnSolve.ShowShortcut")));
			this.menuUnSolve.Text = resources.GetString("menuUnSolve.Text");
			this.menuUnSolve.Visible = ((bool)(resources.GetObject("menuUnSolve.Visible")));
			this.menuUnSolve.Click += new System.EventHandler(this.ClickUnSolve);
			// 
			// menuStatistics
			// 
			this.menuStatistics.Enabled = ((bool)(resources.GetObject("menuStatistics.Enabled")));
			this.menuStatistics.Index = 2;
			this.menuStatistics.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuStatistics.Shortcut")));
			this.menuStatistics.ShowShortcut = ((bool)(resources.GetObject("menuStatistics.ShowShortcut")));
			this.menuStatistics.Text = resources.GetString("menuStatistics.Text");
			this.menuStatistics.Visible = ((bool)(resources.GetObject("menuStatistics.Visible")));
			this.menuStatistics.Click += new System.EventHandler(this.StatisticsClicked);
			// 
			// menuItem15
			// 
			this.menuItem15.Enabled = ((bool)(resources.GetObject("menuItem15.Enabled")));
			this.menuItem15.Index = 3;
			this.menuItem15.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuShowScratch,
																					   this.menuShowIllegalFields,
																					   this.menuShowF1p,
																					   this.menuShowF2p,
																					   this.menuShowF3p,
																					   this.menuShowLegals,
																					   this.HighlightSur});
			this.menuItem15.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem15.Shortcut")));
			this.menuItem15.ShowShortcut = ((bool)(resources.GetObject("menuItem15.ShowShortcut")));
			this.menuItem15.Text = resources.GetString("menuItem15.Text");
			this.menuItem15.Visible = ((bool)(resources.GetObject("menuItem15.Visible")));
			// 
			// menuShowScratch
			// 
			this.menuShowScratch.Checked = true;
			this.menuShowScratch.Enabled = ((bool)(resources.GetObject("menuShowScratch.Enabled")));
			this.menuShowScratch.Index = 0;
			this.menuShowScratch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuShowScratch.Shortcut")));
			this.menuShowScratch.ShowShortcut = ((bool)(resources.GetObject("menuShowScratch.ShowShortcut")));
			this.menuShowScratch.Text = resources.GetString("menuShowScratch.Text");
			this.menuShowScratch.Visible = ((bool)(resources.GetObject("menuShowScratch.Visible")));
			this.menuShowScratch.Click += new System.EventHandler(this.OnClickShowScratch);
			// 
			// menuShowIllegalFields
			// 
			this.menuShowIllegalFields.Checked = true;
			this.menuShowIllegalFields.Enabled = ((bool)(resources.GetObject("menuShowIllegalFields.Enabled")));
			this.menuShowIllegalFields.Index = 1;
			this.menuShowIllegalFields.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuShowIllegalFields.Shortcut")));
			this.menuShowIllegalFields.ShowShortcut = ((bool)(resources.GetObject("menuShowIllegalFields.ShowShortcut")));
			this.menuShowIllegalFields.Text = resources.GetString("menuShowIllegalFields.Text");
			this.menuShowIllegalFields.Visible = ((bool)(resources.GetObject("menuShowIllegalFields.Visible")));
			this.menuShowIllegalFields.Click += new System.EventHandler(this.ShowIllegalFieldsClick);
			// 
			// menuShowF1p
			// 
			this.menuShowF1p.Checked = true;
			this.menuShowF1p.Enabled = ((bool)(resources.GetObject("menuShowF1p.Enabled")));
			this.menuShowF1p.Index = 2;
			this.menuShowF1p.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuShowF1p.Shortcut")));
			this.menuShowF1p.ShowShortcut = ((bool)(resources.GetObject("menuShowF1p.ShowShortcut")));
			this.menuShowF1p.Text = resources.GetString("menuShowF1p.Text");
			this.menuShowF1p.Visible = ((bool)(resources.GetObject("menuShowF1p.Visible")));
			this.menuShowF1p.Click += new System.EventHandler(this.ShowFields1Possible_Click);
			// 
			// menuShowF2p
			// 
			this.menuShowF2p.Checked = true;
			this.menuShowF2p.Enabled = ((bool)(resources.GetObject("menuShowF2p.Enabled")));
			this.menuShowF2p.Index = 3;
			this.menuShowF2p.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuShowF2p.Shortcut")));
			this.menuShowF2p.ShowShortcut = ((bool)(resources.GetObject("menuShowF2p.ShowShortcut")));
			this.menuShowF2p.Text = resources.GetString("menuShowF2p.Text");
			this.menuShowF2p.Visible = ((bool)(resources.GetObject("menuShowF2p.Visible")));
			this.menuShowF2p.Click += new System.EventHandler(this.ShowFields2Possible_Click);
			// 
			// menuShowF3p
			// 
			this.menuShowF3p.Enabled = ((bool)(resources.GetObject("menuShowF3p.Enabled")));
			this.menuShowF3p.Index = 4;
			this.menuShowF3p.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuShowF3p.Shortcut")));
			this.menuShowF3p.ShowShortcut = ((bool)(resources.GetObject("menuShowF3p.ShowShortcut")));
			this.menuShowF3p.Text = resources.GetString("menuShowF3p.Text");
			this.menuShowF3p.Visible = ((bool)(resources.GetObject("menuShowF3p.Visible")));
			this.menuShowF3p.Click += new System.EventHandler(this.ShowFields3Possible_Click);
			// 
			// menuShowLegals
			// 
			this.menuShowLegals.Checked = true;
			this.menuShowLegals.Enabled = ((bool)(resources.GetObject("menuShowLegals.Enabled")));
			this.menuShowLegals.Index = 5;
			this.menuShowLegals.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuShowLegals.Shortcut")));
			this.menuShowLegals.ShowShortcut = ((bool)(resources.GetObject("menuShowLegals.ShowShortcut")));
			this.menuShowLegals.Text = resources.GetString("menuShowLegals.Text");
			this.menuShowLegals.Visible = ((bool)(resources.GetObject("menuShowLegals.Visible")));
			this.menuShowLegals.Click += new System.EventHandler(this.menuShowLegalsClick);
			// 
			// HighlightSur
			// 
			this.HighlightSur.Enabled = ((bool)(resources.GetObject("HighlightSur.Enabled")));
			this.HighlightSur.Index = 6;
			this.HighlightSur.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("HighlightSur.Shortcut")));
			this.HighlightSur.ShowShortcut = ((bool)(resources.GetObject("HighlightSur.ShowShortcut")));
			this.HighlightSur.Text = resources.GetString("HighlightSur.Text");
			this.HighlightSur.Visible = ((bool)(resources.GetObject("HighlightSur.Visible")));
			this.HighlightSur.Click += new System.EventHandler(this.HighlightSur_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 4;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Enabled = ((bool)(resources.GetObject("menuItem12.Enabled")));
			this.menuItem12.Index = 5;
			this.menuItem12.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuHelpModus,
																					   this.menuItem13,
																					   this.menuRegister,
																					   this.menuItem14});
			this.menuItem12.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem12.Shortcut")));
			this.menuItem12.ShowShortcut = ((bool)(resources.GetObject("menuItem12.ShowShortcut")));
			this.menuItem12.Text = resources.GetString("menuItem12.Text");
			this.menuItem12.Visible = ((bool)(resources.GetObject("menuItem12.Visible")));
			// 
			// menuHelpModus
			// 
			this.menuHelpModus.Enabled = ((bool)(resources.GetObject("menuHelpModus.Enabled")));
			this.menuHelpModus.Index = 0;
			this.menuHelpModus.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelpModus.Shortcut")));
			this.menuHelpModus.ShowShortcut = ((bool)(resources.GetObject("menuHelpModus.ShowShortcut")));
			this.menuHelpModus.Text = resources.GetString("menuHelpModus.Text");
			this.menuHelpModus.Visible = ((bool)(resources.GetObject("menuHelpModus.Visible")));
			this.menuHelpModus.Click += new System.EventHandler(this.menuHelpModus_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Enabled = ((bool)(resources.GetObject("menuItem13.Enabled")));
			this.menuItem13.Index = 1;
			this.menuItem13.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem13.Shortcut")));
			this.menuItem13.ShowShortcut = ((bool)(resources.GetObject("menuItem13.ShowShortcut")));
			this.menuItem13.Text = resources.GetString("menuItem13.Text");
			this.menuItem13.Visible = ((bool)(resources.GetObject("menuItem13.Visible")));
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
			// 
			// menuRegister
			// 
			this.menuRegister.Enabled = ((bool)(resources.GetObject("menuRegister.Enabled")));
			this.menuRegister.Index = 2;
			this.menuRegister.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuRegister.Shortcut")));
			this.menuRegister.ShowShortcut = ((bool)(resources.GetObject("menuRegister.ShowShortcut")));
			this.menuRegister.Text = resources.GetString("menuRegister.Text");
			this.menuRegister.Visible = ((bool)(resources.GetObject("menuRegister.Visible")));
			this.menuRegister.Click += new System.EventHandler(this.ClickRegister);
			// 
			// menuItem14
			// 
			this.menuItem14.Enabled = ((bool)(resources.GetObject("menuItem14.Enabled")));
			this.menuItem14.Index = 3;
			this.menuItem14.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem14.Shortcut")));
			this.menuItem14.ShowShortcut = ((bool)(resources.GetObject("menuItem14.ShowShortcut")));
			this.menuItem14.Text = resources.GetString("menuItem14.Text");
			this.menuItem14.Visible = ((bool)(resources.GetObject("menuItem14.Visible")));
			this.menuItem14.Click += new System.EventHandler(this.AboutClick);
			// 
			// BPanel
			// 
			this.BPanel.AccessibleDescription = ((string)(resources.GetObject("BPanel.AccessibleDescription")));
			this.BPanel.AccessibleName = ((string)(resources.GetObject("BPanel.AccessibleName")));
			this.BPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BPanel.Anchor")));
			this.BPanel.AutoScroll = ((bool)(resources.GetObject("BPanel.AutoScroll")));
			this.BPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("BPanel.AutoScrollMargin")));
			this.BPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("BPanel.AutoScrollMinSize")));
			this.BPanel.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.BPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BPanel.BackgroundImage")));
			this.BPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BPanel.ContextMenu = this.BoardCtxtMenu;
			this.BPanel.Cursor = System.Windows.Forms.Cursors.Default;
			this.BPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BPanel.Dock")));
			this.BPanel.Enabled = ((bool)(resources.GetObject("BPanel.Enabled")));
			this.BPanel.Font = ((System.Drawing.Font)(resources.GetObject("BPanel.Font")));
			this.BPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BPanel.ImeMode")));
			this.BPanel.Location = ((System.Drawing.Point)(resources.GetObject("BPanel.Location")));
			this.BPanel.Name = "BPanel";
			this.BPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BPanel.RightToLeft")));
			this.BPanel.Size = ((System.Drawing.Size)(resources.GetObject("BPanel.Size")));
			this.BPanel.TabIndex = ((int)(resources.GetObject("BPanel.TabIndex")));
			this.BPanel.Text = resources.GetString("BPanel.Text");
			this.BPanel.Visible = ((bool)(resources.GetObject("BPanel.Visible")));
			this.BPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			this.BPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPanel);
			this.BPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			// 
			// BoardCtxtMenu
			// 
			this.BoardCtxtMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItem10,
																						  this.menuItem11,
																						  this.menuItem17,
																						  this.menuItem21,
																						  this.menuItem22,
																						  this.menuItem23,
																						  this.menuItem24,
																						  this.menuItem25,
																						  this.menuItem26,
																						  this.menuItem27});
			this.BoardCtxtMenu.Popup += new System.EventHandler(this.OnBCtxtPopup);
			this.BoardCtxtMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BoardCtxtMenu.RightToLeft")));
			// 
			// menuItem10
			// 
			this.menuItem10.Enabled = ((bool)(resources.GetObject("menuItem10.Enabled")));
			this.menuItem10.Index = 0;
			this.menuItem10.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem10.Shortcut")));
			this.menuItem10.ShowShortcut = ((bool)(resources.GetObject("menuItem10.ShowShortcut")));
			this.menuItem10.Text = resources.GetString("menuItem10.Text");
			this.menuItem10.Visible = ((bool)(resources.GetObject("menuItem10.Visible")));
			this.menuItem10.Click += new System.EventHandler(this.ClickClearField);
			// 
			// menuItem11
			// 
			this.menuItem11.Enabled = ((bool)(resources.GetObject("menuItem11.Enabled")));
			this.menuItem11.Index = 1;
			this.menuItem11.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem11.Shortcut")));
			this.menuItem11.ShowShortcut = ((bool)(resources.GetObject("menuItem11.ShowShortcut")));
			this.menuItem11.Text = resources.GetString("menuItem11.Text");
			this.menuItem11.Visible = ((bool)(resources.GetObject("menuItem11.Visible")));
			this.menuItem11.Click += new System.EventHandler(this.Enter_1);
			// 
			// menuItem17
			// 
			this.menuItem17.Enabled = ((bool)(resources.GetObject("menuItem17.Enabled")));
			this.menuItem17.Index = 2;
			this.menuItem17.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem17.Shortcut")));
			this.menuItem17.ShowShortcut = ((bool)(resources.GetObject("menuItem17.ShowShortcut")));
			this.menuItem17.Text = resources.GetString("menuItem17.Text");
			this.menuItem17.Visible = ((bool)(resources.GetObject("menuItem17.Visible")));
			this.menuItem17.Click += new System.EventHandler(this.Enter_2);
			// 
			// menuItem21
			// 
			this.menuItem21.Enabled = ((bool)(resources.GetObject("menuItem21.Enabled")));
			this.menuItem21.Index = 3;
			this.menuItem21.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem21.Shortcut")));
			this.menuItem21.ShowShortcut = ((bool)(resources.GetObject("menuItem21.ShowShortcut")));
			this.menuItem21.Text = resources.GetString("menuItem21.Text");
			this.menuItem21.Visible = ((bool)(resources.GetObject("menuItem21.Visible")));
			this.menuItem21.Click += new System.EventHandler(this.Enter_3);
			// 
			// menuItem22
			// 
			this.menuItem22.Enabled = ((bool)(resources.GetObject("menuItem22.Enabled")));
			this.menuItem22.Index = 4;
			this.menuItem22.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem22.Shortcut")));
			this.menuItem22.ShowShortcut = ((bool)(resources.GetObject("menuItem22.ShowShortcut")));
			this.menuItem22.Text = resources.GetString("menuItem22.Text");
			this.menuItem22.Visible = ((bool)(resources.GetObject("menuItem22.Visible")));
			this.menuItem22.Click += new System.EventHandler(this.Enter_4);
			// 
			// menuItem23
			// 
			this.menuItem23.Enabled = ((bool)(resources.GetObject("menuItem23.Enabled")));
			this.menuItem23.Index = 5;
			this.menuItem23.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem23.Shortcut")));
			this.menuItem23.ShowShortcut = ((bool)(resources.GetObject("menuItem23.ShowShortcut")));
			this.menuItem23.Text = resources.GetString("menuItem23.Text");
			this.menuItem23.Visible = ((bool)(resources.GetObject("menuItem23.Visible")));
			this.menuItem23.Click += new System.EventHandler(this.Enter_5);
			// 
			// menuItem24
			// 
			this.menuItem24.Enabled = ((bool)(resources.GetObject("menuItem24.Enabled")));
			this.menuItem24.Index = 6;
			this.menuItem24.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem24.Shortcut")));
			this.menuItem24.ShowShortcut = ((bool)(resources.GetObject("menuItem24.ShowShortcut")));
			this.menuItem24.Text = resources.GetString("menuItem24.Text");
			this.menuItem24.Visible = ((bool)(resources.GetObject("menuItem24.Visible")));
			this.menuItem24.Click += new System.EventHandler(this.Enter_6);
			// 
			// menuItem25
			// 
			this.menuItem25.Enabled = ((bool)(resources.GetObject("menuItem25.Enabled")));
			this.menuItem25.Index = 7;
			this.menuItem25.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem25.Shortcut")));
			this.menuItem25.ShowShortcut = ((bool)(resources.GetObject("menuItem25.ShowShortcut")));
			this.menuItem25.Text = resources.GetString("menuItem25.Text");
			this.menuItem25.Visible = ((bool)(resources.GetObject("menuItem25.Visible")));
			this.menuItem25.Click += new System.EventHandler(this.Enter_7);
			// 
			// menuItem26
			// 
			this.menuItem26.Enabled = ((bool)(resources.GetObject("menuItem26.Enabled")));
			this.menuItem26.Index = 8;
			this.menuItem26.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem26.Shortcut")));
			this.menuItem26.ShowShortcut = ((bool)(resources.GetObject("menuItem26.ShowShortcut")));
			this.menuItem26.Text = resources.GetString("menuItem26.Text");
			this.menuItem26.Visible = ((bool)(resources.GetObject("menuItem26.Visible")));
			this.menuItem26.Click += new System.EventHandler(this.Enter_8);
			// 
			// menuItem27
			// 
			this.menuItem27.Enabled = ((bool)(resources.GetObject("menuItem27.Enabled")));
			this.menuItem27.Index = 9;
			this.menuItem27.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem27.Shortcut")));
			this.menuItem27.ShowShortcut = ((bool)(resources.GetObject("menuItem27.ShowShortcut")));
			this.menuItem27.Text = resources.GetString("menuItem27.Text");
			this.menuItem27.Visible = ((bool)(resources.GetObject("menuItem27.Visible")));
			this.menuItem27.Click += new System.EventHandler(this.Enter_9);
			// 
			// MToolBar
			// 
			this.MToolBar.AccessibleDescription = ((string)(resources.GetObject("MToolBar.AccessibleDescription")));
			this.MToolBar.AccessibleName = ((string)(resources.GetObject("MToolBar.AccessibleName")));
			this.MToolBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("MToolBar.Anchor")));
			this.MToolBar.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("MToolBar.Appearance")));
			this.MToolBar.AutoSize = ((bool)(resources.GetObject("MToolBar.AutoSize")));
			this.MToolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MToolBar.BackgroundImage")));
			this.MToolBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.TBLoad,
																						this.TBSave,
																						this.TBPrint,
																						this.TBEditMode,
																						this.TBGenerate,
																						this.TBValidate,
																						this.TBSolve,
																						this.TBUnsolve,
																						this.TBHelpModus});
			this.MToolBar.ButtonSize = ((System.Drawing.Size)(resources.GetObject("MToolBar.ButtonSize")));
			this.MToolBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MToolBar.Dock")));
			this.MToolBar.DropDownArrows = ((bool)(resources.GetObject("MToolBar.DropDownArrows")));
			this.MToolBar.Enabled = ((bool)(resources.GetObject("MToolBar.Enabled")));
			this.MToolBar.Font = ((System.Drawing.Font)(resources.GetObject("MToolBar.Font")));
			this.MToolBar.ImageList = this.imageList1;
			this.MToolBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MToolBar.ImeMode")));
			this.MToolBar.Location = ((System.Drawing.Point)(resources.GetObject("MToolBar.Location")));
			this.MToolBar.Name = "MToolBar";
			this.MToolBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MToolBar.RightToLeft")));
			this.MToolBar.ShowToolTips = ((bool)(resources.GetObject("MToolBar.ShowToolTips")));
			this.MToolBar.Size = ((System.Drawing.Size)(resources.GetObject("MToolBar.Size")));
			this.MToolBar.TabIndex = ((int)(resources.GetObject("MToolBar.TabIndex")));
			this.MToolBar.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("MToolBar.TextAlign")));
			this.MToolBar.Visible = ((bool)(resources.GetObject("MToolBar.Visible")));
			this.MToolBar.Wrappable = ((bool)(resources.GetObject("MToolBar.Wrappable")));
			this.MToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// TBLoad
			// 
			this.TBLoad.Enabled = ((bool)(resources.GetObject("TBLoad.Enabled")));
			this.TBLoad.ImageIndex = ((int)(resources.GetObject("TBLoad.ImageIndex")));
			this.TBLoad.Text = resources.GetString("TBLoad.Text");
			this.TBLoad.ToolTipText = resources.GetString("TBLoad.ToolTipText");
			this.TBLoad.Visible = ((bool)(resources.GetObject("TBLoad.Visible")));
			// 
			// TBSave
			// 
			this.TBSave.Enabled = ((bool)(resources.GetObject("TBSave.Enabled")));
			this.TBSave.ImageIndex = ((int)(resources.GetObject("TBSave.ImageIndex")));
			this.TBSave.Text = resources.GetString("TBSave.Text");
			this.TBSave.ToolTipText = resources.GetString("TBSave.ToolTipText");
			this.TBSave.Visible = ((bool)(resources.GetObject("TBSave.Visible")));
			// 
			// TBPrint
			// 
			this.TBPrint.Enabled = ((bool)(resources.GetObject("TBPrint.Enabled")));
			this.TBPrint.ImageIndex = ((int)(resources.GetObject("TBPrint.ImageIndex")));
			this.TBPrint.Text = resources.GetString("TBPrint.Text");
			this.TBPrint.ToolTipText = resources.GetString("TBPrint.ToolTipText");
			this.TBPrint.Visible = ((bool)(resources.GetObject("TBPrint.Visible")));
			// 
			// TBEditMode
			// 
			this.TBEditMode.Enabled = ((bool)(resources.GetObject("TBEditMode.Enabled")));
			this.TBEditMode.ImageIndex = ((int)(resources.GetObject("TBEditMode.ImageIndex")));
			this.TBEditMode.Text = resources.GetString("TBEditMode.Text");
			this.TBEditMode.ToolTipText = resources.GetString("TBEditMode.ToolTipText");
			this.TBEditMode.Visible = ((bool)(resources.GetObject("TBEditMode.Visible")));
			// 
			// TBGenerate
			// 
			this.TBGenerate.Enabled = ((bool)(resources.GetObject("TBGenerate.Enabled")));
			this.TBGenerate.ImageIndex = ((int)(resources.GetObject("TBGenerate.ImageIndex")));
			this.TBGenerate.Text = resources.GetString("TBGenerate.Text");
			this.TBGenerate.ToolTipText = resources.GetString("TBGenerate.ToolTipText");
			this.TBGenerate.Visible = ((bool)(resources.GetObject("TBGenerate.Visible")));
			// 
			// TBValidate
			// 
			this.TBValidate.Enabled = ((bool)(resources.GetObject("TBValidate.Enabled")));
			this.TBValidate.ImageIndex = ((int)(resources.GetObject("TBValidate.ImageIndex")));
			this.TBValidate.Text = resources.GetString("TBValidate.Text");
			this.TBValidate.ToolTipText = resources.GetString("TBValidate.ToolTipText");
			this.TBValidate.Visible = ((bool)(resources.GetObject("TBValidate.Visible")));
			// 
			// TBSolve
			// 
			this.TBSolve.Enabled = ((bool)(resources.GetObject("TBSolve.Enabled")));
			this.TBSolve.ImageIndex = ((int)(resources.GetObject("TBSolve.ImageIndex")));
			this.TBSolve.Text = resources.GetString("TBSolve.Text");
			this.TBSolve.ToolTipText = resources.GetString("TBSolve.ToolTipText");
			this.TBSolve.Visible = ((bool)(resources.GetObject("TBSolve.Visible")));
			// 
			// TBUnsolve
			// 
			this.TBUnsolve.Enabled = ((bool)(resources.GetObject("TBUnsolve.Enabled")));
			this.TBUnsolve.ImageIndex = ((int)(resources.GetObject("TBUnsolve.ImageIndex")));
			this.TBUnsolve.Text = resources.GetString("TBUnsolve.Text");
			this.TBUnsolve.ToolTipText = resources.GetString("TBUnsolve.ToolTipText");
			this.TBUnsolve.Visible = ((bool)(resources.GetObject("TBUnsolve.Visible")));
			// 
			// TBHelpModus
			// 
			this.TBHelpModus.Enabled = ((bool)(resources.GetObject("TBHelpModus.Enabled")));
			this.TBHelpModus.ImageIndex = ((int)(resources.GetObject("TBHelpModus.ImageIndex")));
			this.TBHelpModus.Text = resources.GetString("TBHelpModus.Text");
			this.TBHelpModus.ToolTipText = resources.GetString("TBHelpModus.ToolTipText");
			this.TBHelpModus.Visible = ((bool)(resources.GetObject("TBHelpModus.Visible")));
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// MStatusBar
			// 
			this.MStatusBar.AccessibleDescription = ((string)(resources.GetObject("MStatusBar.AccessibleDescription")));
			this.MStatusBar.AccessibleName = ((string)(resources.GetObject("MStatusBar.AccessibleName")));
			this.MStatusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("MStatusBar.Anchor")));
			this.MStatusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MStatusBar.BackgroundImage")));
			this.MStatusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MStatusBar.Dock")));
			this.MStatusBar.Enabled = ((bool)(resources.GetObject("MStatusBar.Enabled")));
			this.MStatusBar.Font = ((System.Drawing.Font)(resources.GetObject("MStatusBar.Font")));
			this.MStatusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MStatusBar.ImeMode")));
			this.MStatusBar.Location = ((System.Drawing.Point)(resources.GetObject("MStatusBar.Location")));
			this.MStatusBar.Name = "MStatusBar";
			this.MStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.DigitsPanel,
																						  this.HlpModePanel,
																						  this.EditModePanel,
																						  this.MPanel});
			this.MStatusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MStatusBar.RightToLeft")));
			this.MStatusBar.ShowPanels = true;
			this.MStatusBar.Size = ((System.Drawing.Size)(resources.GetObject("MStatusBar.Size")));
			this.MStatusBar.TabIndex = ((int)(resources.GetObject("MStatusBar.TabIndex")));
			this.MStatusBar.Text = resources.GetString("MStatusBar.Text");
			this.MStatusBar.Visible = ((bool)(resources.GetObject("MStatusBar.Visible")));
			// 
			// DigitsPanel
			// 
			this.DigitsPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("DigitsPanel.Alignment")));
			this.DigitsPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("DigitsPanel.Icon")));
			this.DigitsPanel.MinWidth = ((int)(resources.GetObject("DigitsPanel.MinWidth")));
			this.DigitsPanel.Text = resources.GetString("DigitsPanel.Text");
			this.DigitsPanel.ToolTipText = resources.GetString("DigitsPanel.ToolTipText");
			this.DigitsPanel.Width = ((int)(resources.GetObject("DigitsPanel.Width")));
			// 
			// HlpModePanel
			// 
			this.HlpModePanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("HlpModePanel.Alignment")));
			this.HlpModePanel.Icon = ((System.Drawing.Icon)(resources.GetObject("HlpModePanel.Icon")));
			this.HlpModePanel.MinWidth = ((int)(resources.GetObject("HlpModePanel.MinWidth")));
			this.HlpModePanel.Text = resources.GetString("HlpModePanel.Text");
			this.HlpModePanel.ToolTipText = resources.GetString("HlpModePanel.ToolTipText");
			this.HlpModePanel.Width = ((int)(resources.GetObject("HlpModePanel.Width")));
			// 
			// EditModePanel
			// 
			this.EditModePanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("EditModePanel.Alignment")));
			this.EditModePanel.Icon = ((System.Drawing.Icon)(resources.GetObject("EditModePanel.Icon")));
			this.EditModePanel.MinWidth = ((int)(resources.GetObject("EditModePanel.MinWidth")));
			this.EditModePanel.Text = resources.GetString("EditModePanel.Text");
			this.EditModePanel.ToolTipText = resources.GetString("EditModePanel.ToolTipText");
			this.EditModePanel.Width = ((int)(resources.GetObject("EditModePanel.Width")));
			// 
			// MPanel
			// 
			this.MPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("MPanel.Alignment")));
			this.MPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("MPanel.Icon")));
			this.MPanel.MinWidth = ((int)(resources.GetObject("MPanel.MinWidth")));
			this.MPanel.Text = resources.GetString("MPanel.Text");
			this.MPanel.ToolTipText = resources.GetString("MPanel.ToolTipText");
			this.MPanel.Width = ((int)(resources.GetObject("MPanel.Width")));
			// 
			// UPanel
			// 
			this.UPanel.AccessibleDescription = ((string)(resources.GetObject("UPanel.AccessibleDescription")));
			this.UPanel.AccessibleName = ((string)(resources.GetObject("UPanel.AccessibleName")));
			this.UPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UPanel.Anchor")));
			this.UPanel.AutoScroll = ((bool)(resources.GetObject("UPanel.AutoScroll")));
			this.UPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("UPanel.AutoScrollMargin")));
			this.UPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("UPanel.AutoScrollMinSize")));
			this.UPanel.BackColor = System.Drawing.SystemColors.ControlLight;
			this.UPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UPanel.BackgroundImage")));
			this.UPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.UPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.UndoLabel,
																				 this.HomeButton,
																				 this.BackButton,
																				 this.FwdButton,
																				 this.EndButton,
																				 this.RedoLabel});
			this.UPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UPanel.Dock")));
			this.UPanel.Enabled = ((bool)(resources.GetObject("UPanel.Enabled")));
			this.UPanel.Font = ((System.Drawing.Font)(resources.GetObject("UPanel.Font")));
			this.UPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UPanel.ImeMode")));
			this.UPanel.Location = ((System.Drawing.Point)(resources.GetObject("UPanel.Location")));
			this.UPanel.Name = "UPanel";
			this.UPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UPanel.RightToLeft")));
			this.UPanel.Size = ((System.Drawing.Size)(resources.GetObject("UPanel.Size")));
			this.UPanel.TabIndex = ((int)(resources.GetObject("UPanel.TabIndex")));
			this.UPanel.Text = resources.GetString("UPanel.Text");
			this.UPanel.Visible = ((bool)(resources.GetObject("UPanel.Visible")));
			// 
			// UndoLabel
			// 
			this.UndoLabel.AccessibleDescription = ((string)(resources.GetObject("UndoLabel.AccessibleDescription")));
			this.UndoLabel.AccessibleName = ((string)(resources.GetObject("UndoLabel.AccessibleName")));
			this.UndoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UndoLabel.Anchor")));
			this.UndoLabel.AutoSize = ((bool)(resources.GetObject("UndoLabel.AutoSize")));
			this.UndoLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UndoLabel.Dock")));
			this.UndoLabel.Enabled = ((bool)(resources.GetObject("UndoLabel.Enabled")));
			this.UndoLabel.Font = ((System.Drawing.Font)(resources.GetObject("UndoLabel.Font")));
			this.UndoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.UndoLabel.Image = ((System.Drawing.Image)(resources.GetObject("UndoLabel.Image")));
			this.UndoLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("UndoLabel.ImageAlign")));
			this.UndoLabel.ImageIndex = ((int)(resources.GetObject("UndoLabel.ImageIndex")));
			this.UndoLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UndoLabel.ImeMode")));
			this.UndoLabel.Location = ((System.Drawing.Point)(resources.GetObject("UndoLabel.Location")));
			this.UndoLabel.Name = "UndoLabel";
			this.UndoLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UndoLabel.RightToLeft")));
			this.UndoLabel.Size = ((System.Drawing.Size)(resources.GetObject("UndoLabel.Size")));
			this.UndoLabel.TabIndex = ((int)(resources.GetObject("UndoLabel.TabIndex")));
			this.UndoLabel.Text = resources.GetString("UndoLabel.Text");
			this.UndoLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("UndoLabel.TextAlign")));
			this.UndoLabel.Visible = ((bool)(resources.GetObject("UndoLabel.Visible")));
			// 
			// HomeButton
			// 
			this.HomeButton.AccessibleDescription = ((string)(resources.GetObject("HomeButton.AccessibleDescription")));
			this.HomeButton.AccessibleName = ((string)(resources.GetObject("HomeButton.AccessibleName")));
			this.HomeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HomeButton.Anchor")));
			this.HomeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HomeButton.BackgroundImage")));
			this.HomeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HomeButton.Dock")));
			this.HomeButton.Enabled = ((bool)(resources.GetObject("HomeButton.Enabled")));
			this.HomeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("HomeButton.FlatStyle")));
			this.HomeButton.Font = ((System.Drawing.Font)(resources.GetObject("HomeButton.Font")));
			this.HomeButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HomeButton.Image = ((System.Drawing.Image)(resources.GetObject("HomeButton.Image")));
			this.HomeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HomeButton.ImageAlign")));
			this.HomeButton.ImageIndex = ((int)(resources.GetObject("HomeButton.ImageIndex")));
			this.HomeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HomeButton.ImeMode")));
			this.HomeButton.Location = ((System.Drawing.Point)(resources.GetObject("HomeButton.Location")));
			this.HomeButton.Name = "HomeButton";
			this.HomeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HomeButton.RightToLeft")));
			this.HomeButton.Size = ((System.Drawing.Size)(resources.GetObject("HomeButton.Size")));
			this.HomeButton.TabIndex = ((int)(resources.GetObject("HomeButton.TabIndex")));
			this.HomeButton.Text = resources.GetString("HomeButton.Text");
			this.HomeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HomeButton.TextAlign")));
			this.HomeButton.Visible = ((bool)(resources.GetObject("HomeButton.Visible")));
			this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
			// 
			// BackButton
			// 
			this.BackButton.AccessibleDescription = ((string)(resources.GetObject("BackButton.AccessibleDescription")));
			this.BackButton.AccessibleName = ((string)(resources.GetObject("BackButton.AccessibleName")));
			this.BackButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BackButton.Anchor")));
			this.BackButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BackButton.BackgroundImage")));
			this.BackButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BackButton.Dock")));
			this.BackButton.Enabled = ((bool)(resources.GetObject("BackButton.Enabled")));
			this.BackButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BackButton.FlatStyle")));
			this.BackButton.Font = ((System.Drawing.Font)(resources.GetObject("BackButton.Font")));
			this.BackButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BackButton.Image = ((System.Drawing.Image)(resources.GetObject("BackButton.Image")));
			this.BackButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BackButton.ImageAlign")));
			this.BackButton.ImageIndex = ((int)(resources.GetObject("BackButton.ImageIndex")));
			this.BackButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BackButton.ImeMode")));
			this.BackButton.Location = ((System.Drawing.Point)(resources.GetObject("BackButton.Location")));
			this.BackButton.Name = "BackButton";
			this.BackButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BackButton.RightToLeft")));
			this.BackButton.Size = ((System.Drawing.Size)(resources.GetObject("BackButton.Size")));
			this.BackButton.TabIndex = ((int)(resources.GetObject("BackButton.TabIndex")));
			this.BackButton.Text = resources.GetString("BackButton.Text");
			this.BackButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BackButton.TextAlign")));
			this.BackButton.Visible = ((bool)(resources.GetObject("BackButton.Visible")));
			this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
			// 
			// FwdButton
			// 
			this.FwdButton.AccessibleDescription = ((string)(resources.GetObject("FwdButton.AccessibleDescription")));
			this.FwdButton.AccessibleName = ((string)(resources.GetObject("FwdButton.AccessibleName")));
			this.FwdButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FwdButton.Anchor")));
			this.FwdButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FwdButton.BackgroundImage")));
			this.FwdButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FwdButton.Dock")));
			this.FwdButton.Enabled = ((bool)(resources.GetObject("FwdButton.Enabled")));
			this.FwdButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("FwdButton.FlatStyle")));
			this.FwdButton.Font = ((System.Drawing.Font)(resources.GetObject("FwdButton.Font")));
			this.FwdButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FwdButton.Image = ((System.Drawing.Image)(resources.GetObject("FwdButton.Image")));
			this.FwdButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FwdButton.ImageAlign")));
			this.FwdButton.ImageIndex = ((int)(resources.GetObject("FwdButton.ImageIndex")));
			this.FwdButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FwdButton.ImeMode")));
			this.FwdButton.Location = ((System.Drawing.Point)(resources.GetObject("FwdButton.Location")));
			this.FwdButton.Name = "FwdButton";
			this.FwdButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FwdButton.RightToLeft")));
			this.FwdButton.Size = ((System.Drawing.Size)(resources.GetObject("FwdButton.Size")));
			this.FwdButton.TabIndex = ((int)(resources.GetObject("FwdButton.TabIndex")));
			this.FwdButton.Text = resources.GetString("FwdButton.Text");
			this.FwdButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FwdButton.TextAlign")));
			this.FwdButton.Visible = ((bool)(resources.GetObject("FwdButton.Visible")));
			this.FwdButton.Click += new System.EventHandler(this.FwdButton_Click);
			// 
			// EndButton
			// 
			this.EndButton.AccessibleDescription = ((string)(resources.GetObject("EndButton.AccessibleDescription")));
			this.EndButton.AccessibleName = ((string)(resources.GetObject("EndButton.AccessibleName")));
			this.EndButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("EndButton.Anchor")));
			this.EndButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EndButton.BackgroundImage")));
			this.EndButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("EndButton.Dock")));
			this.EndButton.Enabled = ((bool)(resources.GetObject("EndButton.Enabled")));
			this.EndButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("EndButton.FlatStyle")));
			this.EndButton.Font = ((System.Drawing.Font)(resources.GetObject("EndButton.Font")));
			this.EndButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EndButton.Image = ((System.Drawing.Image)(resources.GetObject("EndButton.Image")));
			this.EndButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("EndButton.ImageAlign")));
			this.EndButton.ImageIndex = ((int)(resources.GetObject("EndButton.ImageIndex")));
			this.EndButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("EndButton.ImeMode")));
			this.EndButton.Location = ((System.Drawing.Point)(resources.GetObject("EndButton.Location")));
			this.EndButton.Name = "EndButton";
			this.EndButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("EndButton.RightToLeft")));
			this.EndButton.Size = ((System.Drawing.Size)(resources.GetObject("EndButton.Size")));
			this.EndButton.TabIndex = ((int)(resources.GetObject("EndButton.TabIndex")));
			this.EndButton.Text = resources.GetString("EndButton.Text");
			this.EndButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("EndButton.TextAlign")));
			this.EndButton.Visible = ((bool)(resources.GetObject("EndButton.Visible")));
			this.EndButton.Click += new System.EventHandler(this.EndButton_Click);
			// 
			// RedoLabel
			// 
			this.RedoLabel.AccessibleDescription = ((string)(resources.GetObject("RedoLabel.AccessibleDescription")));
			this.RedoLabel.AccessibleName = ((string)(resources.GetObject("RedoLabel.AccessibleName")));
			this.RedoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RedoLabel.Anchor")));
			this.RedoLabel.AutoSize = ((bool)(resources.GetObject("RedoLabel.AutoSize")));
			this.RedoLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RedoLabel.Dock")));
			this.RedoLabel.Enabled = ((bool)(resources.GetObject("RedoLabel.Enabled")));
			this.RedoLabel.Font = ((System.Drawing.Font)(resources.GetObject("RedoLabel.Font")));
			this.RedoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RedoLabel.Image = ((System.Drawing.Image)(resources.GetObject("RedoLabel.Image")));
			this.RedoLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RedoLabel.ImageAlign")));
			this.RedoLabel.ImageIndex = ((int)(resources.GetObject("RedoLabel.ImageIndex")));
			this.RedoLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RedoLabel.ImeMode")));
			this.RedoLabel.Location = ((System.Drawing.Point)(resources.GetObject("RedoLabel.Location")));
			this.RedoLabel.Name = "RedoLabel";
			this.RedoLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RedoLabel.RightToLeft")));
			this.RedoLabel.Size = ((System.Drawing.Size)(resources.GetObject("RedoLabel.Size")));
			this.RedoLabel.TabIndex = ((int)(resources.GetObject("RedoLabel.TabIndex")));
			this.RedoLabel.Text = resources.GetString("RedoLabel.Text");
			this.RedoLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("RedoLabel.TextAlign")));
			this.RedoLabel.Visible = ((bool)(resources.GetObject("RedoLabel.Visible")));
			// 
			// ScratchCtxtMenu
			// 
			this.ScratchCtxtMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuScrClr,
																							this.menuScrI1,
																							this.menuScrI2,
																							this.menuScrI3,
																							this.menuScrI4,
																							this.menuScrI5,
																							this.menuScrI6,
																							this.menuScrI7,
																							this.menuScrI8,
																							this.menuScrI9,
																							this.menuCsrR1,
																							this.menuScrR2,
																							this.menuScrR3,
																							this.menuScrR4,
																							this.menuScrR5,
																							this.menuScrR6,
																							this.menuScrR7,
																							this.menuScrR8,
																							this.menuScrR9});
			this.ScratchCtxtMenu.Popup += new System.EventHandler(this.ScratchCtxtMenuPopup);
			this.ScratchCtxtMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ScratchCtxtMenu.RightToLeft")));
			// 
			// menuScrClr
			// 
			this.menuScrClr.Enabled = ((bool)(resources.GetObject("menuScrClr.Enabled")));
			this.menuScrClr.Index = 0;
			this.menuScrClr.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrClr.Shortcut")));
			this.menuScrClr.ShowShortcut = ((bool)(resources.GetObject("menuScrClr.ShowShortcut")));
			this.menuScrClr.Text = resources.GetString("menuScrClr.Text");
			this.menuScrClr.Visible = ((bool)(resources.GetObject("menuScrClr.Visible")));
			this.menuScrClr.Click += new System.EventHandler(this.ClickScrClr);
			// 
			// menuScrI1
			// 
			this.menuScrI1.Enabled = ((bool)(resources.GetObject("menuScrI1.Enabled")));
			this.menuScrI1.Index = 1;
			this.menuScrI1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI1.Shortcut")));
			this.menuScrI1.ShowShortcut = ((bool)(resources.GetObject("menuScrI1.ShowShortcut")));
			this.menuScrI1.Text = resources.GetString("menuScrI1.Text");
			this.menuScrI1.Visible = ((bool)(resources.GetObject("menuScrI1.Visible")));
			this.menuScrI1.Click += new System.EventHandler(this.ClickScrI1);
			// 
			// menuScrI2
			// 
			this.menuScrI2.Enabled = ((bool)(resources.GetObject("menuScrI2.Enabled")));
			this.menuScrI2.Index = 2;
			this.menuScrI2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI2.Shortcut")));
			this.menuScrI2.ShowShortcut = ((bool)(resources.GetObject("menuScrI2.ShowShortcut")));
			this.menuScrI2.Text = resources.GetString("menuScrI2.Text");
			this.menuScrI2.Visible = ((bool)(resources.GetObject("menuScrI2.Visible")));
			this.menuScrI2.Click += new System.EventHandler(this.ClickScrI2);
			// 
			// menuScrI3
			// 
			this.menuScrI3.Enabled = ((bool)(resources.GetObject("menuScrI3.Enabled")));
			this.menuScrI3.Index = 3;
			this.menuScrI3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI3.Shortcut")));
			this.menuScrI3.ShowShortcut = ((bool)(resources.GetObject("menuScrI3.ShowShortcut")));
			this.menuScrI3.Text = resources.GetString("menuScrI3.Text");
			this.menuScrI3.Visible = ((bool)(resources.GetObject("menuScrI3.Visible")));
			this.menuScrI3.Click += new System.EventHandler(this.ClickSrcI3);
			// 
			// menuScrI4
			// 
			this.menuScrI4.Enabled = ((bool)(resources.GetObject("menuScrI4.Enabled")));
			this.menuScrI4.Index = 4;
			this.menuScrI4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI4.Shortcut")));
			this.menuScrI4.ShowShortcut = ((bool)(resources.GetObject("menuScrI4.ShowShortcut")));
			this.menuScrI4.Text = resources.GetString("menuScrI4.Text");
			this.menuScrI4.Visible = ((bool)(resources.GetObject("menuScrI4.Visible")));
			this.menuScrI4.Click += new System.EventHandler(this.ClickSrcI4);
			// 
			// menuScrI5
			// 
			this.menuScrI5.Enabled = ((bool)(resources.GetObject("menuScrI5.Enabled")));
			this.menuScrI5.Index = 5;
			this.menuScrI5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI5.Shortcut")));
			this.menuScrI5.ShowShortcut = ((bool)(resources.GetObject("menuScrI5.ShowShortcut")));
			this.menuScrI5.Text = resources.GetString("menuScrI5.Text");
			this.menuScrI5.Visible = ((bool)(resources.GetObject("menuScrI5.Visible")));
			this.menuScrI5.Click += new System.EventHandler(this.ClickSrcI5);
			// 
			// menuScrI6
			// 
			this.menuScrI6.Enabled = ((bool)(resources.GetObject("menuScrI6.Enabled")));
			this.menuScrI6.Index = 6;
			this.menuScrI6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI6.Shortcut")));
			this.menuScrI6.ShowShortcut = ((bool)(resources.GetObject("menuScrI6.ShowShortcut")));
			this.menuScrI6.Text = resources.GetString("menuScrI6.Text");
			this.menuScrI6.Visible = ((bool)(resources.GetObject("menuScrI6.Visible")));
			this.menuScrI6.Click += new System.EventHandler(this.ClickSrcI6);
			// 
			// menuScrI7
			// 
			this.menuScrI7.Enabled = ((bool)(resources.GetObject("menuScrI7.Enabled")));
			this.menuScrI7.Index = 7;
			this.menuScrI7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI7.Shortcut")));
			this.menuScrI7.ShowShortcut = ((bool)(resources.GetObject("menuScrI7.ShowShortcut")));
			this.menuScrI7.Text = resources.GetString("menuScrI7.Text");
			this.menuScrI7.Visible = ((bool)(resources.GetObject("menuScrI7.Visible")));
			this.menuScrI7.Click += new System.EventHandler(this.ClickSrcI7);
			// 
			// menuScrI8
			// 
			this.menuScrI8.Enabled = ((bool)(resources.GetObject("menuScrI8.Enabled")));
			this.menuScrI8.Index = 8;
			this.menuScrI8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI8.Shortcut")));
			this.menuScrI8.ShowShortcut = ((bool)(resources.GetObject("menuScrI8.ShowShortcut")));
			this.menuScrI8.Text = resources.GetString("menuScrI8.Text");
			this.menuScrI8.Visible = ((bool)(resources.GetObject("menuScrI8.Visible")));
			this.menuScrI8.Click += new System.EventHandler(this.ClickSrcI8);
			// 
			// menuScrI9
			// 
			this.menuScrI9.Enabled = ((bool)(resources.GetObject("menuScrI9.Enabled")));
			this.menuScrI9.Index = 9;
			this.menuScrI9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrI9.Shortcut")));
			this.menuScrI9.ShowShortcut = ((bool)(resources.GetObject("menuScrI9.ShowShortcut")));
			this.menuScrI9.Text = resources.GetString("menuScrI9.Text");
			this.menuScrI9.Visible = ((bool)(resources.GetObject("menuScrI9.Visible")));
			this.menuScrI9.Click += new System.EventHandler(this.ClickSrcI9);
			// 
			// menuCsrR1
			// 
			this.menuCsrR1.Enabled = ((bool)(resources.GetObject("menuCsrR1.Enabled")));
			this.menuCsrR1.Index = 10;
			this.menuCsrR1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuCsrR1.Shortcut")));
			this.menuCsrR1.ShowShortcut = ((bool)(resources.GetObject("menuCsrR1.ShowShortcut")));
			this.menuCsrR1.Text = resources.GetString("menuCsrR1.Text");
			this.menuCsrR1.Visible = ((bool)(resources.GetObject("menuCsrR1.Visible")));
			this.menuCsrR1.Click += new System.EventHandler(this.ClickScrR1);
			// 
			// menuScrR2
			// 
			this.menuScrR2.Enabled = ((bool)(resources.GetObject("menuScrR2.Enabled")));
			this.menuScrR2.Index = 11;
			this.menuScrR2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR2.Shortcut")));
			this.menuScrR2.ShowShortcut = ((bool)(resources.GetObject("menuScrR2.ShowShortcut")));
			this.menuScrR2.Text = resources.GetString("menuScrR2.Text");
			this.menuScrR2.Visible = ((bool)(resources.GetObject("menuScrR2.Visible")));
			this.menuScrR2.Click += new System.EventHandler(this.ClickScrR2);
			// 
			// menuScrR3
			// 
			this.menuScrR3.Enabled = ((bool)(resources.GetObject("menuScrR3.Enabled")));
			this.menuScrR3.Index = 12;
			this.menuScrR3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR3.Shortcut")));
			this.menuScrR3.ShowShortcut = ((bool)(resources.GetObject("menuScrR3.ShowShortcut")));
			this.menuScrR3.Text = resources.GetString("menuScrR3.Text");
			this.menuScrR3.Visible = ((bool)(resources.GetObject("menuScrR3.Visible")));
			this.menuScrR3.Click += new System.EventHandler(this.ClickScrR3);
			// 
			// menuScrR4
			// 
			this.menuScrR4.Enabled = ((bool)(resources.GetObject("menuScrR4.Enabled")));
			this.menuScrR4.Index = 13;
			this.menuScrR4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR4.Shortcut")));
			this.menuScrR4.ShowShortcut = ((bool)(resources.GetObject("menuScrR4.ShowShortcut")));
			this.menuScrR4.Text = resources.GetString("menuScrR4.Text");
			this.menuScrR4.Visible = ((bool)(resources.GetObject("menuScrR4.Visible")));
			this.menuScrR4.Click += new System.EventHandler(this.ClickScrR4);
			// 
			// menuScrR5
			// 
			this.menuScrR5.Enabled = ((bool)(resources.GetObject("menuScrR5.Enabled")));
			this.menuScrR5.Index = 14;
			this.menuScrR5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR5.Shortcut")));
			this.menuScrR5.ShowShortcut = ((bool)(resources.GetObject("menuScrR5.ShowShortcut")));
			this.menuScrR5.Text = resources.GetString("menuScrR5.Text");
			this.menuScrR5.Visible = ((bool)(resources.GetObject("menuScrR5.Visible")));
			this.menuScrR5.Click += new System.EventHandler(this.ClickScrR5);
			// 
			// menuScrR6
			// 
			this.menuScrR6.Enabled = ((bool)(resources.GetObject("menuScrR6.Enabled")));
			this.menuScrR6.Index = 15;
			this.menuScrR6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR6.Shortcut")));
			this.menuScrR6.ShowShortcut = ((bool)(resources.GetObject("menuScrR6.ShowShortcut")));
			this.menuScrR6.Text = resources.GetString("menuScrR6.Text");
			this.menuScrR6.Visible = ((bool)(resources.GetObject("menuScrR6.Visible")));
			this.menuScrR6.Click += new System.EventHandler(this.ClickScrR6);
			// 
			// menuScrR7
			// 
			this.menuScrR7.Enabled = ((bool)(resources.GetObject("menuScrR7.Enabled")));
			this.menuScrR7.Index = 16;
			this.menuScrR7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR7.Shortcut")));
			this.menuScrR7.ShowShortcut = ((bool)(resources.GetObject("menuScrR7.ShowShortcut")));
			this.menuScrR7.Text = resources.GetString("menuScrR7.Text");
			this.menuScrR7.Visible = ((bool)(resources.GetObject("menuScrR7.Visible")));
			this.menuScrR7.Click += new System.EventHandler(this.ClickScrR7);
			// 
			// menuScrR8
			// 
			this.menuScrR8.Enabled = ((bool)(resources.GetObject("menuScrR8.Enabled")));
			this.menuScrR8.Index = 17;
			this.menuScrR8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR8.Shortcut")));
			this.menuScrR8.ShowShortcut = ((bool)(resources.GetObject("menuScrR8.ShowShortcut")));
			this.menuScrR8.Text = resources.GetString("menuScrR8.Text");
			this.menuScrR8.Visible = ((bool)(resources.GetObject("menuScrR8.Visible")));
			this.menuScrR8.Click += new System.EventHandler(this.ClickScrR8);
			// 
			// menuScrR9
			// 
			this.menuScrR9.Enabled = ((bool)(resources.GetObject("menuScrR9.Enabled")));
			this.menuScrR9.Index = 18;
			this.menuScrR9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScrR9.Shortcut")));
			this.menuScrR9.ShowShortcut = ((bool)(resources.GetObject("menuScrR9.ShowShortcut")));
			this.menuScrR9.Text = resources.GetString("menuScrR9.Text");
			this.menuScrR9.Visible = ((bool)(resources.GetObject("menuScrR9.Visible")));
			this.menuScrR9.Click += new System.EventHandler(this.ClickScrR9);
			// 
			// MainForm
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.MintCream;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.UPanel,
																		  this.MStatusBar,
																		  this.MToolBar,
																		  this.BPanel});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.KeyPreview = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "MainForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainFormMouseDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
			this.Closed += new System.EventHandler(this.ClickExit);
			((System.ComponentModel.ISupportInitialize)(this.DigitsPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HlpModePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EditModePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MPanel)).EndInit();
			this.UPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			// By default the autosave file in the executable's folder is loaded; exactly one
			// command-line argument replaces it as the path to load.
			fname = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + LastPuzzle ;
			if (args.Length == 1)
			{
				fname = args[0];
			}
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Wired both to the Exit menu item and to the form's Closed event. It saves the settings,
		/// then saves the board to LastPuzzle in the executable folder, whatever file was loaded.
		/// </summary>
		private void ClickExit(object sender, System.EventArgs e)
		{
			SaveKeysToRegistry();
			// SDKFileName is overwritten before saving, so the autosave file becomes the puzzle
			// loaded on the next start.
			MainB.SDKFileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + LastPuzzle ;

			if (!(MainB.SavePuzzle(MainB.SDKFileName)))
			{
				MPanel.Text = String.Format("Error at saving sdk file {0}", MainB.SDKFileName);
			}
			Application.Exit();
		}

		/// <summary>
		/// Fits a 9×9 grid plus a 10% margin into the client area between the toolbar, the undo
		/// panel and the status bar, and centres BPanel in that space. Example: client 400×500 with
		/// toolbar 30, UPanel 40 and status bar 20 gives a = 410; the width 400 is smaller, so
		/// fsize = 40, x = (400−360)/2 = 20 and y = 30 + (410−360)/2 = 55. Returns true only if
		/// fsize changed.
		/// </summary>
		private bool SetFldSize()
		{
			int og = fsize;
			// Height left for the grid after the bars and panels are subtracted.
			int a  = ClientSize.Height - MToolBar.Height - UPanel.Height - MStatusBar.Height;
			if (ClientSize.Width < a)
			{ 
				fsize = ClientSize.Width / 10;
			}
			else
			{
				fsize = a / 10;
			}
			// A cell of 6 pixels or less is refused: the old size is kept and BPanel is not moved.
			if (fsize <= 6)
			{
				fsize = og;
				return false;
			}
			int x = (ClientSize.Width - 9 * fsize) / 2;
			int y = MToolBar.Height + (a - 9 * fsize) / 2;
			// The extra 2 pixels leave room for the outer border line drawn at 9*fsize.
			Rectangle rect = new Rectangle(x, y, (9 * fsize)+2, (9 * fsize)+2);
			BPanel.Bounds = rect;
			if (fsize != og )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Called from PaintPanel on every repaint. The whole undo strip is hidden while both
		/// stacks are empty; otherwise the undo controls follow undoStack and the redo controls
		/// follow redoStack, including the Ctrl+Z and Ctrl+Y menu items.
		/// </summary>
		public void SetUndoVisibility()
		{
			if (MainB.undoStack.Count == 0 && MainB.redoStack.Count == 0)
			{
				UndoLabel.Visible   = false;
				HomeButton.Visible  = false;
				BackButton.Visible  = false;
				FwdButton.Visible   = false;
				EndButton.Visible   = false;
				RedoLabel.Visible   = false;
				return;
			}
			UndoLabel.Visible  = true;
			HomeButton.Visible = true;
			BackButton.Visible = true;
			FwdButton.Visible  = true;
			EndButton.Visible  = true;
			RedoLabel.Visible  = true;
			if (MainB.undoStack.Count == 0)
			{
				UndoCTRLZ.Enabled       = false;
				UndoLabel.Enabled  = false;
				HomeButton.Enabled = false;
				BackButton.Enabled = false;
			}
			else
			{
				UndoCTRLZ.Enabled       = true;
				UndoLabel.Enabled  = true;
				HomeButton.Enabled = true;
				BackButton.Enabled = true;
			}
			if (MainB.redoStack.Count == 0)
			{
				RedoCTRLY.Enabled			= false;
				FwdButton.Enabled			= false;
				EndButton.Enabled			= false;
				RedoLabel.Enabled		    = false;
			}
			else
			{
				RedoCTRLY.Enabled			= true;
				FwdButton.Enabled			= true;
				EndButton.Enabled			= true;
				RedoLabel.Enabled		    = true;
			}
		}
		
		/// <summary>
		/// Redraws the whole grid on each paint. It also updates menus, the window colour, the undo
		/// strip and the status panels. The drawing order for each cell is cell outline, fill,
		/// selection hatch, help frames, small notes and then the digit.
		/// </summary>
		private void PaintPanel(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (MainB.SOLVED)
			{
				menuUnSolve.Enabled = true;
			}
			else
			{
				menuUnSolve.Enabled = false;
			}
			// The window background shows the mode: pale goldenrod in edit mode, mint cream
			// otherwise.
			if (menuEdit.Checked)
			{
				this.BackColor = System.Drawing.Color.PaleGoldenrod;
			}
			else
			{
				this.BackColor = System.Drawing.Color.MintCream;
			}

			SetUndoVisibility(); 

			// ok keeps the result of a check on P1; when the check fails, P1 is set to 0.
			bool ok;
			if ((P1 % 19) == 5)
			{
				ok = true;
			}
			else
			{
				ok = false;
				P1 = 0;
			}

			DigitsPanel.Text = "Digits:" + MainB.GetNrOfDigits().ToString();
			// Recounts legal digits on every paint so the help frames and notes match the current
			// board.
			MainB.TotalNrLegals = MainB.GetTotalNrOfLegals();

			// While a field is selected, each repaint replaces the status message with this hint.
			if (MainB.SelI != 86)
			{
				MPanel.Text = "Change fields with keyboard/left mouse context menu";
			}

			Pen ferin				= new Pen(System.Drawing.Color.Black, 1);
			SolidBrush ziffbr		= new SolidBrush(Color.Blue);
			// Fonts scale with the cell: with fsize 40, digits use 26.4 pt, notes 8 pt and dx = 5
			// px indent.
			Font ziff				= new Font("Tahoma Bold", fsize*0.66F);
			Font note				= new Font("Tahoma", fsize*0.2F);
			SolidBrush notebr		= new SolidBrush(Color.Gray);
			int dx					= fsize/7;

			ferin.Color				= System.Drawing.Color.Black;
			ferin.Width				= 2.0F;
			// Thick box lines at 3 and 6 cells in both directions, then the outer frame.
			Point p					= new Point(3*fsize,0);
			Point q					= new Point(3*fsize,9*fsize);
			e.Graphics.DrawLine(ferin, p, q);

			p.X						= 6*fsize;
			q.X						= 6*fsize;
			e.Graphics.DrawLine(ferin, p, q);
			p.X						= 0;
			p.Y						= 3*fsize;
			q.X						= 9*fsize;
			q.Y						= 3*fsize;
			e.Graphics.DrawLine(ferin, p, q);

			p.Y						= 6*fsize;
			q.Y						= 6*fsize;
			e.Graphics.DrawLine(ferin, p, q);
			e.Graphics.DrawRectangle(ferin, 0, 0 , 9*fsize, 9*fsize);

			Color[] col				= new Color[9];
			// Indexed by region number 0–8: even-numbered regions are light grey and odd ones use
			// the panel colour.
			col[0] = col[2] = col[6] = col[8] = col[4] = System.Drawing.Color.LightGray;
			col[1] = col[3] = col[5] = col[7] = BPanel.BackColor;

			int reg, r;
			for (r = 0; r <= 8; r++)
			{
				for (reg = 0; reg < 9; reg++)
				{
					// Cells are numbered row by row; here reg is the column. For example, r = 2
					// and reg = 4 give i = 22, drawn at (4*fsize, 2*fsize).
					int i					= reg + (r)*9;
					int x					= reg * fsize;
					int y					= r * fsize;
					ferin.Color				= System.Drawing.Color.Gray;
					ferin.Width				= 1.0F;
					e.Graphics.DrawRectangle(ferin, x, y, fsize, fsize);

					ziffbr.Color			= col[MainB.GetRegionNr(i)];
					// With HighlightSur on, cells around the selected field are filled in bisque;
					// the region brush is disposed before it is replaced.
					if (HighlightSur.Checked && MainB.IsIndexInSelSurrounding(MainB.SelI,i))
					{
						ziffbr.Dispose();
						ziffbr				= new SolidBrush(System.Drawing.Color.Bisque);
					}
					e.Graphics.FillRectangle(ziffbr, x+1,y+1,fsize-2,fsize-2);
					if (i == MainB.SelI)
					{
						HatchBrush  redBrush = new HatchBrush(HatchStyle.LightDownwardDiagonal, Color.Red, Color.Bisque);
						e.Graphics.FillRectangle(redBrush, x+2, y+2, fsize-3, fsize-3);
						redBrush.Dispose();
					}

					// Help frames are drawn one after another, so a later frame overdraws an
					// earlier one. Orange marks cells from the two-solution test, red marks
					// conflicts, and green, yellow and violet mark empty cells with 1, 2 or 3
					// legal digits.
					if (menuHelpModus.Checked)
					{
						if (MainB.Diffs[i])
						{
							ferin.Color				= System.Drawing.Color.Orange;
							ferin.Width				= 3.0F;
							e.Graphics.DrawRectangle(ferin, x+3, y+3, fsize-4, fsize-4);
						} 
						
						if (MainB.berr[i] != 0 && menuShowIllegalFields.Checked)
						{
							ferin.Color				= System.Drawing.Color.Red;
							ferin.Width				= 3.0F;
							e.Graphics.DrawRectangle(ferin, x+3, y+3, fsize-4, fsize-4);
						} 
						if (MainB.bNrLegals[i] == 1 && menuShowF1p.Checked)
						{
							ferin.Color				= System.Drawing.Color.Green;
							ferin.Width				= 2.0F;
							e.Graphics.DrawRectangle(ferin, x+3, y+3, fsize-5, fsize-5);
						} 
						if (MainB.bNrLegals[i] == 2 && menuShowF2p.Checked)
						{
							ferin.Color				= System.Drawing.Color.Yellow;
							ferin.Width				= 2.0F;
							e.Graphics.DrawRectangle(ferin, x+2, y+2, fsize-3, fsize-3);
						} 
						if (MainB.bNrLegals[i] == 3 && menuShowF3p.Checked)
						{
							ferin.Color				= System.Drawing.Color.BlueViolet;
							ferin.Width				= 2.0F;
							e.Graphics.DrawRectangle(ferin, x+2, y+2, fsize-3, fsize-3);
						}
					}

					int z					= MainB.b[i];
					// Only empty cells get small notes, and the green legal-digit list takes
					// precedence over the user's red scratch notes.
					if (menuHelpModus.Checked && menuShowLegals.Checked && z == 0 && MainB.bNrLegals[i] != 0)
					{
						string rs			= MainB.GetLegalNrString(i);
						notebr.Color		= System.Drawing.Color.Green;
						e.Graphics.DrawString(rs, note, notebr,  x+5, y);
					}
					else if (menuShowScratch.Checked && z == 0 && MainB.bNrScratch[i] != 0)
					{
						string rs			= MainB.GetScratchNrString(i);
						notebr.Color		= System.Drawing.Color.Red;
						e.Graphics.DrawString(rs, note, notebr,  x+5, y);
					}
					

					if (z != 0)
					{
						string s;
						s					= z.ToString();
						// Digit colour priority: the digit being highlighted is yellow, givens are
						// black, tries are coral (only outside edit mode) and other entries are
						// cadet blue. ziffbr is reused for this after the cell fill.
						if (HighlightGiven && MainB.b[i] == HighlightDigit)
						{
							ziffbr.Color = Color.Yellow;
						}
						else if (MainB.bGivens[i])
						{
							ziffbr.Color = Color.Black;
						}
						else if (!menuEdit.Checked && MainB.bTries[i])
						{
							ziffbr.Color = Color.Coral;
						}
						else
						{
							ziffbr.Color = Color.CadetBlue;
						}

						e.Graphics.DrawString(s, ziff, ziffbr,  x+dx, y);
					}
				}
			}			
			ferin.Dispose();
			ziff.Dispose();
			note.Dispose();
			notebr.Dispose();
			// Re is true only when both checks on P1 and P2 pass; otherwise P2 is set to 0 and a
			// notice is drawn across the middle of the grid.
			if (ok && ((P2 % 11) == 2))
			{
				Re = true;
			}
			else
			{
				P2 = 0;
				Re = false;
				ziff						= new Font("Tahoma Bold", fsize*0.18F);
				ziffbr.Color				= System.Drawing.Color.IndianRed;
				e.Graphics.DrawString("Unregistered copy!", ziff, ziffbr,  fsize*3.5F, fsize*4.7F);
			}
			ziff.Dispose();
			ziffbr.Dispose();
		}

		/// <summary>
		/// Empties the board and switches to edit mode so the user can type a new puzzle from
		/// scratch.
		/// </summary>
		private void ClickClearGrid(object sender, System.EventArgs e)
		{
			MToolBar.ForeColor			= Color.Azure;
			MToolBar.BackColor			= Color.Red;
			MainB.ClearBoard();
			menuEdit.Checked	  = true;
			EditModePanel.Text	  = "Edit mode is on";
			MPanel.Text			 = "Puzzle empty. Select a field with the mouse or cursor keys and enter numbers (1..9)";
			this.Text			 = "Sudoku Dorrevio: " +  Path.GetFileNameWithoutExtension(MainB.SDKFileName);
			this.Refresh();
		}

		/// <summary>
		/// Places NrOfGivens random digits for the current level without checking that the result
		/// has a solution.
		/// </summary>
		private void ClickRandomGenerator(object sender, System.EventArgs e)
		{
			MainB.SetNrOfGivensFromLevel();
			MainB.RandomizeBoard(MainB.NrOfGivens);
			this.Text    = "Sudoku Dorrevio: " +  Path.GetFileNameWithoutExtension(MainB.SDKFileName);
			string s1	 = "Random puzzle generated (maybe unsolvable!)";
			MPanel.Text  = s1;
			this.Refresh();
			if (confirmMBox){MessageBox.Show(s1, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
		}

		/// <summary>
		/// Loops until a puzzle passes every check. It places 25 random digits and solves them into
		/// a full grid, keeps a copy of that grid, then strips the grid down to NrOfGivens. The
		/// stripped puzzle is then solved backward from the last cell (Solve1R) and forward from
		/// the first cell (Solve1), and it is accepted only when both searches reproduce the saved
		/// grid. Escape in MainForm_KeyUp sets status to interrupt while thinking; every interrupt
		/// check clears the board and returns.
		/// </summary>
		private void ClickGenerateSolvablePuzzle(object sender, System.EventArgs e)
		{
			MainB.SetNrOfGivensFromLevel();
			// Levels that ask for fewer than 29 givens are refused before the board is touched.
			if (MainB.NrOfGivens < 29)
			{
				MessageBox.Show("Automatic generation of puzzles with # of givens < 29 not possible");
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			MainB.status = Board.Status.thinking;
			int r=25;
			string sr;
			int nr = 0;
			// The Stringent1Legals setting is saved here and restored on every exit path below.
			bool tmpStr1Legals = MainB.ShowStringent1Legals;
			bool wi = false;
			while(!wi)
			{
				Cursor.Current = Cursors.WaitCursor;
				nr++;
				MainB.RandomizeBoard(r);
				if (MainB.status == Board.Status.interrupt)
				{
					MainB.ClearBoard();
					MainB.ShowStringent1Legals = tmpStr1Legals;
					MainB.status = Board.Status.idle;
					MPanel.Text			= "Generation interrupted ";
					Refresh();
					return;
				}

				MainB.ClearStats();
				MainB.Solve(0,0);
				if (MainB.status == Board.Status.interrupt)
				{
					MainB.ClearBoard();
					MainB.ShowStringent1Legals = tmpStr1Legals;
					MainB.status = Board.Status.idle;
					MPanel.Text			= "Generation interrupted ";
					Refresh();
					return;
				}

				if (!MainB.SOLVED)
				{
					MainB.MarkAllIllegalFields();
					sr					= String.Format("{0}. generated puzzle not solvable!", nr.ToString());
					MPanel.Text			= sr;
					Refresh();
				}
				// An unsolvable seed is dropped and the loop tries new random digits.
				if (!MainB.SOLVED){continue;}

				// Only the digits are copied; this full grid is the reference for both later
				// comparisons.
				Board Bsaved		= new Board();
				int i;
				for (i=0; i < 81; i++)
				{
					Bsaved.b[i]	= MainB.b[i];
				}
				MainB.StripFullGridToNrOfGivens();
				sr					= String.Format("{0}. generated puzzle solvable!", nr.ToString());
				MPanel.Text			= sr;
				Refresh();

				MainB.ClearStats();
				// Reverse search starting at cell 80; its result is compared with the saved grid.
				MainB.Solve1R(80, 0);
				MainB.MarkAllIllegalFields();

				if (MainB.status == Board.Status.interrupt)
				{
					MPanel.Text			= "Generation interrupted ";
					MainB.ClearBoard();
					MainB.ShowStringent1Legals = tmpStr1Legals;
					MainB.status = Board.Status.idle;
					Cursor.Current = Cursors.Default;
					return;
				}


				// dnr ends as 0 when the reverse solve matched, 99 when it failed and 1 at the
				// first differing cell (the loop breaks there).
				int dnr=0;
				if (!MainB.SOLVED)
				{
					dnr=99;
				}
				else
				{
					for (int ii = 0; ii < 81; ii++)
					{
						if (Bsaved.b[ii] != MainB.b[ii])
						{
							dnr++;
							sr					= String.Format("{0} gen. puzzle differs from reverse solved!", nr.ToString());
							MPanel.Text			= sr;
							Refresh();
							break;
						}
    				}
				}

				if (dnr == 0)
				{
					// The puzzle is reduced back to its givens before the forward search, so both
					// searches start from the same puzzle.
					MainB.UnsolvePuzzle();
					MainB.ClearStats();
					MainB.Solve1(0,0);
					Cursor.Current = Cursors.WaitCursor;
					MainB.MarkAllIllegalFields();

					if (!MainB.SOLVED)
					{
						sr	   = "Brute force solve failed!";
						MPanel.Text			= sr + String.Format(" {0:N} recursions to depth {1}", MainB.solve_count.ToString(), MainB.maxrdepth);
					}
					else
					{
						sr	   = "Brute force solve1 ok in";
						MPanel.Text			= sr + String.Format(" {0:N} recursions to depth {1}", MainB.solve_count.ToString(), MainB.maxrdepth);
					}
					Refresh();

					int dd = 0;
					for (int ii = 0; ii < 81; ii++)
					{
						if (Bsaved.b[ii] != MainB.b[ii])
						{
							sr					= String.Format("{0} puzzle Solve1 =! Solve1R", nr.ToString());
							MPanel.Text			= sr;
							Refresh();
							dd = 1;
							break;
						}
					}
					// Only a forward result equal to the saved grid ends the loop.
					if (dd == 0)
					{
						wi = true;
					}
				}
			}

			// The accepted puzzle is shown with only its givens, not the solution found during the
			// checks.
			MainB.UnsolvePuzzle();
			MainB.status = Board.Status.idle;
			MainB.ShowStringent1Legals = tmpStr1Legals;
			sr								= String.Format("Puzzle {0} in {1} iterations generated", MainB.LevelString(), nr.ToString());
			MPanel.Text						= sr;
			this.Text						= "Sudoku Dorrevio: " +  Path.GetFileNameWithoutExtension(MainB.SDKFileName) + " " + MainB.LevelString();
			Cursor.Current					= Cursors.Default;
			this.Refresh();
			if (confirmMBox){MessageBox.Show(sr, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
		}

		/// <summary>
		/// On success, edit mode is switched off so the loaded digits are played as givens. On
		/// failure the board is cleared and edit mode is switched on. SDKFileName keeps the chosen
		/// path in both cases.
		/// </summary>
		private void ClickLoadPuzzle(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd				= new OpenFileDialog();
			ofd.Filter						= "All files (*.*)|*.*|sdk files (*.sdk)|*.sdk|Text files (*.txt)|*.txt";
			ofd.FilterIndex					= 0;
			ofd.RestoreDirectory			= true;

			if(ofd.ShowDialog()			== DialogResult.OK)
			{
				MainB.SDKFileName			= ofd.FileName;
				if(MainB.LoadPuzzle(MainB.SDKFileName, true))
				{
 					this.Text				= "Sudoku: " +  Path.GetFileNameWithoutExtension(MainB.SDKFileName);
					menuEdit.Checked		= false;
					EditModePanel.Text		= "Edit mode is off";
					string ss				= "File " + Path.GetFileNameWithoutExtension(MainB.SDKFileName) + " loaded";
					MPanel.Text				= ss;
					MainB.MarkAllIllegalFields();
					this.Refresh();
					if (confirmMBox){MessageBox.Show(ss, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
				}
				else
				{
					string s				= "Error at loading sdk file " + MainB.SDKFileName;
					MPanel.Text				= s;
					MainB.ClearBoard();
 					menuEdit.Checked		= true;
					EditModePanel.Text		= "Edit mode is on";
					this.Refresh();
					if (confirmMBox){MessageBox.Show(s, "Sudoku Dorrevio error", MessageBoxButtons.OK, MessageBoxIcon.Error);}
				}
			}
		}

		/// <summary>
		/// Saves to the current SDKFileName without a dialog.
		/// </summary>
		private void ClickSavePuzzle(object sender, System.EventArgs e)
		{
			if (!(MainB.SavePuzzle(MainB.SDKFileName)))
			{
				string s		= String.Format("Error at saving sdk file {0}", MainB.SDKFileName);
				MPanel.Text		= s;
				if (confirmMBox){MessageBox.Show(s, "Sudoku Dorrevio error", MessageBoxButtons.OK, MessageBoxIcon.Error);}
			}
			else
			{
				string s		= String.Format("Puzzle saved to file {0}", MainB.SDKFileName);
				MPanel.Text		= s;
				if (confirmMBox){MessageBox.Show(s, "Sudoku Dorrevio info", MessageBoxButtons.OK, MessageBoxIcon.Information);}
			}
		}

		/// <summary>
		/// SDKFileName takes the chosen path before saving, so it stays changed even when the save
		/// fails.
		/// </summary>
		private void ClickSaveAs(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd				= new SaveFileDialog();
			sfd.FileName					= MainB.SDKFileName;
			sfd.Filter						= "sdk files (*.sdk)|*.sdk";
			sfd.FilterIndex					= 2;
			sfd.RestoreDirectory			= true;
			if(sfd.ShowDialog()				== DialogResult.OK)
			{
				MainB.SDKFileName				= sfd.FileName;
				if (!(MainB.SavePuzzle(MainB.SDKFileName)))
				{
					string s		= String.Format("Error at saving file {0}", MainB.SDKFileName);
					MPanel.Text		= s;
					if (confirmMBox){MessageBox.Show(s, "Sudoku Dorrevio error", MessageBoxButtons.OK, MessageBoxIcon.Error);}
				}
				else
				{
					this.Text					= "Sudoku: " +  Path.GetFileNameWithoutExtension(MainB.SDKFileName);
				    string s					= "Puzzle saved!";
					MPanel.Text					= s;
					this.Refresh();		
					if (confirmMBox){MessageBox.Show(s, "Sudoku Dorrevio info", MessageBoxButtons.OK, MessageBoxIcon.Information);}
				}
			}
		}

		private void AboutClick(object sender, System.EventArgs e)
		{
			AboutForm Info				= new AboutForm();
			Info.ShowDialog();
		}

		/// <summary>
		/// Resets the solve counters, times Board.Solve and reports the recursion count, maximum
		/// depth and milliseconds. The status is set to thinking so Escape can interrupt, and it is
		/// set back to idle at the end.
		/// </summary>
		private void AutoSolve(object sender, System.EventArgs e)
		{
			MainB.SOLVED			= false;
            MainB.solve_count		= 0;
            MainB.rdepth			= 0;
			MainB.maxrdepth			= 0;
			MainB.iTries			= 0;

			string s;
			DateTime    start		= DateTime.Now;
			MainB.status = Board.Status.thinking;
			MainB.Solve(0, 0);
			MainB.solve_duration	= DateTime.Now-start;
			// Clears the selection so the selection hint does not replace the result text on the
			// next repaint.
			MainB.SelI			    = 86;
			MainB.MarkAllIllegalFields();
			Refresh();
			if (MainB.status == Board.Status.interrupt)
			{
                s  = "Solve interrupted "; 
			}
			else
			{
				if (MainB.SOLVED)
				{
					s  = "Automatic solve ok!";
				}
				else
				{
					s  = "Automatic solve failed!, puzzle not solvable";
				}
			}
			MPanel.Text				= s + String.Format(" {0:N} recursions to depth {2} in {1:N3} ms", MainB.solve_count.ToString(), MainB.solve_duration.TotalMilliseconds, MainB.maxrdepth);
			  if (confirmMBox){MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
			MainB.status = Board.Status.idle;
			Refresh();
		}

		/// <summary>
		/// MarkAllIllegalFields returns true when the board has conflicts, and then nothing is
		/// solved. Otherwise the solve runs on a copy made by CopyBoard, so the visible puzzle is
		/// left as it was while its solvability and solve statistics are reported.
		/// </summary>
		private void ValidatePuzzleClick(object sender, System.EventArgs e)
		{
			if (MainB.MarkAllIllegalFields())
			{
				MessageBox.Show("Puzzle invalid!");
				return;
			}
			Board MyB					= new Board();
			MainB.CopyBoard(MyB);
			MyB.ClearStats();
			String s;
			DateTime    start			= DateTime.Now;
			MyB.status = Board.Status.thinking;
			MyB.Solve(0, 0);
			MyB.solve_duration			= DateTime.Now-start;
			MyB.SelI					= 86;
			if (MyB.MarkAllIllegalFields())
			{
				s  = "Puzzle invalid (MarkAllIllegalFields)!";
			}
			if (MyB.status == Board.Status.interrupt)
			{
                s  = "Solve interrupted "; 
			}
			else
			{
				if (MyB.SOLVED)
				{
					s  = "Puzzle valid and solvable!";
				}
				else
				{
					s  = "Puzzle formally valid but not solvable!";
				}
			}
			MPanel.Text				= s + String.Format(" {0:N} recursions to depth {2} in {1:N4} ms", MyB.solve_count.ToString(), MyB.solve_duration.TotalMilliseconds, MyB.maxrdepth);
			  Refresh();				
			  MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			MyB.status = Board.Status.idle;
		}

		/// <summary>
		/// Repaints only when SetFldSize actually changed the cell size.
		/// </summary>
		private void MainForm_Resize(object sender, System.EventArgs e)
		{
			if (SetFldSize())
			{
				this.Refresh();
			}		
		}

		/// <summary>
		/// Toggles the check mark; PaintPanel reads it on the next repaint.
		/// </summary>
		private void ShowIllegalFieldsClick(object sender, System.EventArgs e)
		{
			menuShowIllegalFields.Checked = (menuShowIllegalFields.Checked == false);
			Refresh();
		}

		private void HighlightSur_Click(object sender, System.EventArgs e)
		{
			HighlightSur.Checked = (HighlightSur.Checked == false);
			Refresh();
		}

		/// <summary>
		/// Undoes the effect of an automatic solve by restoring the empty fields, and clears the
		/// selection.
		/// </summary>
		private void ClickUnSolve(object sender, System.EventArgs e)
		{
			MainB.UnsolvePuzzle();
			MainB.SelI = 86;
			Refresh();
			string s				= "Empty fields restored to original values before automatic solve!";
			MPanel.Text				= s;
			Refresh();
			if (confirmMBox){MessageBox.Show(s, "Sudoku Dorrevio info", MessageBoxButtons.OK, MessageBoxIcon.Information);}
		}

		/// <summary>
		/// Converts the click to a cell: with fsize 40, a click at (95,130) gives x = 2, y = 3 and
		/// SelI = 29. Clicking a new cell only selects it; a second click on the same cell opens a
		/// menu.
		/// </summary>
		private void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int x				= e.X / fsize;
			int y				= e.Y / fsize;
			int oldSelI			= MainB.SelI;
			MainB.SelI			= (byte) (x + 9 * y);
			// A right press on a given outside edit mode highlights every cell with the same digit
			// until OnMouseUp.
			if (e.Button == MouseButtons.Right && (MainB.bGivens[MainB.SelI] && !menuEdit.Checked))
			{
				HighlightGiven	= true;
				HighlightDigit	= MainB.b[MainB.SelI];
				BPanel.Refresh();
			}

			if (MainB.SelI != oldSelI)
			{
				BPanel.Refresh();
				return;
			}
			Point p = new Point();
			// The menu opens at the lower-right corner of the clicked 3×3 box. For x = 2,
			// ((2/3)+1)*3 = 3, so it opens 3*fsize to the right of BPanel's left edge, less 3
			// pixels.
			p.X		= BPanel.Location.X - 3 + (((x/3)+1) * 3) * fsize;
			p.Y		= BPanel.Location.Y - 3 + (((y/3)+1) * 3) * fsize;

			if(e.Button == MouseButtons.Left)
			{
				BPanel.ContextMenu			= BoardCtxtMenu;
				// The popup handler is called directly so the item visibility is set before Show.
				OnBCtxtPopup(sender, e);
				BoardCtxtMenu.Show(this, p); 
			}
			else
			{
				// The notes menu is offered only outside edit mode.
				if (!menuEdit.Checked)
				{
					BPanel.ContextMenu			= ScratchCtxtMenu;
					ScratchCtxtMenuPopup(sender, e);
					ScratchCtxtMenu.Show(this, p); 
				}
			}
		}

		private void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (HighlightGiven)
			{
				HighlightGiven	= false;
				Refresh();
			}
		}

		/// <summary>
		/// The switch uses the button's position in MToolBar.Buttons, so reordering the buttons in
		/// the designer requires the same change here.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			EventArgs d					= new EventArgs();
			switch (MToolBar.Buttons.IndexOf(e.Button)) 
			{
				case 0:  
					{
						ClickInvoker i = new ClickInvoker(ClickLoadPuzzle);
						i.Invoke(this, d); 
						break;
					}
				case 1:  
					{
						ClickInvoker i = new ClickInvoker(ClickSavePuzzle);
						i.Invoke(this, d); 
						break;
					}
				case 2:  
					{
						ClickInvoker i = new ClickInvoker(ClickPrintPuzzle);
						i.Invoke(this, d); 
						break;
					}
				case 3:  
					{
						ClickInvoker i = new ClickInvoker(menuEdit_Click);
						i.Invoke(this, d); 
						break;
					}
				case 4:  
					{
						ClickInvoker i = new ClickInvoker(ClickGenerateSolvablePuzzle);
						i.Invoke(this, d); 
						break;
					}
				case 5:  
					{
						ClickInvoker i = new ClickInvoker(ValidatePuzzleClick);
						i.Invoke(this, d); 
						break;
					}
				case 6:  
					{
						ClickInvoker i = new ClickInvoker(AutoSolve);
						i.Invoke(this, d); 
						break;
					}
				case 7:
				{
					ClickInvoker i = new ClickInvoker(ClickUnSolve);
					i.Invoke(this, d); 
					break;
				}
				case 8:  
				{
					ClickInvoker i = new ClickInvoker(menuHelpModus_Click);
					i.Invoke(this, d); 
					break;

				}
				default: 
					break;
			}
		}

		/// <summary>
		/// Toggles the green frames; switching them on also explains their meaning in the status
		/// bar and, if confirmations are enabled, in a message box.
		/// </summary>
		private void ShowFields1Possible_Click(object sender, System.EventArgs e)
		{
			if (menuShowF1p.Checked == false)
			{
				menuShowF1p.Checked		= true;
				string s				= "Empty fields with only 1 legal digits are framed green";
				MPanel.Text				= s;
				if (confirmMBox){MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
			}
			else
			{
				menuShowF1p.Checked			= false;
			}
			Refresh();
		}

		private void ShowFields2Possible_Click(object sender, System.EventArgs e)
		{
			if (menuShowF2p.Checked == false)
			{
				menuShowF2p.Checked		= true;
				string s				= "Empty fields with only 2 legal digits are framed yellow";
				MPanel.Text				= s;
				if (confirmMBox){MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
			}
			else
			{
				menuShowF2p.Checked			= false;
			}
			Refresh();
		}

		private void ShowFields3Possible_Click(object sender, System.EventArgs e)
		{
			if (menuShowF3p.Checked == false)
			{
				menuShowF3p.Checked		= true;
				string s				= "Empty fields with only 3 legal digits are framed violet";
				MPanel.Text				= s;
				if (confirmMBox){MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
			}
			else
			{
				menuShowF3p.Checked			= false;
			}
			Refresh();
		}

		/// <summary>
		/// Clicks on the form outside BPanel clear the selection; clicks on BPanel itself go to
		/// OnMouseDown.
		/// </summary>
		private void MainFormMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MainB.SelI != 86)
			{
				MainB.SelI				= 86;
	            BPanel.Refresh();
			}
		}

		/// <summary>
		/// Hides all 19 items when there is no selection, in edit mode or on a given. Otherwise,
		/// item 0 is shown only if the field has notes, and for each digit exactly one of "add"
		/// (i+1) or "remove" (i+10) is visible. For example, an existing note 4 hides item 4 and
		/// shows item 13.
		/// </summary>
		private void ScratchCtxtMenuPopup(object sender, System.EventArgs e)
		{
			if (MainB.SelI == 86 || menuEdit.Checked || MainB.bGivens[MainB.SelI])
			{
				for (int i=0; i<=18; i++)
				{
					ScratchCtxtMenu.MenuItems[i].Visible = false;
				}
				return;
			}
			if (MainB.bNrScratch[MainB.SelI] > 0)
			{
				ScratchCtxtMenu.MenuItems[0].Visible = true;
			}
			else
			{
				ScratchCtxtMenu.MenuItems[0].Visible = false;
			}

			for (int i=0; i<=8; i++)
			{
				if (MainB.bScratch[MainB.SelI][i])
				{
					ScratchCtxtMenu.MenuItems[i+1].Visible = false;
					ScratchCtxtMenu.MenuItems[i+10].Visible = true;
				}
				else
				{
					ScratchCtxtMenu.MenuItems[i+1].Visible = true;
					ScratchCtxtMenu.MenuItems[i+10].Visible = false;
				}
			}
		}

		/// <summary>
		/// Removes every note from the selected field and resets its note count to 0.
		/// </summary>
		private void ClickScrClr(object sender, System.EventArgs e)
		{
			MainB.bNrScratch[MainB.SelI]		= 0;
			for (int i=0; i<=8; i++)
			{
				MainB.bScratch[MainB.SelI][i]	= false;
			}
			BPanel.Refresh();
		}

		/// <summary>
		/// Adds (on) or removes the note for digit dig in the selected field.
		/// </summary>
		private void ScratchValue(int dig, bool on)
		{
			// The count changes only when the flag actually flips, so bNrScratch always equals the
			// number of set flags. Digits 1–9 map to indexes 0–8.
			if (MainB.bScratch[MainB.SelI][dig-1] != on)
			{
				MainB.bScratch[MainB.SelI][dig-1]	= on;
				MainB.bNrScratch[MainB.SelI]		+= on ? 1 : -1;
			}
			BPanel.Refresh();
		}

		private void ClickScrI1(object sender, System.EventArgs e){	ScratchValue(1, true);	}
		private void ClickScrI2(object sender, System.EventArgs e){	ScratchValue(2, true);	}
		private void ClickSrcI3(object sender, System.EventArgs e){	ScratchValue(3, true);	}
		private void ClickSrcI4(object sender, System.EventArgs e){	ScratchValue(4, true);	}
		private void ClickSrcI5(object sender, System.EventArgs e){	ScratchValue(5, true);	}
		private void ClickSrcI6(object sender, System.EventArgs e){	ScratchValue(6, true);	}
		private void ClickSrcI7(object sender, System.EventArgs e){	ScratchValue(7, true);	}
		private void ClickSrcI8(object sender, System.EventArgs e){	ScratchValue(8, true);	}
		private void ClickSrcI9(object sender, System.EventArgs e){	ScratchValue(9, true);	}
		private void ClickScrR1(object sender, System.EventArgs e){	ScratchValue(1, false);	}
		private void ClickScrR2(object sender, System.EventArgs e){	ScratchValue(2, false);	}
		private void ClickScrR3(object sender, System.EventArgs e){	ScratchValue(3, false);	}
		private void ClickScrR4(object sender, System.EventArgs e){	ScratchValue(4, false);	}
		private void ClickScrR5(object sender, System.EventArgs e){	ScratchValue(5, false);	}
		private void ClickScrR6(object sender, System.EventArgs e){	ScratchValue(6, false);	}
		private void ClickScrR7(object sender, System.EventArgs e){	ScratchValue(7, false);	}
		private void ClickScrR8(object sender, System.EventArgs e){	ScratchValue(8, false);	}
		private void ClickScrR9(object sender, System.EventArgs e){	ScratchValue(9, false);	}

		/// <summary>
		/// Toggles the display of notes; switching it on also shows an explanation.
		/// </summary>
		private void OnClickShowScratch(object sender, System.EventArgs e)
		{
			menuShowScratch.Checked = (menuShowScratch.Checked == false);
			Refresh();	
			if (menuShowScratch.Checked == true)
			{
				string s				= "From the user marked down small red scratch digits are shown";
				MPanel.Text				= s;
				if (confirmMBox){MessageBox.Show(s, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);}
			}
		}

		/// <summary>
		/// Sets which digit items appear when the board menu opens. Everything is hidden with no
		/// selection, or on a given outside edit mode. With help and legal digits on, an empty
		/// field in play mode offers only its legal digits and no Clear item. Otherwise every item
		/// is shown except the one for the field's current value, and the value 0 hides Clear.
		/// </summary>
		private void OnBCtxtPopup(object sender, System.EventArgs e)
		{
			if (MainB.SelI == 86 || (!menuEdit.Checked && MainB.bGivens[MainB.SelI]))
			{
				for (int i=0; i<=9; i++)
				{
					BoardCtxtMenu.MenuItems[i].Visible = false;
				}
				return;
			}
			if (!menuEdit.Checked && menuShowLegals.Checked && menuHelpModus.Checked && MainB.b[MainB.SelI] == 0)
			{
				BoardCtxtMenu.MenuItems[0].Visible = false;
				for (int i=0; i < 9; i++)
				{
					if (MainB.bLegals[MainB.SelI][i])
					{
						BoardCtxtMenu.MenuItems[i+1].Visible = true;
					}
					else
					{
						BoardCtxtMenu.MenuItems[i+1].Visible = false;
					}
				}
				return;
			}
			for (int i=0; i<=9; i++)
			{
				BoardCtxtMenu.MenuItems[i].Visible = true;
			}
			switch(MainB.b[MainB.SelI])
			{
				case 0: BoardCtxtMenu.MenuItems[0].Visible = false; break;
				case 1: BoardCtxtMenu.MenuItems[1].Visible = false; break;
				case 2: BoardCtxtMenu.MenuItems[2].Visible = false; break;
				case 3: BoardCtxtMenu.MenuItems[3].Visible = false; break;
				case 4: BoardCtxtMenu.MenuItems[4].Visible = false; break;
				case 5: BoardCtxtMenu.MenuItems[5].Visible = false; break;
				case 6: BoardCtxtMenu.MenuItems[6].Visible = false; break;
				case 7: BoardCtxtMenu.MenuItems[7].Visible = false; break;
				case 8: BoardCtxtMenu.MenuItems[8].Visible = false; break;
				case 9: BoardCtxtMenu.MenuItems[9].Visible = false; break;
				default : break;
			}
		}

		/// <summary>
		/// Single entry path for digits from menus and keys; the value 0 clears the field.
		/// </summary>
		private void EnterValue(int v)
		{
			if (!menuEdit.Checked && MainB.bGivens[MainB.SelI])
			{
				MessageBox.Show("Given field must not be changed!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Records the old and new digit for undo; any new entry makes the redo history
			// invalid, so it is cleared.
			Change  u					= new Change(MainB.SelI, MainB.b[MainB.SelI], v);
			MainB.undoStack.Push(u);
			MainB.redoStack.Clear();

			MainB.Insert(MainB.SelI, v);
			// In play mode the entry is marked as a try. In edit mode a nonzero digit becomes a
			// given and 0 removes the given flag.
			if (!menuEdit.Checked)
			{
				MainB.bTries[MainB.SelI] = true;
			}
			else
			{
				if (v == 0)
				{
					MainB.bGivens[MainB.SelI] = false;
				}
				else
				{
					MainB.bGivens[MainB.SelI] = true;
				}
			}
			bool ok = !MainB.MarkAllIllegalFields();
			BPanel.Refresh();
			// A full board triggers a message, and the conflict result from MarkAllIllegalFields
			// decides whether it reports success or errors.
			if (MainB.GetNrOfDigits() == 81)
			{
				if (ok)
				{
					MessageBox.Show("Congratulation! Puzzle solved!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information );
				}
				else
				{
					MessageBox.Show("Sorry, puzzle has errors!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				}
			}
		}

		
		private void ClickClearField(object sender, System.EventArgs e){	EnterValue( 0);	}
		private void Enter_1(object sender, System.EventArgs e){	EnterValue( 1);	}
		private void Enter_2(object sender, System.EventArgs e){	EnterValue( 2);	}
		private void Enter_3(object sender, System.EventArgs e){	EnterValue( 3);	}
		private void Enter_4(object sender, System.EventArgs e){	EnterValue( 4);	}
		private void Enter_5(object sender, System.EventArgs e){	EnterValue( 5);	}
		private void Enter_6(object sender, System.EventArgs e){	EnterValue( 6);	}
		private void Enter_7(object sender, System.EventArgs e){	EnterValue( 7);	}
		private void Enter_8(object sender, System.EventArgs e){	EnterValue( 8);	}
		private void Enter_9(object sender, System.EventArgs e){	EnterValue( 9);	}


		/// <summary>
		/// Switching legal digits on while cells are smaller than 27 pixels resizes the window to
		/// 500×500, which triggers Resize and SetFldSize, so the notes can be read.
		/// </summary>
		private void menuShowLegalsClick(object sender, System.EventArgs e)
		{
			menuShowLegals.Checked = (menuShowLegals.Checked == false);
			if (menuShowLegals.Checked == true && fsize < 27)
			{
				this.SetDesktopBounds( 10, 10,500, 500);
			}
			Refresh();
		}

		/// <summary>
		/// The current board and confirmation flag go into the options dialog; on OK the level,
		/// user given count, Stringent1Legals and confirmation flag are copied back, and the marks
		/// are recomputed.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			OptionsForm Options			= new OptionsForm();
			Options.B					= MainB;
			Options.confirm				= confirmMBox;
			Options.ShowDialog();
			if (Options.DialogResult		== DialogResult.OK)
			{ 
				MainB.UserNrOfGivens		= Options.B.UserNrOfGivens;
				MainB.level					= Options.B.level;
				MainB.ShowStringent1Legals	= Options.B.ShowStringent1Legals;
				confirmMBox					= Options.confirm;
				MainB.MarkAllIllegalFields();
				Refresh();
			}	
		}

		/// <summary>
		/// Times a Board.Solve1 run from the first cell and reports its counters in the status bar.
		/// </summary>
		private void ClickOldSolve(object sender, System.EventArgs e)
		{
			MainB.SOLVED			= false;
			MainB.solve_count		= 0;
			MainB.rdepth			= 0;
			MainB.maxrdepth			= 0;
			MainB.iTries			= 0;

			String s;
			DateTime    start		= DateTime.Now;
			MainB.Solve1(0,0);
			MainB.solve_duration	= DateTime.Now-start;
			MainB.SelI			    = 86;
			MainB.MarkAllIllegalFields();

			if (MainB.SOLVED)
			{
				s  = "Brute force solve ok.";
			}
			else
			{
				s  = "Brute force solve failed!";
			}
			MPanel.Text				= s + String.Format(" {0:N} recursions to depth {2} in {1:N3} ms", MainB.solve_count.ToString(), MainB.solve_duration.TotalMilliseconds, MainB.maxrdepth);
			Refresh();
		}

		/// <summary>
		/// Same steps and report as ClickOldSolve.
		/// </summary>
		private void TestOldSolve(object sender, System.EventArgs e)
		{
			MainB.SOLVED			= false;
			MainB.solve_count		= 0;
			MainB.rdepth			= 0;
			MainB.maxrdepth			= 0;
			MainB.iTries			= 0;

			String s;
			DateTime start			= DateTime.Now;
			MainB.Solve1(0, 0);
            MainB.solve_duration	= DateTime.Now-start;
			MainB.SelI			    = 86;
			MainB.MarkAllIllegalFields();

			if (MainB.SOLVED)
			{
				s  = "Brute force solve ok.";
			}
			else
			{
				s  = "Brute force solve failed!";
			}
			MPanel.Text				= s + String.Format(" {0:N} recursions to depth {2} in {1:N3} ms", MainB.solve_count.ToString(), MainB.solve_duration.TotalMilliseconds, MainB.maxrdepth);
			Refresh();
		}

		private void StatisticsClicked(object sender, System.EventArgs e)
		{
			StatisticsForm S		= new StatisticsForm();
            S.Board					= MainB;
			S.ShowDialog();
            DialogResult result		= S.DialogResult;
		}

		/// <summary>
		/// Escape always clears the selection and, during a long operation, turns thinking into
		/// interrupt. With no field selected, any other key only selects field 0. Arrow keys wrap
		/// around the board: Right from 80 goes to 0, and Up from 3 gives −6 + 81 = 75.
		/// </summary>
		private void MainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bool REFRESH				= true;
            int c						= (int) e.KeyCode;
			switch(c)
			{
				case (int) Keys.Escape:	
				{
					MainB.SelI			= 86;
					if (MainB.status == Board.Status.thinking)
					{
						MainB.status = Board.Status.interrupt;
					}
					Refresh();
					return;
				}
				default :	break;
			}
		
			if (MainB.SelI == 86) 
			{
				MainB.SelI				= 0;
				BPanel.Refresh();
				return;
			}

			switch(c) 
			{
				case (int) Keys.Escape:	MainB.SelI = 86; break;
				case (int) Keys.Right:	
					{
						MainB.SelI++;
						if (MainB.SelI == 81)
						{
							MainB.SelI = 0;
						}
						break;
					}
				case (int) Keys.Left:	
					{
						MainB.SelI--;
						if (MainB.SelI == -1)
						{
							MainB.SelI = 80;
						}
						break;
					}
				case (int) Keys.Up:	
					{
						MainB.SelI-=9;
						if (MainB.SelI < 0)
						{
							MainB.SelI += 81;
						}
						break;
					}
				case (int) Keys.Down:	
					{
						MainB.SelI+=9;
						if (MainB.SelI > 80)
						{
							MainB.SelI -= 81;
						}
						break;
					}
				// Tab jumps to the start of the next group of three cells, for example 4 → 6.
				// Shift+Tab subtracts 3 − (SelI % 3), for example 4 → 2 and 3 → 0; both wrap by
				// 81.
				case (int) Keys.Tab:
					{
						if (e.Shift == false)
						{
							int h				 = MainB.SelI%3;
							MainB.SelI			+= 3 - h;
							if (MainB.SelI > 80)
							{
								MainB.SelI -= 81;
							}
						}
						else
						{
							int m				 = MainB.SelI%3;
							MainB.SelI			+= m - 3;
							if (MainB.SelI < 0)
							{
								MainB.SelI += 81;
							}

						}					
						break;
					}
				case (int) Keys.Home:	
					{
						MainB.SelI = 0;
						break;
					}
				// PageDown undoes and PageUp redoes, the same as Ctrl+Z and Ctrl+Y.
				case (int) Keys.PageDown:	
					{
						BackButton_Click(sender, (EventArgs) e);
						break;
					}
				case (int) Keys.PageUp:	
					{
						FwdButton_Click(sender, (EventArgs) e);
						break;
					}
				case (int) Keys.End:	
					{
						MainB.SelI = 80;
						break;
					}
				case (int) Keys.Z:	
					{
						if(e.Control == true)
						{
							BackButton_Click(sender, (EventArgs) e);
						}
						break;
					}

				case (int) Keys.Y:	
					{
						if(e.Control == true)
						{
							FwdButton_Click(sender, (EventArgs) e);
						}
						break;
					}
				default:	
					{
						// Delete and Space clear the field. Keys.D0 is 48, so c−48 is the digit.
						// Typing the digit already in the field does nothing and skips the
						// repaint.
						if (c == (int) Keys.Delete){ c = (int) Keys.D0;} 
						if (c == (int) Keys.Space){ c = (int) Keys.D0;} 
						if(c>= (int) Keys.D0 && c< (int) Keys.D9+1) 
						{	
						    if (MainB.b[MainB.SelI] == c-48)
						    {
						        REFRESH = false;
 						    }
							else
							{
								EnterValue(c-48);
							}
						} 	
						break;
					}
			}
			e.Handled = true;
			if (REFRESH){BPanel.Refresh();}
		}

		/// <summary>
		/// Undoes every entry, one step at a time, until the undo stack is empty.
		/// </summary>
		private void HomeButton_Click(object sender, System.EventArgs e)
		{
			Change  X		= new Change();
			bool ok			= false;
			while (MainB.undoStack.Count > 0)
			{
				ok			= true;
				UndoEntry();
			}
			if (ok == true)
			{
				BPanel.Refresh();
			}
		}

		private void BackButton_Click(object sender, System.EventArgs e)
		{
			if (MainB.undoStack.Count > 0)
			{
				UndoEntry();
				Refresh();
			}
		}

		/// <summary>
		/// Restores the old digit and selects the field. When this was the last undo entry, the
		/// field's given flag follows whether it now holds a digit. The entry moves to the redo
		/// stack.
		/// </summary>
		private void UndoEntry()
		{
			Change  X		= (Change) MainB.undoStack.Pop();
			MainB.Insert(X.ix, X.oldDig);
			MainB.SelI		= X.ix;
			if (MainB.undoStack.Count == 0)
			{
				if (MainB.b[MainB.SelI] != 0)
				{
					MainB.bGivens[MainB.SelI] = true;
				}
				else
				{
					MainB.bGivens[MainB.SelI] = false;
				}
			}
			MainB.MarkAllIllegalFields();
			MainB.redoStack.Push(X);
		}

		/// <summary>
		/// Redoes one entry if any; the repaint always happens.
		/// </summary>
		private void FwdButton_Click(object sender, System.EventArgs e)
		{
			Change  X		= new Change();
			if (MainB.redoStack.Count > 0)
			{
				RedoEntry();
			}
			Refresh();
		}


		/// <summary>
		/// Redoes every entry until the redo stack is empty.
		/// </summary>
		private void EndButton_Click(object sender, System.EventArgs e)
		{
			bool ok			= false;
			while (MainB.redoStack.Count > 0)
			{
				ok          = true;
				RedoEntry();
			}
			if (ok){Refresh();}
		}

		/// <summary>
		/// Reapplies the new digit and clears the field's given flag, then returns the entry to the
		/// undo stack.
		/// </summary>
		private void RedoEntry()
		{
			Change X		= (Change) MainB.redoStack.Pop();
			MainB.Insert(X.ix, X.newDig);
			MainB.SelI		= X.ix;
			MainB.bGivens[MainB.SelI] = false;
			MainB.MarkAllIllegalFields();
			MainB.undoStack.Push(X);
		}

		private void menuHelpModus_Click(object sender, System.EventArgs e)
		{
			menuHelpModus.Checked = (menuHelpModus.Checked == false);
			if (menuHelpModus.Checked)
			{
				HlpModePanel.Text = "Help is on";
			}
			else
			{
				HlpModePanel.Text = "Help is off";
			}
			Refresh();
		}

		/// <summary>
		/// Entering edit mode empties both undo stacks, so history from play mode cannot be
		/// replayed onto the edited puzzle.
		/// </summary>
		private void menuEdit_Click(object sender, System.EventArgs e)
		{
			menuEdit.Checked		= (menuEdit.Checked == false);
			if (menuEdit.Checked)
			{
				EditModePanel.Text  = "Edit mode is on";
				MainB.ClearStacks();
				MPanel.Text			= "Select fields and edit puzzle with mouse and/ or keyboard";
			}
			else
			{
				EditModePanel.Text  = "Edit mode is off";
				MPanel.Text		  = "Solve puzzle with mouse and/or keyboard";
			}
			Refresh();
		}

		/// <summary>
		/// FixTries is followed by emptying the undo stacks; Refresh then redraws the board.
		/// </summary>
		private void menuFixTry_Click(object sender, System.EventArgs e)
		{
			MainB.FixTries();
			MainB.ClearStacks();
			Refresh();
		}

		/// <summary>
		/// Clearing the tries also empties the undo stacks and recomputes the conflict marks.
		/// </summary>
		private void menuClearTry_Click(object sender, System.EventArgs e)
		{
			MainB.ClearTries();
			MainB.ClearStacks();
			MainB.MarkAllIllegalFields();
			Refresh();
		}

        /// <summary>
        /// Solves the puzzle forward (Solve1) and keeps the result, then restores the givens and
        /// solves backward (Solve1R from cell 80). nrOfSolutions counts successful runs, not
        /// distinct solutions, so it reaches 2 only when both searches succeed. Each differing cell
        /// is flagged in Diffs, which PaintPanel frames in orange in help mode. A full board is
        /// refused.
        /// </summary>
        private void menuITest2Sol_Click(object sender, System.EventArgs e)
        {
            String s;
            int nrOfSolutions			= 0;
            if (MainB.GetNrOfDigits() == 81)
            {
                MessageBox.Show("puzzle is fully filled. No test possible", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MainB.ClearStats();
            DateTime start			= DateTime.Now;
            MainB.Solve1(0, 0);
            MainB.solve_duration	= DateTime.Now-start;
            MainB.SelI			    = 86;
            MainB.MarkAllIllegalFields();

            if (!MainB.SOLVED)
            {
                s  = "Brute force solve failed!";
            }
            else
            {
                s  = "Brute force solve ok.";
                nrOfSolutions++;
            }
            MPanel.Text				= s + String.Format(" {0:N} recursions to depth {2} in {1:N3} ms", MainB.solve_count.ToString(), MainB.solve_duration.TotalMilliseconds, MainB.maxrdepth);
            Refresh();
            if (MainB.SOLVED)
            {
                Board BS				= new Board();
                for (int i=0; i < 81; i++)
                {
                    BS.b[i]	= MainB.b[i];
                }
                MainB.UnsolvePuzzle();
                MainB.ClearStats();
                start			     = DateTime.Now;
                MainB.Solve1R(80, 0);
                MainB.solve_duration	= DateTime.Now-start;
                MainB.SelI			    = 86;
                MainB.MarkAllIllegalFields();
                if (MainB.SOLVED)
                {
                    s  = "Brute force R solve ok.";
                    nrOfSolutions++;
                }
                else
                {
                    s  = "Brute force R solve failed!";
                }

                MPanel.Text				= s + String.Format(" {0:N} recursions to depth {2} in {1:N3} ms", MainB.solve_count.ToString(), MainB.solve_duration.TotalMilliseconds, MainB.maxrdepth);
                Refresh();

                if (nrOfSolutions == 2)
                {
                    int diffs = 0;
                    for (int i=0; i < 81; i++)
                    {
                        if (BS.b[i]==MainB.b[i])
                        {
                            MainB.Diffs[i] = false;
                        }
                        else
                        {
                            MainB.Diffs[i] = true;
                            diffs++;
                        }
                    }
                    if (diffs == 0)
                    {
                        MessageBox.Show("Twice solved and identical");
                    }
                    else
                    {
                        MessageBox.Show("puzzle has at least 2 solutions. # Diff. digits:"+diffs.ToString());
                    }
                }
                // Both runs are undone at the end, leaving only the givens on the board.
                MainB.UnsolvePuzzle();
                Refresh();
            }
        }

        /// <summary>
        /// Margins are in hundredths of an inch. The page handler is attached only after the print
        /// dialog returns OK, and any exception during printing is reported in a message box.
        /// </summary>
        private void ClickPrintPuzzle(object sender, System.EventArgs e)
        {
            try
            {
                System.Drawing.Printing.PrintDocument pd = new
                    System.Drawing.Printing.PrintDocument();
                pd.DefaultPageSettings.Landscape = false;
                pd.DefaultPageSettings.Margins.Left		= 130;
                pd.DefaultPageSettings.Margins.Top		= 170;
                PrintDialog printDlg = new PrintDialog();
                printDlg.Document = pd;
                if (printDlg.ShowDialog() == DialogResult.OK)
                {
                    pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                    pd.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error at printing " + ex.Message);
            }
        }

        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int orgx, orgy, maxx, maxy, fsizep;
            // Mono places printed text in points whatever the page unit: draw in points scaled
            // to the page unit of 1/100 inch
            e.Graphics.PageUnit		= GraphicsUnit.Point;
            e.Graphics.ScaleTransform(0.72F, 0.72F);
            // MarginBounds are also in hundredths of an inch, matching the scaled drawing units;
            // for example, maxx 613 and maxy 800 give fsizep = 613/9 = 68.
            orgx		= e.MarginBounds.Left;									
            orgy		= e.MarginBounds.Top;									
            maxx		= e.MarginBounds.Width -7;
            maxy		= e.MarginBounds.Height -7;
            if (maxy > maxx)
            {
                fsizep		= maxx/9;
            }
            else
            {
                fsizep		= maxy/9;
            }

            MainB.TotalNrLegals = MainB.GetTotalNrOfLegals();

            Pen ferin				= new Pen(System.Drawing.Color.Black, 1);
            SolidBrush ziffbr		= new SolidBrush(Color.Blue);
            Font ziff				= new Font("Tahoma Bold", fsizep*0.66F);
            Font note				= new Font("Tahoma", fsizep*0.2F);
            SolidBrush notebr		= new SolidBrush(Color.Gray);
            int dx					= fsizep/7;

            ferin.Color				= System.Drawing.Color.Black;
            ferin.Width				= 2.0F;
            Point p					= new Point(orgx+3*fsizep, orgy);
            Point q					= new Point(orgx+3*fsizep, orgy+9*fsizep);
            e.Graphics.DrawLine(ferin, p, q);

            p.X						= orgx+6*fsizep;
            q.X						= orgx+6*fsizep;
            e.Graphics.DrawLine(ferin, p, q);
            p.X						= orgx;
            p.Y						= orgy+3*fsizep;
            q.X						= orgx+9*fsizep;
            q.Y						= orgy+3*fsizep;
            e.Graphics.DrawLine(ferin, p, q);

            p.Y						= orgy+6*fsizep;
            q.Y						= orgy+6*fsizep;
            e.Graphics.DrawLine(ferin, p, q);
            e.Graphics.DrawRectangle(ferin, orgx, orgy , 9*fsizep, 9*fsizep);

            Color[] col				= new Color[9];
            col[0] = col[2] = col[6] = col[8] = col[4] = System.Drawing.Color.LightGray;
            col[1] = col[3] = col[5] = col[7] = BPanel.BackColor;

            int reg, r;
            for (r = 0; r <= 8; r++)
            {
                for (reg = 0; reg < 9; reg++)
                {
                    int i					= reg + (r)*9;
                    int x					= orgx + reg * fsizep;
                    int y					= orgy + r * fsizep;
                    ferin.Color				= System.Drawing.Color.Gray;
                    ferin.Width				= 1.0F;
                    e.Graphics.DrawRectangle(ferin, x, y, fsizep, fsizep);

                    ziffbr.Color			= col[MainB.GetRegionNr(i)];
                    e.Graphics.FillRectangle(ziffbr, x+1,y+1,fsizep-2,fsizep-2);

                    // Unlike the screen, the red and green frames are exclusive here, and there
                    // are no orange or violet frames, no selection hatch and no highlight.
                    if (menuHelpModus.Checked)
                    {
                        if (MainB.berr[i] != 0 && menuShowIllegalFields.Checked)
                        {
                            ferin.Color				= System.Drawing.Color.Red;
                            ferin.Width				= 3.0F;
                            e.Graphics.DrawRectangle(ferin, x+3, y+3, fsizep-4, fsizep-4);
                        } 
                        else if (MainB.bNrLegals[i] == 1 && menuShowF1p.Checked)
                        {
                            ferin.Color				= System.Drawing.Color.Green;
                            ferin.Width				= 2.0F;
                            e.Graphics.DrawRectangle(ferin, x+3, y+3, fsizep-5, fsizep-5);
                        }
                    }

                    if (menuHelpModus.Checked && MainB.bNrLegals[i] == 2 && menuShowF2p.Checked)
                    {
                        ferin.Color				= System.Drawing.Color.Yellow;
                        ferin.Width				= 2.0F;
                        e.Graphics.DrawRectangle(ferin, x+2, y+2, fsizep-3, fsizep-3);
                    } 

                    int z					= MainB.b[i];

                    if (menuHelpModus.Checked && menuShowLegals.Checked && z == 0 && MainB.bNrLegals[i] != 0)
                    {
                        string rs			= MainB.GetLegalNrString(i);
                        notebr.Color		= System.Drawing.Color.Green;
                        e.Graphics.DrawString(rs, note, notebr,  x+5, y);
                    }
                    else if (menuShowScratch.Checked && z == 0 && MainB.bNrScratch[i] != 0)
                    {
                        string rs			= MainB.GetScratchNrString(i);
                        notebr.Color		= System.Drawing.Color.Red;
                        e.Graphics.DrawString(rs, note, notebr,  x+5, y);
                    }

                    string s;
                    // Empty cells print a single space.
                    if (z == 0)
                    {
                        s = " ";
                    }
                    else
                    {
                        s = z.ToString();
                    }

                    if (MainB.bGivens[i])
                    {
                        ziffbr.Color = Color.Black;
                    }
                    else if (!menuEdit.Checked && MainB.bTries[i])
                    {
                        ziffbr.Color = Color.Coral;
                    }
                    else
                    {
                        ziffbr.Color = Color.CadetBlue;
                    }

                    e.Graphics.DrawString(s, ziff, ziffbr,  x+dx, y);

		        }
		    }			
            // Uses the Re value left by the last screen paint.
            if (!Re)
            {
                ziff						= new Font("Tahoma Bold", fsizep*0.18F);
                ziffbr.Color				= System.Drawing.Color.IndianRed;
                e.Graphics.DrawString("Unregistered copy!", ziff, ziffbr,  orgx + fsizep*3.5F, orgy + fsizep*4.7F);
            }

            // The file name footer is printed one cell below the grid.
            int yp						= orgy+10*fsizep;
            ziffbr.Color				= System.Drawing.Color.Black;
            ziff						= new Font("Tahoma Bold", 10);
            string st					= "Sudoku Edition Dorrevio File: " +  Path.GetFileNameWithoutExtension(MainB.SDKFileName);
            e.Graphics.DrawString(st, ziff, ziffbr,  orgx,  yp);
            // The whole puzzle fits on one page.
            e.HasMorePages				= false;

        }

        private void ClickRegister(object sender, System.EventArgs e)
        {
            RegForm RegisterForm		= new RegForm();
            RegisterForm.ShowDialog();
        }

        private void menuItem13_Click(object sender, System.EventArgs e)
        {
            HelpForm HForm				= new HelpForm();
            HForm.ShowDialog();
        }

        /// <summary>
        /// Removes the user's notes from every field, then repaints.
        /// </summary>
        private void ClickDelAllScratch(object sender, System.EventArgs e)
        {
            MainB.ClearAllScratchDigits();
            Refresh();
        }
	}
}
