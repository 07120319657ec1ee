namespace Veldatra
{
    partial class FrmRelocateDataFolder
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
            this.labelMsg = new System.Windows.Forms.Label();
            this.groupBoxChooseParentFolder = new System.Windows.Forms.GroupBox();
            this.textBoxParentFolder = new System.Windows.Forms.TextBox();
            this.toolStripLocation = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLocation = new System.Windows.Forms.ToolStripButton();
            this.checkBoxCopyAllData = new System.Windows.Forms.CheckBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxChooseParentFolder.SuspendLayout();
            this.toolStripLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMsg
            // 
            this.labelMsg.Location = new System.Drawing.Point(12, 9);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(440, 48);
            this.labelMsg.TabIndex = 0;
            // 
            // groupBoxChooseParentFolder
            // 
            this.groupBoxChooseParentFolder.Controls.Add(this.textBoxParentFolder);
            this.groupBoxChooseParentFolder.Controls.Add(this.toolStripLocation);
            this.groupBoxChooseParentFolder.Controls.Add(this.checkBoxCopyAllData);
            this.groupBoxChooseParentFolder.Location = new System.Drawing.Point(12, 62);
            this.groupBoxChooseParentFolder.Name = "groupBoxChooseParentFolder";
            this.groupBoxChooseParentFolder.Size = new System.Drawing.Size(440, 82);
            this.groupBoxChooseParentFolder.TabIndex = 1;
            this.groupBoxChooseParentFolder.TabStop = false;
            // 
            // textBoxParentFolder
            // 
            this.textBoxParentFolder.Location = new System.Drawing.Point(10, 22);
            this.textBoxParentFolder.Name = "textBoxParentFolder";
            this.textBoxParentFolder.Size = new System.Drawing.Size(384, 20);
            this.textBoxParentFolder.TabIndex = 0;
            // 
            // toolStripLocation
            // 
            this.toolStripLocation.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripLocation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLocation});
            this.toolStripLocation.Location = new System.Drawing.Point(400, 19);
            this.toolStripLocation.Name = "toolStripLocation";
            this.toolStripLocation.Size = new System.Drawing.Size(32, 25);
            this.toolStripLocation.TabIndex = 1;
            // 
            // toolStripButtonLocation
            // 
            this.toolStripButtonLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLocation.Name = "toolStripButtonLocation";
            this.toolStripButtonLocation.Text = "...";
            this.toolStripButtonLocation.Click += new System.EventHandler(this.toolStripButtonLocation_Click);
            // 
            // checkBoxCopyAllData
            // 
            this.checkBoxCopyAllData.AutoSize = true;
            this.checkBoxCopyAllData.Checked = true;
            this.checkBoxCopyAllData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopyAllData.Location = new System.Drawing.Point(10, 52);
            this.checkBoxCopyAllData.Name = "checkBoxCopyAllData";
            this.checkBoxCopyAllData.TabIndex = 2;
            this.checkBoxCopyAllData.UseVisualStyleBackColor = true;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(266, 154);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(90, 26);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(362, 154);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 26);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmRelocateDataFolder
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(464, 192);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.groupBoxChooseParentFolder);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRelocateDataFolder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmRelocateDataFolder_Load);
            this.groupBoxChooseParentFolder.ResumeLayout(false);
            this.groupBoxChooseParentFolder.PerformLayout();
            this.toolStripLocation.ResumeLayout(false);
            this.toolStripLocation.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelMsg;
        private System.Windows.Forms.GroupBox groupBoxChooseParentFolder;
        private System.Windows.Forms.TextBox textBoxParentFolder;
        private System.Windows.Forms.ToolStrip toolStripLocation;
        private System.Windows.Forms.ToolStripButton toolStripButtonLocation;
        private System.Windows.Forms.CheckBox checkBoxCopyAllData;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
