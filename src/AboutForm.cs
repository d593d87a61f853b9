namespace Sudoku_Dorrevio
{
    public partial class AboutForm
    {
        // Required method for Designer support. The picture boxes stay empty: no art ships.
        private void InitializeComponent()
        {
            this.OkButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.BPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.LAboutDorrevio = new System.Windows.Forms.Label();
            this.LCopyR = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LVersion = new System.Windows.Forms.Label();
            this.LRegKey = new System.Windows.Forms.Label();
            this.BPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BPanel
            // 
            this.BPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.pictureBox1,
                                                                                 this.label1});
            this.BPanel.Location = new System.Drawing.Point(8, 8);
            this.BPanel.Name = "BPanel";
            this.BPanel.Size = new System.Drawing.Size(384, 56);
            this.BPanel.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(64, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(312, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sudoku Dorrevio";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.LVersion,
                                                                                 this.label3,
                                                                                 this.LRegKey});
            this.panel1.Location = new System.Drawing.Point(8, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 56);
            this.panel1.TabIndex = 1;
            // 
            // LVersion
            // 
            this.LVersion.Location = new System.Drawing.Point(8, 6);
            this.LVersion.Name = "LVersion";
            this.LVersion.Size = new System.Drawing.Size(360, 18);
            this.LVersion.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 18);
            this.label3.TabIndex = 1;
            this.label3.Text = "Registration key:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // LRegKey
            // 
            this.LRegKey.Location = new System.Drawing.Point(120, 28);
            this.LRegKey.Name = "LRegKey";
            this.LRegKey.Size = new System.Drawing.Size(248, 18);
            this.LRegKey.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.pictureBox2,
                                                                                 this.LAboutDorrevio});
            this.panel2.Location = new System.Drawing.Point(8, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(384, 96);
            this.panel2.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(4, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 88);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // LAboutDorrevio
            // 
            this.LAboutDorrevio.Location = new System.Drawing.Point(76, 4);
            this.LAboutDorrevio.Name = "LAboutDorrevio";
            this.LAboutDorrevio.Size = new System.Drawing.Size(304, 88);
            this.LAboutDorrevio.TabIndex = 1;
            // 
            // LCopyR
            // 
            this.LCopyR.Location = new System.Drawing.Point(16, 240);
            this.LCopyR.Name = "LCopyR";
            this.LCopyR.Size = new System.Drawing.Size(280, 52);
            this.LCopyR.TabIndex = 3;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(312, 264);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "Ok";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.OkButton,
                                                                          this.LCopyR,
                                                                          this.panel2,
                                                                          this.panel1,
                                                                          this.BPanel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " About Sudoku Dorrevio";
            this.BPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
