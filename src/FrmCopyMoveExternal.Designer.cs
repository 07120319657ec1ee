namespace Veldatra
{
    partial class FrmCopyMoveExternal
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
            this.Label1 = new System.Windows.Forms.Label();
            this.optCopyToInfoScreen = new System.Windows.Forms.RadioButton();
            this.FoldersList = new System.Windows.Forms.ListBox();
            this.optCopyToFolder = new System.Windows.Forms.RadioButton();
            this.DatabasesList = new System.Windows.Forms.ListBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(300, 48);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "label1";
            // 
            // optCopyToInfoScreen
            // 
            this.optCopyToInfoScreen.AutoSize = true;
            this.optCopyToInfoScreen.Location = new System.Drawing.Point(15, 62);
            this.optCopyToInfoScreen.Name = "optCopyToInfoScreen";
            this.optCopyToInfoScreen.TabIndex = 1;
            this.optCopyToInfoScreen.Text = "To Folder";
            this.optCopyToInfoScreen.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // FoldersList
            // 
            this.FoldersList.Location = new System.Drawing.Point(32, 86);
            this.FoldersList.Name = "FoldersList";
            this.FoldersList.Size = new System.Drawing.Size(280, 100);
            this.FoldersList.TabIndex = 2;
            this.FoldersList.DoubleClick += new System.EventHandler(this.List_DoubleClick);
            // 
            // optCopyToFolder
            // 
            this.optCopyToFolder.AutoSize = true;
            this.optCopyToFolder.Location = new System.Drawing.Point(15, 194);
            this.optCopyToFolder.Name = "optCopyToFolder";
            this.optCopyToFolder.TabIndex = 3;
            this.optCopyToFolder.Text = "To Database Folder:";
            this.optCopyToFolder.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // DatabasesList
            // 
            this.DatabasesList.Location = new System.Drawing.Point(32, 218);
            this.DatabasesList.Name = "DatabasesList";
            this.DatabasesList.Size = new System.Drawing.Size(280, 100);
            this.DatabasesList.TabIndex = 4;
            this.DatabasesList.DoubleClick += new System.EventHandler(this.List_DoubleClick);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(156, 330);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 5;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(237, 330);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 6;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmCopyMoveExternal
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(326, 367);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.optCopyToInfoScreen);
            this.Controls.Add(this.FoldersList);
            this.Controls.Add(this.optCopyToFolder);
            this.Controls.Add(this.DatabasesList);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopyMoveExternal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "External Files";
            this.Load += new System.EventHandler(this.FrmCopyMoveExternal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.RadioButton optCopyToInfoScreen;
        private System.Windows.Forms.ListBox FoldersList;
        private System.Windows.Forms.RadioButton optCopyToFolder;
        private System.Windows.Forms.ListBox DatabasesList;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
