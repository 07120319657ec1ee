namespace Veldatra
{
    partial class FrmRecoverDeleted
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
            this.DeletedList = new System.Windows.Forms.ListView();
            this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAuthor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRestoreTo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDeletedDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.cbTickAll = new System.Windows.Forms.CheckBox();
            this.LabelTickedSummary = new System.Windows.Forms.Label();
            this.LabelRestoreTo = new System.Windows.Forms.Label();
            this.RestoreToList = new System.Windows.Forms.ComboBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(560, 20);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "label1";
            // 
            // DeletedList
            // 
            this.DeletedList.CheckBoxes = true;
            this.DeletedList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTitle,
            this.columnHeaderAuthor,
            this.columnHeaderRestoreTo,
            this.columnHeaderDeletedDate,
            this.columnHeader5});
            this.DeletedList.FullRowSelect = true;
            this.DeletedList.HideSelection = false;
            this.DeletedList.Location = new System.Drawing.Point(12, 32);
            this.DeletedList.Name = "DeletedList";
            this.DeletedList.Size = new System.Drawing.Size(560, 280);
            this.DeletedList.TabIndex = 1;
            this.DeletedList.UseCompatibleStateImageBehavior = false;
            this.DeletedList.View = System.Windows.Forms.View.Details;
            this.DeletedList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.DeletedList_ItemChecked);
            // 
            // columnHeaderTitle
            // 
            this.columnHeaderTitle.Text = "Title";
            this.columnHeaderTitle.Width = 200;
            // 
            // columnHeaderAuthor
            // 
            this.columnHeaderAuthor.Text = "Author";
            this.columnHeaderAuthor.Width = 130;
            // 
            // columnHeaderRestoreTo
            // 
            this.columnHeaderRestoreTo.Text = "Restore To";
            this.columnHeaderRestoreTo.Width = 120;
            // 
            // columnHeaderDeletedDate
            // 
            this.columnHeaderDeletedDate.Text = "Deleted (Y-M-D)";
            this.columnHeaderDeletedDate.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 0;
            // 
            // cbTickAll
            // 
            this.cbTickAll.AutoSize = true;
            this.cbTickAll.Location = new System.Drawing.Point(12, 320);
            this.cbTickAll.Name = "cbTickAll";
            this.cbTickAll.TabIndex = 2;
            this.cbTickAll.Text = "Tick All";
            this.cbTickAll.UseVisualStyleBackColor = true;
            this.cbTickAll.CheckedChanged += new System.EventHandler(this.cbTickAll_CheckedChanged);
            // 
            // LabelTickedSummary
            // 
            this.LabelTickedSummary.Location = new System.Drawing.Point(120, 322);
            this.LabelTickedSummary.Name = "LabelTickedSummary";
            this.LabelTickedSummary.Size = new System.Drawing.Size(452, 20);
            this.LabelTickedSummary.TabIndex = 3;
            // 
            // LabelRestoreTo
            // 
            this.LabelRestoreTo.AutoSize = true;
            this.LabelRestoreTo.Location = new System.Drawing.Point(12, 354);
            this.LabelRestoreTo.Name = "LabelRestoreTo";
            this.LabelRestoreTo.TabIndex = 4;
            this.LabelRestoreTo.Text = "Restore To";
            // 
            // RestoreToList
            // 
            this.RestoreToList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RestoreToList.Location = new System.Drawing.Point(100, 350);
            this.RestoreToList.Name = "RestoreToList";
            this.RestoreToList.Size = new System.Drawing.Size(200, 21);
            this.RestoreToList.TabIndex = 5;
            this.RestoreToList.SelectedIndexChanged += new System.EventHandler(this.RestoreToList_SelectedIndexChanged);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(416, 384);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 6;
            this.BtnOK.Text = "Recover";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(497, 384);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 7;
            this.BtnCancel.Text = "Close";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmRecoverDeleted
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.DeletedList);
            this.Controls.Add(this.cbTickAll);
            this.Controls.Add(this.LabelTickedSummary);
            this.Controls.Add(this.LabelRestoreTo);
            this.Controls.Add(this.RestoreToList);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecoverDeleted";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recover Deleted Items";
            this.Load += new System.EventHandler(this.FrmRecoverDeleted_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.ListView DeletedList;
        private System.Windows.Forms.ColumnHeader columnHeaderTitle;
        private System.Windows.Forms.ColumnHeader columnHeaderAuthor;
        private System.Windows.Forms.ColumnHeader columnHeaderRestoreTo;
        private System.Windows.Forms.ColumnHeader columnHeaderDeletedDate;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.CheckBox cbTickAll;
        private System.Windows.Forms.Label LabelTickedSummary;
        private System.Windows.Forms.Label LabelRestoreTo;
        private System.Windows.Forms.ComboBox RestoreToList;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
