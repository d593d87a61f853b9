/*
 * Shows read-only statistics of one Board in a fixed-size dialog. Assigning the Board property
 * copies the puzzle's file name, directory, empty-cell count, per-digit counts and total legal
 * tries into text boxes; until then the boxes show designer placeholder text. The form keeps no
 * reference to the board, so the values are a snapshot taken at assignment time. The Ok button
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Sudoku_Dorrevio
{
	public class StatisticsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Label LLeg;
		/// <summary>
		/// Write-only: each assignment overwrites every text box, and a null value throws at the
		/// first member access.
		/// </summary>
		public Board Board
		{
			set 
			{
				// The stored path is split in two, so dir\a.sdk shows as a.sdk in one box and dir
				// in the other.
				TBFileName.Text = Path.GetFileName(value.SDKFileName);
				TBDir.Text      = Path.GetDirectoryName(value.SDKFileName);
				// The grid has 81 cells, so if GetNrOfDigits returns 30 the empty count shown is
				// 51.
				TBEmpty.Text    = (81 - value.GetNrOfDigits())                .ToString();
				// GetNrOfDigitN is called once for each digit from 1 to 9, and each result goes to
				// its own box.
				TB1.Text        = (value.GetNrOfDigitN(1))                    .ToString();
				TB2.Text        = (value.GetNrOfDigitN(2))                    .ToString();
				TB3.Text        = (value.GetNrOfDigitN(3))                    .ToString();
				TB4.Text        = (value.GetNrOfDigitN(4))                    .ToString();
				TB5.Text        = (value.GetNrOfDigitN(5))                    .ToString();
				TB6.Text        = (value.GetNrOfDigitN(6))                    .ToString();
				TB7.Text        = (value.GetNrOfDigitN(7))                    .ToString();
				TB8.Text        = (value.GetNrOfDigitN(8))                    .ToString();
				TB9.Text        = (value.GetNrOfDigitN(9))                    .ToString();
				TBTotalLegals.Text = value.TotalNrLegals.ToString();
			}
		}
		private System.Windows.Forms.TextBox TBTotalLegals;
		private System.Windows.Forms.TextBox TBFileName;
		private System.Windows.Forms.TextBox TB1;
		private System.Windows.Forms.Label L1;
		private System.Windows.Forms.TextBox TB3;
		private System.Windows.Forms.Label L9;
		private System.Windows.Forms.TextBox TB9;
		private System.Windows.Forms.Label L3;
		private System.Windows.Forms.TextBox TB2;
		private System.Windows.Forms.Label L2;
		private System.Windows.Forms.TextBox TB6;
		private System.Windows.Forms.Label L5;
		private System.Windows.Forms.Label L6;
		private System.Windows.Forms.TextBox TB5;
		private System.Windows.Forms.TextBox TB8;
		private System.Windows.Forms.TextBox TB7;
		private System.Windows.Forms.Label L8;
		private System.Windows.Forms.TextBox TB4;
		private System.Windows.Forms.Label L4;
		private System.Windows.Forms.Label L7;
		private System.Windows.Forms.TextBox TBEmpty;
		private System.Windows.Forms.TextBox TBDir;
		private System.Windows.Forms.Label LDir;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label LZwr;
		private System.Windows.Forms.Label LPuz;
		/// <summary>
		/// Stays null because InitializeComponent never assigns it, which is why Dispose checks it
		/// first.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public StatisticsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StatisticsForm));
			this.LLeg = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.TBEmpty = new System.Windows.Forms.TextBox();
			this.TBTotalLegals = new System.Windows.Forms.TextBox();
			this.TBFileName = new System.Windows.Forms.TextBox();
			this.TB1 = new System.Windows.Forms.TextBox();
			this.L1 = new System.Windows.Forms.Label();
			this.TB3 = new System.Windows.Forms.TextBox();
			this.L9 = new System.Windows.Forms.Label();
			this.TB9 = new System.Windows.Forms.TextBox();
			this.L3 = new System.Windows.Forms.Label();
			this.TB2 = new System.Windows.Forms.TextBox();
			this.L2 = new System.Windows.Forms.Label();
			this.TB6 = new System.Windows.Forms.TextBox();
			this.L5 = new System.Windows.Forms.Label();
			this.L6 = new System.Windows.Forms.Label();
			this.TB5 = new System.Windows.Forms.TextBox();
			this.TB8 = new System.Windows.Forms.TextBox();
			this.TB7 = new System.Windows.Forms.TextBox();
			this.L8 = new System.Windows.Forms.Label();
			this.TB4 = new System.Windows.Forms.TextBox();
			this.L4 = new System.Windows.Forms.Label();
			this.L7 = new System.Windows.Forms.Label();
			this.TBDir = new System.Windows.Forms.TextBox();
			this.LDir = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.LZwr = new System.Windows.Forms.Label();
			this.LPuz = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// LLeg
			// 
			this.LLeg.BackColor = System.Drawing.Color.Gainsboro;
			this.LLeg.Location = new System.Drawing.Point(24, 264);
			this.LLeg.Name = "LLeg";
			this.LLeg.Size = new System.Drawing.Size(136, 16);
			this.LLeg.TabIndex = 2;
			this.LLeg.Text = "Total number of legal tries";
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(160, 320);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(48, 23);
			this.OkButton.TabIndex = 3;
			this.OkButton.Text = "Ok";
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// TBEmpty
			// 
			this.TBEmpty.BackColor = System.Drawing.Color.Gainsboro;
			this.TBEmpty.Location = new System.Drawing.Point(88, 120);
			this.TBEmpty.Name = "TBEmpty";
			this.TBEmpty.ReadOnly = true;
			this.TBEmpty.Size = new System.Drawing.Size(20, 20);
			this.TBEmpty.TabIndex = 4;
			this.TBEmpty.Text = "e";
			// 
			// TBTotalLegals
			// 
			this.TBTotalLegals.BackColor = System.Drawing.Color.Gainsboro;
			this.TBTotalLegals.Location = new System.Drawing.Point(168, 264);
			this.TBTotalLegals.Name = "TBTotalLegals";
			this.TBTotalLegals.ReadOnly = true;
			this.TBTotalLegals.Size = new System.Drawing.Size(32, 20);
			this.TBTotalLegals.TabIndex = 5;
			this.TBTotalLegals.Text = "textBox1";
			// 
			// TBFileName
			// 
			this.TBFileName.BackColor = System.Drawing.Color.Gainsboro;
			this.TBFileName.Location = new System.Drawing.Point(64, 16);
			this.TBFileName.Name = "TBFileName";
			this.TBFileName.Size = new System.Drawing.Size(296, 20);
			this.TBFileName.TabIndex = 6;
			this.TBFileName.Text = "textBox2";
			// 
			// TB1
			// 
			this.TB1.BackColor = System.Drawing.Color.Gainsboro;
			this.TB1.Location = new System.Drawing.Point(88, 160);
			this.TB1.Name = "TB1";
			this.TB1.ReadOnly = true;
			this.TB1.Size = new System.Drawing.Size(20, 20);
			this.TB1.TabIndex = 8;
			this.TB1.Text = "1";
			// 
			// L1
			// 
			this.L1.BackColor = System.Drawing.Color.Gainsboro;
			this.L1.Location = new System.Drawing.Point(24, 160);
			this.L1.Name = "L1";
			this.L1.Size = new System.Drawing.Size(60, 20);
			this.L1.TabIndex = 7;
			this.L1.Text = "Ones";
			// 
			// TB3
			// 
			this.TB3.BackColor = System.Drawing.Color.Gainsboro;
			this.TB3.Location = new System.Drawing.Point(320, 160);
			this.TB3.Name = "TB3";
			this.TB3.ReadOnly = true;
			this.TB3.Size = new System.Drawing.Size(20, 20);
			this.TB3.TabIndex = 10;
			this.TB3.Text = "3";
			// 
			// L9
			// 
			this.L9.BackColor = System.Drawing.Color.Gainsboro;
			this.L9.Location = new System.Drawing.Point(264, 224);
			this.L9.Name = "L9";
			this.L9.Size = new System.Drawing.Size(48, 20);
			this.L9.Tag = "";
			this.L9.TabIndex = 9;
			this.L9.Text = "Nines";
			this.L9.Click += new System.EventHandler(this.label5_Click);
			// 
			// TB9
			// 
			this.TB9.BackColor = System.Drawing.Color.Gainsboro;
			this.TB9.Location = new System.Drawing.Point(320, 224);
			this.TB9.Name = "TB9";
			this.TB9.ReadOnly = true;
			this.TB9.Size = new System.Drawing.Size(20, 20);
			this.TB9.TabIndex = 12;
			this.TB9.Text = "9";
			// 
			// L3
			// 
			this.L3.BackColor = System.Drawing.Color.Gainsboro;
			this.L3.Location = new System.Drawing.Point(264, 160);
			this.L3.Name = "L3";
			this.L3.Size = new System.Drawing.Size(40, 20);
			this.L3.TabIndex = 11;
			this.L3.Text = "Threes";
			// 
			// TB2
			// 
			this.TB2.BackColor = System.Drawing.Color.Gainsboro;
			this.TB2.Location = new System.Drawing.Point(200, 160);
			this.TB2.Name = "TB2";
			this.TB2.ReadOnly = true;
			this.TB2.Size = new System.Drawing.Size(20, 20);
			this.TB2.TabIndex = 14;
			this.TB2.Text = "2";
			// 
			// L2
			// 
			this.L2.BackColor = System.Drawing.Color.Gainsboro;
			this.L2.Location = new System.Drawing.Point(144, 160);
			this.L2.Name = "L2";
			this.L2.Size = new System.Drawing.Size(56, 20);
			this.L2.TabIndex = 13;
			this.L2.Text = "Twos";
			// 
			// TB6
			// 
			this.TB6.BackColor = System.Drawing.Color.Gainsboro;
			this.TB6.Location = new System.Drawing.Point(320, 192);
			this.TB6.Name = "TB6";
			this.TB6.ReadOnly = true;
			this.TB6.Size = new System.Drawing.Size(20, 20);
			this.TB6.TabIndex = 18;
			this.TB6.Text = "6";
			// 
			// L5
			// 
			this.L5.BackColor = System.Drawing.Color.Gainsboro;
			this.L5.Location = new System.Drawing.Point(144, 192);
			this.L5.Name = "L5";
			this.L5.Size = new System.Drawing.Size(32, 20);
			this.L5.TabIndex = 17;
			this.L5.Text = "Fives";
			// 
			// L6
			// 
			this.L6.BackColor = System.Drawing.Color.Gainsboro;
			this.L6.Location = new System.Drawing.Point(264, 192);
			this.L6.Name = "L6";
			this.L6.Size = new System.Drawing.Size(48, 20);
			this.L6.TabIndex = 16;
			this.L6.Text = "Sixes";
			// 
			// TB5
			// 
			this.TB5.BackColor = System.Drawing.Color.Gainsboro;
			this.TB5.Location = new System.Drawing.Point(200, 192);
			this.TB5.Name = "TB5";
			this.TB5.ReadOnly = true;
			this.TB5.Size = new System.Drawing.Size(20, 20);
			this.TB5.TabIndex = 18;
			this.TB5.Text = "5";
			// 
			// TB8
			// 
			this.TB8.BackColor = System.Drawing.Color.Gainsboro;
			this.TB8.Location = new System.Drawing.Point(200, 224);
			this.TB8.Name = "TB8";
			this.TB8.ReadOnly = true;
			this.TB8.Size = new System.Drawing.Size(20, 20);
			this.TB8.TabIndex = 19;
			this.TB8.Text = "8";
			// 
			// TB7
			// 
			this.TB7.BackColor = System.Drawing.Color.Gainsboro;
			this.TB7.Location = new System.Drawing.Point(88, 224);
			this.TB7.Name = "TB7";
			this.TB7.ReadOnly = true;
			this.TB7.Size = new System.Drawing.Size(20, 20);
			this.TB7.TabIndex = 22;
			this.TB7.Text = "7";
			// 
			// L8
			// 
			this.L8.BackColor = System.Drawing.Color.Gainsboro;
			this.L8.Location = new System.Drawing.Point(144, 224);
			this.L8.Name = "L8";
			this.L8.Size = new System.Drawing.Size(40, 20);
			this.L8.TabIndex = 20;
			this.L8.Text = "Eights";
			// 
			// TB4
			// 
			this.TB4.BackColor = System.Drawing.Color.Gainsboro;
			this.TB4.Location = new System.Drawing.Point(88, 192);
			this.TB4.Name = "TB4";
			this.TB4.ReadOnly = true;
			this.TB4.Size = new System.Drawing.Size(20, 20);
			this.TB4.TabIndex = 18;
			this.TB4.Text = "4";
			// 
			// L4
			// 
			this.L4.BackColor = System.Drawing.Color.Gainsboro;
			this.L4.Location = new System.Drawing.Point(24, 192);
			this.L4.Name = "L4";
			this.L4.Size = new System.Drawing.Size(70, 20);
			this.L4.TabIndex = 17;
			this.L4.Text = "Fours";
			// 
			// L7
			// 
			this.L7.BackColor = System.Drawing.Color.Gainsboro;
			this.L7.Location = new System.Drawing.Point(24, 224);
			this.L7.Name = "L7";
			this.L7.Size = new System.Drawing.Size(60, 20);
			this.L7.TabIndex = 21;
			this.L7.Text = "Sevens";
			// 
			// TBDir
			// 
			this.TBDir.BackColor = System.Drawing.Color.Gainsboro;
			this.TBDir.Location = new System.Drawing.Point(8, 56);
			this.TBDir.Multiline = true;
			this.TBDir.Name = "TBDir";
			this.TBDir.Size = new System.Drawing.Size(352, 40);
			this.TBDir.TabIndex = 24;
			this.TBDir.Text = "Directory";
			// 
			// LDir
			// 
			this.LDir.Location = new System.Drawing.Point(8, 40);
			this.LDir.Name = "LDir";
			this.LDir.Size = new System.Drawing.Size(72, 16);
			this.LDir.TabIndex = 23;
			this.LDir.Text = "Directory:";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Gainsboro;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.LZwr});
			this.panel1.Location = new System.Drawing.Point(8, 112);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(352, 192);
			this.panel1.TabIndex = 25;
			// 
			// LZwr
			// 
			this.LZwr.BackColor = System.Drawing.Color.Gainsboro;
			this.LZwr.Location = new System.Drawing.Point(16, 8);
			this.LZwr.Name = "LZwr";
			this.LZwr.Size = new System.Drawing.Size(48, 20);
			this.LZwr.TabIndex = 8;
			this.LZwr.Text = "Empties";
			// 
			// LPuz
			// 
			this.LPuz.Location = new System.Drawing.Point(8, 16);
			this.LPuz.Name = "LPuz";
			this.LPuz.Size = new System.Drawing.Size(48, 16);
			this.LPuz.TabIndex = 26;
			this.LPuz.Text = "Puzzle";
			// 
			// StatisticsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(368, 358);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.LPuz,
																		  this.TBDir,
																		  this.LDir,
																		  this.TB8,
																		  this.TB7,
																		  this.L8,
																		  this.TB6,
																		  this.L5,
																		  this.L6,
																		  this.TB2,
																		  this.L2,
																		  this.TB9,
																		  this.L3,
																		  this.TB3,
																		  this.L9,
																		  this.TB1,
																		  this.L1,
																		  this.TBFileName,
																		  this.TBTotalLegals,
																		  this.TBEmpty,
																		  this.OkButton,
																		  this.LLeg,
																		  this.TB5,
																		  this.TB4,
																		  this.L4,
																		  this.L7,
																		  this.panel1});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(20, 20);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(376, 392);
			this.MinimizeBox = false;
			this.Name = "StatisticsForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " Statistics of current board";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			// Closing is the only action; nothing is written back to the board.
			Close();		
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
		}
	}
}
