namespace Veldatra
{
    partial class FrmAbout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelProductName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.lbleula = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelUserDisplayName = new System.Windows.Forms.Label();
            this.textBoxUserDisplayName = new System.Windows.Forms.TextBox();
            this.BtnSysInfo = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.labelProductName.Location = new System.Drawing.Point(12, 12);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.TabIndex = 0;
            this.labelProductName.Text = "Veldatra";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(14, 46);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 1;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(14, 66);
            this.labelDate.Name = "labelDate";
            this.labelDate.TabIndex = 2;
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(14, 86);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.TabIndex = 3;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(14, 112);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(400, 36);
            this.labelDescription.TabIndex = 4;
            // 
            // lbleula
            // 
            this.lbleula.Location = new System.Drawing.Point(14, 152);
            this.lbleula.Name = "lbleula";
            this.lbleula.Size = new System.Drawing.Size(400, 32);
            this.lbleula.TabIndex = 5;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(14, 188);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelUserDisplayName
            // 
            this.labelUserDisplayName.AutoSize = true;
            this.labelUserDisplayName.Location = new System.Drawing.Point(14, 222);
            this.labelUserDisplayName.Name = "labelUserDisplayName";
            this.labelUserDisplayName.TabIndex = 7;
            // 
            // textBoxUserDisplayName
            // 
            this.textBoxUserDisplayName.Location = new System.Drawing.Point(14, 240);
            this.textBoxUserDisplayName.MaxLength = 60;
            this.textBoxUserDisplayName.Name = "textBoxUserDisplayName";
            this.textBoxUserDisplayName.Size = new System.Drawing.Size(400, 20);
            this.textBoxUserDisplayName.TabIndex = 8;
            // 
            // BtnSysInfo
            // 
            this.BtnSysInfo.Location = new System.Drawing.Point(14, 276);
            this.BtnSysInfo.Name = "BtnSysInfo";
            this.BtnSysInfo.Size = new System.Drawing.Size(110, 26);
            this.BtnSysInfo.TabIndex = 9;
            this.BtnSysInfo.UseVisualStyleBackColor = true;
            this.BtnSysInfo.Click += new System.EventHandler(this.BtnSysInfo_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(324, 276);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(90, 26);
            this.BtnOK.TabIndex = 10;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnOK;
            this.ClientSize = new System.Drawing.Size(428, 314);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.lbleula);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.labelUserDisplayName);
            this.Controls.Add(this.textBoxUserDisplayName);
            this.Controls.Add(this.BtnSysInfo);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label lbleula;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label labelUserDisplayName;
        private System.Windows.Forms.TextBox textBoxUserDisplayName;
        private System.Windows.Forms.Button BtnSysInfo;
        private System.Windows.Forms.Button BtnOK;
    }
}
