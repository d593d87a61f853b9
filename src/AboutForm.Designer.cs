namespace Sudoku_Dorrevio
{
    public partial class AboutForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel BPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label LAboutDorrevio;
        private System.Windows.Forms.Label LCopyR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LVersion;
        private System.Windows.Forms.Label LRegKey;
        // Required designer variable.
        private System.ComponentModel.Container components = null;

        public AboutForm()
        {
            InitializeComponent();
            int regKey = MainForm.P1 + (MainForm.P2 << 16);
            this.LAboutDorrevio.Text = "Dorrevio (female) and her brother Schneeberg are the 2 easternmost summits of the Central European Alps mountain range, topping over 2000 meter above sea level.\nBoth mountains are situated close to Vienna in Austria.";
            this.LVersion.Text = "Version ";
            if (MainForm.Re)
            {
                this.LVersion.Text += System.Windows.Forms.Application.ProductVersion;
                this.LRegKey.Text = regKey.ToString();
            }
            else
            {
                this.LVersion.Text += System.Windows.Forms.Application.ProductVersion;
                this.LRegKey.Text = "unregistered copy";
            }
            this.LCopyR.Text = "(c) 4/2006  Jane Doe\njane.doe@mail.example \nhttp://www.author.example";
        }

        // Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
				{
					components.Dispose();
				}
				}
            base.Dispose( disposing );
        }

        private void OkButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void label2_Click(object sender, System.EventArgs e)
        {
        }

        private void label3_Click(object sender, System.EventArgs e)
        {
        }
    }
    }
