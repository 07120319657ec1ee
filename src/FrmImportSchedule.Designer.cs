namespace Veldatra
{
    partial class FrmImportSchedule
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
            this.labelPackage = new System.Windows.Forms.Label();
            this.listBoxContents = new System.Windows.Forms.ListBox();
            this.checkBoxLookupBible = new System.Windows.Forms.CheckBox();
            this.checkBoxShowImportedItemsFolder = new System.Windows.Forms.CheckBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPackage
            // 
            this.labelPackage.Location = new System.Drawing.Point(12, 9);
            this.labelPackage.Name = "labelPackage";
            this.labelPackage.Size = new System.Drawing.Size(440, 34);
            this.labelPackage.TabIndex = 0;
            // 
            // listBoxContents
            // 
            this.listBoxContents.FormattingEnabled = true;
            this.listBoxContents.HorizontalScrollbar = true;
            this.listBoxContents.Location = new System.Drawing.Point(12, 46);
            this.listBoxContents.Name = "listBoxContents";
            this.listBoxContents.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxContents.Size = new System.Drawing.Size(440, 134);
            this.listBoxContents.TabIndex = 1;
            // 
            // checkBoxLookupBible
            // 
            this.checkBoxLookupBible.AutoSize = true;
            this.checkBoxLookupBible.Location = new System.Drawing.Point(12, 190);
            this.checkBoxLookupBible.Name = "checkBoxLookupBible";
            this.checkBoxLookupBible.TabIndex = 2;
            this.checkBoxLookupBible.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowImportedItemsFolder
            // 
            this.checkBoxShowImportedItemsFolder.AutoSize = true;
            this.checkBoxShowImportedItemsFolder.Location = new System.Drawing.Point(12, 214);
            this.checkBoxShowImportedItemsFolder.Name = "checkBoxShowImportedItemsFolder";
            this.checkBoxShowImportedItemsFolder.TabIndex = 3;
            this.checkBoxShowImportedItemsFolder.UseVisualStyleBackColor = true;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(246, 246);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(110, 26);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(362, 246);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 26);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmImportSchedule
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(464, 284);
            this.Controls.Add(this.labelPackage);
            this.Controls.Add(this.listBoxContents);
            this.Controls.Add(this.checkBoxLookupBible);
            this.Controls.Add(this.checkBoxShowImportedItemsFolder);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportSchedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmImportSchedule_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPackage;
        private System.Windows.Forms.ListBox listBoxContents;
        private System.Windows.Forms.CheckBox checkBoxLookupBible;
        private System.Windows.Forms.CheckBox checkBoxShowImportedItemsFolder;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
