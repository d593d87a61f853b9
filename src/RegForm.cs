namespace Sudoku_Dorrevio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public class RegForm : Form
    {
        private System.Windows.Forms.RichTextBox RT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox RTB2;
        private System.Windows.Forms.Label LEnterReg;
        private System.Windows.Forms.TextBox TBRegKey;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelBtn;
        protected int Verwirr = 0xac;
        private System.ComponentModel.Container components = null;
        private static int p = 0;

        public RegForm()
        {
            this.InitializeComponent();
            try
            {
                // Any failure to read the text file beside the executable falls back to a one-line
                // notice.
                this.RTB2.LoadFile(Path.GetDirectoryName(Application.ExecutablePath) + @"\Sudoku Dorrevio Copyright.txt", RichTextBoxStreamType.PlainText);
            }
            catch
            {
                this.RTB2.Text = "Sudoku Dorrevio is shareware and copyrighted.";
            }
            if (MainForm.Re)
            {
                // Adding and then subtracting Verwirr leaves P1 unchanged, and P2 is then shifted
                // into the high half, so P1 = 5 and P2 = 2 give 5 + 2 × 65536 = 131077.
                p = MainForm.P1 + this.Verwirr;
                this.RT.Clear();
                this.RT.AppendText("You are using a registered copy of Suduko Dorrevio.");
                p -= this.Verwirr;
                p += MainForm.P2 << 0x10;
                this.OkButton.FlatStyle = FlatStyle.Popup;
                this.TBRegKey.Text = p.ToString();
                this.LEnterReg.Text = "Registered with:";
            }
            else
            {
                this.RT.Clear();
                this.RT.AppendText("You are using an unregistered copy of Suduko Dorrevio. ");
                this.RT.AppendText("Please send  an e-mail to registration@shareware.example in  order to registrate. ");
                this.RT.AppendText("I will answer your e-mail and send you a license key, which you can input below.");
                this.LEnterReg.Text = "Enter registration key:";
                p = 0;
                this.TBRegKey.Text = "";
                this.CancelBtn.FlatStyle = FlatStyle.Popup;
            }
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RegForm));
            this.OkButton = new System.Windows.Forms.Button();
            this.RT = new System.Windows.Forms.RichTextBox();
            this.LEnterReg = new System.Windows.Forms.Label();
            this.TBRegKey = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RTB2 = new System.Windows.Forms.RichTextBox();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(0x98, 0x130);
            this.OkButton.Name = "OkButton";
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "Ok";
            this.OkButton.Click += new System.EventHandler(this.OkClick);
            this.RT.Location = new System.Drawing.Point(8, 160);
            this.RT.Name = "RT";
            this.RT.Size = new System.Drawing.Size(280, 80);
            this.RT.TabIndex = 2;
            this.RT.TabStop = false;
            this.RT.Text = "You are using an unregistered copy of Suduko Dorrevio.\nPlease send  an e-mail to registration@shareware.example \nin  order to registrate.\nI will answer your e-mail and send you a registration key, \nwhich you can input below.";
            this.LEnterReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LEnterReg.Location = new System.Drawing.Point(0x10, 8);
            this.LEnterReg.Name = "LEnterReg";
            this.LEnterReg.Size = new System.Drawing.Size(120, 0x18);
            this.LEnterReg.TabIndex = 3;
            this.LEnterReg.Text = "Enter license key:";
            this.TBRegKey.Location = new System.Drawing.Point(160, 8);
            this.TBRegKey.Name = "TBRegKey";
            this.TBRegKey.Size = new System.Drawing.Size(0x40, 20);
            this.TBRegKey.TabIndex = 1;
            this.TBRegKey.Text = "";
            this.TBRegKey.Leave += new System.EventHandler(this.TBRegKey_TextChanged);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.LEnterReg, this.TBRegKey });
            this.panel1.Location = new System.Drawing.Point(8, 0xf8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 40);
            this.panel1.TabIndex = 5;
            this.RTB2.Location = new System.Drawing.Point(6, 8);
            this.RTB2.Name = "RTB2";
            this.RTB2.Size = new System.Drawing.Size(280, 0x90);
            this.RTB2.TabIndex = 6;
            this.RTB2.TabStop = false;
            this.RTB2.Text = "Suduko Dorrevio is Shareware and  downloads from\n  http://downloads.example/sudokurax \nIf you use the program more than for evaluation\n I expect you to pay for its  use.\n The price is 7.95 USD and includes the\nright for free updates to newer program versions.\n  ";
            this.RTB2.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RDChessClick);
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.FlatStyle = FlatStyle.Popup;
            this.CancelBtn.Location = new System.Drawing.Point(0x30, 0x130);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.Click += new System.EventHandler(this.CancelClick);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            base.ClientSize = new System.Drawing.Size(0x124, 0x14e);
            base.Controls.AddRange(new System.Windows.Forms.Control[] { this.CancelBtn, this.RTB2, this.panel1, this.RT, this.OkButton });
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(300, 400);
            base.MinimizeBox = false;
            base.Name = "RegForm";
            base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = " Sudoku Dorrevio registration";
            base.TopMost = true;
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void OkClick(object sender, EventArgs e)
        {
            // Takes the high 16 bits of p, which is the counterpart of the low half that the key
            // box handler stores in P1.
            MainForm.P2 = p >> 0x10;
            base.Close();
        }

        /// <summary>
        /// Runs on the key box's Leave event. A changed key triggers the OK click, which stores the
        /// high half in P2 and closes the form before P1 gets the low half here. If parsing fails,
        /// p keeps its earlier value and P1 is still rewritten from it.
        /// </summary>
        private void TBRegKey_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int num = p;
                p = Convert.ToInt32(this.TBRegKey.Text);
                if (p != num)
                {
                    this.OkButton.PerformClick();
                }
            }
            catch
            {
                MessageBox.Show("registration key must contain digits only!");
            }
            MainForm.P1 = p & 0xffff;
        }

        private void CancelClick(object sender, EventArgs e)
        {
            base.Close();
        }

        private void RDChessClick(object sender, LinkClickedEventArgs e)
        {
        }
    }
}
