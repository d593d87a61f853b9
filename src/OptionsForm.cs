/*
 * Modal options dialog that carries game settings in and out through a Board object and a confirm
 * flag. The caller assigns B to load the level, the givens count and the single-legal-digit option
 * into the controls. It then shows the form and reads B back, which builds a fresh Board from the
 * controls' current state. OK and Cancel only close the form, and their DialogResult values tell
 * the caller which one was used.
 */
namespace Sudoku_Dorrevio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class OptionsForm : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBNrOfGivens;
        private System.Windows.Forms.GroupBox LevelGB;
        public System.Windows.Forms.CheckBox CBStringent1Legals;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.RadioButton RBLevelUserDef;
        private System.Windows.Forms.RadioButton RBLevelHard;
        private System.Windows.Forms.RadioButton RBLevelMedium;
        private System.Windows.Forms.RadioButton RBLevelEasy;
        private System.Windows.Forms.CheckBox CBConfirm;

        public bool confirm
        {
            get
            {
                return this.CBConfirm.Checked;
            }
            set
            {
                this.CBConfirm.Checked = value;
            }
        }

        /// <summary>
        /// Each read creates a new Board. Easy, Medium, Hard and User defined map to levels 0
        /// through 3, and if no radio button is checked, level stays at whatever Board sets it to.
        /// </summary>
        public Board B
        {
            get
            {
                Board b1 = new Board();
                if (this.RBLevelEasy.Checked)
                {
                    b1.level = 0;
                }
                else if (this.RBLevelMedium.Checked)
                {
                    b1.level = 1;
                }
                else if (this.RBLevelHard.Checked)
                {
                    b1.level = 2;
                }
                else if (this.RBLevelUserDef.Checked)
                {
                    b1.level = 3;
                }
                // Convert.ToInt16 throws on empty or non-numeric text and on values outside the
                // short range, so a bad givens entry surfaces as an exception from this getter.
                b1.UserNrOfGivens = Convert.ToInt16(this.TBNrOfGivens.Text);
                b1.ShowStringent1Legals = this.CBStringent1Legals.Checked;
                return b1;
            }
            set
            {
                // Every radio button is set explicitly, so a level outside 0 to 3 leaves none of
                // them checked.
                this.TBNrOfGivens.Text = value.UserNrOfGivens.ToString();
                if (value.level == 0)
                {
                    this.RBLevelEasy.Checked = true;
                }
                else
                {
                    this.RBLevelEasy.Checked = false;
                }
                if (value.level == 1)
                {
                    this.RBLevelMedium.Checked = true;
                }
                else
                {
                    this.RBLevelMedium.Checked = false;
                }
                if (value.level == 2)
                {
                    this.RBLevelHard.Checked = true;
                }
                else
                {
                    this.RBLevelHard.Checked = false;
                }
                if (value.level == 3)
                {
                    this.RBLevelUserDef.Checked = true;
                }
                else
                {
                    this.RBLevelUserDef.Checked = false;
                }
                this.CBStringent1Legals.Checked = value.ShowStringent1Legals;
            }
        }

        private System.ComponentModel.Container components = null;

        public OptionsForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OptionsForm));
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TBNrOfGivens = new System.Windows.Forms.TextBox();
            this.LevelGB = new System.Windows.Forms.GroupBox();
            this.RBLevelUserDef = new System.Windows.Forms.RadioButton();
            this.RBLevelHard = new System.Windows.Forms.RadioButton();
            this.RBLevelMedium = new System.Windows.Forms.RadioButton();
            this.RBLevelEasy = new System.Windows.Forms.RadioButton();
            this.CBStringent1Legals = new System.Windows.Forms.CheckBox();
            this.CBConfirm = new System.Windows.Forms.CheckBox();
            this.LevelGB.SuspendLayout();
            base.SuspendLayout();
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(0x3b, 0x129);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(0x3d, 0x17);
            this.OkBtn.TabIndex = 6;
            this.OkBtn.Text = "Ok";
            this.OkBtn.Click += new System.EventHandler(this.button1_Click);
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(0xb3, 0x129);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(0x3d, 0x17);
            this.CancelBtn.TabIndex = 7;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.Click += new System.EventHandler(this.button2_Click);
            this.label1.Location = new System.Drawing.Point(80, 0x68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 40);
            this.label1.TabIndex = 1;
            this.label1.Text = "Number of givens generated in random puzzle";
            this.TBNrOfGivens.Location = new System.Drawing.Point(0xf8, 0x68);
            this.TBNrOfGivens.Name = "TBNrOfGivens";
            this.TBNrOfGivens.Size = new System.Drawing.Size(0x18, 20);
            this.TBNrOfGivens.TabIndex = 4;
            this.TBNrOfGivens.Text = "35";
            this.LevelGB.Controls.AddRange(new System.Windows.Forms.Control[] { this.RBLevelUserDef, this.RBLevelHard, this.RBLevelMedium, this.RBLevelEasy, this.TBNrOfGivens, this.label1 });
            this.LevelGB.Location = new System.Drawing.Point(8, 0x10);
            this.LevelGB.Name = "LevelGB";
            this.LevelGB.Size = new System.Drawing.Size(0x128, 0x98);
            this.LevelGB.TabIndex = 3;
            this.LevelGB.TabStop = false;
            this.LevelGB.Text = "Level";
            this.RBLevelUserDef.Location = new System.Drawing.Point(0x10, 0x60);
            this.RBLevelUserDef.Name = "RBLevelUserDef";
            this.RBLevelUserDef.Size = new System.Drawing.Size(0x40, 0x18);
            this.RBLevelUserDef.TabIndex = 3;
            this.RBLevelUserDef.Text = "User defined:";
            this.RBLevelHard.Location = new System.Drawing.Point(0x10, 0x40);
            this.RBLevelHard.Name = "RBLevelHard";
            this.RBLevelHard.Size = new System.Drawing.Size(0x88, 0x18);
            this.RBLevelHard.TabIndex = 2;
            this.RBLevelHard.Text = "hard (29 - 31 givens)";
            this.RBLevelMedium.Location = new System.Drawing.Point(0x10, 40);
            this.RBLevelMedium.Name = "RBLevelMedium";
            this.RBLevelMedium.Size = new System.Drawing.Size(160, 0x18);
            this.RBLevelMedium.TabIndex = 1;
            this.RBLevelMedium.Text = "medium (32-39 givens)";
            this.RBLevelEasy.Checked = true;
            this.RBLevelEasy.Location = new System.Drawing.Point(0x10, 0x10);
            this.RBLevelEasy.Name = "RBLevelEasy";
            this.RBLevelEasy.Size = new System.Drawing.Size(0x90, 0x18);
            this.RBLevelEasy.TabIndex = 0;
            this.RBLevelEasy.TabStop = true;
            this.RBLevelEasy.Text = "Easy ( >= 40 givens)";
            this.CBStringent1Legals.Location = new System.Drawing.Point(0x10, 0xb8);
            this.CBStringent1Legals.Name = "CBStringent1Legals";
            this.CBStringent1Legals.Size = new System.Drawing.Size(280, 0x40);
            this.CBStringent1Legals.TabIndex = 5;
            this.CBStringent1Legals.Text = "If in a field is only 1 legal digit do not show the digit legal in the surrounding (adjacent row, col and  F9 region";
            this.CBConfirm.Checked = true;
            this.CBConfirm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBConfirm.Location = new System.Drawing.Point(0x10, 0xf8);
            this.CBConfirm.Name = "CBConfirm";
            this.CBConfirm.Size = new System.Drawing.Size(0xf8, 0x20);
            this.CBConfirm.TabIndex = 8;
            this.CBConfirm.Text = "Inform extensively about  changes with a message box";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Gainsboro;
            base.ClientSize = new System.Drawing.Size(0x138, 0x15a);
            base.Controls.AddRange(new System.Windows.Forms.Control[] { this.CBConfirm, this.CBStringent1Legals, this.LevelGB, this.CancelBtn, this.OkBtn });
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(320, 380);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(320, 380);
            base.Name = "OptionsForm";
            base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = " Sudoku Dorrevio Options";
            this.LevelGB.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// This button's DialogResult is OK, so closing here hands that result to the caller.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Closing with the Cancel button's DialogResult lets the caller skip reading B.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
