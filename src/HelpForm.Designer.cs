using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using System.Drawing;
using System.Drawing.Imaging;



namespace   Sudoku_Dorrevio
{
    public class HelpForm : Form
    {
        private RichTextBox RT;
        private System.ComponentModel.Container components = null;

        public HelpForm()
        {
            InitializeComponent();
            System.Drawing.Point P1 = new Point(5,5);
            this.RT.Location = P1;
            this.RT.Width -= 20;
            this.RT.Height -= 20;
            RT.LoadFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\SudokuDorrevioHelp.rtf");

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
				{
					components.Dispose();
				}
				}
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(
                            typeof(HelpForm));
            this.RT = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            this.RT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.RT.AutoSize = true;
            // RT
            // 
            this.RT.Name = "RT";
            this.RT.ReadOnly = true;
            this.RT.Size = new System.Drawing.Size(472, 456);
            this.RT.TabIndex = 0;
            this.RT.Text = "richTextBox1";
            // 
            // HelpForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(456, 454);
            this.Controls.AddRange(new System.Windows.Forms.Control[]    { this.RT });
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HelpForm";
            this.Text = " Sudoku Dorrevio general help";
            this.ResumeLayout(false);
        }

    }
}
