namespace Veldatra
{
    partial class FrmManageBibles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageBibles));
            this.tabControlBibles = new System.Windows.Forms.TabControl();
            this.tabPageInstalledBibles = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabBibleRegions = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.FontPositionUpDown0 = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.RightMarginUpDown = new System.Windows.Forms.NumericUpDown();
            this.LeftMarginUpDown = new System.Windows.Forms.NumericUpDown();
            this.FontPositionUpDownBottom = new System.Windows.Forms.NumericUpDown();
            this.FontPositionUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.Sample_PanelMain = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.SamplePanel_Region2 = new System.Windows.Forms.Panel();
            this.labelPreviewCentreBottom = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.SamplePanel_Region1 = new System.Windows.Forms.Panel();
            this.labelPreviewCentreTop = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.SamplePanel_Top = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.SamplePanel_Left = new System.Windows.Forms.Panel();
            this.SamplePanel_Right = new System.Windows.Forms.Panel();
            this.labelLeftRight = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelTemplate = new System.Windows.Forms.Label();
            this.GroupBoxFont0 = new System.Windows.Forms.GroupBox();
            this.labelFontSize = new System.Windows.Forms.Label();
            this.labelLineSpacing = new System.Windows.Forms.Label();
            this.FontSizeUpDown0 = new System.Windows.Forms.NumericUpDown();
            this.ShowLineSpacingMaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.panelInd5 = new System.Windows.Forms.Panel();
            this.toolStripInd5 = new System.Windows.Forms.ToolStrip();
            this.ComboFontName0 = new System.Windows.Forms.ToolStripComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ToolBarFontBtn0 = new System.Windows.Forms.ToolStrip();
            this.ToolBarFont_R1Bold = new System.Windows.Forms.ToolStripButton();
            this.ToolBarFont_R1Italic = new System.Windows.Forms.ToolStripButton();
            this.ToolBarFont_R1Underline = new System.Windows.Forms.ToolStripButton();
            this.ToolBarFont_R1RTL = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStripAdhocBibles = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBoxAdhocBiblesTemplate = new System.Windows.Forms.ToolStripComboBox();
            this.GroupBoxHeadings = new System.Windows.Forms.GroupBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.comboBoxBibleHeading = new System.Windows.Forms.ToolStripComboBox();
            this.panelInd4 = new System.Windows.Forms.Panel();
            this.HeadingsFontToolbar = new System.Windows.Forms.ToolStrip();
            this.HeadingsFont_Bold = new System.Windows.Forms.ToolStripButton();
            this.HeadingsFont_Italic = new System.Windows.Forms.ToolStripButton();
            this.HeadingsFont_Underline = new System.Windows.Forms.ToolStripButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ShowHeadingsPercentSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.labelFormating = new System.Windows.Forms.Label();
            this.tabBibleCopySettings = new System.Windows.Forms.TabPage();
            this.groupBoxCopySettings = new System.Windows.Forms.GroupBox();
            this.btnCopySettingsApply = new System.Windows.Forms.Button();
            this.checkBoxCopySettingsTickAll = new System.Windows.Forms.CheckBox();
            this.checkedListBoxCopySettings = new System.Windows.Forms.CheckedListBox();
            this.BibleInfoBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripRearrangeFolders = new System.Windows.Forms.ToolStrip();
            this.Db_Up = new System.Windows.Forms.ToolStripButton();
            this.Db_Down = new System.Windows.Forms.ToolStripButton();
            this.Bible_Remove = new System.Windows.Forms.Button();
            this.Bible_Rename = new System.Windows.Forms.Button();
            this.cbBibleUse = new System.Windows.Forms.CheckBox();
            this.BibleList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tabPageOnlineVeldatra = new System.Windows.Forms.TabPage();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutVeldatra = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageOnlineThirdParty = new System.Windows.Forms.TabPage();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutOtherThirdParty = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageFileImport = new System.Windows.Forms.TabPage();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.OnlineWebsitesUrl = new System.Windows.Forms.TextBox();
            this.tableLayoutFileImportWebsites = new System.Windows.Forms.TableLayoutPanel();
            this.labelImportFolder = new System.Windows.Forms.Label();
            this.panelLinkTitle2Lookup = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.LocationBtn = new System.Windows.Forms.ToolStripButton();
            this.textBoxFileImport = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlBibles.SuspendLayout();
            this.tabPageInstalledBibles.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabBibleRegions.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontPositionUpDown0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightMarginUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftMarginUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontPositionUpDownBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontPositionUpDown1)).BeginInit();
            this.Sample_PanelMain.SuspendLayout();
            this.SamplePanel_Region2.SuspendLayout();
            this.SamplePanel_Region1.SuspendLayout();
            this.GroupBoxFont0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeUpDown0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowLineSpacingMaxUpDown)).BeginInit();
            this.panelInd5.SuspendLayout();
            this.toolStripInd5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.ToolBarFontBtn0.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStripAdhocBibles.SuspendLayout();
            this.GroupBoxHeadings.SuspendLayout();
            this.panel17.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.panelInd4.SuspendLayout();
            this.HeadingsFontToolbar.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowHeadingsPercentSizeUpDown)).BeginInit();
            this.tabBibleCopySettings.SuspendLayout();
            this.groupBoxCopySettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripRearrangeFolders.SuspendLayout();
            this.tabPageOnlineVeldatra.SuspendLayout();
            this.tabPageOnlineThirdParty.SuspendLayout();
            this.tabPageFileImport.SuspendLayout();
            this.panelLinkTitle2Lookup.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlBibles
            // 
            this.tabControlBibles.Controls.Add(this.tabPageInstalledBibles);
            this.tabControlBibles.Controls.Add(this.tabPageOnlineVeldatra);
            this.tabControlBibles.Controls.Add(this.tabPageOnlineThirdParty);
            this.tabControlBibles.Controls.Add(this.tabPageFileImport);
            this.tabControlBibles.Location = new System.Drawing.Point(12, 14);
            this.tabControlBibles.Name = "tabControlBibles";
            this.tabControlBibles.SelectedIndex = 0;
            this.tabControlBibles.Size = new System.Drawing.Size(566, 449);
            this.tabControlBibles.TabIndex = 11;
            // 
            // tabPageInstalledBibles
            // 
            this.tabPageInstalledBibles.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInstalledBibles.Controls.Add(this.tabControl1);
            this.tabPageInstalledBibles.Controls.Add(this.BibleInfoBox);
            this.tabPageInstalledBibles.Controls.Add(this.panel1);
            this.tabPageInstalledBibles.Controls.Add(this.Bible_Remove);
            this.tabPageInstalledBibles.Controls.Add(this.Bible_Rename);
            this.tabPageInstalledBibles.Controls.Add(this.cbBibleUse);
            this.tabPageInstalledBibles.Controls.Add(this.BibleList);
            this.tabPageInstalledBibles.Location = new System.Drawing.Point(4, 22);
            this.tabPageInstalledBibles.Name = "tabPageInstalledBibles";
            this.tabPageInstalledBibles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInstalledBibles.Size = new System.Drawing.Size(558, 423);
            this.tabPageInstalledBibles.TabIndex = 0;
            this.tabPageInstalledBibles.Text = "Installed Bibles";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabBibleRegions);
            this.tabControl1.Controls.Add(this.tabBibleCopySettings);
            this.tabControl1.Location = new System.Drawing.Point(13, 167);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 249);
            this.tabControl1.TabIndex = 2;
            // 
            // tabBibleRegions
            // 
            this.tabBibleRegions.BackColor = System.Drawing.SystemColors.Control;
            this.tabBibleRegions.Controls.Add(this.groupBox10);
            this.tabBibleRegions.Controls.Add(this.labelTemplate);
            this.tabBibleRegions.Controls.Add(this.GroupBoxFont0);
            this.tabBibleRegions.Controls.Add(this.panel2);
            this.tabBibleRegions.Controls.Add(this.GroupBoxHeadings);
            this.tabBibleRegions.Location = new System.Drawing.Point(4, 22);
            this.tabBibleRegions.Name = "tabBibleRegions";
            this.tabBibleRegions.Padding = new System.Windows.Forms.Padding(3);
            this.tabBibleRegions.Size = new System.Drawing.Size(529, 223);
            this.tabBibleRegions.TabIndex = 0;
            this.tabBibleRegions.Text = "Region Settings";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label18);
            this.groupBox10.Controls.Add(this.FontPositionUpDown0);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.RightMarginUpDown);
            this.groupBox10.Controls.Add(this.LeftMarginUpDown);
            this.groupBox10.Controls.Add(this.FontPositionUpDownBottom);
            this.groupBox10.Controls.Add(this.FontPositionUpDown1);
            this.groupBox10.Controls.Add(this.Sample_PanelMain);
            this.groupBox10.Controls.Add(this.labelLeftRight);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Location = new System.Drawing.Point(6, 10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(246, 168);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Region Positions";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(192, 119);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "100";
            // 
            // FontPositionUpDown0
            // 
            this.FontPositionUpDown0.BackColor = System.Drawing.Color.SlateBlue;
            this.FontPositionUpDown0.ForeColor = System.Drawing.Color.White;
            this.FontPositionUpDown0.Location = new System.Drawing.Point(193, 37);
            this.FontPositionUpDown0.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.FontPositionUpDown0.Name = "FontPositionUpDown0";
            this.FontPositionUpDown0.Size = new System.Drawing.Size(42, 20);
            this.FontPositionUpDown0.TabIndex = 2;
            this.FontPositionUpDown0.ValueChanged += new System.EventHandler(this.FontPositionUpDown0_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(192, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "0";
            // 
            // RightMarginUpDown
            // 
            this.RightMarginUpDown.BackColor = System.Drawing.Color.Green;
            this.RightMarginUpDown.ForeColor = System.Drawing.Color.White;
            this.RightMarginUpDown.Location = new System.Drawing.Point(140, 138);
            this.RightMarginUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.RightMarginUpDown.Name = "RightMarginUpDown";
            this.RightMarginUpDown.Size = new System.Drawing.Size(42, 20);
            this.RightMarginUpDown.TabIndex = 9;
            this.RightMarginUpDown.ValueChanged += new System.EventHandler(this.LeftRightMarginUpDown_ValueChanged);
            // 
            // LeftMarginUpDown
            // 
            this.LeftMarginUpDown.BackColor = System.Drawing.Color.Green;
            this.LeftMarginUpDown.ForeColor = System.Drawing.Color.White;
            this.LeftMarginUpDown.Location = new System.Drawing.Point(8, 138);
            this.LeftMarginUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.LeftMarginUpDown.Name = "LeftMarginUpDown";
            this.LeftMarginUpDown.Size = new System.Drawing.Size(42, 20);
            this.LeftMarginUpDown.TabIndex = 8;
            this.LeftMarginUpDown.ValueChanged += new System.EventHandler(this.LeftRightMarginUpDown_ValueChanged);
            // 
            // FontPositionUpDownBottom
            // 
            this.FontPositionUpDownBottom.BackColor = System.Drawing.Color.Navy;
            this.FontPositionUpDownBottom.ForeColor = System.Drawing.Color.White;
            this.FontPositionUpDownBottom.Location = new System.Drawing.Point(193, 96);
            this.FontPositionUpDownBottom.Name = "FontPositionUpDownBottom";
            this.FontPositionUpDownBottom.Size = new System.Drawing.Size(42, 20);
            this.FontPositionUpDownBottom.TabIndex = 4;
            this.FontPositionUpDownBottom.ValueChanged += new System.EventHandler(this.FontPositionUpDownBottom_ValueChanged);
            // 
            // FontPositionUpDown1
            // 
            this.FontPositionUpDown1.BackColor = System.Drawing.Color.DarkViolet;
            this.FontPositionUpDown1.ForeColor = System.Drawing.Color.White;
            this.FontPositionUpDown1.Location = new System.Drawing.Point(193, 67);
            this.FontPositionUpDown1.Name = "FontPositionUpDown1";
            this.FontPositionUpDown1.Size = new System.Drawing.Size(42, 20);
            this.FontPositionUpDown1.TabIndex = 3;
            this.FontPositionUpDown1.Visible = false;
            this.FontPositionUpDown1.ValueChanged += new System.EventHandler(this.FontPositionUpDown1_ValueChanged);
            // 
            // Sample_PanelMain
            // 
            this.Sample_PanelMain.BackColor = System.Drawing.Color.Navy;
            this.Sample_PanelMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Sample_PanelMain.Controls.Add(this.panel38);
            this.Sample_PanelMain.Controls.Add(this.SamplePanel_Region2);
            this.Sample_PanelMain.Controls.Add(this.panel37);
            this.Sample_PanelMain.Controls.Add(this.SamplePanel_Region1);
            this.Sample_PanelMain.Controls.Add(this.panel42);
            this.Sample_PanelMain.Controls.Add(this.SamplePanel_Top);
            this.Sample_PanelMain.Controls.Add(this.panel40);
            this.Sample_PanelMain.Controls.Add(this.panel41);
            this.Sample_PanelMain.Controls.Add(this.SamplePanel_Left);
            this.Sample_PanelMain.Controls.Add(this.SamplePanel_Right);
            this.Sample_PanelMain.Location = new System.Drawing.Point(8, 25);
            this.Sample_PanelMain.Name = "Sample_PanelMain";
            this.Sample_PanelMain.Size = new System.Drawing.Size(176, 105);
            this.Sample_PanelMain.TabIndex = 14;
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(13, 76);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(146, 3);
            this.panel38.TabIndex = 1;
            // 
            // SamplePanel_Region2
            // 
            this.SamplePanel_Region2.BackColor = System.Drawing.Color.MediumOrchid;
            this.SamplePanel_Region2.Controls.Add(this.labelPreviewCentreBottom);
            this.SamplePanel_Region2.Dock = System.Windows.Forms.DockStyle.Top;
            this.SamplePanel_Region2.Location = new System.Drawing.Point(13, 47);
            this.SamplePanel_Region2.Name = "SamplePanel_Region2";
            this.SamplePanel_Region2.Size = new System.Drawing.Size(146, 29);
            this.SamplePanel_Region2.TabIndex = 33;
            // 
            // labelPreviewCentreBottom
            // 
            this.labelPreviewCentreBottom.BackColor = System.Drawing.Color.SlateBlue;
            this.labelPreviewCentreBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPreviewCentreBottom.ForeColor = System.Drawing.Color.White;
            this.labelPreviewCentreBottom.Location = new System.Drawing.Point(0, 0);
            this.labelPreviewCentreBottom.Name = "labelPreviewCentreBottom";
            this.labelPreviewCentreBottom.Size = new System.Drawing.Size(146, 29);
            this.labelPreviewCentreBottom.TabIndex = 0;
            this.labelPreviewCentreBottom.Text = "Region 2 Top";
            this.labelPreviewCentreBottom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.SlateBlue;
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(13, 44);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(146, 3);
            this.panel37.TabIndex = 30;
            this.panel37.Visible = false;
            // 
            // SamplePanel_Region1
            // 
            this.SamplePanel_Region1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.SamplePanel_Region1.Controls.Add(this.labelPreviewCentreTop);
            this.SamplePanel_Region1.Dock = System.Windows.Forms.DockStyle.Top;
            this.SamplePanel_Region1.Location = new System.Drawing.Point(13, 13);
            this.SamplePanel_Region1.Name = "SamplePanel_Region1";
            this.SamplePanel_Region1.Size = new System.Drawing.Size(146, 31);
            this.SamplePanel_Region1.TabIndex = 31;
            // 
            // labelPreviewCentreTop
            // 
            this.labelPreviewCentreTop.BackColor = System.Drawing.Color.SlateBlue;
            this.labelPreviewCentreTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPreviewCentreTop.ForeColor = System.Drawing.Color.White;
            this.labelPreviewCentreTop.Location = new System.Drawing.Point(0, 0);
            this.labelPreviewCentreTop.Name = "labelPreviewCentreTop";
            this.labelPreviewCentreTop.Size = new System.Drawing.Size(146, 31);
            this.labelPreviewCentreTop.TabIndex = 0;
            this.labelPreviewCentreTop.Text = "Region 1 Top";
            this.labelPreviewCentreTop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(13, 10);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(146, 3);
            this.panel42.TabIndex = 32;
            // 
            // SamplePanel_Top
            // 
            this.SamplePanel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.SamplePanel_Top.Location = new System.Drawing.Point(13, 0);
            this.SamplePanel_Top.Name = "SamplePanel_Top";
            this.SamplePanel_Top.Size = new System.Drawing.Size(146, 10);
            this.SamplePanel_Top.TabIndex = 0;
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.Green;
            this.panel40.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel40.Location = new System.Drawing.Point(10, 0);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(3, 101);
            this.panel40.TabIndex = 28;
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.Green;
            this.panel41.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel41.Location = new System.Drawing.Point(159, 0);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(3, 101);
            this.panel41.TabIndex = 2;
            // 
            // SamplePanel_Left
            // 
            this.SamplePanel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.SamplePanel_Left.Location = new System.Drawing.Point(0, 0);
            this.SamplePanel_Left.Name = "SamplePanel_Left";
            this.SamplePanel_Left.Size = new System.Drawing.Size(10, 101);
            this.SamplePanel_Left.TabIndex = 23;
            // 
            // SamplePanel_Right
            // 
            this.SamplePanel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.SamplePanel_Right.Location = new System.Drawing.Point(162, 0);
            this.SamplePanel_Right.Name = "SamplePanel_Right";
            this.SamplePanel_Right.Size = new System.Drawing.Size(10, 101);
            this.SamplePanel_Right.TabIndex = 24;
            // 
            // labelLeftRight
            // 
            this.labelLeftRight.Location = new System.Drawing.Point(51, 131);
            this.labelLeftRight.Name = "labelLeftRight";
            this.labelLeftRight.Size = new System.Drawing.Size(88, 34);
            this.labelLeftRight.TabIndex = 7;
            this.labelLeftRight.Text = "Left - Right";
            this.labelLeftRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(179, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(179, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 25);
            this.label7.TabIndex = 5;
            this.label7.Text = "-";
            // 
            // labelTemplate
            // 
            this.labelTemplate.AutoSize = true;
            this.labelTemplate.Location = new System.Drawing.Point(8, 192);
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new System.Drawing.Size(83, 13);
            this.labelTemplate.TabIndex = 2;
            this.labelTemplate.Text = "Apply Template:";
            // 
            // GroupBoxFont0
            // 
            this.GroupBoxFont0.Controls.Add(this.labelFontSize);
            this.GroupBoxFont0.Controls.Add(this.labelLineSpacing);
            this.GroupBoxFont0.Controls.Add(this.FontSizeUpDown0);
            this.GroupBoxFont0.Controls.Add(this.ShowLineSpacingMaxUpDown);
            this.GroupBoxFont0.Controls.Add(this.panelInd5);
            this.GroupBoxFont0.Controls.Add(this.panel7);
            this.GroupBoxFont0.Location = new System.Drawing.Point(262, 10);
            this.GroupBoxFont0.Name = "GroupBoxFont0";
            this.GroupBoxFont0.Size = new System.Drawing.Size(254, 90);
            this.GroupBoxFont0.TabIndex = 1;
            this.GroupBoxFont0.TabStop = false;
            this.GroupBoxFont0.Text = "Region 1 Font";
            // 
            // labelFontSize
            // 
            this.labelFontSize.AutoSize = true;
            this.labelFontSize.Location = new System.Drawing.Point(8, 59);
            this.labelFontSize.Name = "labelFontSize";
            this.labelFontSize.Size = new System.Drawing.Size(30, 13);
            this.labelFontSize.TabIndex = 0;
            this.labelFontSize.Text = "Size:";
            // 
            // labelLineSpacing
            // 
            this.labelLineSpacing.AutoSize = true;
            this.labelLineSpacing.Location = new System.Drawing.Point(104, 59);
            this.labelLineSpacing.Name = "labelLineSpacing";
            this.labelLineSpacing.Size = new System.Drawing.Size(72, 13);
            this.labelLineSpacing.TabIndex = 2;
            this.labelLineSpacing.Text = "Line Spacing:";
            // 
            // FontSizeUpDown0
            // 
            this.FontSizeUpDown0.Location = new System.Drawing.Point(57, 57);
            this.FontSizeUpDown0.Name = "FontSizeUpDown0";
            this.FontSizeUpDown0.Size = new System.Drawing.Size(42, 20);
            this.FontSizeUpDown0.TabIndex = 1;
            this.FontSizeUpDown0.ValueChanged += new System.EventHandler(this.FontSizeUpDown0_ValueChanged);
            // 
            // ShowLineSpacingMaxUpDown
            // 
            this.ShowLineSpacingMaxUpDown.DecimalPlaces = 2;
            this.ShowLineSpacingMaxUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.ShowLineSpacingMaxUpDown.Location = new System.Drawing.Point(191, 57);
            this.ShowLineSpacingMaxUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.ShowLineSpacingMaxUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.ShowLineSpacingMaxUpDown.Name = "ShowLineSpacingMaxUpDown";
            this.ShowLineSpacingMaxUpDown.Size = new System.Drawing.Size(54, 20);
            this.ShowLineSpacingMaxUpDown.TabIndex = 3;
            this.ShowLineSpacingMaxUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.ShowLineSpacingMaxUpDown.ValueChanged += new System.EventHandler(this.ShowLineSpacingMaxUpDown_ValueChanged);
            // 
            // panelInd5
            // 
            this.panelInd5.Controls.Add(this.toolStripInd5);
            this.panelInd5.Location = new System.Drawing.Point(9, 25);
            this.panelInd5.Name = "panelInd5";
            this.panelInd5.Size = new System.Drawing.Size(133, 22);
            this.panelInd5.TabIndex = 13;
            // 
            // toolStripInd5
            // 
            this.toolStripInd5.AutoSize = false;
            this.toolStripInd5.CanOverflow = false;
            this.toolStripInd5.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripInd5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInd5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ComboFontName0});
            this.toolStripInd5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripInd5.Location = new System.Drawing.Point(0, -1);
            this.toolStripInd5.Name = "toolStripInd5";
            this.toolStripInd5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripInd5.Size = new System.Drawing.Size(134, 25);
            this.toolStripInd5.TabIndex = 5;
            // 
            // ComboFontName0
            // 
            this.ComboFontName0.AutoSize = false;
            this.ComboFontName0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFontName0.DropDownWidth = 180;
            this.ComboFontName0.MaxDropDownItems = 12;
            this.ComboFontName0.Name = "ComboFontName0";
            this.ComboFontName0.Size = new System.Drawing.Size(130, 23);
            this.ComboFontName0.SelectedIndexChanged += new System.EventHandler(this.ComboFontName0_SelectedIndexChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ToolBarFontBtn0);
            this.panel7.Location = new System.Drawing.Point(146, 25);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(102, 22);
            this.panel7.TabIndex = 12;
            // 
            // ToolBarFontBtn0
            // 
            this.ToolBarFontBtn0.AutoSize = false;
            this.ToolBarFontBtn0.CanOverflow = false;
            this.ToolBarFontBtn0.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBarFontBtn0.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBarFontBtn0.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBarFont_R1Bold,
            this.ToolBarFont_R1Italic,
            this.ToolBarFont_R1Underline,
            this.ToolBarFont_R1RTL});
            this.ToolBarFontBtn0.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolBarFontBtn0.Location = new System.Drawing.Point(0, 0);
            this.ToolBarFontBtn0.Name = "ToolBarFontBtn0";
            this.ToolBarFontBtn0.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolBarFontBtn0.Size = new System.Drawing.Size(102, 25);
            this.ToolBarFontBtn0.TabIndex = 0;
            // 
            // ToolBarFont_R1Bold
            // 
            this.ToolBarFont_R1Bold.CheckOnClick = true;
            this.ToolBarFont_R1Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBarFont_R1Bold.Image = global::Veldatra.Properties.Resources.Bold;
            this.ToolBarFont_R1Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarFont_R1Bold.Name = "ToolBarFont_R1Bold";
            this.ToolBarFont_R1Bold.Size = new System.Drawing.Size(23, 22);
            this.ToolBarFont_R1Bold.Click += new System.EventHandler(this.ToolBarFont_R1_Click);
            // 
            // ToolBarFont_R1Italic
            // 
            this.ToolBarFont_R1Italic.CheckOnClick = true;
            this.ToolBarFont_R1Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBarFont_R1Italic.Image = global::Veldatra.Properties.Resources.Italic;
            this.ToolBarFont_R1Italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarFont_R1Italic.Name = "ToolBarFont_R1Italic";
            this.ToolBarFont_R1Italic.Size = new System.Drawing.Size(23, 22);
            this.ToolBarFont_R1Italic.Text = "toolStripButton1";
            this.ToolBarFont_R1Italic.Click += new System.EventHandler(this.ToolBarFont_R1_Click);
            // 
            // ToolBarFont_R1Underline
            // 
            this.ToolBarFont_R1Underline.CheckOnClick = true;
            this.ToolBarFont_R1Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBarFont_R1Underline.Image = global::Veldatra.Properties.Resources.Underline;
            this.ToolBarFont_R1Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarFont_R1Underline.Name = "ToolBarFont_R1Underline";
            this.ToolBarFont_R1Underline.Size = new System.Drawing.Size(23, 22);
            this.ToolBarFont_R1Underline.Click += new System.EventHandler(this.ToolBarFont_R1_Click);
            // 
            // ToolBarFont_R1RTL
            // 
            this.ToolBarFont_R1RTL.CheckOnClick = true;
            this.ToolBarFont_R1RTL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBarFont_R1RTL.Image = global::Veldatra.Properties.Resources.LangRightLeft;
            this.ToolBarFont_R1RTL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarFont_R1RTL.Name = "ToolBarFont_R1RTL";
            this.ToolBarFont_R1RTL.Size = new System.Drawing.Size(23, 22);
            this.ToolBarFont_R1RTL.ToolTipText = "Right-To-Left";
            this.ToolBarFont_R1RTL.Click += new System.EventHandler(this.ToolBarFont_R1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStripAdhocBibles);
            this.panel2.Location = new System.Drawing.Point(125, 187);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(127, 23);
            this.panel2.TabIndex = 68;
            // 
            // toolStripAdhocBibles
            // 
            this.toolStripAdhocBibles.AutoSize = false;
            this.toolStripAdhocBibles.CanOverflow = false;
            this.toolStripAdhocBibles.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripAdhocBibles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAdhocBibles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxAdhocBiblesTemplate});
            this.toolStripAdhocBibles.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripAdhocBibles.Location = new System.Drawing.Point(0, 0);
            this.toolStripAdhocBibles.Name = "toolStripAdhocBibles";
            this.toolStripAdhocBibles.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripAdhocBibles.Size = new System.Drawing.Size(127, 24);
            this.toolStripAdhocBibles.TabIndex = 68;
            // 
            // toolStripComboBoxAdhocBiblesTemplate
            // 
            this.toolStripComboBoxAdhocBiblesTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxAdhocBiblesTemplate.DropDownWidth = 180;
            this.toolStripComboBoxAdhocBiblesTemplate.Name = "toolStripComboBoxAdhocBiblesTemplate";
            this.toolStripComboBoxAdhocBiblesTemplate.Size = new System.Drawing.Size(125, 24);
            this.toolStripComboBoxAdhocBiblesTemplate.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxAdhocBiblesTemplate_SelectedIndexChanged);
            // 
            // GroupBoxHeadings
            // 
            this.GroupBoxHeadings.Controls.Add(this.panel17);
            this.GroupBoxHeadings.Controls.Add(this.panelInd4);
            this.GroupBoxHeadings.Controls.Add(this.panel6);
            this.GroupBoxHeadings.Controls.Add(this.labelFormating);
            this.GroupBoxHeadings.Location = new System.Drawing.Point(262, 105);
            this.GroupBoxHeadings.Name = "GroupBoxHeadings";
            this.GroupBoxHeadings.Size = new System.Drawing.Size(254, 106);
            this.GroupBoxHeadings.TabIndex = 3;
            this.GroupBoxHeadings.TabStop = false;
            this.GroupBoxHeadings.Text = "Headings Font";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.toolStrip9);
            this.panel17.Location = new System.Drawing.Point(7, 52);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(243, 22);
            this.panel17.TabIndex = 20;
            // 
            // toolStrip9
            // 
            this.toolStrip9.AutoSize = false;
            this.toolStrip9.CanOverflow = false;
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip9.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboBoxBibleHeading});
            this.toolStrip9.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip9.Location = new System.Drawing.Point(0, 0);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip9.Size = new System.Drawing.Size(243, 25);
            this.toolStrip9.TabIndex = 5;
            // 
            // comboBoxBibleHeading
            // 
            this.comboBoxBibleHeading.AutoSize = false;
            this.comboBoxBibleHeading.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBibleHeading.MaxDropDownItems = 12;
            this.comboBoxBibleHeading.Name = "comboBoxBibleHeading";
            this.comboBoxBibleHeading.Size = new System.Drawing.Size(240, 23);
            this.comboBoxBibleHeading.SelectedIndexChanged += new System.EventHandler(this.comboBoxBibleHeading_SelectedIndexChanged);
            // 
            // panelInd4
            // 
            this.panelInd4.Controls.Add(this.HeadingsFontToolbar);
            this.panelInd4.Location = new System.Drawing.Point(97, 79);
            this.panelInd4.Name = "panelInd4";
            this.panelInd4.Size = new System.Drawing.Size(79, 22);
            this.panelInd4.TabIndex = 11;
            // 
            // HeadingsFontToolbar
            // 
            this.HeadingsFontToolbar.AutoSize = false;
            this.HeadingsFontToolbar.CanOverflow = false;
            this.HeadingsFontToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.HeadingsFontToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.HeadingsFontToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HeadingsFont_Bold,
            this.HeadingsFont_Italic,
            this.HeadingsFont_Underline});
            this.HeadingsFontToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.HeadingsFontToolbar.Location = new System.Drawing.Point(0, 0);
            this.HeadingsFontToolbar.Name = "HeadingsFontToolbar";
            this.HeadingsFontToolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.HeadingsFontToolbar.Size = new System.Drawing.Size(79, 25);
            this.HeadingsFontToolbar.TabIndex = 0;
            // 
            // HeadingsFont_Bold
            // 
            this.HeadingsFont_Bold.CheckOnClick = true;
            this.HeadingsFont_Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HeadingsFont_Bold.Image = global::Veldatra.Properties.Resources.Bold;
            this.HeadingsFont_Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HeadingsFont_Bold.Name = "HeadingsFont_Bold";
            this.HeadingsFont_Bold.Size = new System.Drawing.Size(23, 22);
            this.HeadingsFont_Bold.Click += new System.EventHandler(this.HeadingsFont_Click);
            // 
            // HeadingsFont_Italic
            // 
            this.HeadingsFont_Italic.CheckOnClick = true;
            this.HeadingsFont_Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HeadingsFont_Italic.Image = global::Veldatra.Properties.Resources.Italic;
            this.HeadingsFont_Italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HeadingsFont_Italic.Name = "HeadingsFont_Italic";
            this.HeadingsFont_Italic.Size = new System.Drawing.Size(23, 22);
            this.HeadingsFont_Italic.Click += new System.EventHandler(this.HeadingsFont_Click);
            // 
            // HeadingsFont_Underline
            // 
            this.HeadingsFont_Underline.CheckOnClick = true;
            this.HeadingsFont_Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HeadingsFont_Underline.Image = global::Veldatra.Properties.Resources.Underline;
            this.HeadingsFont_Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HeadingsFont_Underline.Name = "HeadingsFont_Underline";
            this.HeadingsFont_Underline.Size = new System.Drawing.Size(23, 22);
            this.HeadingsFont_Underline.Click += new System.EventHandler(this.HeadingsFont_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ShowHeadingsPercentSizeUpDown);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Location = new System.Drawing.Point(7, 19);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(243, 25);
            this.panel6.TabIndex = 2;
            // 
            // ShowHeadingsPercentSizeUpDown
            // 
            this.ShowHeadingsPercentSizeUpDown.Location = new System.Drawing.Point(187, 2);
            this.ShowHeadingsPercentSizeUpDown.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.ShowHeadingsPercentSizeUpDown.Name = "ShowHeadingsPercentSizeUpDown";
            this.ShowHeadingsPercentSizeUpDown.Size = new System.Drawing.Size(54, 20);
            this.ShowHeadingsPercentSizeUpDown.TabIndex = 1;
            this.ShowHeadingsPercentSizeUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ShowHeadingsPercentSizeUpDown.ValueChanged += new System.EventHandler(this.ShowHeadingsPercentSizeUpDown_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Headings Size (% Region 1):";
            // 
            // labelFormating
            // 
            this.labelFormating.AutoSize = true;
            this.labelFormating.Location = new System.Drawing.Point(9, 83);
            this.labelFormating.Name = "labelFormating";
            this.labelFormating.Size = new System.Drawing.Size(59, 13);
            this.labelFormating.TabIndex = 0;
            this.labelFormating.Text = "Formatting:";
            // 
            // tabBibleCopySettings
            // 
            this.tabBibleCopySettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabBibleCopySettings.Controls.Add(this.groupBoxCopySettings);
            this.tabBibleCopySettings.Location = new System.Drawing.Point(4, 22);
            this.tabBibleCopySettings.Name = "tabBibleCopySettings";
            this.tabBibleCopySettings.Size = new System.Drawing.Size(529, 223);
            this.tabBibleCopySettings.TabIndex = 2;
            this.tabBibleCopySettings.Text = "Copy Settings";
            // 
            // groupBoxCopySettings
            // 
            this.groupBoxCopySettings.Controls.Add(this.btnCopySettingsApply);
            this.groupBoxCopySettings.Controls.Add(this.checkBoxCopySettingsTickAll);
            this.groupBoxCopySettings.Controls.Add(this.checkedListBoxCopySettings);
            this.groupBoxCopySettings.Location = new System.Drawing.Point(6, 10);
            this.groupBoxCopySettings.Name = "groupBoxCopySettings";
            this.groupBoxCopySettings.Size = new System.Drawing.Size(328, 185);
            this.groupBoxCopySettings.TabIndex = 0;
            this.groupBoxCopySettings.TabStop = false;
            this.groupBoxCopySettings.Text = "Copy current settings to:-";
            // 
            // btnCopySettingsApply
            // 
            this.btnCopySettingsApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopySettingsApply.Location = new System.Drawing.Point(234, 21);
            this.btnCopySettingsApply.Name = "btnCopySettingsApply";
            this.btnCopySettingsApply.Size = new System.Drawing.Size(80, 24);
            this.btnCopySettingsApply.TabIndex = 1;
            this.btnCopySettingsApply.Text = "Apply";
            this.btnCopySettingsApply.Click += new System.EventHandler(this.btnCopySettingsApply_Click);
            // 
            // checkBoxCopySettingsTickAll
            // 
            this.checkBoxCopySettingsTickAll.AutoSize = true;
            this.checkBoxCopySettingsTickAll.Location = new System.Drawing.Point(12, 164);
            this.checkBoxCopySettingsTickAll.Name = "checkBoxCopySettingsTickAll";
            this.checkBoxCopySettingsTickAll.Size = new System.Drawing.Size(71, 17);
            this.checkBoxCopySettingsTickAll.TabIndex = 2;
            this.checkBoxCopySettingsTickAll.Text = "Check All";
            this.checkBoxCopySettingsTickAll.UseVisualStyleBackColor = true;
            this.checkBoxCopySettingsTickAll.CheckedChanged += new System.EventHandler(this.checkBoxCopySettingsTickAll_CheckedChanged);
            // 
            // checkedListBoxCopySettings
            // 
            this.checkedListBoxCopySettings.CheckOnClick = true;
            this.checkedListBoxCopySettings.FormattingEnabled = true;
            this.checkedListBoxCopySettings.Location = new System.Drawing.Point(9, 20);
            this.checkedListBoxCopySettings.Name = "checkedListBoxCopySettings";
            this.checkedListBoxCopySettings.Size = new System.Drawing.Size(213, 139);
            this.checkedListBoxCopySettings.TabIndex = 0;
            // 
            // BibleInfoBox
            // 
            this.BibleInfoBox.Location = new System.Drawing.Point(340, 88);
            this.BibleInfoBox.Multiline = true;
            this.BibleInfoBox.Name = "BibleInfoBox";
            this.BibleInfoBox.ReadOnly = true;
            this.BibleInfoBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BibleInfoBox.Size = new System.Drawing.Size(206, 70);
            this.BibleInfoBox.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStripRearrangeFolders);
            this.panel1.Location = new System.Drawing.Point(340, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(23, 51);
            this.panel1.TabIndex = 8;
            // 
            // toolStripRearrangeFolders
            // 
            this.toolStripRearrangeFolders.AutoSize = false;
            this.toolStripRearrangeFolders.CanOverflow = false;
            this.toolStripRearrangeFolders.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripRearrangeFolders.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripRearrangeFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Db_Up,
            this.Db_Down});
            this.toolStripRearrangeFolders.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripRearrangeFolders.Location = new System.Drawing.Point(0, 0);
            this.toolStripRearrangeFolders.Name = "toolStripRearrangeFolders";
            this.toolStripRearrangeFolders.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripRearrangeFolders.Size = new System.Drawing.Size(23, 51);
            this.toolStripRearrangeFolders.TabIndex = 0;
            // 
            // Db_Up
            // 
            this.Db_Up.AutoSize = false;
            this.Db_Up.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Db_Up.Image = global::Veldatra.Properties.Resources.greyup;
            this.Db_Up.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Db_Up.Name = "Db_Up";
            this.Db_Up.Size = new System.Drawing.Size(22, 22);
            this.Db_Up.Tag = "up";
            this.Db_Up.ToolTipText = "Move Item Up";
            this.Db_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Db_MouseUpDown);
            // 
            // Db_Down
            // 
            this.Db_Down.AutoSize = false;
            this.Db_Down.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Db_Down.Image = global::Veldatra.Properties.Resources.greydown;
            this.Db_Down.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Db_Down.Name = "Db_Down";
            this.Db_Down.Size = new System.Drawing.Size(22, 22);
            this.Db_Down.Tag = "down";
            this.Db_Down.ToolTipText = "Move Item Down";
            this.Db_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Db_MouseUpDown);
            // 
            // Bible_Remove
            // 
            this.Bible_Remove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bible_Remove.Location = new System.Drawing.Point(466, 45);
            this.Bible_Remove.Name = "Bible_Remove";
            this.Bible_Remove.Size = new System.Drawing.Size(80, 24);
            this.Bible_Remove.TabIndex = 3;
            this.Bible_Remove.Text = "Remove";
            this.Bible_Remove.Click += new System.EventHandler(this.bibleRemove_Click);
            // 
            // Bible_Rename
            // 
            this.Bible_Rename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bible_Rename.Location = new System.Drawing.Point(466, 14);
            this.Bible_Rename.Name = "Bible_Rename";
            this.Bible_Rename.Size = new System.Drawing.Size(80, 24);
            this.Bible_Rename.TabIndex = 2;
            this.Bible_Rename.Text = "Rename";
            this.Bible_Rename.Click += new System.EventHandler(this.SongFolder_Rename_Click);
            // 
            // cbBibleUse
            // 
            this.cbBibleUse.AutoSize = true;
            this.cbBibleUse.Location = new System.Drawing.Point(342, 16);
            this.cbBibleUse.Name = "cbBibleUse";
            this.cbBibleUse.Size = new System.Drawing.Size(45, 17);
            this.cbBibleUse.TabIndex = 1;
            this.cbBibleUse.Text = "Use";
            this.cbBibleUse.CheckedChanged += new System.EventHandler(this.cbFolderUse_CheckedChanged);
            // 
            // BibleList
            // 
            this.BibleList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.BibleList.FullRowSelect = true;
            this.BibleList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.BibleList.HideSelection = false;
            this.BibleList.LabelEdit = true;
            this.BibleList.Location = new System.Drawing.Point(13, 14);
            this.BibleList.MultiSelect = false;
            this.BibleList.Name = "BibleList";
            this.BibleList.ShowGroups = false;
            this.BibleList.ShowItemToolTips = true;
            this.BibleList.Size = new System.Drawing.Size(320, 144);
            this.BibleList.TabIndex = 0;
            this.BibleList.UseCompatibleStateImageBehavior = false;
            this.BibleList.View = System.Windows.Forms.View.Details;
            this.BibleList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.SongFolder_AfterLabelEdit);
            this.BibleList.SelectedIndexChanged += new System.EventHandler(this.BibleList_SelectedIndexChanged);
            this.BibleList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SongFolder_KeyUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.DisplayIndex = 1;
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.DisplayIndex = 2;
            this.columnHeader2.Width = 220;
            // 
            // columnHeader3
            // 
            this.columnHeader3.DisplayIndex = 0;
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 0;
            // 
            // tabPageOnlineVeldatra
            // 
            this.tabPageOnlineVeldatra.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOnlineVeldatra.Controls.Add(this.ProgressBar1);
            this.tabPageOnlineVeldatra.Controls.Add(this.tableLayoutVeldatra);
            this.tabPageOnlineVeldatra.Location = new System.Drawing.Point(4, 22);
            this.tabPageOnlineVeldatra.Name = "tabPageOnlineVeldatra";
            this.tabPageOnlineVeldatra.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOnlineVeldatra.Size = new System.Drawing.Size(558, 423);
            this.tabPageOnlineVeldatra.TabIndex = 1;
            this.tabPageOnlineVeldatra.Text = "Veldatra Online";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(12, 390);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(533, 21);
            this.ProgressBar1.Step = 1;
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBar1.TabIndex = 57;
            // 
            // tableLayoutVeldatra
            // 
            this.tableLayoutVeldatra.AutoScroll = true;
            this.tableLayoutVeldatra.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutVeldatra.ColumnCount = 1;
            this.tableLayoutVeldatra.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutVeldatra.Location = new System.Drawing.Point(12, 16);
            this.tableLayoutVeldatra.Name = "tableLayoutVeldatra";
            this.tableLayoutVeldatra.RowCount = 1;
            this.tableLayoutVeldatra.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 337F));
            this.tableLayoutVeldatra.Size = new System.Drawing.Size(533, 368);
            this.tableLayoutVeldatra.TabIndex = 57;
            // 
            // tabPageOnlineThirdParty
            // 
            this.tabPageOnlineThirdParty.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOnlineThirdParty.Controls.Add(this.progressBar2);
            this.tabPageOnlineThirdParty.Controls.Add(this.tableLayoutOtherThirdParty);
            this.tabPageOnlineThirdParty.Location = new System.Drawing.Point(4, 22);
            this.tabPageOnlineThirdParty.Name = "tabPageOnlineThirdParty";
            this.tabPageOnlineThirdParty.Size = new System.Drawing.Size(558, 423);
            this.tabPageOnlineThirdParty.TabIndex = 2;
            this.tabPageOnlineThirdParty.Text = "Third-Party Online";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(12, 390);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(533, 21);
            this.progressBar2.Step = 1;
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar2.TabIndex = 63;
            // 
            // tableLayoutOtherThirdParty
            // 
            this.tableLayoutOtherThirdParty.AutoScroll = true;
            this.tableLayoutOtherThirdParty.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutOtherThirdParty.ColumnCount = 1;
            this.tableLayoutOtherThirdParty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutOtherThirdParty.Location = new System.Drawing.Point(12, 16);
            this.tableLayoutOtherThirdParty.Name = "tableLayoutOtherThirdParty";
            this.tableLayoutOtherThirdParty.RowCount = 1;
            this.tableLayoutOtherThirdParty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 337F));
            this.tableLayoutOtherThirdParty.Size = new System.Drawing.Size(533, 368);
            this.tableLayoutOtherThirdParty.TabIndex = 61;
            // 
            // tabPageFileImport
            // 
            this.tabPageFileImport.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFileImport.Controls.Add(this.progressBar3);
            this.tabPageFileImport.Controls.Add(this.OnlineWebsitesUrl);
            this.tabPageFileImport.Controls.Add(this.tableLayoutFileImportWebsites);
            this.tabPageFileImport.Controls.Add(this.labelImportFolder);
            this.tabPageFileImport.Controls.Add(this.panelLinkTitle2Lookup);
            this.tabPageFileImport.Controls.Add(this.textBoxFileImport);
            this.tabPageFileImport.Location = new System.Drawing.Point(4, 22);
            this.tabPageFileImport.Name = "tabPageFileImport";
            this.tabPageFileImport.Size = new System.Drawing.Size(558, 423);
            this.tabPageFileImport.TabIndex = 3;
            this.tabPageFileImport.Text = "File Import";
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(12, 390);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(533, 21);
            this.progressBar3.Step = 1;
            this.progressBar3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar3.TabIndex = 62;
            // 
            // OnlineWebsitesUrl
            // 
            this.OnlineWebsitesUrl.Location = new System.Drawing.Point(71, 19);
            this.OnlineWebsitesUrl.Name = "OnlineWebsitesUrl";
            this.OnlineWebsitesUrl.ReadOnly = true;
            this.OnlineWebsitesUrl.Size = new System.Drawing.Size(358, 20);
            this.OnlineWebsitesUrl.TabIndex = 12;
            this.OnlineWebsitesUrl.WordWrap = false;
            this.OnlineWebsitesUrl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnlineWebsitesUrl_KeyUp);
            // 
            // tableLayoutFileImportWebsites
            // 
            this.tableLayoutFileImportWebsites.AutoScroll = true;
            this.tableLayoutFileImportWebsites.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutFileImportWebsites.ColumnCount = 1;
            this.tableLayoutFileImportWebsites.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutFileImportWebsites.Location = new System.Drawing.Point(12, 47);
            this.tableLayoutFileImportWebsites.Name = "tableLayoutFileImportWebsites";
            this.tableLayoutFileImportWebsites.RowCount = 1;
            this.tableLayoutFileImportWebsites.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 337F));
            this.tableLayoutFileImportWebsites.Size = new System.Drawing.Size(533, 337);
            this.tableLayoutFileImportWebsites.TabIndex = 61;
            // 
            // labelImportFolder
            // 
            this.labelImportFolder.AutoSize = true;
            this.labelImportFolder.Location = new System.Drawing.Point(14, 22);
            this.labelImportFolder.Name = "labelImportFolder";
            this.labelImportFolder.Size = new System.Drawing.Size(36, 13);
            this.labelImportFolder.TabIndex = 54;
            this.labelImportFolder.Text = "Local:";
            // 
            // panelLinkTitle2Lookup
            // 
            this.panelLinkTitle2Lookup.Controls.Add(this.toolStrip2);
            this.panelLinkTitle2Lookup.Location = new System.Drawing.Point(435, 18);
            this.panelLinkTitle2Lookup.Name = "panelLinkTitle2Lookup";
            this.panelLinkTitle2Lookup.Size = new System.Drawing.Size(24, 22);
            this.panelLinkTitle2Lookup.TabIndex = 53;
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
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(24, 28);
            this.toolStrip2.TabIndex = 5;
            // 
            // LocationBtn
            // 
            this.LocationBtn.AutoSize = false;
            this.LocationBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LocationBtn.Image = global::Veldatra.Properties.Resources.folder2;
            this.LocationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LocationBtn.Name = "LocationBtn";
            this.LocationBtn.Size = new System.Drawing.Size(22, 22);
            this.LocationBtn.Tag = "";
            this.LocationBtn.Click += new System.EventHandler(this.LocationBtn_Click);
            // 
            // textBoxFileImport
            // 
            this.textBoxFileImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.textBoxFileImport.Location = new System.Drawing.Point(465, 17);
            this.textBoxFileImport.Name = "textBoxFileImport";
            this.textBoxFileImport.Size = new System.Drawing.Size(80, 24);
            this.textBoxFileImport.TabIndex = 9;
            this.textBoxFileImport.Text = "Add";
            this.textBoxFileImport.Click += new System.EventHandler(this.textBoxFileImport_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(303, 472);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(207, 472);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 8;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmManageBibles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(588, 508);
            this.Controls.Add(this.tabControlBibles);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmManageBibles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmManageBibles_Load);
            this.tabControlBibles.ResumeLayout(false);
            this.tabPageInstalledBibles.ResumeLayout(false);
            this.tabPageInstalledBibles.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabBibleRegions.ResumeLayout(false);
            this.tabBibleRegions.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontPositionUpDown0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightMarginUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftMarginUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontPositionUpDownBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontPositionUpDown1)).EndInit();
            this.Sample_PanelMain.ResumeLayout(false);
            this.SamplePanel_Region2.ResumeLayout(false);
            this.SamplePanel_Region1.ResumeLayout(false);
            this.GroupBoxFont0.ResumeLayout(false);
            this.GroupBoxFont0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeUpDown0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowLineSpacingMaxUpDown)).EndInit();
            this.panelInd5.ResumeLayout(false);
            this.toolStripInd5.ResumeLayout(false);
            this.toolStripInd5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ToolBarFontBtn0.ResumeLayout(false);
            this.ToolBarFontBtn0.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.toolStripAdhocBibles.ResumeLayout(false);
            this.toolStripAdhocBibles.PerformLayout();
            this.GroupBoxHeadings.ResumeLayout(false);
            this.GroupBoxHeadings.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.panelInd4.ResumeLayout(false);
            this.HeadingsFontToolbar.ResumeLayout(false);
            this.HeadingsFontToolbar.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowHeadingsPercentSizeUpDown)).EndInit();
            this.tabBibleCopySettings.ResumeLayout(false);
            this.groupBoxCopySettings.ResumeLayout(false);
            this.groupBoxCopySettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStripRearrangeFolders.ResumeLayout(false);
            this.toolStripRearrangeFolders.PerformLayout();
            this.tabPageOnlineVeldatra.ResumeLayout(false);
            this.tabPageOnlineThirdParty.ResumeLayout(false);
            this.tabPageFileImport.ResumeLayout(false);
            this.tabPageFileImport.PerformLayout();
            this.panelLinkTitle2Lookup.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button Bible_Rename;
        private System.Windows.Forms.CheckBox cbBibleUse;
        private System.Windows.Forms.ListView BibleList;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.GroupBox GroupBoxHeadings;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripComboBox comboBoxBibleHeading;
        private System.Windows.Forms.Panel panelInd4;
        private System.Windows.Forms.ToolStrip HeadingsFontToolbar;
        private System.Windows.Forms.ToolStripButton HeadingsFont_Bold;
        private System.Windows.Forms.ToolStripButton HeadingsFont_Underline;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.NumericUpDown ShowHeadingsPercentSizeUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelFormating;
        private System.Windows.Forms.GroupBox GroupBoxFont0;
        private System.Windows.Forms.Panel panelInd5;
        private System.Windows.Forms.ToolStrip toolStripInd5;
        private System.Windows.Forms.ToolStripComboBox ComboFontName0;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.NumericUpDown FontSizeUpDown0;
        private System.Windows.Forms.ToolStrip ToolBarFontBtn0;
        private System.Windows.Forms.ToolStripButton ToolBarFont_R1Bold;
        private System.Windows.Forms.ToolStripButton ToolBarFont_R1Underline;
        private System.Windows.Forms.ToolStripButton ToolBarFont_R1RTL;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.NumericUpDown FontPositionUpDown0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown FontPositionUpDownBottom;
        private System.Windows.Forms.NumericUpDown FontPositionUpDown1;
        private System.Windows.Forms.Panel Sample_PanelMain;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Panel SamplePanel_Region1;
        private System.Windows.Forms.Label labelPreviewCentreTop;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel SamplePanel_Top;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel SamplePanel_Left;
        private System.Windows.Forms.Panel SamplePanel_Right;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown ShowLineSpacingMaxUpDown;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Label labelFontSize;
        private System.Windows.Forms.Label labelLineSpacing;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStripRearrangeFolders;
        private System.Windows.Forms.ToolStripButton Db_Up;
        private System.Windows.Forms.ToolStripButton Db_Down;
        private System.Windows.Forms.Button Bible_Remove;
        private System.Windows.Forms.NumericUpDown RightMarginUpDown;
        private System.Windows.Forms.NumericUpDown LeftMarginUpDown;
        private System.Windows.Forms.Label labelLeftRight;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button textBoxFileImport;
        private System.Windows.Forms.TabControl tabControlBibles;
        private System.Windows.Forms.TabPage tabPageInstalledBibles;
        private System.Windows.Forms.TabPage tabPageOnlineVeldatra;
        private System.Windows.Forms.Panel panelLinkTitle2Lookup;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton LocationBtn;
        private System.Windows.Forms.Label labelImportFolder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutVeldatra;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        private System.Windows.Forms.ProgressBar ProgressBar1;
        private System.Windows.Forms.TextBox BibleInfoBox;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TextBox OnlineWebsitesUrl;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton HeadingsFont_Italic;
        private System.Windows.Forms.ToolStripButton ToolBarFont_R1Italic;
        private System.Windows.Forms.Panel SamplePanel_Region2;
        private System.Windows.Forms.Label labelPreviewCentreBottom;
        private System.Windows.Forms.TabPage tabPageOnlineThirdParty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutOtherThirdParty;
        private System.Windows.Forms.TabPage tabPageFileImport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutFileImportWebsites;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.Label labelTemplate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStripAdhocBibles;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxAdhocBiblesTemplate;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabBibleRegions;
        private System.Windows.Forms.TabPage tabBibleCopySettings;
        private System.Windows.Forms.GroupBox groupBoxCopySettings;
        private System.Windows.Forms.Button btnCopySettingsApply;
        private System.Windows.Forms.CheckBox checkBoxCopySettingsTickAll;
        private System.Windows.Forms.CheckedListBox checkedListBoxCopySettings;
    }
}
