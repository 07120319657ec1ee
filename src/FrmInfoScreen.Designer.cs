namespace Veldatra
{
    partial class FrmInfoScreen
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
            this.timerRequest = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lyricsEditor = new Veldatra.ItemLyricsEditor();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Menu_MainFile = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_1_New = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_1_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_1_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_1_SaveExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_1_EditHistoryList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_1_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MainTools = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_2_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_2_WordWrap = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_2_TransposeDown = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_2_TransposeUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_New = new System.Windows.Forms.ToolStripButton();
            this.Main_Save = new System.Windows.Forms.ToolStripButton();
            this.Main_SaveExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Main_Import = new System.Windows.Forms.ToolStripButton();
            this.Main_WordWrap = new System.Windows.Forms.ToolStripButton();
            this.Main_TransposeDown = new System.Windows.Forms.ToolStripButton();
            this.Main_TransposeUp = new System.Windows.Forms.ToolStripButton();
            this.labelFormat = new System.Windows.Forms.Label();
            this.comboFormatFolder = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbTitle2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAuthor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCopyright = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbItemNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbBookRef = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbUserRef = new System.Windows.Forms.TextBox();
            this.labelCcli = new System.Windows.Forms.Label();
            this.tbCcli = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboCapo = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboKey = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboTiming = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbAdmin1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbAdmin2 = new System.Windows.Forms.TextBox();
            this.labelMed = new System.Windows.Forms.Label();
            this.LabelMediaType = new System.Windows.Forms.Label();
            this.btnMedia = new System.Windows.Forms.Button();
            this.panelDetails.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerRequest
            // 
            this.timerRequest.Interval = 300;
            this.timerRequest.Tick += new System.EventHandler(this.timerRequest_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text and Word files (*.txt;*.doc;*.docx;*.rtf)|*.txt;*.doc;*.docx;*.rtf|All files (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "esi";
            this.saveFileDialog1.Filter = "InfoScreen (*.esi)|*.esi";
            // 
            // lyricsEditor
            // 
            this.lyricsEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyricsEditor.Location = new System.Drawing.Point(0, 203);
            this.lyricsEditor.Size = new System.Drawing.Size(900, 415);
            this.lyricsEditor.TabIndex = 1;
            this.lyricsEditor.Name = "lyricsEditor";
            // 
            // panelDetails
            // 
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetails.Location = new System.Drawing.Point(0, 49);
            this.panelDetails.Size = new System.Drawing.Size(900, 154);
            this.panelDetails.TabIndex = 2;
            this.panelDetails.Controls.Add(this.labelFormat);
            this.panelDetails.Controls.Add(this.comboFormatFolder);
            this.panelDetails.Controls.Add(this.label2);
            this.panelDetails.Controls.Add(this.tbTitle);
            this.panelDetails.Controls.Add(this.label3);
            this.panelDetails.Controls.Add(this.tbTitle2);
            this.panelDetails.Controls.Add(this.label4);
            this.panelDetails.Controls.Add(this.tbAuthor);
            this.panelDetails.Controls.Add(this.label5);
            this.panelDetails.Controls.Add(this.tbCopyright);
            this.panelDetails.Controls.Add(this.label7);
            this.panelDetails.Controls.Add(this.tbItemNo);
            this.panelDetails.Controls.Add(this.label8);
            this.panelDetails.Controls.Add(this.tbBookRef);
            this.panelDetails.Controls.Add(this.label9);
            this.panelDetails.Controls.Add(this.tbUserRef);
            this.panelDetails.Controls.Add(this.labelCcli);
            this.panelDetails.Controls.Add(this.tbCcli);
            this.panelDetails.Controls.Add(this.label6);
            this.panelDetails.Controls.Add(this.comboCapo);
            this.panelDetails.Controls.Add(this.label12);
            this.panelDetails.Controls.Add(this.comboKey);
            this.panelDetails.Controls.Add(this.label13);
            this.panelDetails.Controls.Add(this.comboTiming);
            this.panelDetails.Controls.Add(this.label10);
            this.panelDetails.Controls.Add(this.tbAdmin1);
            this.panelDetails.Controls.Add(this.label11);
            this.panelDetails.Controls.Add(this.tbAdmin2);
            this.panelDetails.Controls.Add(this.labelMed);
            this.panelDetails.Controls.Add(this.LabelMediaType);
            this.panelDetails.Controls.Add(this.btnMedia);
            this.panelDetails.Name = "panelDetails";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Main_New,
            this.Main_Save,
            this.Main_SaveExit,
            this.toolStripSeparator3,
            this.Main_Import,
            this.Main_WordWrap,
            this.Main_TransposeDown,
            this.Main_TransposeUp});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // menuStripMain
            // 
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Size = new System.Drawing.Size(900, 24);
            this.menuStripMain.TabIndex = 4;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_MainFile,
            this.Menu_MainTools});
            this.menuStripMain.Name = "menuStripMain";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 618);
            this.statusStrip1.Size = new System.Drawing.Size(900, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusLabel1.Text = "Database Item";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // Menu_MainFile
            // 
            this.Menu_MainFile.Size = new System.Drawing.Size(37, 20);
            this.Menu_MainFile.Text = "&File";
            this.Menu_MainFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_1_New,
            this.Menu_1_Save,
            this.Menu_1_SaveAs,
            this.Menu_1_SaveExit,
            this.toolStripSeparator1,
            this.Menu_1_EditHistoryList,
            this.toolStripSeparator2,
            this.Menu_1_Exit});
            this.Menu_MainFile.Name = "Menu_MainFile";
            // 
            // Menu_1_New
            // 
            this.Menu_1_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.Menu_1_New.Size = new System.Drawing.Size(180, 22);
            this.Menu_1_New.Text = "&New";
            this.Menu_1_New.Name = "Menu_1_New";
            this.Menu_1_New.Click += new System.EventHandler(this.Menu_New_Click);
            // 
            // Menu_1_Save
            // 
            this.Menu_1_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.Menu_1_Save.Size = new System.Drawing.Size(180, 22);
            this.Menu_1_Save.Text = "&Save";
            this.Menu_1_Save.Name = "Menu_1_Save";
            this.Menu_1_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            // 
            // Menu_1_SaveAs
            // 
            this.Menu_1_SaveAs.Size = new System.Drawing.Size(180, 22);
            this.Menu_1_SaveAs.Text = "Save &As...";
            this.Menu_1_SaveAs.Name = "Menu_1_SaveAs";
            this.Menu_1_SaveAs.Click += new System.EventHandler(this.Menu_SaveAs_Click);
            // 
            // Menu_1_SaveExit
            // 
            this.Menu_1_SaveExit.Size = new System.Drawing.Size(180, 22);
            this.Menu_1_SaveExit.Text = "Save && &Exit";
            this.Menu_1_SaveExit.Name = "Menu_1_SaveExit";
            this.Menu_1_SaveExit.Click += new System.EventHandler(this.Menu_SaveExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Menu_1_EditHistoryList
            // 
            this.Menu_1_EditHistoryList.Size = new System.Drawing.Size(180, 22);
            this.Menu_1_EditHistoryList.Text = "&Recent Edits";
            this.Menu_1_EditHistoryList.Name = "Menu_1_EditHistoryList";
            this.Menu_1_EditHistoryList.DropDownOpening += new System.EventHandler(this.Menu_1_EditHistoryList_DropDownOpening);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Menu_1_Exit
            // 
            this.Menu_1_Exit.Size = new System.Drawing.Size(180, 22);
            this.Menu_1_Exit.Text = "E&xit";
            this.Menu_1_Exit.Name = "Menu_1_Exit";
            this.Menu_1_Exit.Click += new System.EventHandler(this.Menu_Exit_Click);
            // 
            // Menu_MainTools
            // 
            this.Menu_MainTools.Size = new System.Drawing.Size(46, 20);
            this.Menu_MainTools.Text = "&Tools";
            this.Menu_MainTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_2_Import,
            this.Menu_2_WordWrap,
            this.Menu_2_TransposeDown,
            this.Menu_2_TransposeUp});
            this.Menu_MainTools.Name = "Menu_MainTools";
            // 
            // Menu_2_Import
            // 
            this.Menu_2_Import.Size = new System.Drawing.Size(200, 22);
            this.Menu_2_Import.Text = "&Import...";
            this.Menu_2_Import.Name = "Menu_2_Import";
            this.Menu_2_Import.Click += new System.EventHandler(this.Menu_Import_Click);
            // 
            // Menu_2_WordWrap
            // 
            this.Menu_2_WordWrap.Size = new System.Drawing.Size(200, 22);
            this.Menu_2_WordWrap.Text = "&Word Wrap";
            this.Menu_2_WordWrap.Name = "Menu_2_WordWrap";
            this.Menu_2_WordWrap.Click += new System.EventHandler(this.Menu_WordWrap_Click);
            // 
            // Menu_2_TransposeDown
            // 
            this.Menu_2_TransposeDown.Size = new System.Drawing.Size(200, 22);
            this.Menu_2_TransposeDown.Text = "Transpose Chord &Down";
            this.Menu_2_TransposeDown.Name = "Menu_2_TransposeDown";
            this.Menu_2_TransposeDown.Click += new System.EventHandler(this.Menu_TransposeDown_Click);
            // 
            // Menu_2_TransposeUp
            // 
            this.Menu_2_TransposeUp.Size = new System.Drawing.Size(200, 22);
            this.Menu_2_TransposeUp.Text = "Transpose Chord &Up";
            this.Menu_2_TransposeUp.Name = "Menu_2_TransposeUp";
            this.Menu_2_TransposeUp.Click += new System.EventHandler(this.Menu_TransposeUp_Click);
            // 
            // Main_New
            // 
            this.Main_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_New.Size = new System.Drawing.Size(60, 22);
            this.Main_New.Text = "New Item";
            this.Main_New.Name = "Main_New";
            this.Main_New.Click += new System.EventHandler(this.Menu_New_Click);
            // 
            // Main_Save
            // 
            this.Main_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_Save.Size = new System.Drawing.Size(60, 22);
            this.Main_Save.Text = "Save Item";
            this.Main_Save.Name = "Main_Save";
            this.Main_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            // 
            // Main_SaveExit
            // 
            this.Main_SaveExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_SaveExit.Size = new System.Drawing.Size(60, 22);
            this.Main_SaveExit.Text = "Save and Exit";
            this.Main_SaveExit.Name = "Main_SaveExit";
            this.Main_SaveExit.Click += new System.EventHandler(this.Menu_SaveExit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // Main_Import
            // 
            this.Main_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_Import.Size = new System.Drawing.Size(40, 22);
            this.Main_Import.Text = "Import";
            this.Main_Import.Name = "Main_Import";
            this.Main_Import.Click += new System.EventHandler(this.Menu_Import_Click);
            // 
            // Main_WordWrap
            // 
            this.Main_WordWrap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_WordWrap.Size = new System.Drawing.Size(40, 22);
            this.Main_WordWrap.Text = "Wrap";
            this.Main_WordWrap.Name = "Main_WordWrap";
            this.Main_WordWrap.Click += new System.EventHandler(this.Menu_WordWrap_Click);
            // 
            // Main_TransposeDown
            // 
            this.Main_TransposeDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_TransposeDown.Size = new System.Drawing.Size(40, 22);
            this.Main_TransposeDown.Text = "♭";
            this.Main_TransposeDown.Name = "Main_TransposeDown";
            this.Main_TransposeDown.Click += new System.EventHandler(this.Menu_TransposeDown_Click);
            // 
            // Main_TransposeUp
            // 
            this.Main_TransposeUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_TransposeUp.Size = new System.Drawing.Size(40, 22);
            this.Main_TransposeUp.Text = "♯";
            this.Main_TransposeUp.Name = "Main_TransposeUp";
            this.Main_TransposeUp.Click += new System.EventHandler(this.Menu_TransposeUp_Click);
            // 
            // labelFormat
            // 
            this.labelFormat.Location = new System.Drawing.Point(8, 9);
            this.labelFormat.Size = new System.Drawing.Size(110, 18);
            this.labelFormat.TabIndex = 6;
            this.labelFormat.Text = "Format As Folder:";
            this.labelFormat.Name = "labelFormat";
            // 
            // comboFormatFolder
            // 
            this.comboFormatFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFormatFolder.Location = new System.Drawing.Point(120, 6);
            this.comboFormatFolder.Size = new System.Drawing.Size(260, 21);
            this.comboFormatFolder.TabIndex = 7;
            this.comboFormatFolder.Name = "comboFormatFolder";
            this.comboFormatFolder.TextChanged += new System.EventHandler(this.Field_Changed);
            this.comboFormatFolder.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Size = new System.Drawing.Size(80, 18);
            this.label2.TabIndex = 8;
            this.label2.Text = "Title:";
            this.label2.Name = "label2";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(90, 32);
            this.tbTitle.Size = new System.Drawing.Size(290, 20);
            this.tbTitle.TabIndex = 9;
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(400, 35);
            this.label3.Size = new System.Drawing.Size(80, 18);
            this.label3.TabIndex = 10;
            this.label3.Text = "Title2:";
            this.label3.Name = "label3";
            // 
            // tbTitle2
            // 
            this.tbTitle2.Location = new System.Drawing.Point(470, 32);
            this.tbTitle2.Size = new System.Drawing.Size(290, 20);
            this.tbTitle2.TabIndex = 11;
            this.tbTitle2.Name = "tbTitle2";
            this.tbTitle2.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 61);
            this.label4.Size = new System.Drawing.Size(80, 18);
            this.label4.TabIndex = 12;
            this.label4.Text = "Author:";
            this.label4.Name = "label4";
            // 
            // tbAuthor
            // 
            this.tbAuthor.Location = new System.Drawing.Point(90, 58);
            this.tbAuthor.Size = new System.Drawing.Size(290, 20);
            this.tbAuthor.TabIndex = 13;
            this.tbAuthor.Name = "tbAuthor";
            this.tbAuthor.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(400, 61);
            this.label5.Size = new System.Drawing.Size(80, 18);
            this.label5.TabIndex = 14;
            this.label5.Text = "Copyright:";
            this.label5.Name = "label5";
            // 
            // tbCopyright
            // 
            this.tbCopyright.Location = new System.Drawing.Point(470, 58);
            this.tbCopyright.Size = new System.Drawing.Size(290, 20);
            this.tbCopyright.TabIndex = 15;
            this.tbCopyright.Name = "tbCopyright";
            this.tbCopyright.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 87);
            this.label7.Size = new System.Drawing.Size(80, 18);
            this.label7.TabIndex = 16;
            this.label7.Text = "Item No.:";
            this.label7.Name = "label7";
            // 
            // tbItemNo
            // 
            this.tbItemNo.Location = new System.Drawing.Point(90, 84);
            this.tbItemNo.Size = new System.Drawing.Size(60, 20);
            this.tbItemNo.TabIndex = 17;
            this.tbItemNo.Name = "tbItemNo";
            this.tbItemNo.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(160, 87);
            this.label8.Size = new System.Drawing.Size(65, 18);
            this.label8.TabIndex = 18;
            this.label8.Text = "Book Ref:";
            this.label8.Name = "label8";
            // 
            // tbBookRef
            // 
            this.tbBookRef.Location = new System.Drawing.Point(225, 84);
            this.tbBookRef.Size = new System.Drawing.Size(155, 20);
            this.tbBookRef.TabIndex = 19;
            this.tbBookRef.Name = "tbBookRef";
            this.tbBookRef.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(400, 87);
            this.label9.Size = new System.Drawing.Size(65, 18);
            this.label9.TabIndex = 20;
            this.label9.Text = "User Ref:";
            this.label9.Name = "label9";
            // 
            // tbUserRef
            // 
            this.tbUserRef.Location = new System.Drawing.Point(470, 84);
            this.tbUserRef.Size = new System.Drawing.Size(120, 20);
            this.tbUserRef.TabIndex = 21;
            this.tbUserRef.Name = "tbUserRef";
            this.tbUserRef.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // labelCcli
            // 
            this.labelCcli.Location = new System.Drawing.Point(600, 87);
            this.labelCcli.Size = new System.Drawing.Size(70, 18);
            this.labelCcli.TabIndex = 22;
            this.labelCcli.Text = "CCLI Song";
            this.labelCcli.Name = "labelCcli";
            // 
            // tbCcli
            // 
            this.tbCcli.Location = new System.Drawing.Point(670, 84);
            this.tbCcli.Size = new System.Drawing.Size(90, 20);
            this.tbCcli.TabIndex = 23;
            this.tbCcli.Name = "tbCcli";
            this.tbCcli.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 113);
            this.label6.Size = new System.Drawing.Size(80, 18);
            this.label6.TabIndex = 24;
            this.label6.Text = "Capo:";
            this.label6.Name = "label6";
            // 
            // comboCapo
            // 
            this.comboCapo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCapo.Location = new System.Drawing.Point(90, 110);
            this.comboCapo.Size = new System.Drawing.Size(60, 21);
            this.comboCapo.TabIndex = 25;
            this.comboCapo.Name = "comboCapo";
            this.comboCapo.TextChanged += new System.EventHandler(this.Field_Changed);
            this.comboCapo.SelectedIndexChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(160, 113);
            this.label12.Size = new System.Drawing.Size(40, 18);
            this.label12.TabIndex = 26;
            this.label12.Text = "Key:";
            this.label12.Name = "label12";
            // 
            // comboKey
            // 
            this.comboKey.Location = new System.Drawing.Point(200, 110);
            this.comboKey.Size = new System.Drawing.Size(60, 21);
            this.comboKey.TabIndex = 27;
            this.comboKey.Name = "comboKey";
            this.comboKey.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(270, 113);
            this.label13.Size = new System.Drawing.Size(50, 18);
            this.label13.TabIndex = 28;
            this.label13.Text = "Timing:";
            this.label13.Name = "label13";
            // 
            // comboTiming
            // 
            this.comboTiming.Location = new System.Drawing.Point(320, 110);
            this.comboTiming.Size = new System.Drawing.Size(60, 21);
            this.comboTiming.TabIndex = 29;
            this.comboTiming.Name = "comboTiming";
            this.comboTiming.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(400, 113);
            this.label10.Size = new System.Drawing.Size(65, 18);
            this.label10.TabIndex = 30;
            this.label10.Text = "Admin 1:";
            this.label10.Name = "label10";
            // 
            // tbAdmin1
            // 
            this.tbAdmin1.Location = new System.Drawing.Point(470, 110);
            this.tbAdmin1.Size = new System.Drawing.Size(120, 20);
            this.tbAdmin1.TabIndex = 31;
            this.tbAdmin1.Name = "tbAdmin1";
            this.tbAdmin1.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(600, 113);
            this.label11.Size = new System.Drawing.Size(20, 18);
            this.label11.TabIndex = 32;
            this.label11.Text = "2:";
            this.label11.Name = "label11";
            // 
            // tbAdmin2
            // 
            this.tbAdmin2.Location = new System.Drawing.Point(620, 110);
            this.tbAdmin2.Size = new System.Drawing.Size(140, 20);
            this.tbAdmin2.TabIndex = 33;
            this.tbAdmin2.Name = "tbAdmin2";
            this.tbAdmin2.TextChanged += new System.EventHandler(this.Field_Changed);
            // 
            // labelMed
            // 
            this.labelMed.Location = new System.Drawing.Point(8, 137);
            this.labelMed.Size = new System.Drawing.Size(80, 18);
            this.labelMed.TabIndex = 34;
            this.labelMed.Text = "Media:";
            this.labelMed.Name = "labelMed";
            // 
            // LabelMediaType
            // 
            this.LabelMediaType.AutoEllipsis = true;
            this.LabelMediaType.Location = new System.Drawing.Point(90, 137);
            this.LabelMediaType.Size = new System.Drawing.Size(250, 18);
            this.LabelMediaType.TabIndex = 35;
            this.LabelMediaType.Text = "None";
            this.LabelMediaType.Name = "LabelMediaType";
            // 
            // btnMedia
            // 
            this.btnMedia.Location = new System.Drawing.Point(345, 134);
            this.btnMedia.Size = new System.Drawing.Size(35, 20);
            this.btnMedia.TabIndex = 36;
            this.btnMedia.Text = "...";
            this.btnMedia.UseVisualStyleBackColor = true;
            this.btnMedia.Name = "btnMedia";
            this.btnMedia.Click += new System.EventHandler(this.btnMedia_Click);
            // 
            // FrmInfoScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "FrmInfoScreen";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InfoScreen";
            this.Controls.Add(this.lyricsEditor);
            this.Controls.Add(this.panelDetails);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.statusStrip1);
            this.Load += new System.EventHandler(this.FrmInfoScreen_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInfoScreen_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmInfoScreen_FormClosed);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerRequest;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Veldatra.ItemLyricsEditor lyricsEditor;
        private System.Windows.Forms.Panel panelDetails;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem Menu_MainFile;
        private System.Windows.Forms.ToolStripMenuItem Menu_1_New;
        private System.Windows.Forms.ToolStripMenuItem Menu_1_Save;
        private System.Windows.Forms.ToolStripMenuItem Menu_1_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem Menu_1_SaveExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menu_1_EditHistoryList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Menu_1_Exit;
        private System.Windows.Forms.ToolStripMenuItem Menu_MainTools;
        private System.Windows.Forms.ToolStripMenuItem Menu_2_Import;
        private System.Windows.Forms.ToolStripMenuItem Menu_2_WordWrap;
        private System.Windows.Forms.ToolStripMenuItem Menu_2_TransposeDown;
        private System.Windows.Forms.ToolStripMenuItem Menu_2_TransposeUp;
        private System.Windows.Forms.ToolStripButton Main_New;
        private System.Windows.Forms.ToolStripButton Main_Save;
        private System.Windows.Forms.ToolStripButton Main_SaveExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton Main_Import;
        private System.Windows.Forms.ToolStripButton Main_WordWrap;
        private System.Windows.Forms.ToolStripButton Main_TransposeDown;
        private System.Windows.Forms.ToolStripButton Main_TransposeUp;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.ComboBox comboFormatFolder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbTitle2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAuthor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCopyright;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbItemNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbBookRef;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbUserRef;
        private System.Windows.Forms.Label labelCcli;
        private System.Windows.Forms.TextBox tbCcli;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboCapo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboKey;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboTiming;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbAdmin1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbAdmin2;
        private System.Windows.Forms.Label labelMed;
        private System.Windows.Forms.Label LabelMediaType;
        private System.Windows.Forms.Button btnMedia;
    }
}
