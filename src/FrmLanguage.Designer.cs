namespace Veldatra
{
    partial class FrmLanguage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLanguage));
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.UpdateFromOnline = new System.Windows.Forms.LinkLabel();
            this.listViewLanguagesList = new System.Windows.Forms.ListView();
            this.columnHeaderLanguage = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVersion = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFilename = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAuthor = new System.Windows.Forms.ColumnHeader();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripLanguages = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpenFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefreshList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.panel26 = new System.Windows.Forms.Panel();
            this.toolStripLanguages.SuspendLayout();
            this.panel26.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(270, 248);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 8;
            this.BtnCancel.Text = "Cancel";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(175, 248);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 7;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 215);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(475, 22);
            this.progressBar1.TabIndex = 12;
            this.progressBar1.Visible = false;
            // 
            // UpdateFromOnline
            // 
            this.UpdateFromOnline.AutoSize = true;
            this.UpdateFromOnline.Location = new System.Drawing.Point(16, 220);
            this.UpdateFromOnline.Name = "UpdateFromOnline";
            this.UpdateFromOnline.Size = new System.Drawing.Size(144, 13);
            this.UpdateFromOnline.TabIndex = 13;
            this.UpdateFromOnline.TabStop = true;
            this.UpdateFromOnline.Text = "Get latest languages online...";
            this.UpdateFromOnline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateFromOnline_LinkClicked);
            // 
            // listViewLanguagesList
            // 
            this.listViewLanguagesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderLanguage,
            this.columnHeaderVersion,
            this.columnHeaderDate,
            this.columnHeaderFilename,
            this.columnHeaderAuthor});
            this.listViewLanguagesList.FullRowSelect = true;
            this.listViewLanguagesList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewLanguagesList.HideSelection = false;
            this.listViewLanguagesList.LabelWrap = false;
            this.listViewLanguagesList.Location = new System.Drawing.Point(12, 16);
            this.listViewLanguagesList.Name = "listViewLanguagesList";
            this.listViewLanguagesList.ShowItemToolTips = true;
            this.listViewLanguagesList.Size = new System.Drawing.Size(475, 193);
            this.listViewLanguagesList.TabIndex = 14;
            this.listViewLanguagesList.UseCompatibleStateImageBehavior = false;
            this.listViewLanguagesList.View = System.Windows.Forms.View.Details;
            this.listViewLanguagesList.SelectedIndexChanged += new System.EventHandler(this.listViewLanguagesList_SelectedIndexChanged);
            this.listViewLanguagesList.Click += new System.EventHandler(this.listViewLanguagesList_Click);
            this.listViewLanguagesList.DoubleClick += new System.EventHandler(this.listViewLanguagesList_DoubleClick);
            // 
            // columnHeaderLanguage
            // 
            this.columnHeaderLanguage.Text = "";
            this.columnHeaderLanguage.Width = 117;
            // 
            // columnHeaderVersion
            // 
            this.columnHeaderVersion.Text = "";
            this.columnHeaderVersion.Width = 64;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "";
            this.columnHeaderDate.Width = 73;
            // 
            // columnHeaderFilename
            // 
            this.columnHeaderFilename.Text = "";
            this.columnHeaderFilename.Width = 111;
            // 
            // columnHeaderAuthor
            // 
            this.columnHeaderAuthor.Text = "";
            this.columnHeaderAuthor.Width = 88;
            // 
            // toolStripLanguages
            // 
            this.toolStripLanguages.AutoSize = false;
            this.toolStripLanguages.CanOverflow = false;
            this.toolStripLanguages.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripLanguages.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLanguages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOpenFolder,
            this.toolStripButtonRefreshList,
            this.toolStripSeparator13,
            this.toolStripButtonDelete});
            this.toolStripLanguages.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripLanguages.Location = new System.Drawing.Point(0, 0);
            this.toolStripLanguages.Name = "toolStripLanguages";
            this.toolStripLanguages.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripLanguages.Size = new System.Drawing.Size(25, 86);
            this.toolStripLanguages.TabIndex = 18;
            // 
            // toolStripButtonOpenFolder
            // 
            this.toolStripButtonOpenFolder.AutoSize = false;
            this.toolStripButtonOpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpenFolder.Image")));
            this.toolStripButtonOpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenFolder.Name = "toolStripButtonOpenFolder";
            this.toolStripButtonOpenFolder.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonOpenFolder.Click += new System.EventHandler(this.toolStripButtonOpenFolder_Click);
            // 
            // toolStripButtonRefreshList
            // 
            this.toolStripButtonRefreshList.AutoSize = false;
            this.toolStripButtonRefreshList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRefreshList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefreshList.Image")));
            this.toolStripButtonRefreshList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefreshList.Name = "toolStripButtonRefreshList";
            this.toolStripButtonRefreshList.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonRefreshList.Tag = "-1";
            this.toolStripButtonRefreshList.Click += new System.EventHandler(this.toolStripButtonRefreshList_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(23, 6);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.AutoSize = false;
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Enabled = false;
            this.toolStripButtonDelete.Image = global::Veldatra.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonDelete.Tag = "-1";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.toolStripLanguages);
            this.panel26.Location = new System.Drawing.Point(493, 16);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(26, 78);
            this.panel26.TabIndex = 75;
            // 
            // FrmLanguage
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(524, 284);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.UpdateFromOnline);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.listViewLanguagesList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Language";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLanguage_FormClosing);
            this.Load += new System.EventHandler(this.FrmSelectLanguage_Load);
            this.toolStripLanguages.ResumeLayout(false);
            this.toolStripLanguages.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.LinkLabel UpdateFromOnline;
        private System.Windows.Forms.ListView listViewLanguagesList;
        private System.Windows.Forms.ColumnHeader columnHeaderLanguage;
        private System.Windows.Forms.ColumnHeader columnHeaderVersion;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderAuthor;
        private System.Windows.Forms.ColumnHeader columnHeaderFilename;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStripLanguages;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenFolder;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefreshList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.Panel panel26;
    }
}
