namespace Veldatra
{
    partial class FrmImport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImport));
            this.BtnCancel = new System.Windows.Forms.Button();
            this.buttonStartImport = new System.Windows.Forms.Button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabPageWebsites = new System.Windows.Forms.TabPage();
            this.tableLayoutWebsites = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageOnlineThirdParty = new System.Windows.Forms.TabPage();
            this.tableLayoutThirdParty = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageOnlineVeldatra = new System.Windows.Forms.TabPage();
            this.tableLayoutOnline = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageImportFolderFiles = new System.Windows.Forms.TabPage();
            this.groupBoxImportFolderFiles = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFolderFilesLocationBtn = new System.Windows.Forms.ToolStripButton();
            this.progressBarFolderFiles = new System.Windows.Forms.ProgressBar();
            this.listViewFolderFilesDestinationDatabase = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.listViewFolderFilesSongsListResults = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.textBoxFolderFilesSourceLocation = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFolderFilesClickStart = new System.Windows.Forms.Label();
            this.labelFolderFilesSelectDatabase = new System.Windows.Forms.Label();
            this.labelFolderFilesSelectImportFile = new System.Windows.Forms.Label();
            this.tabPageImportFile = new System.Windows.Forms.TabPage();
            this.groupBoxImportDatabase = new System.Windows.Forms.GroupBox();
            this.textBoxDatabaseImportFrom = new System.Windows.Forms.TextBox();
            this.labelDatabaseOverwriteOption = new System.Windows.Forms.Label();
            this.listViewDatabaseSongsListResults = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.progressBarDatabase = new System.Windows.Forms.ProgressBar();
            this.labelDatabaseSelectDatabase = new System.Windows.Forms.Label();
            this.labelDatabaseSelectItemsFound = new System.Windows.Forms.Label();
            this.listViewDatabaseDestinationDatabase = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.listViewDatabaseImportFolderList = new System.Windows.Forms.ListView();
            this.FolderName = new System.Windows.Forms.ColumnHeader();
            this.ItemsCount = new System.Windows.Forms.ColumnHeader();
            this.labelDatabaseClickStart = new System.Windows.Forms.Label();
            this.groupBoxOverwriteOption = new System.Windows.Forms.GroupBox();
            this.radioButtonDatabaseOptImport2 = new System.Windows.Forms.RadioButton();
            this.radioButtonDatabaseOptImport1 = new System.Windows.Forms.RadioButton();
            this.radioButtonDatabaseOptImport0 = new System.Windows.Forms.RadioButton();
            this.labelDatabaseSelectImportFile = new System.Windows.Forms.Label();
            this.panelLinkTitle2Lookup = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDatabaseLocationBtn = new System.Windows.Forms.ToolStripButton();
            this.tabControlImport = new System.Windows.Forms.TabControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPageWebsites.SuspendLayout();
            this.tabPageOnlineThirdParty.SuspendLayout();
            this.tabPageOnlineVeldatra.SuspendLayout();
            this.tabPageImportFolderFiles.SuspendLayout();
            this.groupBoxImportFolderFiles.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPageImportFile.SuspendLayout();
            this.groupBoxImportDatabase.SuspendLayout();
            this.groupBoxOverwriteOption.SuspendLayout();
            this.panelLinkTitle2Lookup.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabControlImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(322, 436);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 7;
            this.BtnCancel.Text = "Close";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // buttonStartImport
            // 
            this.buttonStartImport.Location = new System.Drawing.Point(225, 436);
            this.buttonStartImport.Name = "buttonStartImport";
            this.buttonStartImport.Size = new System.Drawing.Size(80, 24);
            this.buttonStartImport.TabIndex = 6;
            this.buttonStartImport.Text = "Import";
            this.buttonStartImport.Click += new System.EventHandler(this.buttonStartImport_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "openFileDialog1";
            // 
            // tabPageWebsites
            // 
            this.tabPageWebsites.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageWebsites.Controls.Add(this.tableLayoutWebsites);
            this.tabPageWebsites.Location = new System.Drawing.Point(4, 22);
            this.tabPageWebsites.Name = "tabPageWebsites";
            this.tabPageWebsites.Size = new System.Drawing.Size(598, 389);
            this.tabPageWebsites.TabIndex = 4;
            this.tabPageWebsites.Tag = "4";
            this.tabPageWebsites.Text = "Websites";
            // 
            // tableLayoutWebsites
            // 
            this.tableLayoutWebsites.AutoScroll = true;
            this.tableLayoutWebsites.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutWebsites.ColumnCount = 1;
            this.tableLayoutWebsites.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 566F));
            this.tableLayoutWebsites.Location = new System.Drawing.Point(16, 16);
            this.tableLayoutWebsites.Name = "tableLayoutWebsites";
            this.tableLayoutWebsites.RowCount = 1;
            this.tableLayoutWebsites.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 357F));
            this.tableLayoutWebsites.Size = new System.Drawing.Size(566, 357);
            this.tableLayoutWebsites.TabIndex = 55;
            // 
            // tabPageOnlineThirdParty
            // 
            this.tabPageOnlineThirdParty.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOnlineThirdParty.Controls.Add(this.tableLayoutThirdParty);
            this.tabPageOnlineThirdParty.Location = new System.Drawing.Point(4, 22);
            this.tabPageOnlineThirdParty.Name = "tabPageOnlineThirdParty";
            this.tabPageOnlineThirdParty.Size = new System.Drawing.Size(598, 389);
            this.tabPageOnlineThirdParty.TabIndex = 3;
            this.tabPageOnlineThirdParty.Tag = "3";
            this.tabPageOnlineThirdParty.Text = "Third-Party";
            // 
            // tableLayoutThirdParty
            // 
            this.tableLayoutThirdParty.AutoScroll = true;
            this.tableLayoutThirdParty.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutThirdParty.ColumnCount = 1;
            this.tableLayoutThirdParty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 566F));
            this.tableLayoutThirdParty.Location = new System.Drawing.Point(16, 16);
            this.tableLayoutThirdParty.Name = "tableLayoutThirdParty";
            this.tableLayoutThirdParty.RowCount = 1;
            this.tableLayoutThirdParty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 357F));
            this.tableLayoutThirdParty.Size = new System.Drawing.Size(566, 357);
            this.tableLayoutThirdParty.TabIndex = 55;
            // 
            // tabPageOnlineVeldatra
            // 
            this.tabPageOnlineVeldatra.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOnlineVeldatra.Controls.Add(this.tableLayoutOnline);
            this.tabPageOnlineVeldatra.Location = new System.Drawing.Point(4, 22);
            this.tabPageOnlineVeldatra.Name = "tabPageOnlineVeldatra";
            this.tabPageOnlineVeldatra.Size = new System.Drawing.Size(598, 389);
            this.tabPageOnlineVeldatra.TabIndex = 2;
            this.tabPageOnlineVeldatra.Tag = "2";
            this.tabPageOnlineVeldatra.Text = "Online";
            // 
            // tableLayoutOnline
            // 
            this.tableLayoutOnline.AutoScroll = true;
            this.tableLayoutOnline.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutOnline.ColumnCount = 1;
            this.tableLayoutOnline.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 566F));
            this.tableLayoutOnline.Location = new System.Drawing.Point(16, 16);
            this.tableLayoutOnline.Name = "tableLayoutOnline";
            this.tableLayoutOnline.RowCount = 1;
            this.tableLayoutOnline.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 357F));
            this.tableLayoutOnline.Size = new System.Drawing.Size(566, 357);
            this.tableLayoutOnline.TabIndex = 55;
            // 
            // tabPageImportFolderFiles
            // 
            this.tabPageImportFolderFiles.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageImportFolderFiles.Controls.Add(this.groupBoxImportFolderFiles);
            this.tabPageImportFolderFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageImportFolderFiles.Name = "tabPageImportFolderFiles";
            this.tabPageImportFolderFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImportFolderFiles.Size = new System.Drawing.Size(598, 389);
            this.tabPageImportFolderFiles.TabIndex = 1;
            this.tabPageImportFolderFiles.Tag = "1";
            this.tabPageImportFolderFiles.Text = "Import Files";
            // 
            // groupBoxImportFolderFiles
            // 
            this.groupBoxImportFolderFiles.Controls.Add(this.panel1);
            this.groupBoxImportFolderFiles.Controls.Add(this.progressBarFolderFiles);
            this.groupBoxImportFolderFiles.Controls.Add(this.listViewFolderFilesDestinationDatabase);
            this.groupBoxImportFolderFiles.Controls.Add(this.listViewFolderFilesSongsListResults);
            this.groupBoxImportFolderFiles.Controls.Add(this.textBoxFolderFilesSourceLocation);
            this.groupBoxImportFolderFiles.Controls.Add(this.label1);
            this.groupBoxImportFolderFiles.Controls.Add(this.labelFolderFilesClickStart);
            this.groupBoxImportFolderFiles.Controls.Add(this.labelFolderFilesSelectDatabase);
            this.groupBoxImportFolderFiles.Controls.Add(this.labelFolderFilesSelectImportFile);
            this.groupBoxImportFolderFiles.Location = new System.Drawing.Point(12, 12);
            this.groupBoxImportFolderFiles.Name = "groupBoxImportFolderFiles";
            this.groupBoxImportFolderFiles.Size = new System.Drawing.Size(573, 367);
            this.groupBoxImportFolderFiles.TabIndex = 12;
            this.groupBoxImportFolderFiles.TabStop = false;
            this.groupBoxImportFolderFiles.Text = "Import Folder";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(538, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(33, 22);
            this.panel1.TabIndex = 69;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFolderFilesLocationBtn});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, -1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(22, 28);
            this.toolStrip1.TabIndex = 5;
            // 
            // toolStripButtonFolderFilesLocationBtn
            // 
            this.toolStripButtonFolderFilesLocationBtn.AutoSize = false;
            this.toolStripButtonFolderFilesLocationBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFolderFilesLocationBtn.Image = global::Veldatra.Properties.Resources.folder2;
            this.toolStripButtonFolderFilesLocationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFolderFilesLocationBtn.Name = "toolStripButtonFolderFilesLocationBtn";
            this.toolStripButtonFolderFilesLocationBtn.Size = new System.Drawing.Size(22, 22);
            this.toolStripButtonFolderFilesLocationBtn.Tag = "";
            this.toolStripButtonFolderFilesLocationBtn.ToolTipText = "Import file name";
            this.toolStripButtonFolderFilesLocationBtn.Click += new System.EventHandler(this.toolStripButtonFolderFilesLocationBtn_Click);
            // 
            // progressBarFolderFiles
            // 
            this.progressBarFolderFiles.Location = new System.Drawing.Point(11, 335);
            this.progressBarFolderFiles.Name = "progressBarFolderFiles";
            this.progressBarFolderFiles.Size = new System.Drawing.Size(550, 21);
            this.progressBarFolderFiles.Step = 1;
            this.progressBarFolderFiles.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarFolderFiles.TabIndex = 14;
            // 
            // listViewFolderFilesDestinationDatabase
            // 
            this.listViewFolderFilesDestinationDatabase.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8});
            this.listViewFolderFilesDestinationDatabase.FullRowSelect = true;
            this.listViewFolderFilesDestinationDatabase.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewFolderFilesDestinationDatabase.HideSelection = false;
            this.listViewFolderFilesDestinationDatabase.Location = new System.Drawing.Point(12, 89);
            this.listViewFolderFilesDestinationDatabase.MultiSelect = false;
            this.listViewFolderFilesDestinationDatabase.Name = "listViewFolderFilesDestinationDatabase";
            this.listViewFolderFilesDestinationDatabase.ShowGroups = false;
            this.listViewFolderFilesDestinationDatabase.ShowItemToolTips = true;
            this.listViewFolderFilesDestinationDatabase.Size = new System.Drawing.Size(190, 122);
            this.listViewFolderFilesDestinationDatabase.TabIndex = 68;
            this.listViewFolderFilesDestinationDatabase.UseCompatibleStateImageBehavior = false;
            this.listViewFolderFilesDestinationDatabase.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "";
            this.columnHeader8.Width = 167;
            // 
            // listViewFolderFilesSongsListResults
            // 
            this.listViewFolderFilesSongsListResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listViewFolderFilesSongsListResults.FullRowSelect = true;
            this.listViewFolderFilesSongsListResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewFolderFilesSongsListResults.HideSelection = false;
            this.listViewFolderFilesSongsListResults.LabelWrap = false;
            this.listViewFolderFilesSongsListResults.Location = new System.Drawing.Point(11, 240);
            this.listViewFolderFilesSongsListResults.Name = "listViewFolderFilesSongsListResults";
            this.listViewFolderFilesSongsListResults.ShowItemToolTips = true;
            this.listViewFolderFilesSongsListResults.Size = new System.Drawing.Size(550, 90);
            this.listViewFolderFilesSongsListResults.TabIndex = 13;
            this.listViewFolderFilesSongsListResults.UseCompatibleStateImageBehavior = false;
            this.listViewFolderFilesSongsListResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 15;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 508;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 12;
            // 
            // textBoxFolderFilesSourceLocation
            // 
            this.textBoxFolderFilesSourceLocation.Location = new System.Drawing.Point(12, 42);
            this.textBoxFolderFilesSourceLocation.Name = "textBoxFolderFilesSourceLocation";
            this.textBoxFolderFilesSourceLocation.Size = new System.Drawing.Size(520, 20);
            this.textBoxFolderFilesSourceLocation.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 52;
            // 
            // labelFolderFilesClickStart
            // 
            this.labelFolderFilesClickStart.AutoSize = true;
            this.labelFolderFilesClickStart.Location = new System.Drawing.Point(9, 219);
            this.labelFolderFilesClickStart.Name = "labelFolderFilesClickStart";
            this.labelFolderFilesClickStart.Size = new System.Drawing.Size(67, 13);
            this.labelFolderFilesClickStart.TabIndex = 56;
            this.labelFolderFilesClickStart.Text = "3. Click Start";
            // 
            // labelFolderFilesSelectDatabase
            // 
            this.labelFolderFilesSelectDatabase.AutoSize = true;
            this.labelFolderFilesSelectDatabase.Location = new System.Drawing.Point(9, 69);
            this.labelFolderFilesSelectDatabase.Name = "labelFolderFilesSelectDatabase";
            this.labelFolderFilesSelectDatabase.Size = new System.Drawing.Size(227, 13);
            this.labelFolderFilesSelectDatabase.TabIndex = 55;
            this.labelFolderFilesSelectDatabase.Text = "2. Select the destination VeldaTra Database ";
            // 
            // labelFolderFilesSelectImportFile
            // 
            this.labelFolderFilesSelectImportFile.AutoSize = true;
            this.labelFolderFilesSelectImportFile.Location = new System.Drawing.Point(9, 24);
            this.labelFolderFilesSelectImportFile.Name = "labelFolderFilesSelectImportFile";
            this.labelFolderFilesSelectImportFile.Size = new System.Drawing.Size(421, 13);
            this.labelFolderFilesSelectImportFile.TabIndex = 54;
            this.labelFolderFilesSelectImportFile.Text = "1. Select the source Windows Folder which contains the  documents you wish to impo" +
    "rt:";
            // 
            // tabPageImportFile
            // 
            this.tabPageImportFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageImportFile.Controls.Add(this.groupBoxImportDatabase);
            this.tabPageImportFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageImportFile.Name = "tabPageImportFile";
            this.tabPageImportFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImportFile.Size = new System.Drawing.Size(598, 389);
            this.tabPageImportFile.TabIndex = 0;
            this.tabPageImportFile.Tag = "0";
            this.tabPageImportFile.Text = "Import Database";
            // 
            // groupBoxImportDatabase
            // 
            this.groupBoxImportDatabase.Controls.Add(this.textBoxDatabaseImportFrom);
            this.groupBoxImportDatabase.Controls.Add(this.labelDatabaseOverwriteOption);
            this.groupBoxImportDatabase.Controls.Add(this.listViewDatabaseSongsListResults);
            this.groupBoxImportDatabase.Controls.Add(this.progressBarDatabase);
            this.groupBoxImportDatabase.Controls.Add(this.labelDatabaseSelectDatabase);
            this.groupBoxImportDatabase.Controls.Add(this.labelDatabaseSelectItemsFound);
            this.groupBoxImportDatabase.Controls.Add(this.listViewDatabaseDestinationDatabase);
            this.groupBoxImportDatabase.Controls.Add(this.listViewDatabaseImportFolderList);
            this.groupBoxImportDatabase.Controls.Add(this.labelDatabaseClickStart);
            this.groupBoxImportDatabase.Controls.Add(this.groupBoxOverwriteOption);
            this.groupBoxImportDatabase.Controls.Add(this.labelDatabaseSelectImportFile);
            this.groupBoxImportDatabase.Controls.Add(this.panelLinkTitle2Lookup);
            this.groupBoxImportDatabase.Location = new System.Drawing.Point(12, 12);
            this.groupBoxImportDatabase.Name = "groupBoxImportDatabase";
            this.groupBoxImportDatabase.Size = new System.Drawing.Size(573, 367);
            this.groupBoxImportDatabase.TabIndex = 0;
            this.groupBoxImportDatabase.TabStop = false;
            this.groupBoxImportDatabase.Text = "Enter Import File Location:";
            // 
            // textBoxDatabaseImportFrom
            // 
            this.textBoxDatabaseImportFrom.Location = new System.Drawing.Point(12, 42);
            this.textBoxDatabaseImportFrom.Name = "textBoxDatabaseImportFrom";
            this.textBoxDatabaseImportFrom.Size = new System.Drawing.Size(520, 20);
            this.textBoxDatabaseImportFrom.TabIndex = 67;
            this.textBoxDatabaseImportFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDatabaseImportFrom_KeyDown);
            // 
            // labelDatabaseOverwriteOption
            // 
            this.labelDatabaseOverwriteOption.AutoSize = true;
            this.labelDatabaseOverwriteOption.Location = new System.Drawing.Point(389, 69);
            this.labelDatabaseOverwriteOption.Name = "labelDatabaseOverwriteOption";
            this.labelDatabaseOverwriteOption.Size = new System.Drawing.Size(131, 13);
            this.labelDatabaseOverwriteOption.TabIndex = 62;
            this.labelDatabaseOverwriteOption.Text = "4. Select Overwrite Option";
            // 
            // listViewDatabaseSongsListResults
            // 
            this.listViewDatabaseSongsListResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewDatabaseSongsListResults.FullRowSelect = true;
            this.listViewDatabaseSongsListResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDatabaseSongsListResults.HideSelection = false;
            this.listViewDatabaseSongsListResults.LabelWrap = false;
            this.listViewDatabaseSongsListResults.Location = new System.Drawing.Point(11, 240);
            this.listViewDatabaseSongsListResults.Name = "listViewDatabaseSongsListResults";
            this.listViewDatabaseSongsListResults.ShowItemToolTips = true;
            this.listViewDatabaseSongsListResults.Size = new System.Drawing.Size(550, 90);
            this.listViewDatabaseSongsListResults.TabIndex = 4;
            this.listViewDatabaseSongsListResults.UseCompatibleStateImageBehavior = false;
            this.listViewDatabaseSongsListResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Item";
            this.columnHeader2.Width = 15;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Title";
            this.columnHeader3.Width = 511;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Status";
            this.columnHeader4.Width = 12;
            // 
            // progressBarDatabase
            // 
            this.progressBarDatabase.Location = new System.Drawing.Point(11, 335);
            this.progressBarDatabase.Name = "progressBarDatabase";
            this.progressBarDatabase.Size = new System.Drawing.Size(550, 21);
            this.progressBarDatabase.Step = 1;
            this.progressBarDatabase.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarDatabase.TabIndex = 5;
            // 
            // labelDatabaseSelectDatabase
            // 
            this.labelDatabaseSelectDatabase.AutoSize = true;
            this.labelDatabaseSelectDatabase.Location = new System.Drawing.Point(187, 69);
            this.labelDatabaseSelectDatabase.Name = "labelDatabaseSelectDatabase";
            this.labelDatabaseSelectDatabase.Size = new System.Drawing.Size(154, 13);
            this.labelDatabaseSelectDatabase.TabIndex = 61;
            this.labelDatabaseSelectDatabase.Text = "3. Select Destination Database";
            // 
            // labelDatabaseSelectItemsFound
            // 
            this.labelDatabaseSelectItemsFound.AutoSize = true;
            this.labelDatabaseSelectItemsFound.Location = new System.Drawing.Point(9, 69);
            this.labelDatabaseSelectItemsFound.Name = "labelDatabaseSelectItemsFound";
            this.labelDatabaseSelectItemsFound.Size = new System.Drawing.Size(121, 13);
            this.labelDatabaseSelectItemsFound.TabIndex = 60;
            this.labelDatabaseSelectItemsFound.Text = "2. Select Grouped Items";
            // 
            // listViewDatabaseDestinationDatabase
            // 
            this.listViewDatabaseDestinationDatabase.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewDatabaseDestinationDatabase.FullRowSelect = true;
            this.listViewDatabaseDestinationDatabase.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDatabaseDestinationDatabase.HideSelection = false;
            this.listViewDatabaseDestinationDatabase.Location = new System.Drawing.Point(190, 89);
            this.listViewDatabaseDestinationDatabase.MultiSelect = false;
            this.listViewDatabaseDestinationDatabase.Name = "listViewDatabaseDestinationDatabase";
            this.listViewDatabaseDestinationDatabase.ShowGroups = false;
            this.listViewDatabaseDestinationDatabase.ShowItemToolTips = true;
            this.listViewDatabaseDestinationDatabase.Size = new System.Drawing.Size(190, 122);
            this.listViewDatabaseDestinationDatabase.TabIndex = 56;
            this.listViewDatabaseDestinationDatabase.UseCompatibleStateImageBehavior = false;
            this.listViewDatabaseDestinationDatabase.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 167;
            // 
            // listViewDatabaseImportFolderList
            // 
            this.listViewDatabaseImportFolderList.CheckBoxes = true;
            this.listViewDatabaseImportFolderList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FolderName,
            this.ItemsCount});
            this.listViewDatabaseImportFolderList.FullRowSelect = true;
            this.listViewDatabaseImportFolderList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDatabaseImportFolderList.HideSelection = false;
            this.listViewDatabaseImportFolderList.Location = new System.Drawing.Point(12, 89);
            this.listViewDatabaseImportFolderList.MultiSelect = false;
            this.listViewDatabaseImportFolderList.Name = "listViewDatabaseImportFolderList";
            this.listViewDatabaseImportFolderList.ShowGroups = false;
            this.listViewDatabaseImportFolderList.ShowItemToolTips = true;
            this.listViewDatabaseImportFolderList.Size = new System.Drawing.Size(166, 122);
            this.listViewDatabaseImportFolderList.TabIndex = 57;
            this.listViewDatabaseImportFolderList.UseCompatibleStateImageBehavior = false;
            this.listViewDatabaseImportFolderList.View = System.Windows.Forms.View.Details;
            // 
            // FolderName
            // 
            this.FolderName.Text = "";
            this.FolderName.Width = 113;
            // 
            // ItemsCount
            // 
            this.ItemsCount.Width = 46;
            // 
            // labelDatabaseClickStart
            // 
            this.labelDatabaseClickStart.AutoSize = true;
            this.labelDatabaseClickStart.Location = new System.Drawing.Point(9, 219);
            this.labelDatabaseClickStart.Name = "labelDatabaseClickStart";
            this.labelDatabaseClickStart.Size = new System.Drawing.Size(67, 13);
            this.labelDatabaseClickStart.TabIndex = 59;
            this.labelDatabaseClickStart.Text = "5. Click Start";
            // 
            // groupBoxOverwriteOption
            // 
            this.groupBoxOverwriteOption.Controls.Add(this.radioButtonDatabaseOptImport2);
            this.groupBoxOverwriteOption.Controls.Add(this.radioButtonDatabaseOptImport1);
            this.groupBoxOverwriteOption.Controls.Add(this.radioButtonDatabaseOptImport0);
            this.groupBoxOverwriteOption.Location = new System.Drawing.Point(392, 83);
            this.groupBoxOverwriteOption.Name = "groupBoxOverwriteOption";
            this.groupBoxOverwriteOption.Size = new System.Drawing.Size(169, 128);
            this.groupBoxOverwriteOption.TabIndex = 3;
            this.groupBoxOverwriteOption.TabStop = false;
            // 
            // radioButtonDatabaseOptImport2
            // 
            this.radioButtonDatabaseOptImport2.Location = new System.Drawing.Point(6, 81);
            this.radioButtonDatabaseOptImport2.Name = "radioButtonDatabaseOptImport2";
            this.radioButtonDatabaseOptImport2.Size = new System.Drawing.Size(150, 30);
            this.radioButtonDatabaseOptImport2.TabIndex = 2;
            this.radioButtonDatabaseOptImport2.Text = "Overwrite Old Lyrics";
            // 
            // radioButtonDatabaseOptImport1
            // 
            this.radioButtonDatabaseOptImport1.Location = new System.Drawing.Point(6, 49);
            this.radioButtonDatabaseOptImport1.Name = "radioButtonDatabaseOptImport1";
            this.radioButtonDatabaseOptImport1.Size = new System.Drawing.Size(150, 30);
            this.radioButtonDatabaseOptImport1.TabIndex = 1;
            this.radioButtonDatabaseOptImport1.Text = "Rename New Lyrics";
            // 
            // radioButtonDatabaseOptImport0
            // 
            this.radioButtonDatabaseOptImport0.Checked = true;
            this.radioButtonDatabaseOptImport0.Location = new System.Drawing.Point(6, 19);
            this.radioButtonDatabaseOptImport0.Name = "radioButtonDatabaseOptImport0";
            this.radioButtonDatabaseOptImport0.Size = new System.Drawing.Size(150, 30);
            this.radioButtonDatabaseOptImport0.TabIndex = 0;
            this.radioButtonDatabaseOptImport0.TabStop = true;
            this.radioButtonDatabaseOptImport0.Text = "Do Not Import";
            // 
            // labelDatabaseSelectImportFile
            // 
            this.labelDatabaseSelectImportFile.AutoSize = true;
            this.labelDatabaseSelectImportFile.Location = new System.Drawing.Point(9, 24);
            this.labelDatabaseSelectImportFile.Name = "labelDatabaseSelectImportFile";
            this.labelDatabaseSelectImportFile.Size = new System.Drawing.Size(89, 13);
            this.labelDatabaseSelectImportFile.TabIndex = 55;
            this.labelDatabaseSelectImportFile.Text = "1. Select  Source";
            // 
            // panelLinkTitle2Lookup
            // 
            this.panelLinkTitle2Lookup.Controls.Add(this.toolStrip2);
            this.panelLinkTitle2Lookup.Location = new System.Drawing.Point(538, 41);
            this.panelLinkTitle2Lookup.Name = "panelLinkTitle2Lookup";
            this.panelLinkTitle2Lookup.Size = new System.Drawing.Size(33, 22);
            this.panelLinkTitle2Lookup.TabIndex = 51;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDatabaseLocationBtn});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, -1);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(22, 28);
            this.toolStrip2.TabIndex = 5;
            // 
            // toolStripButtonDatabaseLocationBtn
            // 
            this.toolStripButtonDatabaseLocationBtn.AutoSize = false;
            this.toolStripButtonDatabaseLocationBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDatabaseLocationBtn.Image = global::Veldatra.Properties.Resources.folder2;
            this.toolStripButtonDatabaseLocationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDatabaseLocationBtn.Name = "toolStripButtonDatabaseLocationBtn";
            this.toolStripButtonDatabaseLocationBtn.Size = new System.Drawing.Size(22, 22);
            this.toolStripButtonDatabaseLocationBtn.Tag = "";
            this.toolStripButtonDatabaseLocationBtn.ToolTipText = "Import file name";
            this.toolStripButtonDatabaseLocationBtn.Click += new System.EventHandler(this.toolStripButtonDatabaseLocationBtn_Click);
            // 
            // tabControlImport
            // 
            this.tabControlImport.Controls.Add(this.tabPageImportFile);
            this.tabControlImport.Controls.Add(this.tabPageImportFolderFiles);
            this.tabControlImport.Controls.Add(this.tabPageOnlineVeldatra);
            this.tabControlImport.Controls.Add(this.tabPageOnlineThirdParty);
            this.tabControlImport.Controls.Add(this.tabPageWebsites);
            this.tabControlImport.Location = new System.Drawing.Point(12, 12);
            this.tabControlImport.Name = "tabControlImport";
            this.tabControlImport.SelectedIndex = 0;
            this.tabControlImport.Size = new System.Drawing.Size(606, 415);
            this.tabControlImport.TabIndex = 8;
            this.tabControlImport.SelectedIndexChanged += new System.EventHandler(this.tabControlImport_SelectedIndexChanged);
            // 
            // FrmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(627, 472);
            this.Controls.Add(this.tabControlImport);
            this.Controls.Add(this.buttonStartImport);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmImport_FormClosing);
            this.Load += new System.EventHandler(this.FrmImport_Load);
            this.tabPageWebsites.ResumeLayout(false);
            this.tabPageOnlineThirdParty.ResumeLayout(false);
            this.tabPageOnlineVeldatra.ResumeLayout(false);
            this.tabPageImportFolderFiles.ResumeLayout(false);
            this.groupBoxImportFolderFiles.ResumeLayout(false);
            this.groupBoxImportFolderFiles.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageImportFile.ResumeLayout(false);
            this.groupBoxImportDatabase.ResumeLayout(false);
            this.groupBoxImportDatabase.PerformLayout();
            this.groupBoxOverwriteOption.ResumeLayout(false);
            this.panelLinkTitle2Lookup.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabControlImport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button buttonStartImport;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog1;

        #region web import
        private System.Windows.Forms.TabPage tabPageWebsites;
        private System.Windows.Forms.TabPage tabPageOnlineThirdParty;
        private System.Windows.Forms.TabPage tabPageOnlineVeldatra;
        private System.Windows.Forms.TabPage tabPageImportFolderFiles;
        private System.Windows.Forms.GroupBox groupBoxImportFolderFiles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFolderFilesLocationBtn;
        private System.Windows.Forms.ProgressBar progressBarFolderFiles;
        private System.Windows.Forms.ListView listViewFolderFilesDestinationDatabase;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ListView listViewFolderFilesSongsListResults;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TextBox textBoxFolderFilesSourceLocation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelFolderFilesClickStart;
        private System.Windows.Forms.Label labelFolderFilesSelectDatabase;
        private System.Windows.Forms.Label labelFolderFilesSelectImportFile;

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutOnline;
        private System.Windows.Forms.TabPage tabPageImportFile;
        private System.Windows.Forms.GroupBox groupBoxImportDatabase;
        private System.Windows.Forms.Label labelDatabaseOverwriteOption;
        private System.Windows.Forms.ListView listViewDatabaseSongsListResults;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ProgressBar progressBarDatabase;
        private System.Windows.Forms.Label labelDatabaseSelectDatabase;
        private System.Windows.Forms.Label labelDatabaseSelectItemsFound;
        private System.Windows.Forms.ListView listViewDatabaseDestinationDatabase;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView listViewDatabaseImportFolderList;
        private System.Windows.Forms.ColumnHeader FolderName;
        private System.Windows.Forms.ColumnHeader ItemsCount;
        private System.Windows.Forms.GroupBox groupBoxOverwriteOption;
        private System.Windows.Forms.RadioButton radioButtonDatabaseOptImport2;
        private System.Windows.Forms.RadioButton radioButtonDatabaseOptImport1;
        private System.Windows.Forms.RadioButton radioButtonDatabaseOptImport0;
        private System.Windows.Forms.Label labelDatabaseSelectImportFile;
        private System.Windows.Forms.Panel panelLinkTitle2Lookup;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonDatabaseLocationBtn;
        private System.Windows.Forms.TabControl tabControlImport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutWebsites;
        private System.Windows.Forms.TableLayoutPanel tableLayoutThirdParty;
        private System.Windows.Forms.Label labelDatabaseClickStart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBoxDatabaseImportFrom;
    }
}
