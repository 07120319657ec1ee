/*
 * Shows the booklet or schedule layout options in a dialog, saves them back into the selected
 * settings, and writes an RTF document from them. On load, PBWordSettings is unpacked into the
 * per-section arrays and every option is copied into the controls. Each generate button first
 * calls StoreSettings and then the static WriteDocument. WriteDocument reads the options only
 * through DocumentSettings, so the controls must be stored before it runs. WriteDocument builds a
 * DocItem list from the shared CommonValues.DocumentItems table and passes each item to WriteItem,
 * WriteIndex or WriteTitlesAndRef, which add paragraphs to one RtfDocument before it is saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Generates the RTF document of a booklet or schedule (CommonMethods.SelectedDocLayout):
    /// the items of CommonValues.DocumentItems[1..TotalPraiseBookItems] with their lyrics as
    /// the layout options say (columns, page size, margins, footer, index page, text pattern,
    /// regions, headings, details, font sizes and colours, the font of each item), written to
    /// CommonValues.PB_FullFileName and opened. Index Only and Titles &amp; Ref write just the
    /// list of items. The options belong to the schedule (CommonMethods.CurrentScheduleSettings)
    /// or the booklet (CommonMethods.CurrentBookletSettings); any use of them sets
    /// CommonValues.PB_FormatChanged so the caller saves them with the schedule or booklet.
    /// </summary>
    public partial class FrmGenerateDoc : Form
    {
        /// <summary>
        /// What a generation writes: the whole document, the index only, or titles with references.
        /// </summary>
        internal enum DocumentContent { Full = 0, IndexOnly = 1, TitlesAndRef = 2 }

        /// <summary>
        /// The twelve pitch classes with sharp names, starting at C, so a note's index is its
        /// number of semitones above C; TransposeChords writes its results from this table, which
        /// means a flat given as input comes back as the matching sharp.
        /// </summary>
        private static readonly string[] ChordNames = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };

        /// <summary>
        /// The first six section sizes, indexed like PBWordsSize, so fontSizes[i] edits
        /// PBWordsSize[i] in both the load and store loops.
        /// </summary>
        private NumericUpDown[] fontSizes;
        /// <summary>
        /// Each button's BackColor is the stored colour of the section with the same index in
        /// PBWordsColour; PanelFontColour_Click changes it and StoreSettings reads it back.
        /// </summary>
        private Button[] fontColours;
        /// <summary>
        /// Left, top, right and bottom, the same order the load loop builds and the store lines
        /// read.
        /// </summary>
        private NumericUpDown[] margins;

        /// <summary>
        /// The arrays are built after InitializeComponent, because the controls they hold exist
        /// only once it has run.
        /// </summary>
        public FrmGenerateDoc()
        {
            InitializeComponent();
            fontSizes = new NumericUpDown[] { FontSize0, FontSize1, FontSize2, FontSize3, FontSize4, FontSize5 };
            fontColours = new Button[] { PanelFontColour0, PanelFontColour1, PanelFontColour2, PanelFontColour3, PanelFontColour4, PanelFontColour5 };
            margins = new NumericUpDown[] { upDownMargin0, upDownMargin1, upDownMargin2, upDownMargin3 };
        }

        /// <summary>
        /// The layout options in use: the schedule's or the booklet's.
        /// </summary>
        internal static ItemFormat DocumentSettings
        {
            get
            {
                // Any layout other than Booklet, including unrecognised values, falls to the
                // schedule settings.
                return CommonMethods.SelectedDocLayout == CommonEnums.BookletLayout.Booklet ? CommonMethods.CurrentBookletSettings : CommonMethods.CurrentScheduleSettings;
            }
        }

        /// <summary>
        /// The settings object is edited in place; nothing is copied, so StoreSettings later writes
        /// into the same object that was shown here.
        /// </summary>
        private void FrmGenerateDoc_Load(object sender, EventArgs e)
        {
            // Loadui fills the index-page and repeating-chorus combo boxes, so it must run before
            // their SelectedIndex is set below, or the index would be out of range.
            Loadui();
            ItemFormat f = DocumentSettings;
            // Unpacks PBWordSettings first, so the PBShowWords, PBWordsSize and PBWordsColour
            // values read below reflect the saved string rather than whatever the arrays held
            // before.
            LoadWordSettings(f);

            // Each pair of radio buttons is set from one test and its negation, so exactly one of
            // them is checked even for an unexpected stored value; for example, a PBShowColumns of
            // 3 selects two columns.
            OptShowColumns1.Checked = f.PBShowColumns == 1;
            OptShowColumns2.Checked = f.PBShowColumns != 1;
            OptPageSize1.Checked = f.PBPageSize == 1;
            OptPageSize0.Checked = f.PBPageSize != 1;
            OptShowSection0.Checked = f.PBShowSection == 0;
            OptShowSection1.Checked = f.PBShowSection == 1;
            // Any PBShowSection other than 0 or 1 selects the third option, which WriteItem treats
            // as showing both regions.
            OptShowSection2.Checked = f.PBShowSection != 0 && f.PBShowSection != 1;
            OptLyricsPattern0.Checked = f.PBItemPattern == 0;
            OptLyricsPattern1.Checked = f.PBItemPattern != 0;
            optShowKey.Checked = f.PBShowKey > 0;
            optShowCapo.Checked = f.PBShowCapo > 0;
            optCapoZero.Checked = f.PBCapoZero > 0;
            optShowTiming.Checked = f.PBShowTiming > 0;
            optPrinterSpaces.Checked = f.PBPrinterSpaces > 0;
            optWords5.Checked = f.PBShowWords[(int)CommonEnums.BookletSections.Notations] > 0;
            optOneSongPerPage.Checked = f.PBOneItemPerPage > 0;
            optNewScreen.Checked = f.PBShowScreenBreaks > 0;
            // Setting a NumericUpDown Value outside its Minimum and Maximum throws, so stored
            // numbers are clamped first.
            upDownSpacingItems.Value = Clamp(f.PBSpacing2, upDownSpacingItems);
            upDownSpacingLines.Value = Clamp(f.PBSpacing1, upDownSpacingLines);
            optWords0.Checked = f.PBShowWords[(int)CommonEnums.BookletSections.Number] > 0;
            optWords1.Checked = f.PBShowWords[(int)CommonEnums.BookletSections.Title] > 0;
            optWords2.Checked = f.PBShowWords[(int)CommonEnums.BookletSections.Copyright] > 0;
            optWords6.Checked = f.PBShowWords[(int)CommonEnums.BookletSections.BookRef] > 0;
            optWords7.Checked = f.PBShowWords[(int)CommonEnums.BookletSections.UserRef] > 0;
            optShowCCLISongNumber.Checked = f.PBShowCCLISongNumber > 0;
            optHeadings0.Checked = f.PBShowHeadings0_Verse > 0;
            optHeadings1.Checked = f.PBShowHeadings1_Chorus > 0;
            optHeadings2.Checked = f.PBShowHeadings2_Bridge > 0;
            optHeadings3.Checked = f.PBShowHeadings3_PreChorus > 0;
            optHeadings4_Intro.Checked = f.PBShowHeadings4_Intro > 0;
            optHeadings5_Tag.Checked = f.PBShowHeadings5_Tag > 0;
            optHeadings6_End.Checked = f.PBShowHeadings6_End > 0;
            // A stored value outside 0 to 2 falls back to the first entry, no index page.
            comboBoxIndexPage.SelectedIndex = (f.PBIndexPage >= 0 && f.PBIndexPage <= 2) ? f.PBIndexPage : 0;
            // The stored flag and the list position are inverted: a PBRepeatingChorus above 0
            // selects entry 0, show first line, and StoreSettings maps entry 0 back to 1.
            comboBoxRepeatingChorus.SelectedIndex = f.PBRepeatingChorus > 0 ? 0 : 1;
            for (int i = 0; i < fontSizes.Length; i++)
            {
                fontSizes[i].Value = Clamp(f.PBWordsSize[i], fontSizes[i]);
                fontColours[i].BackColor = f.PBWordsColour[i];
            }
            // Gathered into an array in the same order as the margins field so one loop can clamp
            // all four.
            int[] m = { f.PBLeftMargin, f.PBTopMargin, f.PBRightMargin, f.PBBottomMargin };
            for (int i = 0; i < 4; i++)
            {
                margins[i].Value = Clamp(m[i], margins[i]);
            }
            upDownColumnGap.Value = Clamp(f.PBColumnGap, upDownColumnGap);
            textBoxFooterNote.Text = f.PBFooterNoteUserText ?? "";

            comboBoxFontName.Items.Clear();
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    comboBoxFontName.Items.Add(family.Name);
                }
            }
            // A blank stored name falls back to the default font name, so the box never tries to
            // select an empty item.
            string fontName = CommonMethods.Trim(f.PBFontOptionFontname) != "" ? f.PBFontOptionFontname : CommonMethods.GetDefaultFontname();
            // A saved font that is no longer installed is put at the top of the list so it can
            // still be selected and saved again unchanged.
            if (!comboBoxFontName.Items.Contains(fontName))
            {
                comboBoxFontName.Items.Insert(0, fontName);
            }
            comboBoxFontName.SelectedItem = fontName;
            // A PBFontOption above 0 means one font for the whole document; zero or less means
            // each item's database font.
            radioButtonOptFontOneFont.Checked = f.PBFontOption > 0;
            radioButtonOptFontAsDatabase.Checked = f.PBFontOption <= 0;
        }

        /// <summary>
        /// The int is widened to decimal and pinned into the control's range; for example, a stored
        /// 0 with a Minimum of 4 becomes 4, and 99 with a Maximum of 72 becomes 72.
        /// </summary>
        private static decimal Clamp(int InValue, NumericUpDown InBox)
        {
            return Math.Max(InBox.Minimum, Math.Min(InBox.Maximum, InValue));
        }

        private void Loadui()
        {
            // The document name is appended after " - " only when it is neither null nor empty.
            Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_FormTitleText) + ((CommonValues.PB_DocumentName ?? "") != "" ? " - " + CommonValues.PB_DocumentName : "");
            groupBox5.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBox5);
            OptShowColumns2.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptShowColumns2);
            OptShowColumns1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptShowColumns1);
            groupBox7.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBox7);
            optOneSongPerPage.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optOneSongPerPage);
            optNewScreen.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optNewScreen);
            OptLineSpacingBetweenItems.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptLineSpacingBetweenItems);
            OptLineSpacingBetweenLines.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptLineSpacingBetweenLines);
            groupBox6.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBox6);
            OptLyricsPattern1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptLyricsPattern1);
            OptLyricsPattern0.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptLyricsPattern0);
            optCapoZero.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optCapoZero);
            optShowTiming.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optShowTiming);
            optPrinterSpaces.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optPrinterSpaces);
            toolTip1.SetToolTip(optPrinterSpaces, CommonMethods.GetuiUserDefault(ui.GenerateDoc_optPrinterSpaces_TTT));
            optShowCapo.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optShowCapo);
            optShowKey.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optShowKey);
            optWords5.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optWords5);
            groupBox3.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBox3);
            OptShowSection1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptShowSection1);
            OptShowSection0.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptShowSection0);
            OptShowSection2.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptShowSection2);
            BtnSaveExit.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_BtnSaveExit);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_BtnCancel);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_BtnOK);
            BtnIndexOnly.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_BtnIndexOnly);
            BtnTitlesRef.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_BtnTitlesRef);
            groupBox2.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBox2);
            optHeadings0.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optHeadings0);
            optHeadings1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optHeadings1);
            optHeadings2.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optHeadings2);
            optHeadings3.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optHeadings3);
            optHeadings4_Intro.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optHeadings4_Intro);
            optHeadings5_Tag.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optHeadings5_Tag);
            optHeadings6_End.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optHeadings6_End);
            optWords0.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optWords0);
            optWords1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optWords1);
            optWords2.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optWords2);
            optWords6.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optWords6);
            optWords7.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optWords7);
            optShowCCLISongNumber.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_optShowCCLISongNumber);
            groupBox1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBox1);
            label1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_label1);
            label2.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_label2);
            label3.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_label3);
            label4.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_label4);
            label5.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_label5);
            label8.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_label8);
            // Parallel to fontColours, so tip i goes to colour button i.
            ui[] colourTips = { ui.GenerateDoc_PanelFontColour0_TTT, ui.GenerateDoc_PanelFontColour1_TTT, ui.GenerateDoc_PanelFontColour2_TTT,
                ui.GenerateDoc_PanelFontColour3_TTT, ui.GenerateDoc_PanelFontColour4_TTT, ui.GenerateDoc_PanelFontColour5_TTT };
            for (int i = 0; i < fontColours.Length; i++)
            {
                toolTip1.SetToolTip(fontColours[i], CommonMethods.GetuiUserDefault(colourTips[i]));
            }
            groupBox4.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBox4);
            OptPageSize1.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptPageSize1);
            OptPageSize0.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_OptPageSize0);
            groupBoxMargins.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBoxMargins);
            labelColumnGap.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_labelColumnGap);
            groupBoxFooterNote.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBoxFooterNote);
            // The list is cleared before adding, so loading again does not duplicate entries; the
            // order 0 none, 1 at start, 2 at end is what WriteDocument tests PBIndexPage against.
            comboBoxIndexPage.Items.Clear();
            comboBoxIndexPage.Items.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_dropDownIndexPage_NoIndexPage));
            comboBoxIndexPage.Items.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_dropDownIndexPage_AtStart));
            comboBoxIndexPage.Items.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_dropDownIndexPage_AtEnd));
            // Entry 0 shows the first line of a repeated chorus and entry 1 shows every line,
            // matching the inverted mapping in load and store.
            comboBoxRepeatingChorus.Items.Clear();
            comboBoxRepeatingChorus.Items.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_dropDownRepeatingChorus_ShowFirstLine));
            comboBoxRepeatingChorus.Items.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_dropDownRepeatingChorus_ShowAllLines));
            groupBoxFontNameForEachItem.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_groupBoxFontNameForEachItem);
            radioButtonOptFontAsDatabase.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_radioButtonOptFontAsDatabase);
            radioButtonOptFontOneFont.Text = CommonMethods.GetuiUserDefault(ui.GenerateDoc_radioButtonOptFontOneFont);
        }

        /// <summary>
        /// The per-section arrays (shown, size, colour, bold, italic, underline of the eight
        /// CommonEnums.BookletSections) are kept in PBWordSettings as
        /// "show,size,colour,bold,italic,underline" per section, separated by ";".
        /// </summary>
        internal static void LoadWordSettings(ItemFormat InFormat)
        {
            // A null string is treated as empty, which splits into one empty section that is then
            // skipped for having too few fields.
            string[] sections = (InFormat.PBWordSettings ?? "").Split(';');
            // At most eight sections are read, and a shorter string leaves the later sections as
            // they were.
            for (int i = 0; i < 8 && i < sections.Length; i++)
            {
                string[] v = sections[i].Split(',');
                // A section with fewer than six fields is skipped entirely, so none of its six
                // arrays changes; extra fields beyond six are ignored.
                if (v.Length < 6)
                {
                    continue;
                }
                InFormat.PBShowWords[i] = CommonMethods.StringToInt(v[0]);
                // Sizes below 4 are raised to 4; for example, the section "1,0,-16777216,1,0,0"
                // gives shown 1, size 4, opaque black, bold 1, italic 0 and underline 0.
                InFormat.PBWordsSize[i] = Math.Max(4, CommonMethods.StringToInt(v[1]));
                // The colour is stored as the signed 32-bit ARGB value that ToArgb writes in
                // SaveWordSettings.
                InFormat.PBWordsColour[i] = Color.FromArgb(CommonMethods.StringToInt(v[2]));
                InFormat.PBWordsBold[i] = CommonMethods.StringToInt(v[3]);
                InFormat.PBWordsItalic[i] = CommonMethods.StringToInt(v[4]);
                InFormat.PBWordsUnderline[i] = CommonMethods.StringToInt(v[5]);
            }
        }

        /// <summary>
        /// Writes the inverse of LoadWordSettings, always all eight sections, so the six
        /// per-section arrays must each hold at least eight entries.
        /// </summary>
        internal static void SaveWordSettings(ItemFormat InFormat)
        {
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                // The separator goes before every section but the first, so eight sections give
                // seven semicolons and no trailing one.
                s.Append((i > 0 ? ";" : "") + string.Join(",", InFormat.PBShowWords[i], InFormat.PBWordsSize[i], InFormat.PBWordsColour[i].ToArgb(),
                    InFormat.PBWordsBold[i], InFormat.PBWordsItalic[i], InFormat.PBWordsUnderline[i]));
            }
            // Replaces the whole string, so a later LoadWordSettings on this object restores
            // exactly these array values.
            InFormat.PBWordSettings = s.ToString();
        }

        /// <summary>
        /// Copies the options shown into the schedule's or booklet's settings and marks them
        /// changed.
        /// </summary>
        internal void StoreSettings()
        {
            // The controls are written into the live settings object of the current layout, not
            // into a copy.
            ItemFormat f = DocumentSettings;
            f.PBShowColumns = OptShowColumns1.Checked ? 1 : 2;
            f.PBPageSize = OptPageSize1.Checked ? 1 : 0;
            // Option 2 is also the result when neither of the first two is checked.
            f.PBShowSection = OptShowSection0.Checked ? 0 : OptShowSection1.Checked ? 1 : 2;
            f.PBItemPattern = OptLyricsPattern0.Checked ? 0 : 1;
            f.PBShowKey = optShowKey.Checked ? 1 : 0;
            f.PBShowCapo = optShowCapo.Checked ? 1 : 0;
            f.PBCapoZero = optCapoZero.Checked ? 1 : 0;
            f.PBShowTiming = optShowTiming.Checked ? 1 : 0;
            f.PBPrinterSpaces = optPrinterSpaces.Checked ? 1 : 0;
            // The notations flag is kept both as PBShowNotations and in PBShowWords, because the
            // load reads the box from PBShowWords while WriteItem also reads PBShowWords.
            f.PBShowNotations = optWords5.Checked ? 1 : 0;
            f.PBShowWords[(int)CommonEnums.BookletSections.Notations] = f.PBShowNotations;
            f.PBOneItemPerPage = optOneSongPerPage.Checked ? 1 : 0;
            f.PBShowScreenBreaks = optNewScreen.Checked ? 1 : 0;
            f.PBSpacing2 = (int)upDownSpacingItems.Value;
            f.PBSpacing1 = (int)upDownSpacingLines.Value;
            f.PBShowWords[(int)CommonEnums.BookletSections.Number] = optWords0.Checked ? 1 : 0;
            f.PBShowWords[(int)CommonEnums.BookletSections.Title] = optWords1.Checked ? 1 : 0;
            f.PBShowWords[(int)CommonEnums.BookletSections.Copyright] = optWords2.Checked ? 1 : 0;
            f.PBShowWords[(int)CommonEnums.BookletSections.BookRef] = optWords6.Checked ? 1 : 0;
            f.PBShowWords[(int)CommonEnums.BookletSections.UserRef] = optWords7.Checked ? 1 : 0;
            f.PBShowCCLISongNumber = optShowCCLISongNumber.Checked ? 1 : 0;
            f.PBShowHeadings0_Verse = optHeadings0.Checked ? 1 : 0;
            f.PBShowHeadings1_Chorus = optHeadings1.Checked ? 1 : 0;
            f.PBShowHeadings2_Bridge = optHeadings2.Checked ? 1 : 0;
            f.PBShowHeadings3_PreChorus = optHeadings3.Checked ? 1 : 0;
            f.PBShowHeadings4_Intro = optHeadings4_Intro.Checked ? 1 : 0;
            f.PBShowHeadings5_Tag = optHeadings5_Tag.Checked ? 1 : 0;
            f.PBShowHeadings6_End = optHeadings6_End.Checked ? 1 : 0;
            // A SelectedIndex of -1, when nothing is selected, is stored as 0, no index page.
            f.PBIndexPage = Math.Max(0, comboBoxIndexPage.SelectedIndex);
            // Entry 1, show all lines, stores 0; any other index, including -1, stores 1.
            f.PBRepeatingChorus = comboBoxRepeatingChorus.SelectedIndex == 1 ? 0 : 1;
            for (int i = 0; i < fontSizes.Length; i++)
            {
                f.PBWordsSize[i] = (int)fontSizes[i].Value;
                f.PBWordsColour[i] = fontColours[i].BackColor;
            }
            f.PBLeftMargin = (int)upDownMargin0.Value;
            f.PBTopMargin = (int)upDownMargin1.Value;
            f.PBRightMargin = (int)upDownMargin2.Value;
            f.PBBottomMargin = (int)upDownMargin3.Value;
            f.PBColumnGap = (int)upDownColumnGap.Value;
            f.PBFooterNoteUserText = CommonMethods.Trim(textBoxFooterNote.Text);
            // The footer is switched on only when the trimmed note is not empty, so a note of only
            // spaces stores an empty text and the option off.
            f.PBFooterNoteOption = f.PBFooterNoteUserText != "" ? 1 : 0;
            f.PBFontOption = radioButtonOptFontOneFont.Checked ? 1 : 0;
            // With nothing selected the name is stored empty, which WriteDocument then treats as
            // no single font.
            f.PBFontOptionFontname = comboBoxFontName.SelectedItem == null ? "" : comboBoxFontName.SelectedItem.ToString();
            f.PBLayout = CommonMethods.SelectedDocLayout;
            // Must come after the show, size and colour arrays above are set, so the packed
            // PBWordSettings string carries the new values.
            SaveWordSettings(f);
            CommonValues.PB_FormatChanged = true;
        }

        /// <summary>
        /// Shared click handler of the six colour buttons; the button's own BackColor is the value,
        /// so cancelling the dialog leaves it unchanged.
        /// </summary>
        private void PanelFontColour_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            colorDialog1.Color = button.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button.BackColor = colorDialog1.Color;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Generate(DocumentContent.Full);
        }

        private void BtnIndexOnly_Click(object sender, EventArgs e)
        {
            Generate(DocumentContent.IndexOnly);
        }

        private void BtnTitlesRef_Click(object sender, EventArgs e)
        {
            Generate(DocumentContent.TitlesAndRef);
        }

        private void BtnSaveExit_Click(object sender, EventArgs e)
        {
            StoreSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Stores the controls first, because WriteDocument is static and sees only the settings
        /// object, not the form.
        /// </summary>
        private void Generate(DocumentContent InContent)
        {
            StoreSettings();
            Cursor = Cursors.WaitCursor;
            bool ok = WriteDocument(CommonValues.PB_FullFileName, InContent);
            Cursor = Cursors.Default;
            // On failure a message naming the file is shown and the file is not opened.
            if (!ok)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.GenerateDoc_ErrorGeneratingDocument, CommonValues.PB_FullFileName ?? ""), Text, false);
                return;
            }
            // Opens the written file only after a successful save.
            CommonMethods.OpenLinkLocation(CommonValues.PB_FullFileName);
        }

        /// <summary>
        /// One item of the document.
        /// </summary>
        private class DocItem
        {
            public string Number = "";
            public string Title = "";
            public string FileName = "";
            public OneItemsItemStructure Song;
        }

        /// <summary>
        /// The rows of DocumentItems are used from 1 to TotalPraiseBookItems, so row 0 is never
        /// read; every row gives one DocItem even when its song cannot be loaded.
        /// </summary>
        private static List<DocItem> DocumentItemsList()
        {
            List<DocItem> items = new List<DocItem>();
            for (int i = 1; i <= CommonValues.TotalPraiseBookItems; i++)
            {
                DocItem item = new DocItem();
                item.Title = CommonValues.DocumentItems[i, 2] ?? "";
                string stored = CommonValues.DocumentItems[i, 4] ?? "";
                // The item number is the trimmed text before the first '>' in column 4; with no
                // '>' the number is empty.
                int cut = stored.IndexOf('>');
                item.Number = CommonMethods.Trim(cut >= 0 ? stored.Substring(0, cut) : "");
                // An empty number falls back to the row position, so "12>..." in row 3 gives "12",
                // while "abc" in row 3 gives "3".
                if (item.Number == "")
                {
                    item.Number = i.ToString();
                }
                // Song stays null when nothing is loaded for the id in column 0; WriteItem then
                // writes only the heading and ItemDetails returns nothing.
                item.Song = CommonMethods.LoadDocumentItemSong(CommonValues.DocumentItems[i, 0]);
                if (item.Song != null)
                {
                    // FileName is filled only for a loaded song, and an empty FileName keeps
                    // WriteItem from looking up a database font.
                    item.FileName = CommonMethods.ExtractDbItemIDDetails(CommonValues.DocumentItems[i, 0], true).FileName;
                }
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Writes the document with the stored options to InFile. False when it could not be
        /// written.
        /// </summary>
        internal static bool WriteDocument(string InFile, DocumentContent InContent)
        {
            // A blank path returns false before any document is built.
            if (CommonMethods.Trim(InFile) == "")
            {
                return false;
            }
            ItemFormat f = DocumentSettings;
            // oneFont is empty unless the one-font option is on and has a name; an empty value
            // tells WriteItem to use each item's database font.
            string oneFont = f.PBFontOption > 0 && CommonMethods.Trim(f.PBFontOptionFontname) != "" ? f.PBFontOptionFontname : "";
            RtfDocument rtf = new RtfDocument(oneFont != "" ? oneFont : CommonMethods.GetDefaultFontname());
            // PBPageSize 1 chooses Letter; any other value chooses A4.
            rtf.PageSize = f.PBPageSize == 1 ? RtfDocument.PageLetter : RtfDocument.PageA4;
            rtf.MarginsMM = new int[] { f.PBLeftMargin, f.PBTopMargin, f.PBRightMargin, f.PBBottomMargin };
            // An empty footer is passed when the footer option is off, even if footer text is
            // stored.
            rtf.SetFooter(f.PBFooterNoteOption > 0 ? f.PBFooterNoteUserText : "");
            List<DocItem> items = DocumentItemsList();
            int titleSize = f.PBWordsSize[(int)CommonEnums.BookletSections.Title];

            // The document name heads every kind of output in bold black, four sizes above the
            // Title section's size, with space after of half that size; for example, a title size
            // of 14 gives 18, with a space after of 7.
            rtf.AddParagraph(CommonValues.PB_DocumentName ?? "", "", titleSize + 4, Color.Black, true, false, false, titleSize / 2, false, true);
            // Index Only and Titles & Ref save straight after their lists and skip the column,
            // page-break and index-page settings.
            if (InContent == DocumentContent.IndexOnly)
            {
                WriteIndex(rtf, f, items);
                return rtf.Save(InFile);
            }
            if (InContent == DocumentContent.TitlesAndRef)
            {
                foreach (DocItem item in items)
                {
                    WriteTitlesAndRef(rtf, f, item);
                }
                return rtf.Save(InFile);
            }

            // Any PBShowColumns other than 1 gives two columns, matching the radio pair in the
            // load.
            int columns = f.PBShowColumns == 1 ? 1 : 2;
            // With the index at the start, it is written before a section break, and the column
            // count and gap apply to the section that follows it, where the items are.
            if (f.PBIndexPage == 1)
            {
                WriteIndex(rtf, f, items);
                rtf.AddSectionBreak(columns, f.PBColumnGap);
            }
            else
            {
                rtf.SetColumns(columns, f.PBColumnGap);
            }
            // Items keep the order of DocumentItems; only the index is sorted.
            for (int i = 0; i < items.Count; i++)
            {
                WriteItem(rtf, f, items[i], oneFont);
                // The separation is added between items only, never after the last one.
                if (i < items.Count - 1)
                {
                    if (f.PBOneItemPerPage > 0)
                    {
                        rtf.AddPageBreak();
                    }
                    else
                    {
                        // PBSpacing2 blank lines at the Verse size separate items when each item
                        // does not get its own page; with 0, items follow each other directly.
                        for (int b = 0; b < f.PBSpacing2; b++)
                        {
                            rtf.AddBlankLine(f.PBWordsSize[(int)CommonEnums.BookletSections.Verse]);
                        }
                    }
                }
            }
            // An index at the end goes after a section break back to one column with no gap.
            if (f.PBIndexPage == 2)
            {
                rtf.AddSectionBreak(1, 0);
                WriteIndex(rtf, f, items);
            }
            return rtf.Save(InFile);
        }

        /// <summary>
        /// Writes one paragraph in the size, colour, bold, italic and underline stored for
        /// InSection; the font is passed through unchanged, including an empty name.
        /// </summary>
        private static void AddSection(RtfDocument InRtf, ItemFormat InFormat, CommonEnums.BookletSections InSection, string InText, string InFont, int InSpaceAfter = 0, bool InKeepWithNext = false)
        {
            int i = (int)InSection;
            InRtf.AddParagraph(InText, InFont, InFormat.PBWordsSize[i], InFormat.PBWordsColour[i], InFormat.PBWordsBold[i] > 0,
                InFormat.PBWordsItalic[i] > 0, InFormat.PBWordsUnderline[i] > 0, InSpaceAfter, InKeepWithNext);
        }

        /// <summary>
        /// The index: every item by title in alphabetical order with its number.
        /// </summary>
        private static void WriteIndex(RtfDocument InRtf, ItemFormat InFormat, List<DocItem> InItems)
        {
            // Sorted by title, ignoring case under the current culture; OrderBy is stable, so
            // equal titles keep their document order, and each gets its own line.
            foreach (DocItem item in InItems.OrderBy(x => x.Title, StringComparer.CurrentCultureIgnoreCase))
            {
                // Title and number are separated by a tab and use the Verse style with no font
                // name.
                AddSection(InRtf, InFormat, CommonEnums.BookletSections.Verse, item.Title + "\t" + item.Number, "");
            }
        }

        private static void WriteTitlesAndRef(RtfDocument InRtf, ItemFormat InFormat, DocItem InItem)
        {
            // The title is always written here, unlike WriteItem, which drops it when the Title
            // section is switched off.
            string line = (InFormat.PBShowWords[(int)CommonEnums.BookletSections.Number] > 0 ? InItem.Number + ". " : "") + InItem.Title;
            AddSection(InRtf, InFormat, CommonEnums.BookletSections.Title, line, "");
            foreach (string detail in ItemDetails(InFormat, InItem.Song))
            {
                AddSection(InRtf, InFormat, CommonEnums.BookletSections.Copyright, detail, "");
            }
            // A small blank line at size 4 separates one item's block from the next.
            InRtf.AddBlankLine(4);
        }

        /// <summary>
        /// The author and copyright, book and user reference and licence number lines the
        /// options ask for.
        /// </summary>
        private static List<string> ItemDetails(ItemFormat InFormat, OneItemsItemStructure InSong)
        {
            // A null song gives an empty list, so callers can loop over the result without a null
            // check.
            List<string> details = new List<string>();
            if (InSong == null)
            {
                return details;
            }
            if (InFormat.PBShowWords[(int)CommonEnums.BookletSections.Copyright] > 0)
            {
                string credit = string.Join(" - ", new[] { InSong.author, InSong.copyright }.Where(t => CommonMethods.Trim(t) != ""));
                if (credit != "")
                {
                    details.Add(credit);
                }
            }
            if (InFormat.PBShowWords[(int)CommonEnums.BookletSections.BookRef] > 0 && CommonMethods.Trim(InSong.bookreference) != "")
            {
                details.Add(InSong.bookreference);
            }
            if (InFormat.PBShowWords[(int)CommonEnums.BookletSections.UserRef] > 0 && CommonMethods.Trim(InSong.userreference) != "")
            {
                details.Add(InSong.userreference);
            }
            // The licence number line is controlled by PBShowCCLISongNumber, not by a PBShowWords
            // entry, and is prefixed with LicAdminNoSymbol and a space.
            if (InFormat.PBShowCCLISongNumber > 0 && CommonMethods.Trim(InSong.cclisongnumber) != "")
            {
                details.Add(CommonValues.LicAdminNoSymbol + " " + InSong.cclisongnumber);
            }
            return details;
        }

        /// <summary>
        /// Whether the heading of a section is asked for.
        /// </summary>
        private static bool ShowHeading(ItemFormat InFormat, int InCode)
        {
            // The tests are range checks on the section code: codes from 1 up to PRECHORUS count
            // as verses, and each later range runs up to the next constant; 0 and negative codes
            // fall through to false.
            if (InCode >= 1 && InCode < CommonValues.PRECHORUS) return InFormat.PBShowHeadings0_Verse > 0;
            if (InCode >= CommonValues.PRECHORUS && InCode < CommonValues.CHORUS) return InFormat.PBShowHeadings3_PreChorus > 0;
            if (InCode >= CommonValues.CHORUS && InCode < CommonValues.BRIDGE) return InFormat.PBShowHeadings1_Chorus > 0;
            if (InCode >= CommonValues.BRIDGE && InCode < CommonValues.INTRO) return InFormat.PBShowHeadings2_Bridge > 0;
            if (InCode == CommonValues.INTRO) return InFormat.PBShowHeadings4_Intro > 0;
            if (InCode == CommonValues.TAG) return InFormat.PBShowHeadings5_Tag > 0;
            if (InCode == CommonValues.END) return InFormat.PBShowHeadings6_End > 0;
            // A code that matches no range or constant never gets a heading.
            return false;
        }

        /// <summary>
        /// Writes one item as a heading, then a key, capo and timing line, then each slide's lyric
        /// lines with optional chord lines, and finally the detail lines.
        /// </summary>
        private static void WriteItem(RtfDocument InRtf, ItemFormat InFormat, DocItem InItem, string InOneFont)
        {
            string font = InOneFont;
            // Without one document font, the font comes from the item's database format
            // (FontName1), looked up by the name derived from its file name; it stays empty when
            // there is no file name or no database.
            if (font == "" && InItem.FileName != "" && CommonMethods.ItemsAdminDatabase != null)
            {
                ItemFormat dbFormat = new ItemFormat();
                CommonMethods.ItemsAdminDatabase.GetOneDatabaseSongFormatByName(ref dbFormat, CommonMethods.ItemsAdminDatabase.GetNameFromFileName(InItem.FileName));
                font = dbFormat.FontName1 ?? "";
            }

            // The number gets ". " after it only when it is shown; a heading with both parts off
            // is empty and is skipped.
            string heading = (InFormat.PBShowWords[(int)CommonEnums.BookletSections.Number] > 0 ? InItem.Number + ". " : "")
                + (InFormat.PBShowWords[(int)CommonEnums.BookletSections.Title] > 0 ? InItem.Title : "");
            if (heading.Trim() != "")
            {
                // Space after 4 and keep-with-next hold the heading on the same page or column as
                // what follows.
                AddSection(InRtf, InFormat, CommonEnums.BookletSections.Title, heading, font, 4, true);
            }
            OneItemsItemStructure song = InItem.Song;
            // An item with no loaded song still gets its heading but nothing else.
            if (song == null)
            {
                return;
            }

            int capo = song.capo;
            List<string> info = new List<string>();
            if (InFormat.PBShowKey > 0 && CommonMethods.Trim(song.songkey) != "")
            {
                // When capo-zero is on and the capo is above 0, the key is written as sounded; for
                // example, key G with capo 2 is shown as A.
                info.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_optShowKey) + ": " + (InFormat.PBCapoZero > 0 && capo > 0 ? TransposeChords(song.songkey, capo) : song.songkey));
            }
            // The capo number is left out in capo-zero mode, because the key and chords are
            // already moved up by the capo.
            if (InFormat.PBShowCapo > 0 && capo > 0 && InFormat.PBCapoZero == 0)
            {
                info.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_optShowCapo) + " " + capo.ToString());
            }
            if (InFormat.PBShowTiming > 0 && CommonMethods.Trim(song.timing) != "")
            {
                info.Add(CommonMethods.GetuiUserDefault(ui.GenerateDoc_optShowTiming) + ": " + song.timing);
            }
            if (info.Count > 0)
            {
                AddSection(InRtf, InFormat, CommonEnums.BookletSections.Copyright, string.Join("   ", info), font, 2, true);
            }

            // The Notations show flag decides whether chord lines are written at all.
            bool showNotations = InFormat.PBShowWords[(int)CommonEnums.BookletSections.Notations] > 0;
            // With printer spaces on, lyric lines are also set in Courier New so the characters of
            // the chord line above stay aligned with the lyrics.
            bool fixedWidth = showNotations && InFormat.PBPrinterSpaces > 0;
            // Each slide row s has its section code in column 0, the first line range in columns 1
            // and 2, and the second range in columns 3 and 4, indexing ItemsAndNotationsList.
            ItemSettings slides = CommonMethods.DocumentItemSlides(song, InFormat.PBItemPattern != 0);
            bool chorusDone = false;
            bool repeatedChorus = false;
            for (int s = 1; s <= slides.TotalSlides; s++)
            {
                // The sign of the code matters: headings are written only for positive codes,
                // while Math.Abs is used to choose the chorus style.
                int code = slides.Slide[s, 0];
                int section = Math.Abs(code);
                bool chorus = (section >= CommonValues.CHORUS && section < CommonValues.INTRO);
                // A slide with code CHORUS counts as a repeat when an earlier CHORUS slide was
                // written and the repeating-chorus option is set; a -CHORUS slide keeps that state
                // and is skipped entirely when it follows a repeated chorus, and any other code
                // clears it.
                if (code == CommonValues.CHORUS)
                {
                    repeatedChorus = chorusDone && InFormat.PBRepeatingChorus > 0;
                    chorusDone = true;
                }
                else if (code != -CommonValues.CHORUS)
                {
                    repeatedChorus = false;
                }
                else if (repeatedChorus)
                {
                    continue;
                }
                CommonEnums.BookletSections style = chorus ? CommonEnums.BookletSections.Chorus : CommonEnums.BookletSections.Verse;
                // A heading is written only when its section type is switched on and VerseTitle
                // has a non-empty text for the code.
                if (code > 0 && ShowHeading(InFormat, code) && (CommonValues.VerseTitle[code] ?? "") != "")
                {
                    // Codes below PRECHORUS get a full stop after their title; the others are used
                    // as they are.
                    string title = code < CommonValues.PRECHORUS ? CommonValues.VerseTitle[code] + "." : CommonValues.VerseTitle[code];
                    InRtf.AddParagraph(title, font, InFormat.PBWordsSize[(int)style], InFormat.PBWordsColour[(int)style], true, false, false, 0, true);
                }
                // r selects the line range: r = 0 uses columns 1 and 2 and r = 1 uses columns 3
                // and 4; PBShowSection 0 keeps only the first range, 1 only the second, and any
                // other value both.
                for (int r = 0; r < 2; r++)
                {
                    if ((InFormat.PBShowSection == 0 && r == 1) || (InFormat.PBShowSection == 1 && r == 0))
                    {
                        continue;
                    }
                    int from = slides.Slide[s, 1 + 2 * r];
                    int to = slides.Slide[s, 2 + 2 * r];
                    // A range whose end is 0 or less is absent and is skipped.
                    if (to <= 0)
                    {
                        continue;
                    }
                    for (int l = from; l <= (repeatedChorus ? from : to); l++)
                    {
                        ItemsAndNotationsLine line = slides.ItemsAndNotationsList[l];
                        // Chord lines are written only when present and never for a repeated
                        // chorus; keep-with-next holds each one with its lyric line.
                        if (showNotations && CommonMethods.Trim(line.SubItems3) != "" && !repeatedChorus)
                        {
                            // Chords are moved up by the capo in capo-zero mode, in the same way
                            // as the key.
                            string chords = InFormat.PBCapoZero > 0 && capo > 0 ? TransposeChords(line.SubItems3, capo) : line.SubItems3;
                            AddSection(InRtf, InFormat, CommonEnums.BookletSections.Notations, chords, "Courier New", 0, true);
                        }
                        // The " ..." marks a repeated chorus shortened to its first line.
                        string text = line.SubItems2 + (repeatedChorus ? " ..." : "");
                        int i = (int)style;
                        // Each lyric line takes PBSpacing1 as its space after; the Chorus style is
                        // used for codes from CHORUS up to INTRO, and the Verse style for the
                        // rest.
                        InRtf.AddParagraph(text, fixedWidth ? "Courier New" : font, InFormat.PBWordsSize[i], InFormat.PBWordsColour[i], InFormat.PBWordsBold[i] > 0,
                            InFormat.PBWordsItalic[i] > 0, InFormat.PBWordsUnderline[i] > 0, InFormat.PBSpacing1);
                    }
                }
                // The slide break is a blank line of half the style's size plus one; for example,
                // size 12 gives a blank line of 7.
                if (InFormat.PBShowScreenBreaks > 0)
                {
                    InRtf.AddBlankLine(InFormat.PBWordsSize[(int)style] / 2 + 1);
                }
            }
            foreach (string detail in ItemDetails(InFormat, song))
            {
                AddSection(InRtf, InFormat, CommonEnums.BookletSections.Copyright, detail, font);
            }
        }

        /// <summary>
        /// The chord names of a notation line (or a key) moved up by InSemitones (capo n played
        /// as capo 0): "G D/F# Em" with capo 2 gives "A E/G# F#m". Other text is kept.
        /// </summary>
        internal static string TransposeChords(string InLine, int InSemitones)
        {
            // Reads the line once from left to right and copies everything except recognised notes
            // unchanged.
            StringBuilder result = new StringBuilder();
            string line = InLine ?? "";
            int i = 0;
            while (i < line.Length)
            {
                char c = line[i];
                // A note is recognised only at the start of the line or after a space, '/' or '(',
                // so the bass note in "D/F#" is moved too, while letters inside words are not.
                bool startsWord = i == 0 || line[i - 1] == ' ' || line[i - 1] == '/' || line[i - 1] == '(';
                if (startsWord && c >= 'A' && c <= 'G')
                {
                    string note = c.ToString();
                    int next = i + 1;
                    // One '#' or 'b' straight after the letter belongs to the note; a following
                    // "m" or "7" is copied as ordinary text.
                    if (next < line.Length && (line[next] == '#' || line[next] == 'b'))
                    {
                        note += line[next];
                        next++;
                    }
                    int index = NoteIndex(note);
                    if (index >= 0)
                    {
                        // The double modulo keeps the result in 0 to 11 for negative shifts as
                        // well; for example, "C" moved by -1 gives (0 - 1) % 12 = -1, then 11,
                        // "B", and "Bb" moved by 2 gives 10 + 2 = 12, then "C".
                        result.Append(ChordNames[((index + InSemitones) % 12 + 12) % 12]);
                        i = next;
                        continue;
                    }
                }
                result.Append(c);
                i++;
            }
            return result.ToString();
        }

        /// <summary>
        /// Returns the semitone index of a letter with an optional accidental, or -1 when the first
        /// character is not one of the natural note names.
        /// </summary>
        private static int NoteIndex(string InNote)
        {
            int index = Array.IndexOf(ChordNames, InNote.Substring(0, 1));
            if (index < 0)
            {
                return -1;
            }
            if (InNote.Length > 1)
            {
                // A sharp adds one semitone and anything else in the second place subtracts one,
                // so "E#" gives 5 (F) and "Cb" gives -1.
                index += InNote[1] == '#' ? 1 : -1;
            }
            // Adding 12 before the modulo brings -1 back to 11, so "Cb" becomes "B".
            return (index + 12) % 12;
        }
    }
}
