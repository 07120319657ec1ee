namespace Veldatra
{
    partial class FrmExport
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FolderList = new System.Windows.Forms.CheckedListBox();
            this.cbFolderListTickAll = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.OptExport0 = new System.Windows.Forms.RadioButton();
            this.OptExport1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SongsList = new System.Windows.Forms.ListView();
            this.columnHeaderTakeExportItems = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAuthor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDatabase = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFilename = new System.Windows.Forms.ColumnHeader();
            this.cbSongsListTickAll = new System.Windows.Forms.CheckBox();
            this.labelItemsFound = new System.Windows.Forms.Label();
            this.labelExportFileName = new System.Windows.Forms.Label();
            this.textBoxExportFileName = new System.Windows.Forms.TextBox();
            this.BtnBrowse = new System.Windows.Forms.Button();
            this.checkBoxOverwrite = new System.Windows.Forms.CheckBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FolderList);
            this.groupBox1.Controls.Add(this.cbFolderListTickAll);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // FolderList
            // 
            this.FolderList.CheckOnClick = true;
            this.FolderList.FormattingEnabled = true;
            this.FolderList.Location = new System.Drawing.Point(10, 20);
            this.FolderList.Name = "FolderList";
            this.FolderList.Size = new System.Drawing.Size(200, 199);
            this.FolderList.TabIndex = 0;
            this.FolderList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.FolderList_ItemCheck);
            // 
            // cbFolderListTickAll
            // 
            this.cbFolderListTickAll.AutoSize = true;
            this.cbFolderListTickAll.Location = new System.Drawing.Point(10, 226);
            this.cbFolderListTickAll.Name = "cbFolderListTickAll";
            this.cbFolderListTickAll.TabIndex = 1;
            this.cbFolderListTickAll.UseVisualStyleBackColor = true;
            this.cbFolderListTickAll.CheckedChanged += new System.EventHandler(this.cbFolderListTickAll_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.OptExport0);
            this.groupBox5.Controls.Add(this.OptExport1);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.dateTimePickerFrom);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.dateTimePickerTo);
            this.groupBox5.Location = new System.Drawing.Point(12, 268);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(220, 140);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // OptExport0
            // 
            this.OptExport0.AutoSize = true;
            this.OptExport0.Checked = true;
            this.OptExport0.Location = new System.Drawing.Point(10, 20);
            this.OptExport0.Name = "OptExport0";
            this.OptExport0.TabIndex = 0;
            this.OptExport0.TabStop = true;
            this.OptExport0.UseVisualStyleBackColor = true;
            this.OptExport0.CheckedChanged += new System.EventHandler(this.ListOptions_Changed);
            // 
            // OptExport1
            // 
            this.OptExport1.AutoSize = true;
            this.OptExport1.Location = new System.Drawing.Point(10, 44);
            this.OptExport1.Name = "OptExport1";
            this.OptExport1.TabIndex = 1;
            this.OptExport1.UseVisualStyleBackColor = true;
            this.OptExport1.CheckedChanged += new System.EventHandler(this.ListOptions_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 74);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(80, 70);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerFrom.TabIndex = 3;
            this.dateTimePickerFrom.ValueChanged += new System.EventHandler(this.ListOptions_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 104);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTo.Location = new System.Drawing.Point(80, 100);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerTo.TabIndex = 5;
            this.dateTimePickerTo.ValueChanged += new System.EventHandler(this.ListOptions_Changed);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SongsList);
            this.groupBox2.Controls.Add(this.cbSongsListTickAll);
            this.groupBox2.Controls.Add(this.labelItemsFound);
            this.groupBox2.Location = new System.Drawing.Point(242, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 396);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // SongsList
            // 
            this.SongsList.CheckBoxes = true;
            this.SongsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTakeExportItems,
            this.columnHeaderID,
            this.columnHeaderAuthor,
            this.columnHeaderDatabase,
            this.columnHeaderFilename});
            this.SongsList.FullRowSelect = true;
            this.SongsList.HideSelection = false;
            this.SongsList.Location = new System.Drawing.Point(10, 20);
            this.SongsList.Name = "SongsList";
            this.SongsList.Size = new System.Drawing.Size(500, 340);
            this.SongsList.TabIndex = 0;
            this.SongsList.UseCompatibleStateImageBehavior = false;
            this.SongsList.View = System.Windows.Forms.View.Details;
            this.SongsList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.SongsList_ItemChecked);
            this.columnHeaderTakeExportItems.Width = 190;
            this.columnHeaderID.Width = 45;
            this.columnHeaderAuthor.Width = 110;
            this.columnHeaderDatabase.Width = 80;
            this.columnHeaderFilename.Width = 70;
            // 
            // cbSongsListTickAll
            // 
            this.cbSongsListTickAll.AutoSize = true;
            this.cbSongsListTickAll.Location = new System.Drawing.Point(10, 368);
            this.cbSongsListTickAll.Name = "cbSongsListTickAll";
            this.cbSongsListTickAll.TabIndex = 1;
            this.cbSongsListTickAll.UseVisualStyleBackColor = true;
            this.cbSongsListTickAll.CheckedChanged += new System.EventHandler(this.cbSongsListTickAll_CheckedChanged);
            // 
            // labelItemsFound
            // 
            this.labelItemsFound.AutoSize = true;
            this.labelItemsFound.Location = new System.Drawing.Point(200, 370);
            this.labelItemsFound.Name = "labelItemsFound";
            this.labelItemsFound.TabIndex = 2;
            // 
            // labelExportFileName
            // 
            this.labelExportFileName.AutoSize = true;
            this.labelExportFileName.Location = new System.Drawing.Point(12, 424);
            this.labelExportFileName.Name = "labelExportFileName";
            this.labelExportFileName.TabIndex = 3;
            // 
            // textBoxExportFileName
            // 
            this.textBoxExportFileName.Location = new System.Drawing.Point(130, 420);
            this.textBoxExportFileName.Name = "textBoxExportFileName";
            this.textBoxExportFileName.Size = new System.Drawing.Size(420, 20);
            this.textBoxExportFileName.TabIndex = 4;
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.Location = new System.Drawing.Point(556, 418);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.Size = new System.Drawing.Size(30, 24);
            this.BtnBrowse.TabIndex = 5;
            this.BtnBrowse.Text = "...";
            this.BtnBrowse.UseVisualStyleBackColor = true;
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // checkBoxOverwrite
            // 
            this.checkBoxOverwrite.AutoSize = true;
            this.checkBoxOverwrite.Location = new System.Drawing.Point(596, 422);
            this.checkBoxOverwrite.Name = "checkBoxOverwrite";
            this.checkBoxOverwrite.TabIndex = 6;
            this.checkBoxOverwrite.UseVisualStyleBackColor = true;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(576, 456);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(90, 26);
            this.BtnOK.TabIndex = 7;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(672, 456);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 26);
            this.BtnCancel.TabIndex = 8;
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "db";
            this.saveFileDialog1.Filter = "Veldatra Database (*.db)|*.db";
            this.saveFileDialog1.OverwritePrompt = false;
            // 
            // FrmExport
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(774, 494);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelExportFileName);
            this.Controls.Add(this.textBoxExportFileName);
            this.Controls.Add(this.BtnBrowse);
            this.Controls.Add(this.checkBoxOverwrite);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmExport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox FolderList;
        private System.Windows.Forms.CheckBox cbFolderListTickAll;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton OptExport0;
        private System.Windows.Forms.RadioButton OptExport1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView SongsList;
        private System.Windows.Forms.ColumnHeader columnHeaderTakeExportItems;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderAuthor;
        private System.Windows.Forms.ColumnHeader columnHeaderDatabase;
        private System.Windows.Forms.ColumnHeader columnHeaderFilename;
        private System.Windows.Forms.CheckBox cbSongsListTickAll;
        private System.Windows.Forms.Label labelItemsFound;
        private System.Windows.Forms.Label labelExportFileName;
        private System.Windows.Forms.TextBox textBoxExportFileName;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.CheckBox checkBoxOverwrite;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
