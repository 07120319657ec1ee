namespace Veldatra
{
    partial class ItemLyricsEditor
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuRegion1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMRegion1_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.CMRegion1_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRegion2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMRegion2_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.CMRegion2_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerLyrics = new System.Windows.Forms.SplitContainer();
            this.tabLeft = new System.Windows.Forms.TabControl();
            this.tabLeft_Region1 = new System.Windows.Forms.TabPage();
            this.tbLyrics1 = new System.Windows.Forms.TextBox();
            this.toolStripR1 = new System.Windows.Forms.ToolStrip();
            this.R1Btn1 = new System.Windows.Forms.ToolStripButton();
            this.R1BtnPreChorus = new System.Windows.Forms.ToolStripButton();
            this.R1BtnChorus = new System.Windows.Forms.ToolStripButton();
            this.R1BtnBridge = new System.Windows.Forms.ToolStripButton();
            this.R1BtnIntro = new System.Windows.Forms.ToolStripButton();
            this.R1BtnTag = new System.Windows.Forms.ToolStripButton();
            this.R1BtnEnding = new System.Windows.Forms.ToolStripButton();
            this.R1BtnNewScreen = new System.Windows.Forms.ToolStripButton();
            this.R1BtnNotations = new System.Windows.Forms.ToolStripButton();
            this.tabRight = new System.Windows.Forms.TabControl();
            this.tabRight_Region2 = new System.Windows.Forms.TabPage();
            this.tbLyrics2 = new System.Windows.Forms.TextBox();
            this.toolStripR2 = new System.Windows.Forms.ToolStrip();
            this.R2Btn1 = new System.Windows.Forms.ToolStripButton();
            this.R2BtnPreChorus = new System.Windows.Forms.ToolStripButton();
            this.R2BtnChorus = new System.Windows.Forms.ToolStripButton();
            this.R2BtnBridge = new System.Windows.Forms.ToolStripButton();
            this.R2BtnIntro = new System.Windows.Forms.ToolStripButton();
            this.R2BtnTag = new System.Windows.Forms.ToolStripButton();
            this.R2BtnEnding = new System.Windows.Forms.ToolStripButton();
            this.R2BtnNewScreen = new System.Windows.Forms.ToolStripButton();
            this.R2BtnNotations = new System.Windows.Forms.ToolStripButton();
            this.tabRight_Rotate = new System.Windows.Forms.TabPage();
            this.Rotate_Equal = new System.Windows.Forms.RadioButton();
            this.Rotate_SlidesGapUpDown = new System.Windows.Forms.NumericUpDown();
            this.Rotate_Multiple = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.RotateColumnSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RotateColumnStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RotateGrid = new System.Windows.Forms.DataGridView();
            this.btnClearMediaPositions = new System.Windows.Forms.Button();
            this.panelSequence = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.Verses = new System.Windows.Forms.ListBox();
            this.Verses_Add = new System.Windows.Forms.Button();
            this.Verses_SmartAdd = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.OrderList = new System.Windows.Forms.ListBox();
            this.OrderList_Up = new System.Windows.Forms.Button();
            this.OrderList_Down = new System.Windows.Forms.Button();
            this.OrderList_Delete = new System.Windows.Forms.Button();
            this.contextMenuRegion1.SuspendLayout();
            this.contextMenuRegion2.SuspendLayout();
            this.splitContainerLyrics.SuspendLayout();
            this.tabLeft.SuspendLayout();
            this.tabLeft_Region1.SuspendLayout();
            this.toolStripR1.SuspendLayout();
            this.tabRight.SuspendLayout();
            this.tabRight_Region2.SuspendLayout();
            this.toolStripR2.SuspendLayout();
            this.tabRight_Rotate.SuspendLayout();
            this.panelSequence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLyrics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rotate_SlidesGapUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotateGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            // 
            // contextMenuRegion1
            // 
            this.contextMenuRegion1.Size = new System.Drawing.Size(103, 48);
            this.contextMenuRegion1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMRegion1_Copy,
            this.CMRegion1_Paste});
            this.contextMenuRegion1.Name = "contextMenuRegion1";
            // 
            // CMRegion1_Copy
            // 
            this.CMRegion1_Copy.Size = new System.Drawing.Size(102, 22);
            this.CMRegion1_Copy.Text = "&Copy";
            this.CMRegion1_Copy.Name = "CMRegion1_Copy";
            this.CMRegion1_Copy.Click += new System.EventHandler(this.CMRegion_Click);
            // 
            // CMRegion1_Paste
            // 
            this.CMRegion1_Paste.Size = new System.Drawing.Size(102, 22);
            this.CMRegion1_Paste.Text = "&Paste";
            this.CMRegion1_Paste.Name = "CMRegion1_Paste";
            this.CMRegion1_Paste.Click += new System.EventHandler(this.CMRegion_Click);
            // 
            // contextMenuRegion2
            // 
            this.contextMenuRegion2.Size = new System.Drawing.Size(103, 48);
            this.contextMenuRegion2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMRegion2_Copy,
            this.CMRegion2_Paste});
            this.contextMenuRegion2.Name = "contextMenuRegion2";
            // 
            // CMRegion2_Copy
            // 
            this.CMRegion2_Copy.Size = new System.Drawing.Size(102, 22);
            this.CMRegion2_Copy.Text = "&Copy";
            this.CMRegion2_Copy.Name = "CMRegion2_Copy";
            this.CMRegion2_Copy.Click += new System.EventHandler(this.CMRegion_Click);
            // 
            // CMRegion2_Paste
            // 
            this.CMRegion2_Paste.Size = new System.Drawing.Size(102, 22);
            this.CMRegion2_Paste.Text = "&Paste";
            this.CMRegion2_Paste.Name = "CMRegion2_Paste";
            this.CMRegion2_Paste.Click += new System.EventHandler(this.CMRegion_Click);
            // 
            // splitContainerLyrics
            // 
            this.splitContainerLyrics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLyrics.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLyrics.Size = new System.Drawing.Size(610, 360);
            this.splitContainerLyrics.SplitterDistance = 300;
            this.splitContainerLyrics.TabIndex = 1;
            this.splitContainerLyrics.Panel1.Controls.Add(this.tabLeft);
            this.splitContainerLyrics.Panel2.Controls.Add(this.tabRight);
            this.splitContainerLyrics.Name = "splitContainerLyrics";
            // 
            // tabLeft
            // 
            this.tabLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLeft.Location = new System.Drawing.Point(0, 0);
            this.tabLeft.SelectedIndex = 0;
            this.tabLeft.Size = new System.Drawing.Size(300, 360);
            this.tabLeft.TabIndex = 2;
            this.tabLeft.Controls.Add(this.tabLeft_Region1);
            this.tabLeft.Name = "tabLeft";
            // 
            // tabLeft_Region1
            // 
            this.tabLeft_Region1.Location = new System.Drawing.Point(4, 22);
            this.tabLeft_Region1.Size = new System.Drawing.Size(292, 334);
            this.tabLeft_Region1.TabIndex = 3;
            this.tabLeft_Region1.Text = "Region 1";
            this.tabLeft_Region1.UseVisualStyleBackColor = true;
            this.tabLeft_Region1.Controls.Add(this.tbLyrics1);
            this.tabLeft_Region1.Controls.Add(this.toolStripR1);
            this.tabLeft_Region1.Name = "tabLeft_Region1";
            // 
            // tbLyrics1
            // 
            this.tbLyrics1.AcceptsReturn = true;
            this.tbLyrics1.ContextMenuStrip = this.contextMenuRegion1;
            this.tbLyrics1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLyrics1.Font = new System.Drawing.Font("Courier New", 10F);
            this.tbLyrics1.HideSelection = false;
            this.tbLyrics1.Location = new System.Drawing.Point(0, 25);
            this.tbLyrics1.MaxLength = 0;
            this.tbLyrics1.Multiline = true;
            this.tbLyrics1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbLyrics1.Size = new System.Drawing.Size(292, 309);
            this.tbLyrics1.TabIndex = 4;
            this.tbLyrics1.WordWrap = false;
            this.tbLyrics1.Name = "tbLyrics1";
            this.tbLyrics1.TextChanged += new System.EventHandler(this.tbLyrics1_TextChanged);
            // 
            // toolStripR1
            // 
            this.toolStripR1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripR1.Location = new System.Drawing.Point(0, 0);
            this.toolStripR1.Size = new System.Drawing.Size(292, 25);
            this.toolStripR1.TabIndex = 5;
            this.toolStripR1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.R1Btn1,
            this.R1BtnPreChorus,
            this.R1BtnChorus,
            this.R1BtnBridge,
            this.R1BtnIntro,
            this.R1BtnTag,
            this.R1BtnEnding,
            this.R1BtnNewScreen,
            this.R1BtnNotations});
            this.toolStripR1.Name = "toolStripR1";
            // 
            // R1Btn1
            // 
            this.R1Btn1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1Btn1.Size = new System.Drawing.Size(23, 22);
            this.R1Btn1.Tag = "1";
            this.R1Btn1.Text = "V";
            this.R1Btn1.Name = "R1Btn1";
            this.R1Btn1.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnPreChorus
            // 
            this.R1BtnPreChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnPreChorus.Size = new System.Drawing.Size(23, 22);
            this.R1BtnPreChorus.Tag = "5011";
            this.R1BtnPreChorus.Text = "P";
            this.R1BtnPreChorus.Name = "R1BtnPreChorus";
            this.R1BtnPreChorus.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnChorus
            // 
            this.R1BtnChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnChorus.Size = new System.Drawing.Size(23, 22);
            this.R1BtnChorus.Tag = "5021";
            this.R1BtnChorus.Text = "C";
            this.R1BtnChorus.Name = "R1BtnChorus";
            this.R1BtnChorus.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnBridge
            // 
            this.R1BtnBridge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnBridge.Size = new System.Drawing.Size(23, 22);
            this.R1BtnBridge.Tag = "5031";
            this.R1BtnBridge.Text = "B";
            this.R1BtnBridge.Name = "R1BtnBridge";
            this.R1BtnBridge.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnIntro
            // 
            this.R1BtnIntro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnIntro.Size = new System.Drawing.Size(23, 22);
            this.R1BtnIntro.Tag = "5041";
            this.R1BtnIntro.Text = "I";
            this.R1BtnIntro.Name = "R1BtnIntro";
            this.R1BtnIntro.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnTag
            // 
            this.R1BtnTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnTag.Size = new System.Drawing.Size(23, 22);
            this.R1BtnTag.Tag = "5051";
            this.R1BtnTag.Text = "T";
            this.R1BtnTag.Name = "R1BtnTag";
            this.R1BtnTag.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnEnding
            // 
            this.R1BtnEnding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnEnding.Size = new System.Drawing.Size(23, 22);
            this.R1BtnEnding.Tag = "5061";
            this.R1BtnEnding.Text = "E";
            this.R1BtnEnding.Name = "R1BtnEnding";
            this.R1BtnEnding.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnNewScreen
            // 
            this.R1BtnNewScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnNewScreen.Size = new System.Drawing.Size(23, 22);
            this.R1BtnNewScreen.Tag = "5071";
            this.R1BtnNewScreen.Text = "NS";
            this.R1BtnNewScreen.Name = "R1BtnNewScreen";
            this.R1BtnNewScreen.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R1BtnNotations
            // 
            this.R1BtnNotations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R1BtnNotations.Size = new System.Drawing.Size(23, 22);
            this.R1BtnNotations.Tag = "5072";
            this.R1BtnNotations.Text = "N";
            this.R1BtnNotations.Name = "R1BtnNotations";
            this.R1BtnNotations.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // tabRight
            // 
            this.tabRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRight.Location = new System.Drawing.Point(0, 0);
            this.tabRight.SelectedIndex = 0;
            this.tabRight.Size = new System.Drawing.Size(306, 360);
            this.tabRight.TabIndex = 6;
            this.tabRight.Controls.Add(this.tabRight_Region2);
            this.tabRight.Controls.Add(this.tabRight_Rotate);
            this.tabRight.Name = "tabRight";
            // 
            // tabRight_Region2
            // 
            this.tabRight_Region2.Location = new System.Drawing.Point(4, 22);
            this.tabRight_Region2.Size = new System.Drawing.Size(298, 334);
            this.tabRight_Region2.TabIndex = 7;
            this.tabRight_Region2.Text = "Region 2";
            this.tabRight_Region2.UseVisualStyleBackColor = true;
            this.tabRight_Region2.Controls.Add(this.tbLyrics2);
            this.tabRight_Region2.Controls.Add(this.toolStripR2);
            this.tabRight_Region2.Name = "tabRight_Region2";
            // 
            // tbLyrics2
            // 
            this.tbLyrics2.AcceptsReturn = true;
            this.tbLyrics2.ContextMenuStrip = this.contextMenuRegion2;
            this.tbLyrics2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLyrics2.Font = new System.Drawing.Font("Courier New", 10F);
            this.tbLyrics2.HideSelection = false;
            this.tbLyrics2.Location = new System.Drawing.Point(0, 25);
            this.tbLyrics2.MaxLength = 0;
            this.tbLyrics2.Multiline = true;
            this.tbLyrics2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbLyrics2.Size = new System.Drawing.Size(298, 309);
            this.tbLyrics2.TabIndex = 8;
            this.tbLyrics2.WordWrap = false;
            this.tbLyrics2.Name = "tbLyrics2";
            this.tbLyrics2.TextChanged += new System.EventHandler(this.tbLyrics2_TextChanged);
            // 
            // toolStripR2
            // 
            this.toolStripR2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripR2.Location = new System.Drawing.Point(0, 0);
            this.toolStripR2.Size = new System.Drawing.Size(292, 25);
            this.toolStripR2.TabIndex = 9;
            this.toolStripR2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.R2Btn1,
            this.R2BtnPreChorus,
            this.R2BtnChorus,
            this.R2BtnBridge,
            this.R2BtnIntro,
            this.R2BtnTag,
            this.R2BtnEnding,
            this.R2BtnNewScreen,
            this.R2BtnNotations});
            this.toolStripR2.Name = "toolStripR2";
            // 
            // R2Btn1
            // 
            this.R2Btn1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2Btn1.Size = new System.Drawing.Size(23, 22);
            this.R2Btn1.Tag = "1";
            this.R2Btn1.Text = "V";
            this.R2Btn1.Name = "R2Btn1";
            this.R2Btn1.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnPreChorus
            // 
            this.R2BtnPreChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnPreChorus.Size = new System.Drawing.Size(23, 22);
            this.R2BtnPreChorus.Tag = "5011";
            this.R2BtnPreChorus.Text = "P";
            this.R2BtnPreChorus.Name = "R2BtnPreChorus";
            this.R2BtnPreChorus.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnChorus
            // 
            this.R2BtnChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnChorus.Size = new System.Drawing.Size(23, 22);
            this.R2BtnChorus.Tag = "5021";
            this.R2BtnChorus.Text = "C";
            this.R2BtnChorus.Name = "R2BtnChorus";
            this.R2BtnChorus.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnBridge
            // 
            this.R2BtnBridge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnBridge.Size = new System.Drawing.Size(23, 22);
            this.R2BtnBridge.Tag = "5031";
            this.R2BtnBridge.Text = "B";
            this.R2BtnBridge.Name = "R2BtnBridge";
            this.R2BtnBridge.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnIntro
            // 
            this.R2BtnIntro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnIntro.Size = new System.Drawing.Size(23, 22);
            this.R2BtnIntro.Tag = "5041";
            this.R2BtnIntro.Text = "I";
            this.R2BtnIntro.Name = "R2BtnIntro";
            this.R2BtnIntro.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnTag
            // 
            this.R2BtnTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnTag.Size = new System.Drawing.Size(23, 22);
            this.R2BtnTag.Tag = "5051";
            this.R2BtnTag.Text = "T";
            this.R2BtnTag.Name = "R2BtnTag";
            this.R2BtnTag.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnEnding
            // 
            this.R2BtnEnding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnEnding.Size = new System.Drawing.Size(23, 22);
            this.R2BtnEnding.Tag = "5061";
            this.R2BtnEnding.Text = "E";
            this.R2BtnEnding.Name = "R2BtnEnding";
            this.R2BtnEnding.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnNewScreen
            // 
            this.R2BtnNewScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnNewScreen.Size = new System.Drawing.Size(23, 22);
            this.R2BtnNewScreen.Tag = "5071";
            this.R2BtnNewScreen.Text = "NS";
            this.R2BtnNewScreen.Name = "R2BtnNewScreen";
            this.R2BtnNewScreen.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // R2BtnNotations
            // 
            this.R2BtnNotations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.R2BtnNotations.Size = new System.Drawing.Size(23, 22);
            this.R2BtnNotations.Tag = "5072";
            this.R2BtnNotations.Text = "N";
            this.R2BtnNotations.Name = "R2BtnNotations";
            this.R2BtnNotations.Click += new System.EventHandler(this.MarkerButton_Click);
            // 
            // tabRight_Rotate
            // 
            this.tabRight_Rotate.Location = new System.Drawing.Point(4, 22);
            this.tabRight_Rotate.Size = new System.Drawing.Size(298, 334);
            this.tabRight_Rotate.TabIndex = 10;
            this.tabRight_Rotate.Text = "Rotate Style";
            this.tabRight_Rotate.UseVisualStyleBackColor = true;
            this.tabRight_Rotate.Controls.Add(this.Rotate_Equal);
            this.tabRight_Rotate.Controls.Add(this.Rotate_SlidesGapUpDown);
            this.tabRight_Rotate.Controls.Add(this.Rotate_Multiple);
            this.tabRight_Rotate.Controls.Add(this.label21);
            this.tabRight_Rotate.Controls.Add(this.RotateGrid);
            this.tabRight_Rotate.Controls.Add(this.btnClearMediaPositions);
            this.tabRight_Rotate.Name = "tabRight_Rotate";
            // 
            // Rotate_Equal
            // 
            this.Rotate_Equal.AutoSize = true;
            this.Rotate_Equal.Location = new System.Drawing.Point(8, 10);
            this.Rotate_Equal.TabIndex = 11;
            this.Rotate_Equal.Text = "Simple:";
            this.Rotate_Equal.UseVisualStyleBackColor = true;
            this.Rotate_Equal.Name = "Rotate_Equal";
            this.Rotate_Equal.CheckedChanged += new System.EventHandler(this.Rotate_Option_CheckedChanged);
            // 
            // Rotate_SlidesGapUpDown
            // 
            this.Rotate_SlidesGapUpDown.Location = new System.Drawing.Point(110, 8);
            this.Rotate_SlidesGapUpDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.Rotate_SlidesGapUpDown.Size = new System.Drawing.Size(60, 20);
            this.Rotate_SlidesGapUpDown.TabIndex = 12;
            this.Rotate_SlidesGapUpDown.Name = "Rotate_SlidesGapUpDown";
            this.Rotate_SlidesGapUpDown.ValueChanged += new System.EventHandler(this.Rotate_SlidesGapUpDown_ValueChanged);
            // 
            // Rotate_Multiple
            // 
            this.Rotate_Multiple.AutoSize = true;
            this.Rotate_Multiple.Location = new System.Drawing.Point(8, 38);
            this.Rotate_Multiple.TabIndex = 13;
            this.Rotate_Multiple.Text = "Sequence:";
            this.Rotate_Multiple.UseVisualStyleBackColor = true;
            this.Rotate_Multiple.Name = "Rotate_Multiple";
            this.Rotate_Multiple.CheckedChanged += new System.EventHandler(this.Rotate_Option_CheckedChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(110, 40);
            this.label21.Size = new System.Drawing.Size(180, 18);
            this.label21.TabIndex = 14;
            this.label21.Text = "Sequence/Start mm:ss";
            this.label21.Name = "label21";
            // 
            // RotateColumnSection
            // 
            this.RotateColumnSection.HeaderText = "Sequence";
            this.RotateColumnSection.ReadOnly = true;
            this.RotateColumnSection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RotateColumnSection.Width = 110;
            this.RotateColumnSection.Name = "RotateColumnSection";
            // 
            // RotateColumnStart
            // 
            this.RotateColumnStart.HeaderText = "Start mm:ss";
            this.RotateColumnStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RotateColumnStart.Width = 110;
            this.RotateColumnStart.Name = "RotateColumnStart";
            // 
            // RotateGrid
            // 
            this.RotateGrid.AllowUserToAddRows = false;
            this.RotateGrid.AllowUserToDeleteRows = false;
            this.RotateGrid.AllowUserToResizeRows = false;
            this.RotateGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RotateGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RotateGrid.Location = new System.Drawing.Point(8, 64);
            this.RotateGrid.RowHeadersVisible = false;
            this.RotateGrid.Size = new System.Drawing.Size(282, 230);
            this.RotateGrid.TabIndex = 15;
            this.RotateGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RotateColumnSection,
            this.RotateColumnStart});
            this.RotateGrid.Name = "RotateGrid";
            this.RotateGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.RotateGrid_CellValueChanged);
            // 
            // btnClearMediaPositions
            // 
            this.btnClearMediaPositions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearMediaPositions.Location = new System.Drawing.Point(8, 302);
            this.btnClearMediaPositions.Size = new System.Drawing.Size(140, 25);
            this.btnClearMediaPositions.TabIndex = 16;
            this.btnClearMediaPositions.Text = "Clear All Timings";
            this.btnClearMediaPositions.UseVisualStyleBackColor = true;
            this.btnClearMediaPositions.Name = "btnClearMediaPositions";
            this.btnClearMediaPositions.Click += new System.EventHandler(this.btnClearMediaPositions_Click);
            // 
            // panelSequence
            // 
            this.panelSequence.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSequence.Location = new System.Drawing.Point(610, 0);
            this.panelSequence.Size = new System.Drawing.Size(150, 360);
            this.panelSequence.TabIndex = 17;
            this.panelSequence.Controls.Add(this.label16);
            this.panelSequence.Controls.Add(this.Verses);
            this.panelSequence.Controls.Add(this.Verses_Add);
            this.panelSequence.Controls.Add(this.Verses_SmartAdd);
            this.panelSequence.Controls.Add(this.label17);
            this.panelSequence.Controls.Add(this.OrderList);
            this.panelSequence.Controls.Add(this.OrderList_Up);
            this.panelSequence.Controls.Add(this.OrderList_Down);
            this.panelSequence.Controls.Add(this.OrderList_Delete);
            this.panelSequence.Name = "panelSequence";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 4);
            this.label16.Size = new System.Drawing.Size(140, 16);
            this.label16.TabIndex = 18;
            this.label16.Text = "Verses";
            this.label16.Name = "label16";
            // 
            // Verses
            // 
            this.Verses.IntegralHeight = false;
            this.Verses.Location = new System.Drawing.Point(6, 22);
            this.Verses.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.Verses.Size = new System.Drawing.Size(140, 110);
            this.Verses.TabIndex = 19;
            this.Verses.Name = "Verses";
            this.Verses.DoubleClick += new System.EventHandler(this.Verses_DoubleClick);
            // 
            // Verses_Add
            // 
            this.Verses_Add.Location = new System.Drawing.Point(6, 136);
            this.Verses_Add.Size = new System.Drawing.Size(66, 23);
            this.Verses_Add.TabIndex = 20;
            this.Verses_Add.Text = "Add";
            this.Verses_Add.UseVisualStyleBackColor = true;
            this.Verses_Add.Name = "Verses_Add";
            this.Verses_Add.Click += new System.EventHandler(this.Verses_Add_Click);
            // 
            // Verses_SmartAdd
            // 
            this.Verses_SmartAdd.Location = new System.Drawing.Point(76, 136);
            this.Verses_SmartAdd.Size = new System.Drawing.Size(70, 23);
            this.Verses_SmartAdd.TabIndex = 21;
            this.Verses_SmartAdd.Text = "Smart Add";
            this.Verses_SmartAdd.UseVisualStyleBackColor = true;
            this.Verses_SmartAdd.Name = "Verses_SmartAdd";
            this.Verses_SmartAdd.Click += new System.EventHandler(this.Verses_SmartAdd_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 166);
            this.label17.Size = new System.Drawing.Size(140, 16);
            this.label17.TabIndex = 22;
            this.label17.Text = "Sequence";
            this.label17.Name = "label17";
            // 
            // OrderList
            // 
            this.OrderList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.OrderList.IntegralHeight = false;
            this.OrderList.Location = new System.Drawing.Point(6, 184);
            this.OrderList.Size = new System.Drawing.Size(140, 140);
            this.OrderList.TabIndex = 23;
            this.OrderList.Name = "OrderList";
            // 
            // OrderList_Up
            // 
            this.OrderList_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OrderList_Up.Location = new System.Drawing.Point(6, 330);
            this.OrderList_Up.Size = new System.Drawing.Size(30, 23);
            this.OrderList_Up.TabIndex = 24;
            this.OrderList_Up.Text = "▲";
            this.OrderList_Up.UseVisualStyleBackColor = true;
            this.OrderList_Up.Name = "OrderList_Up";
            this.OrderList_Up.Click += new System.EventHandler(this.OrderList_Up_Click);
            // 
            // OrderList_Down
            // 
            this.OrderList_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OrderList_Down.Location = new System.Drawing.Point(40, 330);
            this.OrderList_Down.Size = new System.Drawing.Size(30, 23);
            this.OrderList_Down.TabIndex = 25;
            this.OrderList_Down.Text = "▼";
            this.OrderList_Down.UseVisualStyleBackColor = true;
            this.OrderList_Down.Name = "OrderList_Down";
            this.OrderList_Down.Click += new System.EventHandler(this.OrderList_Down_Click);
            // 
            // OrderList_Delete
            // 
            this.OrderList_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OrderList_Delete.Location = new System.Drawing.Point(76, 330);
            this.OrderList_Delete.Size = new System.Drawing.Size(70, 23);
            this.OrderList_Delete.TabIndex = 26;
            this.OrderList_Delete.Text = "Delete";
            this.OrderList_Delete.UseVisualStyleBackColor = true;
            this.OrderList_Delete.Name = "OrderList_Delete";
            this.OrderList_Delete.Click += new System.EventHandler(this.OrderList_Delete_Click);
            // 
            // ItemLyricsEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ItemLyricsEditor";
            this.Size = new System.Drawing.Size(760, 360);
            this.Controls.Add(this.splitContainerLyrics);
            this.Controls.Add(this.panelSequence);
            ((System.ComponentModel.ISupportInitialize)(this.RotateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rotate_SlidesGapUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLyrics)).EndInit();
            this.panelSequence.ResumeLayout(false);
            this.panelSequence.PerformLayout();
            this.tabRight_Rotate.ResumeLayout(false);
            this.tabRight_Rotate.PerformLayout();
            this.toolStripR2.ResumeLayout(false);
            this.toolStripR2.PerformLayout();
            this.tabRight_Region2.ResumeLayout(false);
            this.tabRight_Region2.PerformLayout();
            this.tabRight.ResumeLayout(false);
            this.tabRight.PerformLayout();
            this.toolStripR1.ResumeLayout(false);
            this.toolStripR1.PerformLayout();
            this.tabLeft_Region1.ResumeLayout(false);
            this.tabLeft_Region1.PerformLayout();
            this.tabLeft.ResumeLayout(false);
            this.tabLeft.PerformLayout();
            this.splitContainerLyrics.ResumeLayout(false);
            this.splitContainerLyrics.PerformLayout();
            this.contextMenuRegion2.ResumeLayout(false);
            this.contextMenuRegion2.PerformLayout();
            this.contextMenuRegion1.ResumeLayout(false);
            this.contextMenuRegion1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuRegion1;
        private System.Windows.Forms.ToolStripMenuItem CMRegion1_Copy;
        private System.Windows.Forms.ToolStripMenuItem CMRegion1_Paste;
        private System.Windows.Forms.ContextMenuStrip contextMenuRegion2;
        private System.Windows.Forms.ToolStripMenuItem CMRegion2_Copy;
        private System.Windows.Forms.ToolStripMenuItem CMRegion2_Paste;
        private System.Windows.Forms.SplitContainer splitContainerLyrics;
        private System.Windows.Forms.TabControl tabLeft;
        private System.Windows.Forms.TabPage tabLeft_Region1;
        private System.Windows.Forms.TextBox tbLyrics1;
        private System.Windows.Forms.ToolStrip toolStripR1;
        private System.Windows.Forms.ToolStripButton R1Btn1;
        private System.Windows.Forms.ToolStripButton R1BtnPreChorus;
        private System.Windows.Forms.ToolStripButton R1BtnChorus;
        private System.Windows.Forms.ToolStripButton R1BtnBridge;
        private System.Windows.Forms.ToolStripButton R1BtnIntro;
        private System.Windows.Forms.ToolStripButton R1BtnTag;
        private System.Windows.Forms.ToolStripButton R1BtnEnding;
        private System.Windows.Forms.ToolStripButton R1BtnNewScreen;
        private System.Windows.Forms.ToolStripButton R1BtnNotations;
        private System.Windows.Forms.TabControl tabRight;
        private System.Windows.Forms.TabPage tabRight_Region2;
        private System.Windows.Forms.TextBox tbLyrics2;
        private System.Windows.Forms.ToolStrip toolStripR2;
        private System.Windows.Forms.ToolStripButton R2Btn1;
        private System.Windows.Forms.ToolStripButton R2BtnPreChorus;
        private System.Windows.Forms.ToolStripButton R2BtnChorus;
        private System.Windows.Forms.ToolStripButton R2BtnBridge;
        private System.Windows.Forms.ToolStripButton R2BtnIntro;
        private System.Windows.Forms.ToolStripButton R2BtnTag;
        private System.Windows.Forms.ToolStripButton R2BtnEnding;
        private System.Windows.Forms.ToolStripButton R2BtnNewScreen;
        private System.Windows.Forms.ToolStripButton R2BtnNotations;
        private System.Windows.Forms.TabPage tabRight_Rotate;
        private System.Windows.Forms.RadioButton Rotate_Equal;
        private System.Windows.Forms.NumericUpDown Rotate_SlidesGapUpDown;
        private System.Windows.Forms.RadioButton Rotate_Multiple;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridViewTextBoxColumn RotateColumnSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn RotateColumnStart;
        private System.Windows.Forms.DataGridView RotateGrid;
        private System.Windows.Forms.Button btnClearMediaPositions;
        private System.Windows.Forms.Panel panelSequence;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ListBox Verses;
        private System.Windows.Forms.Button Verses_Add;
        private System.Windows.Forms.Button Verses_SmartAdd;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ListBox OrderList;
        private System.Windows.Forms.Button OrderList_Up;
        private System.Windows.Forms.Button OrderList_Down;
        private System.Windows.Forms.Button OrderList_Delete;
    }
}
