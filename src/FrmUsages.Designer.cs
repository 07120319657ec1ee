namespace Veldatra
{
    partial class FrmUsages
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
            this.components = new System.ComponentModel.Container();
            this.labelPeriodFrom = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.labelPeriodTo = new System.Windows.Forms.Label();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.BtnApply = new System.Windows.Forms.Button();
            this.toolStripUsages = new System.Windows.Forms.ToolStrip();
            this.BtnOccurrences = new System.Windows.Forms.ToolStripButton();
            this.BtnUsages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnGenerateRTF = new System.Windows.Forms.ToolStripButton();
            this.BtnGenerateTab = new System.Windows.Forms.ToolStripButton();
            this.BtnDelete = new System.Windows.Forms.ToolStripButton();
            this.BtnOpenFolder = new System.Windows.Forms.ToolStripButton();
            this.checkBoxUsagesTickAll = new System.Windows.Forms.CheckBox();
            this.listViewUsages = new System.Windows.Forms.ListView();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSchedule = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAuthor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSongNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLicence = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUserReference = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDatabase = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdmin1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdmin2 = new System.Windows.Forms.ColumnHeader();
            this.CMenuUsageDetails = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuUsageDetails_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuUsageDetails_UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuUsageDetails_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuUsageDetails_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewOccurrences = new System.Windows.Forms.ListView();
            this.columnHeaderOccurrence = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOccurrenceTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOccurrenceAuthor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOccurrenceDatabase = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOccurrenceSongNumber = new System.Windows.Forms.ColumnHeader();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.toolStripUsages.SuspendLayout();
            this.CMenuUsageDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPeriodFrom
            // 
            this.labelPeriodFrom.AutoSize = true;
            this.labelPeriodFrom.Location = new System.Drawing.Point(12, 15);
            this.labelPeriodFrom.Name = "labelPeriodFrom";
            this.labelPeriodFrom.TabIndex = 0;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(60, 12);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerFrom.TabIndex = 1;
            // 
            // labelPeriodTo
            // 
            this.labelPeriodTo.AutoSize = true;
            this.labelPeriodTo.Location = new System.Drawing.Point(184, 15);
            this.labelPeriodTo.Name = "labelPeriodTo";
            this.labelPeriodTo.TabIndex = 2;
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTo.Location = new System.Drawing.Point(220, 12);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerTo.TabIndex = 3;
            // 
            // BtnApply
            // 
            this.BtnApply.Location = new System.Drawing.Point(344, 10);
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.Size = new System.Drawing.Size(80, 24);
            this.BtnApply.TabIndex = 4;
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // toolStripUsages
            // 
            this.toolStripUsages.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripUsages.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripUsages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOccurrences,
            this.BtnUsages,
            this.toolStripSeparator1,
            this.BtnGenerateRTF,
            this.BtnGenerateTab,
            this.BtnDelete,
            this.BtnOpenFolder});
            this.toolStripUsages.Location = new System.Drawing.Point(12, 42);
            this.toolStripUsages.Name = "toolStripUsages";
            this.toolStripUsages.TabIndex = 5;
            // 
            // BtnOccurrences
            // 
            this.BtnOccurrences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnOccurrences.Name = "BtnOccurrences";
            this.BtnOccurrences.Click += new System.EventHandler(this.BtnView_Click);
            // 
            // BtnUsages
            // 
            this.BtnUsages.Checked = true;
            this.BtnUsages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnUsages.Name = "BtnUsages";
            this.BtnUsages.Click += new System.EventHandler(this.BtnView_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // BtnGenerateRTF
            // 
            this.BtnGenerateRTF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnGenerateRTF.Name = "BtnGenerateRTF";
            this.BtnGenerateRTF.Text = "RTF";
            this.BtnGenerateRTF.Click += new System.EventHandler(this.BtnGenerateRTF_Click);
            // 
            // BtnGenerateTab
            // 
            this.BtnGenerateTab.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnGenerateTab.Name = "BtnGenerateTab";
            this.BtnGenerateTab.Text = "TXT";
            this.BtnGenerateTab.Click += new System.EventHandler(this.BtnGenerateTab_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Text = "X";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnOpenFolder
            // 
            this.BtnOpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnOpenFolder.Name = "BtnOpenFolder";
            this.BtnOpenFolder.Text = "...";
            this.BtnOpenFolder.Click += new System.EventHandler(this.BtnOpenFolder_Click);
            // 
            // checkBoxUsagesTickAll
            // 
            this.checkBoxUsagesTickAll.AutoSize = true;
            this.checkBoxUsagesTickAll.Location = new System.Drawing.Point(460, 46);
            this.checkBoxUsagesTickAll.Name = "checkBoxUsagesTickAll";
            this.checkBoxUsagesTickAll.TabIndex = 6;
            this.checkBoxUsagesTickAll.UseVisualStyleBackColor = true;
            this.checkBoxUsagesTickAll.CheckedChanged += new System.EventHandler(this.checkBoxUsagesTickAll_CheckedChanged);
            // 
            // listViewUsages
            // 
            this.listViewUsages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewUsages.CheckBoxes = true;
            this.listViewUsages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDate,
            this.columnHeaderSchedule,
            this.columnHeaderTitle,
            this.columnHeaderAuthor,
            this.columnHeaderSongNumber,
            this.columnHeaderLicence,
            this.columnHeaderUserReference,
            this.columnHeaderDatabase,
            this.columnHeaderAdmin1,
            this.columnHeaderAdmin2});
            this.listViewUsages.ContextMenuStrip = this.CMenuUsageDetails;
            this.listViewUsages.FullRowSelect = true;
            this.listViewUsages.HideSelection = false;
            this.listViewUsages.Location = new System.Drawing.Point(12, 72);
            this.listViewUsages.Name = "listViewUsages";
            this.listViewUsages.Size = new System.Drawing.Size(660, 340);
            this.listViewUsages.TabIndex = 7;
            this.listViewUsages.UseCompatibleStateImageBehavior = false;
            this.listViewUsages.View = System.Windows.Forms.View.Details;
            // 
            // column widths
            // 
            this.columnHeaderDate.Width = 80;
            this.columnHeaderSchedule.Width = 100;
            this.columnHeaderTitle.Width = 160;
            this.columnHeaderAuthor.Width = 110;
            this.columnHeaderSongNumber.Width = 55;
            this.columnHeaderLicence.Width = 60;
            this.columnHeaderUserReference.Width = 60;
            this.columnHeaderDatabase.Width = 90;
            this.columnHeaderAdmin1.Width = 80;
            this.columnHeaderAdmin2.Width = 80;
            this.columnHeaderOccurrence.Width = 80;
            this.columnHeaderOccurrenceTitle.Width = 220;
            this.columnHeaderOccurrenceAuthor.Width = 150;
            this.columnHeaderOccurrenceDatabase.Width = 110;
            this.columnHeaderOccurrenceSongNumber.Width = 70;
            // 
            // CMenuUsageDetails
            // 
            this.CMenuUsageDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuUsageDetails_SelectAll,
            this.CMenuUsageDetails_UnselectAll,
            this.CMenuUsageDetails_Clear,
            this.CMenuUsageDetails_Report});
            this.CMenuUsageDetails.Name = "CMenuUsageDetails";
            this.CMenuUsageDetails_SelectAll.Name = "CMenuUsageDetails_SelectAll";
            this.CMenuUsageDetails_SelectAll.Click += new System.EventHandler(this.CMenuUsageDetails_SelectAll_Click);
            this.CMenuUsageDetails_UnselectAll.Name = "CMenuUsageDetails_UnselectAll";
            this.CMenuUsageDetails_UnselectAll.Click += new System.EventHandler(this.CMenuUsageDetails_UnselectAll_Click);
            this.CMenuUsageDetails_Clear.Name = "CMenuUsageDetails_Clear";
            this.CMenuUsageDetails_Clear.Click += new System.EventHandler(this.BtnDelete_Click);
            this.CMenuUsageDetails_Report.Name = "CMenuUsageDetails_Report";
            this.CMenuUsageDetails_Report.Click += new System.EventHandler(this.BtnGenerateRTF_Click);
            // 
            // listViewOccurrences
            // 
            this.listViewOccurrences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewOccurrences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderOccurrence,
            this.columnHeaderOccurrenceTitle,
            this.columnHeaderOccurrenceAuthor,
            this.columnHeaderOccurrenceDatabase,
            this.columnHeaderOccurrenceSongNumber});
            this.listViewOccurrences.FullRowSelect = true;
            this.listViewOccurrences.HideSelection = false;
            this.listViewOccurrences.Location = new System.Drawing.Point(12, 72);
            this.listViewOccurrences.Name = "listViewOccurrences";
            this.listViewOccurrences.Size = new System.Drawing.Size(660, 340);
            this.listViewOccurrences.TabIndex = 8;
            this.listViewOccurrences.UseCompatibleStateImageBehavior = false;
            this.listViewOccurrences.View = System.Windows.Forms.View.Details;
            this.listViewOccurrences.Visible = false;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(582, 422);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 26);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmUsages
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(684, 460);
            this.Controls.Add(this.labelPeriodFrom);
            this.Controls.Add(this.dateTimePickerFrom);
            this.Controls.Add(this.labelPeriodTo);
            this.Controls.Add(this.dateTimePickerTo);
            this.Controls.Add(this.BtnApply);
            this.Controls.Add(this.toolStripUsages);
            this.Controls.Add(this.checkBoxUsagesTickAll);
            this.Controls.Add(this.listViewUsages);
            this.Controls.Add(this.listViewOccurrences);
            this.Controls.Add(this.BtnCancel);
            this.MinimizeBox = false;
            this.Name = "FrmUsages";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmUsages_Load);
            this.toolStripUsages.ResumeLayout(false);
            this.toolStripUsages.PerformLayout();
            this.CMenuUsageDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPeriodFrom;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.Label labelPeriodTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.Button BtnApply;
        private System.Windows.Forms.ToolStrip toolStripUsages;
        private System.Windows.Forms.ToolStripButton BtnOccurrences;
        private System.Windows.Forms.ToolStripButton BtnUsages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtnGenerateRTF;
        private System.Windows.Forms.ToolStripButton BtnGenerateTab;
        private System.Windows.Forms.ToolStripButton BtnDelete;
        private System.Windows.Forms.ToolStripButton BtnOpenFolder;
        private System.Windows.Forms.CheckBox checkBoxUsagesTickAll;
        private System.Windows.Forms.ListView listViewUsages;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderSchedule;
        private System.Windows.Forms.ColumnHeader columnHeaderTitle;
        private System.Windows.Forms.ColumnHeader columnHeaderAuthor;
        private System.Windows.Forms.ColumnHeader columnHeaderSongNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderLicence;
        private System.Windows.Forms.ColumnHeader columnHeaderUserReference;
        private System.Windows.Forms.ColumnHeader columnHeaderDatabase;
        private System.Windows.Forms.ColumnHeader columnHeaderAdmin1;
        private System.Windows.Forms.ColumnHeader columnHeaderAdmin2;
        private System.Windows.Forms.ContextMenuStrip CMenuUsageDetails;
        private System.Windows.Forms.ToolStripMenuItem CMenuUsageDetails_SelectAll;
        private System.Windows.Forms.ToolStripMenuItem CMenuUsageDetails_UnselectAll;
        private System.Windows.Forms.ToolStripMenuItem CMenuUsageDetails_Clear;
        private System.Windows.Forms.ToolStripMenuItem CMenuUsageDetails_Report;
        private System.Windows.Forms.ListView listViewOccurrences;
        private System.Windows.Forms.ColumnHeader columnHeaderOccurrence;
        private System.Windows.Forms.ColumnHeader columnHeaderOccurrenceTitle;
        private System.Windows.Forms.ColumnHeader columnHeaderOccurrenceAuthor;
        private System.Windows.Forms.ColumnHeader columnHeaderOccurrenceDatabase;
        private System.Windows.Forms.ColumnHeader columnHeaderOccurrenceSongNumber;
        private System.Windows.Forms.Button BtnCancel;
    }
}
