namespace Veldatra
{
    partial class FrmCopy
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
            this.optCopyToInfoScreen.Text = "Copy To InfoScreen";
            this.optCopyToInfoScreen.UseVisualStyleBackColor = true;
            this.optCopyToInfoScreen.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // optCopyToFolder
            // 
            this.optCopyToFolder.AutoSize = true;
            this.optCopyToFolder.Location = new System.Drawing.Point(15, 88);
            this.optCopyToFolder.Name = "optCopyToFolder";
            this.optCopyToFolder.TabIndex = 2;
            this.optCopyToFolder.Text = "Copy To Database Folder:";
            this.optCopyToFolder.UseVisualStyleBackColor = true;
            this.optCopyToFolder.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // DatabasesList
            // 
            this.DatabasesList.IntegralHeight = false;
            this.DatabasesList.Location = new System.Drawing.Point(32, 112);
            this.DatabasesList.Name = "DatabasesList";
            this.DatabasesList.Size = new System.Drawing.Size(280, 150);
            this.DatabasesList.TabIndex = 3;
            this.DatabasesList.DoubleClick += new System.EventHandler(this.DatabasesList_DoubleClick);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(156, 274);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(237, 274);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmCopy
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(326, 311);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.optCopyToInfoScreen);
            this.Controls.Add(this.optCopyToFolder);
            this.Controls.Add(this.DatabasesList);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy item(s) to another folder";
            this.Load += new System.EventHandler(this.FrmCopy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.RadioButton optCopyToInfoScreen;
        private System.Windows.Forms.RadioButton optCopyToFolder;
        private System.Windows.Forms.ListBox DatabasesList;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
