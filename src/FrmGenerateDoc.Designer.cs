namespace Veldatra
{
    partial class FrmGenerateDoc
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.OptShowColumns1 = new System.Windows.Forms.RadioButton();
            this.OptShowColumns2 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.OptPageSize0 = new System.Windows.Forms.RadioButton();
            this.OptPageSize1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.OptShowSection0 = new System.Windows.Forms.RadioButton();
            this.OptShowSection1 = new System.Windows.Forms.RadioButton();
            this.OptShowSection2 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.OptLyricsPattern0 = new System.Windows.Forms.RadioButton();
            this.OptLyricsPattern1 = new System.Windows.Forms.RadioButton();
            this.optShowKey = new System.Windows.Forms.CheckBox();
            this.optShowCapo = new System.Windows.Forms.CheckBox();
            this.optCapoZero = new System.Windows.Forms.CheckBox();
            this.optShowTiming = new System.Windows.Forms.CheckBox();
            this.optWords5 = new System.Windows.Forms.CheckBox();
            this.optPrinterSpaces = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.optOneSongPerPage = new System.Windows.Forms.CheckBox();
            this.optNewScreen = new System.Windows.Forms.CheckBox();
            this.OptLineSpacingBetweenItems = new System.Windows.Forms.Label();
            this.upDownSpacingItems = new System.Windows.Forms.NumericUpDown();
            this.OptLineSpacingBetweenLines = new System.Windows.Forms.Label();
            this.upDownSpacingLines = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optWords0 = new System.Windows.Forms.CheckBox();
            this.optWords1 = new System.Windows.Forms.CheckBox();
            this.optWords2 = new System.Windows.Forms.CheckBox();
            this.optWords6 = new System.Windows.Forms.CheckBox();
            this.optWords7 = new System.Windows.Forms.CheckBox();
            this.optShowCCLISongNumber = new System.Windows.Forms.CheckBox();
            this.optHeadings0 = new System.Windows.Forms.CheckBox();
            this.optHeadings1 = new System.Windows.Forms.CheckBox();
            this.optHeadings2 = new System.Windows.Forms.CheckBox();
            this.optHeadings3 = new System.Windows.Forms.CheckBox();
            this.optHeadings4_Intro = new System.Windows.Forms.CheckBox();
            this.optHeadings5_Tag = new System.Windows.Forms.CheckBox();
            this.optHeadings6_End = new System.Windows.Forms.CheckBox();
            this.comboBoxIndexPage = new System.Windows.Forms.ComboBox();
            this.comboBoxRepeatingChorus = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FontSize0 = new System.Windows.Forms.NumericUpDown();
            this.PanelFontColour0 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.FontSize1 = new System.Windows.Forms.NumericUpDown();
            this.PanelFontColour1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.FontSize2 = new System.Windows.Forms.NumericUpDown();
            this.PanelFontColour2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.FontSize3 = new System.Windows.Forms.NumericUpDown();
            this.PanelFontColour3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.FontSize4 = new System.Windows.Forms.NumericUpDown();
            this.PanelFontColour4 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.FontSize5 = new System.Windows.Forms.NumericUpDown();
            this.PanelFontColour5 = new System.Windows.Forms.Button();
            this.groupBoxMargins = new System.Windows.Forms.GroupBox();
            this.upDownMargin0 = new System.Windows.Forms.NumericUpDown();
            this.upDownMargin1 = new System.Windows.Forms.NumericUpDown();
            this.upDownMargin2 = new System.Windows.Forms.NumericUpDown();
            this.upDownMargin3 = new System.Windows.Forms.NumericUpDown();
            this.labelColumnGap = new System.Windows.Forms.Label();
            this.upDownColumnGap = new System.Windows.Forms.NumericUpDown();
            this.groupBoxFooterNote = new System.Windows.Forms.GroupBox();
            this.textBoxFooterNote = new System.Windows.Forms.TextBox();
            this.groupBoxFontNameForEachItem = new System.Windows.Forms.GroupBox();
            this.radioButtonOptFontAsDatabase = new System.Windows.Forms.RadioButton();
            this.radioButtonOptFontOneFont = new System.Windows.Forms.RadioButton();
            this.comboBoxFontName = new System.Windows.Forms.ComboBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnIndexOnly = new System.Windows.Forms.Button();
            this.BtnTitlesRef = new System.Windows.Forms.Button();
            this.BtnSaveExit = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxMargins.SuspendLayout();
            this.groupBoxFooterNote.SuspendLayout();
            this.groupBoxFontNameForEachItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Size = new System.Drawing.Size(160, 70);
            this.groupBox5.TabStop = false;
            this.groupBox5.Name = "groupBox5";
            // 
            // OptShowColumns1
            // 
            this.OptShowColumns1.AutoSize = true;
            this.OptShowColumns1.Location = new System.Drawing.Point(10, 20);
            this.OptShowColumns1.UseVisualStyleBackColor = true;
            this.OptShowColumns1.Name = "OptShowColumns1";
            this.groupBox5.Controls.Add(this.OptShowColumns1);
            // 
            // OptShowColumns2
            // 
            this.OptShowColumns2.AutoSize = true;
            this.OptShowColumns2.Location = new System.Drawing.Point(10, 44);
            this.OptShowColumns2.UseVisualStyleBackColor = true;
            this.OptShowColumns2.Checked = true;
            this.OptShowColumns2.Name = "OptShowColumns2";
            this.groupBox5.Controls.Add(this.OptShowColumns2);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(12, 88);
            this.groupBox4.Size = new System.Drawing.Size(160, 70);
            this.groupBox4.TabStop = false;
            this.groupBox4.Name = "groupBox4";
            // 
            // OptPageSize0
            // 
            this.OptPageSize0.AutoSize = true;
            this.OptPageSize0.Location = new System.Drawing.Point(10, 20);
            this.OptPageSize0.UseVisualStyleBackColor = true;
            this.OptPageSize0.Checked = true;
            this.OptPageSize0.Name = "OptPageSize0";
            this.groupBox4.Controls.Add(this.OptPageSize0);
            // 
            // OptPageSize1
            // 
            this.OptPageSize1.AutoSize = true;
            this.OptPageSize1.Location = new System.Drawing.Point(10, 44);
            this.OptPageSize1.UseVisualStyleBackColor = true;
            this.OptPageSize1.Name = "OptPageSize1";
            this.groupBox4.Controls.Add(this.OptPageSize1);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 164);
            this.groupBox3.Size = new System.Drawing.Size(160, 94);
            this.groupBox3.TabStop = false;
            this.groupBox3.Name = "groupBox3";
            // 
            // OptShowSection0
            // 
            this.OptShowSection0.AutoSize = true;
            this.OptShowSection0.Location = new System.Drawing.Point(10, 20);
            this.OptShowSection0.UseVisualStyleBackColor = true;
            this.OptShowSection0.Name = "OptShowSection0";
            this.groupBox3.Controls.Add(this.OptShowSection0);
            // 
            // OptShowSection1
            // 
            this.OptShowSection1.AutoSize = true;
            this.OptShowSection1.Location = new System.Drawing.Point(10, 44);
            this.OptShowSection1.UseVisualStyleBackColor = true;
            this.OptShowSection1.Name = "OptShowSection1";
            this.groupBox3.Controls.Add(this.OptShowSection1);
            // 
            // OptShowSection2
            // 
            this.OptShowSection2.AutoSize = true;
            this.OptShowSection2.Location = new System.Drawing.Point(10, 68);
            this.OptShowSection2.UseVisualStyleBackColor = true;
            this.OptShowSection2.Checked = true;
            this.OptShowSection2.Name = "OptShowSection2";
            this.groupBox3.Controls.Add(this.OptShowSection2);
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(12, 264);
            this.groupBox6.Size = new System.Drawing.Size(160, 214);
            this.groupBox6.TabStop = false;
            this.groupBox6.Name = "groupBox6";
            // 
            // OptLyricsPattern0
            // 
            this.OptLyricsPattern0.AutoSize = true;
            this.OptLyricsPattern0.Location = new System.Drawing.Point(10, 20);
            this.OptLyricsPattern0.UseVisualStyleBackColor = true;
            this.OptLyricsPattern0.Name = "OptLyricsPattern0";
            this.groupBox6.Controls.Add(this.OptLyricsPattern0);
            // 
            // OptLyricsPattern1
            // 
            this.OptLyricsPattern1.AutoSize = true;
            this.OptLyricsPattern1.Location = new System.Drawing.Point(10, 44);
            this.OptLyricsPattern1.UseVisualStyleBackColor = true;
            this.OptLyricsPattern1.Checked = true;
            this.OptLyricsPattern1.Name = "OptLyricsPattern1";
            this.groupBox6.Controls.Add(this.OptLyricsPattern1);
            // 
            // optShowKey
            // 
            this.optShowKey.AutoSize = true;
            this.optShowKey.Location = new System.Drawing.Point(10, 70);
            this.optShowKey.UseVisualStyleBackColor = true;
            this.optShowKey.Name = "optShowKey";
            this.groupBox6.Controls.Add(this.optShowKey);
            // 
            // optShowCapo
            // 
            this.optShowCapo.AutoSize = true;
            this.optShowCapo.Location = new System.Drawing.Point(10, 93);
            this.optShowCapo.UseVisualStyleBackColor = true;
            this.optShowCapo.Name = "optShowCapo";
            this.groupBox6.Controls.Add(this.optShowCapo);
            // 
            // optCapoZero
            // 
            this.optCapoZero.AutoSize = true;
            this.optCapoZero.Location = new System.Drawing.Point(10, 116);
            this.optCapoZero.UseVisualStyleBackColor = true;
            this.optCapoZero.Name = "optCapoZero";
            this.groupBox6.Controls.Add(this.optCapoZero);
            // 
            // optShowTiming
            // 
            this.optShowTiming.AutoSize = true;
            this.optShowTiming.Location = new System.Drawing.Point(10, 139);
            this.optShowTiming.UseVisualStyleBackColor = true;
            this.optShowTiming.Name = "optShowTiming";
            this.groupBox6.Controls.Add(this.optShowTiming);
            // 
            // optWords5
            // 
            this.optWords5.AutoSize = true;
            this.optWords5.Location = new System.Drawing.Point(10, 162);
            this.optWords5.UseVisualStyleBackColor = true;
            this.optWords5.Name = "optWords5";
            this.groupBox6.Controls.Add(this.optWords5);
            // 
            // optPrinterSpaces
            // 
            this.optPrinterSpaces.AutoSize = true;
            this.optPrinterSpaces.Location = new System.Drawing.Point(10, 185);
            this.optPrinterSpaces.UseVisualStyleBackColor = true;
            this.optPrinterSpaces.Name = "optPrinterSpaces";
            this.groupBox6.Controls.Add(this.optPrinterSpaces);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(182, 12);
            this.groupBox7.Size = new System.Drawing.Size(250, 130);
            this.groupBox7.TabStop = false;
            this.groupBox7.Name = "groupBox7";
            // 
            // optOneSongPerPage
            // 
            this.optOneSongPerPage.AutoSize = true;
            this.optOneSongPerPage.Location = new System.Drawing.Point(10, 20);
            this.optOneSongPerPage.UseVisualStyleBackColor = true;
            this.optOneSongPerPage.Name = "optOneSongPerPage";
            this.groupBox7.Controls.Add(this.optOneSongPerPage);
            // 
            // optNewScreen
            // 
            this.optNewScreen.AutoSize = true;
            this.optNewScreen.Location = new System.Drawing.Point(10, 44);
            this.optNewScreen.UseVisualStyleBackColor = true;
            this.optNewScreen.Name = "optNewScreen";
            this.groupBox7.Controls.Add(this.optNewScreen);
            // 
            // OptLineSpacingBetweenItems
            // 
            this.OptLineSpacingBetweenItems.AutoSize = true;
            this.OptLineSpacingBetweenItems.Location = new System.Drawing.Point(10, 74);
            this.OptLineSpacingBetweenItems.Name = "OptLineSpacingBetweenItems";
            this.groupBox7.Controls.Add(this.OptLineSpacingBetweenItems);
            // 
            // upDownSpacingItems
            // 
            this.upDownSpacingItems.Location = new System.Drawing.Point(180, 71);
            this.upDownSpacingItems.Size = new System.Drawing.Size(48, 20);
            this.upDownSpacingItems.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownSpacingItems.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.upDownSpacingItems.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.upDownSpacingItems.Name = "upDownSpacingItems";
            this.groupBox7.Controls.Add(this.upDownSpacingItems);
            // 
            // OptLineSpacingBetweenLines
            // 
            this.OptLineSpacingBetweenLines.AutoSize = true;
            this.OptLineSpacingBetweenLines.Location = new System.Drawing.Point(10, 100);
            this.OptLineSpacingBetweenLines.Name = "OptLineSpacingBetweenLines";
            this.groupBox7.Controls.Add(this.OptLineSpacingBetweenLines);
            // 
            // upDownSpacingLines
            // 
            this.upDownSpacingLines.Location = new System.Drawing.Point(180, 97);
            this.upDownSpacingLines.Size = new System.Drawing.Size(48, 20);
            this.upDownSpacingLines.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownSpacingLines.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.upDownSpacingLines.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownSpacingLines.Name = "upDownSpacingLines";
            this.groupBox7.Controls.Add(this.upDownSpacingLines);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(182, 148);
            this.groupBox2.Size = new System.Drawing.Size(250, 230);
            this.groupBox2.TabStop = false;
            this.groupBox2.Name = "groupBox2";
            // 
            // optWords0
            // 
            this.optWords0.AutoSize = true;
            this.optWords0.Location = new System.Drawing.Point(10, 20);
            this.optWords0.UseVisualStyleBackColor = true;
            this.optWords0.Name = "optWords0";
            this.groupBox2.Controls.Add(this.optWords0);
            // 
            // optWords1
            // 
            this.optWords1.AutoSize = true;
            this.optWords1.Location = new System.Drawing.Point(10, 43);
            this.optWords1.UseVisualStyleBackColor = true;
            this.optWords1.Name = "optWords1";
            this.groupBox2.Controls.Add(this.optWords1);
            // 
            // optWords2
            // 
            this.optWords2.AutoSize = true;
            this.optWords2.Location = new System.Drawing.Point(10, 66);
            this.optWords2.UseVisualStyleBackColor = true;
            this.optWords2.Name = "optWords2";
            this.groupBox2.Controls.Add(this.optWords2);
            // 
            // optWords6
            // 
            this.optWords6.AutoSize = true;
            this.optWords6.Location = new System.Drawing.Point(10, 89);
            this.optWords6.UseVisualStyleBackColor = true;
            this.optWords6.Name = "optWords6";
            this.groupBox2.Controls.Add(this.optWords6);
            // 
            // optWords7
            // 
            this.optWords7.AutoSize = true;
            this.optWords7.Location = new System.Drawing.Point(10, 112);
            this.optWords7.UseVisualStyleBackColor = true;
            this.optWords7.Name = "optWords7";
            this.groupBox2.Controls.Add(this.optWords7);
            // 
            // optShowCCLISongNumber
            // 
            this.optShowCCLISongNumber.AutoSize = true;
            this.optShowCCLISongNumber.Location = new System.Drawing.Point(10, 135);
            this.optShowCCLISongNumber.UseVisualStyleBackColor = true;
            this.optShowCCLISongNumber.Name = "optShowCCLISongNumber";
            this.groupBox2.Controls.Add(this.optShowCCLISongNumber);
            // 
            // optHeadings0
            // 
            this.optHeadings0.AutoSize = true;
            this.optHeadings0.Location = new System.Drawing.Point(130, 20);
            this.optHeadings0.UseVisualStyleBackColor = true;
            this.optHeadings0.Name = "optHeadings0";
            this.groupBox2.Controls.Add(this.optHeadings0);
            // 
            // optHeadings1
            // 
            this.optHeadings1.AutoSize = true;
            this.optHeadings1.Location = new System.Drawing.Point(130, 43);
            this.optHeadings1.UseVisualStyleBackColor = true;
            this.optHeadings1.Name = "optHeadings1";
            this.groupBox2.Controls.Add(this.optHeadings1);
            // 
            // optHeadings2
            // 
            this.optHeadings2.AutoSize = true;
            this.optHeadings2.Location = new System.Drawing.Point(130, 66);
            this.optHeadings2.UseVisualStyleBackColor = true;
            this.optHeadings2.Name = "optHeadings2";
            this.groupBox2.Controls.Add(this.optHeadings2);
            // 
            // optHeadings3
            // 
            this.optHeadings3.AutoSize = true;
            this.optHeadings3.Location = new System.Drawing.Point(130, 89);
            this.optHeadings3.UseVisualStyleBackColor = true;
            this.optHeadings3.Name = "optHeadings3";
            this.groupBox2.Controls.Add(this.optHeadings3);
            // 
            // optHeadings4_Intro
            // 
            this.optHeadings4_Intro.AutoSize = true;
            this.optHeadings4_Intro.Location = new System.Drawing.Point(130, 112);
            this.optHeadings4_Intro.UseVisualStyleBackColor = true;
            this.optHeadings4_Intro.Name = "optHeadings4_Intro";
            this.groupBox2.Controls.Add(this.optHeadings4_Intro);
            // 
            // optHeadings5_Tag
            // 
            this.optHeadings5_Tag.AutoSize = true;
            this.optHeadings5_Tag.Location = new System.Drawing.Point(130, 135);
            this.optHeadings5_Tag.UseVisualStyleBackColor = true;
            this.optHeadings5_Tag.Name = "optHeadings5_Tag";
            this.groupBox2.Controls.Add(this.optHeadings5_Tag);
            // 
            // optHeadings6_End
            // 
            this.optHeadings6_End.AutoSize = true;
            this.optHeadings6_End.Location = new System.Drawing.Point(130, 158);
            this.optHeadings6_End.UseVisualStyleBackColor = true;
            this.optHeadings6_End.Name = "optHeadings6_End";
            this.groupBox2.Controls.Add(this.optHeadings6_End);
            // 
            // comboBoxIndexPage
            // 
            this.comboBoxIndexPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndexPage.Location = new System.Drawing.Point(182, 386);
            this.comboBoxIndexPage.Size = new System.Drawing.Size(250, 21);
            this.comboBoxIndexPage.Name = "comboBoxIndexPage";
            // 
            // comboBoxRepeatingChorus
            // 
            this.comboBoxRepeatingChorus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRepeatingChorus.Location = new System.Drawing.Point(182, 414);
            this.comboBoxRepeatingChorus.Size = new System.Drawing.Size(250, 21);
            this.comboBoxRepeatingChorus.Name = "comboBoxRepeatingChorus";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(442, 12);
            this.groupBox1.Size = new System.Drawing.Size(250, 190);
            this.groupBox1.TabStop = false;
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.groupBox1.Controls.Add(this.label1);
            // 
            // FontSize0
            // 
            this.FontSize0.Location = new System.Drawing.Point(130, 22);
            this.FontSize0.Size = new System.Drawing.Size(48, 20);
            this.FontSize0.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.FontSize0.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.FontSize0.Value = new decimal(new int[] { 11, 0, 0, 0 });
            this.FontSize0.Name = "FontSize0";
            this.groupBox1.Controls.Add(this.FontSize0);
            // 
            // PanelFontColour0
            // 
            this.PanelFontColour0.Location = new System.Drawing.Point(190, 21);
            this.PanelFontColour0.Size = new System.Drawing.Size(40, 22);
            this.PanelFontColour0.BackColor = System.Drawing.Color.Black;
            this.PanelFontColour0.Tag = "0";
            this.PanelFontColour0.Click += new System.EventHandler(this.PanelFontColour_Click);
            this.PanelFontColour0.Name = "PanelFontColour0";
            this.groupBox1.Controls.Add(this.PanelFontColour0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Name = "label2";
            this.groupBox1.Controls.Add(this.label2);
            // 
            // FontSize1
            // 
            this.FontSize1.Location = new System.Drawing.Point(130, 49);
            this.FontSize1.Size = new System.Drawing.Size(48, 20);
            this.FontSize1.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.FontSize1.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.FontSize1.Value = new decimal(new int[] { 11, 0, 0, 0 });
            this.FontSize1.Name = "FontSize1";
            this.groupBox1.Controls.Add(this.FontSize1);
            // 
            // PanelFontColour1
            // 
            this.PanelFontColour1.Location = new System.Drawing.Point(190, 48);
            this.PanelFontColour1.Size = new System.Drawing.Size(40, 22);
            this.PanelFontColour1.BackColor = System.Drawing.Color.Black;
            this.PanelFontColour1.Tag = "1";
            this.PanelFontColour1.Click += new System.EventHandler(this.PanelFontColour_Click);
            this.PanelFontColour1.Name = "PanelFontColour1";
            this.groupBox1.Controls.Add(this.PanelFontColour1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 79);
            this.label3.Name = "label3";
            this.groupBox1.Controls.Add(this.label3);
            // 
            // FontSize2
            // 
            this.FontSize2.Location = new System.Drawing.Point(130, 76);
            this.FontSize2.Size = new System.Drawing.Size(48, 20);
            this.FontSize2.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.FontSize2.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.FontSize2.Value = new decimal(new int[] { 11, 0, 0, 0 });
            this.FontSize2.Name = "FontSize2";
            this.groupBox1.Controls.Add(this.FontSize2);
            // 
            // PanelFontColour2
            // 
            this.PanelFontColour2.Location = new System.Drawing.Point(190, 75);
            this.PanelFontColour2.Size = new System.Drawing.Size(40, 22);
            this.PanelFontColour2.BackColor = System.Drawing.Color.Black;
            this.PanelFontColour2.Tag = "2";
            this.PanelFontColour2.Click += new System.EventHandler(this.PanelFontColour_Click);
            this.PanelFontColour2.Name = "PanelFontColour2";
            this.groupBox1.Controls.Add(this.PanelFontColour2);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 106);
            this.label4.Name = "label4";
            this.groupBox1.Controls.Add(this.label4);
            // 
            // FontSize3
            // 
            this.FontSize3.Location = new System.Drawing.Point(130, 103);
            this.FontSize3.Size = new System.Drawing.Size(48, 20);
            this.FontSize3.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.FontSize3.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.FontSize3.Value = new decimal(new int[] { 11, 0, 0, 0 });
            this.FontSize3.Name = "FontSize3";
            this.groupBox1.Controls.Add(this.FontSize3);
            // 
            // PanelFontColour3
            // 
            this.PanelFontColour3.Location = new System.Drawing.Point(190, 102);
            this.PanelFontColour3.Size = new System.Drawing.Size(40, 22);
            this.PanelFontColour3.BackColor = System.Drawing.Color.Black;
            this.PanelFontColour3.Tag = "3";
            this.PanelFontColour3.Click += new System.EventHandler(this.PanelFontColour_Click);
            this.PanelFontColour3.Name = "PanelFontColour3";
            this.groupBox1.Controls.Add(this.PanelFontColour3);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 133);
            this.label5.Name = "label5";
            this.groupBox1.Controls.Add(this.label5);
            // 
            // FontSize4
            // 
            this.FontSize4.Location = new System.Drawing.Point(130, 130);
            this.FontSize4.Size = new System.Drawing.Size(48, 20);
            this.FontSize4.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.FontSize4.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.FontSize4.Value = new decimal(new int[] { 11, 0, 0, 0 });
            this.FontSize4.Name = "FontSize4";
            this.groupBox1.Controls.Add(this.FontSize4);
            // 
            // PanelFontColour4
            // 
            this.PanelFontColour4.Location = new System.Drawing.Point(190, 129);
            this.PanelFontColour4.Size = new System.Drawing.Size(40, 22);
            this.PanelFontColour4.BackColor = System.Drawing.Color.Black;
            this.PanelFontColour4.Tag = "4";
            this.PanelFontColour4.Click += new System.EventHandler(this.PanelFontColour_Click);
            this.PanelFontColour4.Name = "PanelFontColour4";
            this.groupBox1.Controls.Add(this.PanelFontColour4);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 160);
            this.label8.Name = "label8";
            this.groupBox1.Controls.Add(this.label8);
            // 
            // FontSize5
            // 
            this.FontSize5.Location = new System.Drawing.Point(130, 157);
            this.FontSize5.Size = new System.Drawing.Size(48, 20);
            this.FontSize5.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.FontSize5.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.FontSize5.Value = new decimal(new int[] { 11, 0, 0, 0 });
            this.FontSize5.Name = "FontSize5";
            this.groupBox1.Controls.Add(this.FontSize5);
            // 
            // PanelFontColour5
            // 
            this.PanelFontColour5.Location = new System.Drawing.Point(190, 156);
            this.PanelFontColour5.Size = new System.Drawing.Size(40, 22);
            this.PanelFontColour5.BackColor = System.Drawing.Color.Black;
            this.PanelFontColour5.Tag = "5";
            this.PanelFontColour5.Click += new System.EventHandler(this.PanelFontColour_Click);
            this.PanelFontColour5.Name = "PanelFontColour5";
            this.groupBox1.Controls.Add(this.PanelFontColour5);
            // 
            // groupBoxMargins
            // 
            this.groupBoxMargins.Location = new System.Drawing.Point(442, 208);
            this.groupBoxMargins.Size = new System.Drawing.Size(250, 80);
            this.groupBoxMargins.TabStop = false;
            this.groupBoxMargins.Name = "groupBoxMargins";
            // 
            // upDownMargin0
            // 
            this.upDownMargin0.Location = new System.Drawing.Point(10, 22);
            this.upDownMargin0.Size = new System.Drawing.Size(48, 20);
            this.upDownMargin0.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownMargin0.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.upDownMargin0.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.upDownMargin0.Name = "upDownMargin0";
            this.groupBoxMargins.Controls.Add(this.upDownMargin0);
            // 
            // upDownMargin1
            // 
            this.upDownMargin1.Location = new System.Drawing.Point(70, 22);
            this.upDownMargin1.Size = new System.Drawing.Size(48, 20);
            this.upDownMargin1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownMargin1.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.upDownMargin1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.upDownMargin1.Name = "upDownMargin1";
            this.groupBoxMargins.Controls.Add(this.upDownMargin1);
            // 
            // upDownMargin2
            // 
            this.upDownMargin2.Location = new System.Drawing.Point(130, 22);
            this.upDownMargin2.Size = new System.Drawing.Size(48, 20);
            this.upDownMargin2.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownMargin2.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.upDownMargin2.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.upDownMargin2.Name = "upDownMargin2";
            this.groupBoxMargins.Controls.Add(this.upDownMargin2);
            // 
            // upDownMargin3
            // 
            this.upDownMargin3.Location = new System.Drawing.Point(190, 22);
            this.upDownMargin3.Size = new System.Drawing.Size(48, 20);
            this.upDownMargin3.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownMargin3.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.upDownMargin3.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.upDownMargin3.Name = "upDownMargin3";
            this.groupBoxMargins.Controls.Add(this.upDownMargin3);
            // 
            // labelColumnGap
            // 
            this.labelColumnGap.AutoSize = true;
            this.labelColumnGap.Location = new System.Drawing.Point(10, 53);
            this.labelColumnGap.Name = "labelColumnGap";
            this.groupBoxMargins.Controls.Add(this.labelColumnGap);
            // 
            // upDownColumnGap
            // 
            this.upDownColumnGap.Location = new System.Drawing.Point(70, 50);
            this.upDownColumnGap.Size = new System.Drawing.Size(48, 20);
            this.upDownColumnGap.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.upDownColumnGap.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.upDownColumnGap.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.upDownColumnGap.Name = "upDownColumnGap";
            this.groupBoxMargins.Controls.Add(this.upDownColumnGap);
            // 
            // groupBoxFooterNote
            // 
            this.groupBoxFooterNote.Location = new System.Drawing.Point(442, 294);
            this.groupBoxFooterNote.Size = new System.Drawing.Size(250, 50);
            this.groupBoxFooterNote.TabStop = false;
            this.groupBoxFooterNote.Name = "groupBoxFooterNote";
            // 
            // textBoxFooterNote
            // 
            this.textBoxFooterNote.Location = new System.Drawing.Point(10, 20);
            this.textBoxFooterNote.Size = new System.Drawing.Size(230, 20);
            this.textBoxFooterNote.Name = "textBoxFooterNote";
            this.groupBoxFooterNote.Controls.Add(this.textBoxFooterNote);
            // 
            // groupBoxFontNameForEachItem
            // 
            this.groupBoxFontNameForEachItem.Location = new System.Drawing.Point(442, 350);
            this.groupBoxFontNameForEachItem.Size = new System.Drawing.Size(250, 96);
            this.groupBoxFontNameForEachItem.TabStop = false;
            this.groupBoxFontNameForEachItem.Name = "groupBoxFontNameForEachItem";
            // 
            // radioButtonOptFontAsDatabase
            // 
            this.radioButtonOptFontAsDatabase.AutoSize = true;
            this.radioButtonOptFontAsDatabase.Location = new System.Drawing.Point(10, 20);
            this.radioButtonOptFontAsDatabase.UseVisualStyleBackColor = true;
            this.radioButtonOptFontAsDatabase.Checked = true;
            this.radioButtonOptFontAsDatabase.Name = "radioButtonOptFontAsDatabase";
            this.groupBoxFontNameForEachItem.Controls.Add(this.radioButtonOptFontAsDatabase);
            // 
            // radioButtonOptFontOneFont
            // 
            this.radioButtonOptFontOneFont.AutoSize = true;
            this.radioButtonOptFontOneFont.Location = new System.Drawing.Point(10, 44);
            this.radioButtonOptFontOneFont.UseVisualStyleBackColor = true;
            this.radioButtonOptFontOneFont.Name = "radioButtonOptFontOneFont";
            this.groupBoxFontNameForEachItem.Controls.Add(this.radioButtonOptFontOneFont);
            // 
            // comboBoxFontName
            // 
            this.comboBoxFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontName.Location = new System.Drawing.Point(28, 66);
            this.comboBoxFontName.Size = new System.Drawing.Size(212, 21);
            this.comboBoxFontName.Name = "comboBoxFontName";
            this.groupBoxFontNameForEachItem.Controls.Add(this.comboBoxFontName);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(182, 486);
            this.BtnOK.Size = new System.Drawing.Size(96, 26);
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.BtnOK.Name = "BtnOK";
            // 
            // BtnIndexOnly
            // 
            this.BtnIndexOnly.Location = new System.Drawing.Point(284, 486);
            this.BtnIndexOnly.Size = new System.Drawing.Size(96, 26);
            this.BtnIndexOnly.UseVisualStyleBackColor = true;
            this.BtnIndexOnly.Click += new System.EventHandler(this.BtnIndexOnly_Click);
            this.BtnIndexOnly.Name = "BtnIndexOnly";
            // 
            // BtnTitlesRef
            // 
            this.BtnTitlesRef.Location = new System.Drawing.Point(386, 486);
            this.BtnTitlesRef.Size = new System.Drawing.Size(96, 26);
            this.BtnTitlesRef.UseVisualStyleBackColor = true;
            this.BtnTitlesRef.Click += new System.EventHandler(this.BtnTitlesRef_Click);
            this.BtnTitlesRef.Name = "BtnTitlesRef";
            // 
            // BtnSaveExit
            // 
            this.BtnSaveExit.Location = new System.Drawing.Point(488, 486);
            this.BtnSaveExit.Size = new System.Drawing.Size(96, 26);
            this.BtnSaveExit.UseVisualStyleBackColor = true;
            this.BtnSaveExit.Click += new System.EventHandler(this.BtnSaveExit_Click);
            this.BtnSaveExit.Name = "BtnSaveExit";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(590, 486);
            this.BtnCancel.Size = new System.Drawing.Size(96, 26);
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FrmGenerateDoc
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(704, 524);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmGenerateDoc_Load);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.comboBoxIndexPage);
            this.Controls.Add(this.comboBoxRepeatingChorus);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxMargins);
            this.Controls.Add(this.groupBoxFooterNote);
            this.Controls.Add(this.groupBoxFontNameForEachItem);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnIndexOnly);
            this.Controls.Add(this.BtnTitlesRef);
            this.Controls.Add(this.BtnSaveExit);
            this.Controls.Add(this.BtnCancel);
            this.Name = "FrmGenerateDoc";
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxMargins.ResumeLayout(false);
            this.groupBoxMargins.PerformLayout();
            this.groupBoxFooterNote.ResumeLayout(false);
            this.groupBoxFooterNote.PerformLayout();
            this.groupBoxFontNameForEachItem.ResumeLayout(false);
            this.groupBoxFontNameForEachItem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton OptShowColumns1;
        private System.Windows.Forms.RadioButton OptShowColumns2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton OptPageSize0;
        private System.Windows.Forms.RadioButton OptPageSize1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton OptShowSection0;
        private System.Windows.Forms.RadioButton OptShowSection1;
        private System.Windows.Forms.RadioButton OptShowSection2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton OptLyricsPattern0;
        private System.Windows.Forms.RadioButton OptLyricsPattern1;
        private System.Windows.Forms.CheckBox optShowKey;
        private System.Windows.Forms.CheckBox optShowCapo;
        private System.Windows.Forms.CheckBox optCapoZero;
        private System.Windows.Forms.CheckBox optShowTiming;
        private System.Windows.Forms.CheckBox optWords5;
        private System.Windows.Forms.CheckBox optPrinterSpaces;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox optOneSongPerPage;
        private System.Windows.Forms.CheckBox optNewScreen;
        private System.Windows.Forms.Label OptLineSpacingBetweenItems;
        private System.Windows.Forms.NumericUpDown upDownSpacingItems;
        private System.Windows.Forms.Label OptLineSpacingBetweenLines;
        private System.Windows.Forms.NumericUpDown upDownSpacingLines;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox optWords0;
        private System.Windows.Forms.CheckBox optWords1;
        private System.Windows.Forms.CheckBox optWords2;
        private System.Windows.Forms.CheckBox optWords6;
        private System.Windows.Forms.CheckBox optWords7;
        private System.Windows.Forms.CheckBox optShowCCLISongNumber;
        private System.Windows.Forms.CheckBox optHeadings0;
        private System.Windows.Forms.CheckBox optHeadings1;
        private System.Windows.Forms.CheckBox optHeadings2;
        private System.Windows.Forms.CheckBox optHeadings3;
        private System.Windows.Forms.CheckBox optHeadings4_Intro;
        private System.Windows.Forms.CheckBox optHeadings5_Tag;
        private System.Windows.Forms.CheckBox optHeadings6_End;
        private System.Windows.Forms.ComboBox comboBoxIndexPage;
        private System.Windows.Forms.ComboBox comboBoxRepeatingChorus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown FontSize0;
        private System.Windows.Forms.Button PanelFontColour0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown FontSize1;
        private System.Windows.Forms.Button PanelFontColour1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown FontSize2;
        private System.Windows.Forms.Button PanelFontColour2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown FontSize3;
        private System.Windows.Forms.Button PanelFontColour3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown FontSize4;
        private System.Windows.Forms.Button PanelFontColour4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown FontSize5;
        private System.Windows.Forms.Button PanelFontColour5;
        private System.Windows.Forms.GroupBox groupBoxMargins;
        private System.Windows.Forms.NumericUpDown upDownMargin0;
        private System.Windows.Forms.NumericUpDown upDownMargin1;
        private System.Windows.Forms.NumericUpDown upDownMargin2;
        private System.Windows.Forms.NumericUpDown upDownMargin3;
        private System.Windows.Forms.Label labelColumnGap;
        private System.Windows.Forms.NumericUpDown upDownColumnGap;
        private System.Windows.Forms.GroupBox groupBoxFooterNote;
        private System.Windows.Forms.TextBox textBoxFooterNote;
        private System.Windows.Forms.GroupBox groupBoxFontNameForEachItem;
        private System.Windows.Forms.RadioButton radioButtonOptFontAsDatabase;
        private System.Windows.Forms.RadioButton radioButtonOptFontOneFont;
        private System.Windows.Forms.ComboBox comboBoxFontName;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnIndexOnly;
        private System.Windows.Forms.Button BtnTitlesRef;
        private System.Windows.Forms.Button BtnSaveExit;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
