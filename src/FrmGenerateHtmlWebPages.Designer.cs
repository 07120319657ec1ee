namespace Veldatra
{
  partial class FrmGenerateHtmlWebPages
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGenerateHtmlWebPages));
      this.HeadingText0 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.HeadingText1 = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.HeadingText2 = new System.Windows.Forms.TextBox();
      this.MusicLinkcb = new System.Windows.Forms.CheckBox();
      this.MusicNumberscb = new System.Windows.Forms.CheckBox();
      this.ShowindexFilecb = new System.Windows.Forms.CheckBox();
      this.BookRefcb = new System.Windows.Forms.CheckBox();
      this.UserRefcb = new System.Windows.Forms.CheckBox();
      this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
      this.WarningLabel = new System.Windows.Forms.Label();
      this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.BtnCancel = new System.Windows.Forms.Button();
      this.BtnOK = new System.Windows.Forms.Button();
      this.DoubleBytecb = new System.Windows.Forms.CheckBox();
      this.ChorusItaliccb = new System.Windows.Forms.CheckBox();
      this.groupBoxSelectDatabase = new System.Windows.Forms.GroupBox();
      this.cbSongFoldersListTickAll = new System.Windows.Forms.CheckBox();
      this.SongFoldersList = new System.Windows.Forms.CheckedListBox();
      this.HeadingText3 = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.toolStrip2 = new System.Windows.Forms.ToolStrip();
      this.LocationBtn = new System.Windows.Forms.ToolStripButton();
      this.CcliSongNumbercb = new System.Windows.Forms.CheckBox();
      this.groupBoxSelectDatabase.SuspendLayout();
      this.toolStrip2.SuspendLayout();
      this.SuspendLayout();
      // 
      // HeadingText0
      // 
      this.HeadingText0.Location = new System.Drawing.Point(14, 29);
      this.HeadingText0.Name = "HeadingText0";
      this.HeadingText0.Size = new System.Drawing.Size(287, 20);
      this.HeadingText0.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(13, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(176, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Main Heading (eg. ABC Fellowship):";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(13, 53);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(243, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Homepage URL (eg. http://www.songbooks.example):";
      // 
      // HeadingText1
      // 
      this.HeadingText1.Location = new System.Drawing.Point(13, 70);
      this.HeadingText1.Name = "HeadingText1";
      this.HeadingText1.Size = new System.Drawing.Size(288, 20);
      this.HeadingText1.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(13, 94);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(231, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "Secondary Heading (eg. List of Worship Songs)";
      // 
      // HeadingText2
      // 
      this.HeadingText2.Location = new System.Drawing.Point(13, 110);
      this.HeadingText2.Name = "HeadingText2";
      this.HeadingText2.Size = new System.Drawing.Size(288, 20);
      this.HeadingText2.TabIndex = 5;
      // 
      // MusicLinkcb
      // 
      this.MusicLinkcb.AutoSize = true;
      this.MusicLinkcb.Location = new System.Drawing.Point(23, 192);
      this.MusicLinkcb.Name = "MusicLinkcb";
      this.MusicLinkcb.Size = new System.Drawing.Size(166, 17);
      this.MusicLinkcb.TabIndex = 9;
      this.MusicLinkcb.Text = "Link to Music Files if available";
      // 
      // MusicNumberscb
      // 
      this.MusicNumberscb.AutoSize = true;
      this.MusicNumberscb.Location = new System.Drawing.Point(23, 226);
      this.MusicNumberscb.Name = "MusicNumberscb";
      this.MusicNumberscb.Size = new System.Drawing.Size(135, 17);
      this.MusicNumberscb.TabIndex = 11;
      this.MusicNumberscb.Text = "Show Song Numbering";
      // 
      // ShowindexFilecb
      // 
      this.ShowindexFilecb.AutoSize = true;
      this.ShowindexFilecb.Location = new System.Drawing.Point(23, 174);
      this.ShowindexFilecb.Name = "ShowindexFilecb";
      this.ShowindexFilecb.Size = new System.Drawing.Size(178, 17);
      this.ShowindexFilecb.TabIndex = 8;
      this.ShowindexFilecb.Text = "Show index.htm after generation";
      // 
      // BookRefcb
      // 
      this.BookRefcb.AutoSize = true;
      this.BookRefcb.Location = new System.Drawing.Point(218, 192);
      this.BookRefcb.Name = "BookRefcb";
      this.BookRefcb.Size = new System.Drawing.Size(134, 17);
      this.BookRefcb.TabIndex = 12;
      this.BookRefcb.Text = "Show Book Reference";
      // 
      // UserRefcb
      // 
      this.UserRefcb.AutoSize = true;
      this.UserRefcb.Location = new System.Drawing.Point(218, 209);
      this.UserRefcb.Name = "UserRefcb";
      this.UserRefcb.Size = new System.Drawing.Size(131, 17);
      this.UserRefcb.TabIndex = 13;
      this.UserRefcb.Text = "Show User Reference";
      // 
      // ProgressBar1
      // 
      this.ProgressBar1.Location = new System.Drawing.Point(13, 253);
      this.ProgressBar1.Maximum = 10000;
      this.ProgressBar1.Name = "ProgressBar1";
      this.ProgressBar1.Size = new System.Drawing.Size(490, 21);
      this.ProgressBar1.Step = 1;
      this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.ProgressBar1.TabIndex = 16;
      // 
      // WarningLabel
      // 
      this.WarningLabel.BackColor = System.Drawing.Color.Transparent;
      this.WarningLabel.Location = new System.Drawing.Point(20, 257);
      this.WarningLabel.Name = "WarningLabel";
      this.WarningLabel.Size = new System.Drawing.Size(475, 13);
      this.WarningLabel.TabIndex = 17;
      // 
      // BtnCancel
      // 
      this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.BtnCancel.Location = new System.Drawing.Point(265, 289);
      this.BtnCancel.Name = "BtnCancel";
      this.BtnCancel.Size = new System.Drawing.Size(80, 24);
      this.BtnCancel.TabIndex = 21;
      this.BtnCancel.Text = "Close";
      this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
      // 
      // BtnOK
      // 
      this.BtnOK.Location = new System.Drawing.Point(169, 289);
      this.BtnOK.Name = "BtnOK";
      this.BtnOK.Size = new System.Drawing.Size(80, 24);
      this.BtnOK.TabIndex = 20;
      this.BtnOK.Text = "Generate";
      this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
      // 
      // DoubleBytecb
      // 
      this.DoubleBytecb.AutoSize = true;
      this.DoubleBytecb.Location = new System.Drawing.Point(218, 226);
      this.DoubleBytecb.Name = "DoubleBytecb";
      this.DoubleBytecb.Size = new System.Drawing.Size(130, 17);
      this.DoubleBytecb.TabIndex = 14;
      this.DoubleBytecb.Text = "Use Double Byte Files";
      // 
      // ChorusItaliccb
      // 
      this.ChorusItaliccb.AutoSize = true;
      this.ChorusItaliccb.Location = new System.Drawing.Point(23, 209);
      this.ChorusItaliccb.Name = "ChorusItaliccb";
      this.ChorusItaliccb.Size = new System.Drawing.Size(130, 17);
      this.ChorusItaliccb.TabIndex = 10;
      this.ChorusItaliccb.Text = "Show Chorus in Italics";
      // 
      // groupBoxSelectDatabase
      // 
      this.groupBoxSelectDatabase.Controls.Add(this.cbSongFoldersListTickAll);
      this.groupBoxSelectDatabase.Controls.Add(this.SongFoldersList);
      this.groupBoxSelectDatabase.Location = new System.Drawing.Point(313, 12);
      this.groupBoxSelectDatabase.Name = "groupBoxSelectDatabase";
      this.groupBoxSelectDatabase.Size = new System.Drawing.Size(190, 153);
      this.groupBoxSelectDatabase.TabIndex = 19;
      this.groupBoxSelectDatabase.TabStop = false;
      this.groupBoxSelectDatabase.Text = "Select Database";
      // 
      // cbSongFoldersListTickAll
      // 
      this.cbSongFoldersListTickAll.AutoSize = true;
      this.cbSongFoldersListTickAll.Location = new System.Drawing.Point(12, 130);
      this.cbSongFoldersListTickAll.Name = "cbSongFoldersListTickAll";
      this.cbSongFoldersListTickAll.Size = new System.Drawing.Size(61, 17);
      this.cbSongFoldersListTickAll.TabIndex = 1;
      this.cbSongFoldersListTickAll.Text = "Tick All";
      this.cbSongFoldersListTickAll.ThreeState = true;
      this.cbSongFoldersListTickAll.CheckedChanged += new System.EventHandler(this.cbSongFoldersListTickAll_CheckedChanged);
      // 
      // SongFoldersList
      // 
      this.SongFoldersList.CheckOnClick = true;
      this.SongFoldersList.FormattingEnabled = true;
      this.SongFoldersList.Location = new System.Drawing.Point(8, 18);
      this.SongFoldersList.Name = "SongFoldersList";
      this.SongFoldersList.Size = new System.Drawing.Size(170, 109);
      this.SongFoldersList.TabIndex = 0;
      // 
      // HeadingText3
      // 
      this.HeadingText3.Location = new System.Drawing.Point(66, 142);
      this.HeadingText3.Name = "HeadingText3";
      this.HeadingText3.Size = new System.Drawing.Size(235, 20);
      this.HeadingText3.TabIndex = 7;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(13, 145);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(36, 13);
      this.label4.TabIndex = 6;
      this.label4.Text = "Date: ";
      // 
      // toolStrip2
      // 
      this.toolStrip2.AutoSize = false;
      this.toolStrip2.CanOverflow = false;
      this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LocationBtn});
      this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.toolStrip2.Location = new System.Drawing.Point(14, 277);
      this.toolStrip2.Name = "toolStrip2";
      this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toolStrip2.Size = new System.Drawing.Size(25, 24);
      this.toolStrip2.TabIndex = 18;
      // 
      // LocationBtn
      // 
      this.LocationBtn.AutoSize = false;
      this.LocationBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.LocationBtn.Enabled = false;
      this.LocationBtn.Image = global::Veldatra.Properties.Resources.folder2;
      this.LocationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.LocationBtn.Name = "LocationBtn";
      this.LocationBtn.Size = new System.Drawing.Size(22, 22);
      this.LocationBtn.Tag = "";
      this.LocationBtn.Click += new System.EventHandler(this.LocationBtn_Click);
      // 
      // CcliSongNumbercb
      // 
      this.CcliSongNumbercb.AutoSize = true;
      this.CcliSongNumbercb.Location = new System.Drawing.Point(372, 192);
      this.CcliSongNumbercb.Name = "CcliSongNumbercb";
      this.CcliSongNumbercb.Size = new System.Drawing.Size(117, 17);
      this.CcliSongNumbercb.TabIndex = 15;
      this.CcliSongNumbercb.Text = "Show CCLI Song #";
      // 
      // FrmGenerateHtmlWebPages
      // 
      this.AcceptButton = this.BtnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.BtnCancel;
      this.ClientSize = new System.Drawing.Size(515, 325);
      this.Controls.Add(this.CcliSongNumbercb);
      this.Controls.Add(this.toolStrip2);
      this.Controls.Add(this.HeadingText3);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.groupBoxSelectDatabase);
      this.Controls.Add(this.ChorusItaliccb);
      this.Controls.Add(this.DoubleBytecb);
      this.Controls.Add(this.BtnCancel);
      this.Controls.Add(this.BtnOK);
      this.Controls.Add(this.UserRefcb);
      this.Controls.Add(this.BookRefcb);
      this.Controls.Add(this.HeadingText2);
      this.Controls.Add(this.HeadingText1);
      this.Controls.Add(this.HeadingText0);
      this.Controls.Add(this.ShowindexFilecb);
      this.Controls.Add(this.MusicNumberscb);
      this.Controls.Add(this.MusicLinkcb);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ProgressBar1);
      this.Controls.Add(this.WarningLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmGenerateHtmlWebPages";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Publish Website Format Song Books";
      this.Load += new System.EventHandler(this.FrmGenerateHtmlWebPages_Load);
      this.groupBoxSelectDatabase.ResumeLayout(false);
      this.groupBoxSelectDatabase.PerformLayout();
      this.toolStrip2.ResumeLayout(false);
      this.toolStrip2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TextBox HeadingText0;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox HeadingText1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox HeadingText2;
    private System.Windows.Forms.CheckBox MusicLinkcb;
    private System.Windows.Forms.CheckBox MusicNumberscb;
    private System.Windows.Forms.CheckBox ShowindexFilecb;
    private System.Windows.Forms.CheckBox BookRefcb;
    private System.Windows.Forms.CheckBox UserRefcb;
    private System.Windows.Forms.ProgressBar ProgressBar1;
    private System.Windows.Forms.Label WarningLabel;
    private System.Windows.Forms.ToolTip ToolTip1;
    private System.Windows.Forms.Button BtnCancel;
    private System.Windows.Forms.Button BtnOK;
    private System.Windows.Forms.CheckBox DoubleBytecb;
    private System.Windows.Forms.CheckBox ChorusItaliccb;
    private System.Windows.Forms.GroupBox groupBoxSelectDatabase;
    private System.Windows.Forms.CheckBox cbSongFoldersListTickAll;
    private System.Windows.Forms.CheckedListBox SongFoldersList;
    private System.Windows.Forms.TextBox HeadingText3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton LocationBtn;
    private System.Windows.Forms.CheckBox CcliSongNumbercb;
  }
}
