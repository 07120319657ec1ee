/*
 * Lets the user edit the display settings of installed bibles, reorder, rename, enable or remove
 * them, and add new ones from online lists or local files. On load, the installed bibles are read
 * into TempInstalledBibles and shown as rows of BibleList. Selecting a row makes CurSelectedBible
 * the bible the controls edit, and ApplySettings pushes that bible's values back onto every
 * control and the preview panels. Control handlers write straight into CurSelectedBible and OK
 * copies the working list into the database, while installs and deletions reach the database as
 * soon as they happen. Online listings are fetched in the background into three link panels, and a
 * clicked link or a chosen local file goes through ProcessFile, which unpacks, checks, converts
 * and installs the bible and reports a coded result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Threading;

namespace Veldatra
{
    public partial class FrmManageBibles : Form
    {
        /// <summary>
        /// Raised to true for the whole of ApplySettings and lowered at its end, so it is true
        /// while controls are being refilled from CurSelectedBible; it also starts true before the
        /// first refresh.
        /// </summary>
        private bool InitFormLoad = true;
        /// <summary>
        /// Identifier of the bible whose settings are on screen, compared with row texts ignoring
        /// case; while it is empty ApplySettings does nothing. It is set on load from the main
        /// selection, on each selection change, on rename and on install.
        /// </summary>
        private string CurSelectedSettingsBibleIdentifier;
        private bool InitURLLoad = true;
        /// <summary>
        /// Captions for the three heading choices, filled by FrmManageBibles_Loadui; their
        /// positions 0 to 2 are the headingoption values stored per bible.
        /// </summary>
        private string[] ComboBibleHeadingOption = new string[3];
        private List<OneBibleAdminItemStructure> TempInstalledBibles = new List<OneBibleAdminItemStructure>();        //Read from live database on formload, saved on exit
        const int SampleSplitterTop = 6;
        const int SampleSplitterBottom = 117;
        /// <summary>
        /// Preview pixels per position unit: a region boundary at 50 gives a top spacer of (int)(50
        /// * 0.92) = 46 pixels in the sample panel.
        /// </summary>
        float SampleSplitterVerticalIncrement = 0.92F;
        /// <summary>
        /// Preview pixels per margin unit: a left margin of 10 gives a spacer (int)(10 * 1.4) = 14
        /// pixels wide.
        /// </summary>
        float SampleSplitterHorizontalIncrement = 1.4F;
        /// <summary>
        /// While true, the position, margin and template handlers return at once, so values written
        /// by UpdateRegionsPosFields and UpdateTemplateField are not fed back into CurSelectedBible
        /// or into another ApplySettings.
        /// </summary>
        private bool LoadTempPos;
        /// <summary>
        /// The bible being edited. After a row is selected it is the very object held in
        /// TempInstalledBibles (the type is a class, since its fields are assigned through the list
        /// indexer), so control handlers change the working list directly.
        /// </summary>
        private OneBibleAdminItemStructure CurSelectedBible = new OneBibleAdminItemStructure();
        private bool ChangesApplied;
        /// <summary>
        /// Copies of region 1's end and start positions, set by SelectedOneBible when a bible is
        /// picked and by UpdateRegionsPosTempValues on each change.
        /// </summary>
        int tempShowFontVPositionMax;
        int tempShowFontVPositionMin;
        private string newfoldername = "";

        public FrmManageBibles()
        {
            InitializeComponent();
        }

        // OPEN FORM ACTIVITIES -----------------------------------------------------------
        private void FrmManageBibles_Load(object sender, EventArgs e)
        {
            // Captions, including ComboBibleHeadingOption, are loaded before LoadSettings builds
            // the heading combo from them.
            FrmManageBibles_Loadui();
            LoadSettings();
        }

        private void LoadSettings()
        {
            // The heading combo needs its three items before UpdateHeadingFormatting sets
            // SelectedIndex from headingoption.
            BuildBibleHeadings();
            // Fills the working list from the bibles database; control edits on this form go to
            // these objects, not to the database, until OK.
            CommonMethods.BiblesAdminDatabase.GenerateListofBibles(ref TempInstalledBibles, false, "");
            // The font list is built before any refresh so UpdateFontsFields can match the stored
            // font name against it.
            CommonMethods.BuildFontsList(ref ComboFontName0);
			BuildTemplatesList(true);
            CurSelectedSettingsBibleIdentifier = CommonValues.CurMainSelectedBibleIdentifier;
            // Rows are added in TempInstalledBibles order, each row's text being the identifier
            // that lookups on this form use.
            BuildBibleList();
            // The single & evaluates both sides. When the identifier is not among the rows,
            // GetIndexForBibleIdentifier returns 0 and the first row is highlighted; selecting a
            // row also raises SelectedIndexChanged.
            if (CurSelectedSettingsBibleIdentifier != "" & BibleList.Items.Count > 0)
            {
                //Highlight bible this form opened with:
                BibleList.Items[GetIndexForBibleIdentifier(CurSelectedSettingsBibleIdentifier)].Selected = true;
            }
            // Called again directly; when no row got selected above it does nothing and
            // CurSelectedBible stays blank.
            BibleListIndexChanged();
            // Writes the checkbox state into CurSelectedBible.use and refreshes; after a selection
            // the checkbox already mirrors use, so the value is unchanged.
            Apply_FolderUse();
            ApplySettings();
            //Next 3 lines initiate the online bible searches:-
            ListOnelineBibles(CommonMethods.OnlineUrl(CommonValues.veldatraBiblesUrl), CommonEnums.OnlineSource.Veldatra);
            // Each call returns before its download ends; each panel shows a waiting message until
            // the matching completion handler replaces it.
            ListOnelineBibles(CommonMethods.OnlineUrl(CommonValues.veldatraOtherBiblesUrl), CommonEnums.OnlineSource.Others);
            ListOnelineBibles(CommonMethods.OnlineUrl(CommonValues.veldatraBiblesWebsitesUrl), CommonEnums.OnlineSource.Websites);
        }

        /// <summary>
        /// Finds the row whose text equals the identifier ignoring case, e.g. 'kjv' matches a row
        /// 'KJV'. When nothing matches, or the list is empty, it returns 0, so callers that index
        /// Items with the result check Count first.
        /// </summary>
        private int GetIndexForBibleIdentifier(string InIdentifier)
        {
            for (int i = 0; i < BibleList.Items.Count; i++)
            {
                if (BibleList.Items[i].Text.ToLower() == InIdentifier.ToLower())
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Looks up a working-list entry by identifier ignoring case and records its region 1 end
        /// and start in the temp fields. The entry itself is returned, not a copy; an unknown
        /// identifier yields a new blank object that is in no list, so SaveBibleToTemp finds
        /// nowhere to store it.
        /// </summary>
        private OneBibleAdminItemStructure SelectedOneBible(string InIdentifier)
        {
            OneBibleAdminItemStructure OneBible = new OneBibleAdminItemStructure();

            for (int i = 0; i < TempInstalledBibles.Count; i++)
            {
                if (String.Compare(TempInstalledBibles[i].identifier, InIdentifier, true) == 0)
                {
                    OneBible = TempInstalledBibles[i];
                    tempShowFontVPositionMax = OneBible.defaultformat.vpos2;
                    tempShowFontVPositionMin = OneBible.defaultformat.vpos1;
                    return OneBible;
                }
            }
            return OneBible;
        }
       
        /// <summary>
        /// With no argument, clears and rebuilds every row from TempInstalledBibles; each row holds
        /// identifier, name, list position, file name and description as sub-items 0 to 4, with
        /// icon 25 for a bible in use and 26 otherwise. With an identifier, one row is appended
        /// instead, named '*' and with no file or description.
        /// </summary>
        private void BuildBibleList(string NewIdentifier = "")
        {
            ListViewItem ListItem = new ListViewItem();
            if (NewIdentifier != "")
            {
                ListItem = BibleList.Items.Add(NewIdentifier);
                ListItem.SubItems.Add("*");
                // The position here is the new row count, e.g. 4 when it becomes the fourth row,
                // whereas the full rebuild below stores the 0-based index i.
                ListItem.SubItems.Add(BibleList.Items.Count.ToString());
                ListItem.SubItems.Add("");
                ListItem.SubItems.Add("");
                ListItem.ImageIndex = 25;
                return;
            }

            BibleList.Items.Clear();
            for (int i = 0; i <= TempInstalledBibles.Count - 1; i++)
            {
                ListItem = BibleList.Items.Add(TempInstalledBibles[i].identifier);
                ListItem.SubItems.Add(TempInstalledBibles[i].name);
                ListItem.SubItems.Add(i.ToString());
                ListItem.SubItems.Add(TempInstalledBibles[i].filename);
                ListItem.SubItems.Add(TempInstalledBibles[i].description);
                if (TempInstalledBibles[i].use > 0)
                {
                    ListItem.ImageIndex = 25;
                }
                else
                {
                    ListItem.ImageIndex = 26;
                }
            }
        }

        private void BibleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ListView raises this also when a selection is cleared; the called method ignores
            // that case.
            BibleListIndexChanged();
        }

        /// <summary>
        /// Switches the form to the selected row's bible: the outgoing bible is saved to the
        /// working list first, then CurSelectedBible becomes the entry for the new row and the
        /// controls are refilled.
        /// </summary>
        private void BibleListIndexChanged()
        {
            if (BibleList.SelectedItems.Count > 0)
            {
                SaveBibleToTemp(CurSelectedBible);      // Save in case changes still waiting
                CurSelectedSettingsBibleIdentifier = BibleList.SelectedItems[0].Text;
                CurSelectedBible = SelectedOneBible(CurSelectedSettingsBibleIdentifier);
                // Changing Checked raises cbFolderUse_CheckedChanged when the state differs, which
                // writes use back and runs ApplySettings once before the explicit call below.
                if (CurSelectedBible.use > 0)
                {
                    cbBibleUse.Checked = true;
                }
                else
                {
                    cbBibleUse.Checked = false;
                }
                //Show item box raised (if using scroll bars at least one pixel of text is not shown)
                BibleList.EnsureVisible(CommonMethods.GetSelectedIndex(BibleList));
                UpdateBibleInfoBox();
                ApplySettings();
            }
        }

        /// <summary>
        /// Fills the template drop-down with the .est files found in the templates folder when
        /// rebuildList is true; false only blanks the shown text.
        /// </summary>
        private void BuildTemplatesList(bool rebuildList)
		{
            // Adhoc Settings Templates
            if (rebuildList == true)
            {
				CommonMethods.ListAllFilesInFolder(CommonValues.FullPathIndividualSettingsTemplatesDir, ".est",
				ref toolStripComboBoxAdhocBiblesTemplate, true);
			}
			else
			{
				toolStripComboBoxAdhocBiblesTemplate.Text = "";
			}
		}

		/// <summary>
		/// Builds the read-only summary from the selected row's sub-items: for row 'KJV' named
		/// 'King James', the box reads 'KJV - King James', then the file name and the description
		/// on the following lines. A name starting with '*' marks a row added by
		/// BuildBibleList(identifier), and the file line is left out.
		/// </summary>
		private void UpdateBibleInfoBox()
        {
            if (BibleList.SelectedItems.Count > 0)
            {
                string Filename = "";
                if (BibleList.SelectedItems[0].SubItems[1].Text.Length > 0 &
                    BibleList.SelectedItems[0].SubItems[1].Text.Substring(0, 1) == "*")
                {
                    // Not a true bible its a folder SHouldnt happen with Bibles but for completeness
                    Filename = "";
                }
                else
                {
                    Filename = BibleList.SelectedItems[0].SubItems[3].Text + "\r\n";
                }
                BibleInfoBox.Text = BibleList.SelectedItems[0].Text + " - " + BibleList.SelectedItems[0].SubItems[1].Text + "\r\n" + Filename + BibleList.SelectedItems[0].SubItems[4].Text;
            }
            else
            {
                BibleInfoBox.Text = "";
            }
        }

        /// <summary>
        /// Copies the Use checkbox into CurSelectedBible.use as 1 or 0 and refreshes, which also
        /// updates the row icon and enables or greys the settings groups.
        /// </summary>
        private void Apply_FolderUse()
        {
            CurSelectedBible.use = cbBibleUse.Checked ? 1 : 0;
            ApplySettings();
        }

        // APPLY CHANGE SETTINGS (ON-SCREEN) ----------------------------------------------
        private void ApplySettings()
        {
            // Pushes CurSelectedBible onto every control, the sample preview, the row icon and the
            // copy list; with no bible chosen there is nothing to show.
            if (CurSelectedSettingsBibleIdentifier == "")
            {
                return;
            }
            InitFormLoad = true;

            //Apply changes to screen
            UpdateRegionsPosFields();
            // Setting control values here raises their change handlers; those without a
            // LoadTempPos guard write the shown value back into CurSelectedBible, so a stored
            // value the control cannot show can be replaced by what it shows.
            UpdateHeadingFormatting();
            UpdateFontsFields();
            UpdateFontDisplay();
            UpdateTemplateField();

            if (BibleList.Items.Count > 0)
            {
                // Icon 25 marks a bible in use and 26 one that is not, matching BuildBibleList.
                BibleList.Items[GetIndexForBibleIdentifier(CurSelectedSettingsBibleIdentifier)].ImageIndex = CurSelectedBible.use > 0 ? 25 : 26;
                // Line spacing outside 0.5 to 3, the up-down's own range, is shown as 1; e.g. a
                // stored 4.5 is shown as 1.
                ShowLineSpacingMaxUpDown.Value = (decimal)(CurSelectedBible.defaultformat.linespacing1 >= .5 & CurSelectedBible.defaultformat.linespacing1 <= 3 ? (decimal)CurSelectedBible.defaultformat.linespacing1 : 1);
            }
            else
            {
                ShowLineSpacingMaxUpDown.Value = 1;
            }
            var UseFolder = cbBibleUse.Checked;
            // The font, headings and position groups are usable only while the bible is marked for
            // use.
            GroupBoxFont0.Enabled = UseFolder;
            GroupBoxHeadings.Enabled = UseFolder;
            groupBox10.Enabled = UseFolder;
            
            // Renumbers display order from the current row order on every refresh, so a move up or
            // down is reflected at once.
            ApplyDisplayOderToTemp();

            // Rebuilding the copy list clears any ticks the user had set, on every refresh.
            PopulateCopySettingsList();

            InitFormLoad = false;
        }

        /// <summary>
        /// Gives each working-list entry whose identifier matches a row, ignoring case, a display
        /// order of that row's 1-based position; e.g. the third row gets 3. Entries with no row
        /// keep their old value.
        /// </summary>
        private void ApplyDisplayOderToTemp()
        {
            for (int i = 0; i <= BibleList.Items.Count - 1; i++)
            {
                string identifier = BibleList.Items[i].Text;
                for (int j = 0; j <= TempInstalledBibles.Count - 1; j++)
                {
                    if (TempInstalledBibles[j].identifier.ToLower() == identifier.ToLower())
                    {
                        TempInstalledBibles[j].displayorder = i + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the three position up-downs through CommonMethods.UpdatePosUpDowns, which receives
        /// the region positions by reference, then the margins, and resizes the preview strips from
        /// the results, with LoadTempPos keeping the up-down handlers quiet meanwhile.
        /// </summary>
        private void UpdateRegionsPosFields()
        {
            try
            {
                LoadTempPos = true;
                // Update CurSelectedBible for any Editing Functions
                CommonMethods.UpdatePosUpDowns(ref FontPositionUpDown0, ref FontPositionUpDown1, ref FontPositionUpDownBottom,
                    ref CurSelectedBible.defaultformat.vpos1, ref CurSelectedBible.defaultformat.vpos2, CurSelectedBible.defaultformat.bmargin, true);
                // A margin outside 0 to 99 makes the Value setter throw; the empty catch below
                // then ends the method quietly at that point.
                LeftMarginUpDown.Value = CurSelectedBible.defaultformat.lmargin;
                RightMarginUpDown.Value = CurSelectedBible.defaultformat.rmargin;

                // With boundaries 10 and 60 and the default up-down maximum of 100: top spacer
                // (int)(10*0.92) = 9, region 1 (int)(50*0.92) = 46, region 2 (int)(40*0.92) = 36
                // pixels.
                SamplePanel_Top.Height = (int)((float)FontPositionUpDown0.Value * (float)SampleSplitterVerticalIncrement);
                SamplePanel_Region1.Height = (int)(((float)FontPositionUpDown1.Value - (float)FontPositionUpDown0.Value) * (float)SampleSplitterVerticalIncrement);
                SamplePanel_Region2.Height = (int)(((float)FontPositionUpDown1.Maximum - (float)FontPositionUpDown1.Value) * (float)SampleSplitterVerticalIncrement);
                // Margins scale by 1.4, so a left margin of 5 gives a 7-pixel spacer.
                SamplePanel_Left.Width = (int)((float)LeftMarginUpDown.Value * (float)SampleSplitterHorizontalIncrement);
                SamplePanel_Right.Width = (int)((float)RightMarginUpDown.Value * (float)SampleSplitterHorizontalIncrement);

                LoadTempPos = false;
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the heading settings. A percent size outside 0 to 150 is shown as 100, and a
        /// heading choice outside 0 to 2 is reset to 0 in the bible itself before it selects a
        /// combo item.
        /// </summary>
        private void UpdateHeadingFormatting()
        {
            //Apply settings:-
            ShowHeadingsPercentSizeUpDown.Value = (decimal)(CurSelectedBible.defaultformat.headingpercentsize >= 0 & CurSelectedBible.defaultformat.headingpercentsize <= 150 ? CurSelectedBible.defaultformat.headingpercentsize : 100);
            if (CurSelectedBible.defaultformat.headingoption < 0 || CurSelectedBible.defaultformat.headingoption > 2)
            {
                CurSelectedBible.defaultformat.headingoption = 0;
            }
            comboBoxBibleHeading.SelectedIndex = CurSelectedBible.defaultformat.headingoption;
            // Stored flags are ints where any positive value means on.
            HeadingsFont_Bold.Checked = CurSelectedBible.defaultformat.headingbold1 > 0 ? true : false;
            HeadingsFont_Italic.Checked = CurSelectedBible.defaultformat.headingitalic1 > 0 ? true : false;
            HeadingsFont_Underline.Checked = CurSelectedBible.defaultformat.headingunderline1 > 0 ? true : false;
        }

        /// <summary>
        /// Shows region 1's font. The combo is a drop-down list; when it does not end up showing
        /// the stored name, the default font name is put in instead.
        /// </summary>
        private void UpdateFontsFields()
        {
            try
            {
                ComboFontName0.Text = CurSelectedBible.defaultformat.fontname1;
                if (ComboFontName0.Text != CurSelectedBible.defaultformat.fontname1)
                {
                    ComboFontName0.Text = CommonMethods.GetDefaultFontname();
                }
            }
            catch (Exception)
            {
            }

            // A size outside 6 to 100 is shown as 0; if the setter throws, the control's minimum
            // is used.
            try { FontSizeUpDown0.Value = (CurSelectedBible.defaultformat.size1 >= 6 & CurSelectedBible.defaultformat.size1 <= 100) ? CurSelectedBible.defaultformat.size1 : 0; }
            catch
            { FontSizeUpDown0.Value = FontSizeUpDown0.Minimum; }

            ToolBarFont_R1Bold.Checked = CurSelectedBible.defaultformat.bold1 > 0 ? true : false;
            ToolBarFont_R1Italic.Checked = CurSelectedBible.defaultformat.italic1 > 0 ? true : false;
            ToolBarFont_R1Underline.Checked = CurSelectedBible.defaultformat.underline1 > 0 ? true : false;
            ToolBarFont_R1RTL.Checked = CurSelectedBible.defaultformat.rtl1 > 0 ? true : false;

            UpdateFontDisplay();
        }

        /// <summary>
        /// CheckOnClick has already toggled whichever heading button was clicked, so all three
        /// flags are re-read and stored as 1 or 0.
        /// </summary>
        private void HeadingsFont_Click(object sender, EventArgs e)
        {
            CurSelectedBible.defaultformat.headingbold1 = HeadingsFont_Bold.Checked ? 1 : 0;
            CurSelectedBible.defaultformat.headingitalic1 = HeadingsFont_Italic.Checked ? 1 : 0;
            CurSelectedBible.defaultformat.headingunderline1 = HeadingsFont_Underline.Checked ? 1 : 0;
        }

        /// <summary>
        /// Stores region 1's font name and redraws the preview label in that font.
        /// </summary>
        private void ComboFontName0_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurSelectedBible.defaultformat.fontname1 = ComboFontName0.Text;
            UpdateFontDisplay();
        }

        private void FontPositionUpDown0_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while controls are being filled; otherwise the change to region 1's start is
            // stored and the preview redrawn.
            if (LoadTempPos)
            {
                return;
            }

            UpdateRegionsPosTempValues(0);
        }

        private void FontPositionUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (LoadTempPos)
            {
                return;
            }

            // Region 1's end; UpdateRegionsPosTempValues pulls it up to the start if it falls
            // below.
            UpdateRegionsPosTempValues(1);
        }

        private void FontPositionUpDownBottom_ValueChanged(object sender, EventArgs e)
        {
            if (LoadTempPos)
            {
                return;
            }

            // Stores the bottom margin, then ApplySettings reruns UpdatePosUpDowns with it; vpos2
            // is taken from FontPositionUpDown1 only after that refresh, so whatever value the
            // refresh left there is kept.
            CurSelectedBible.defaultformat.bmargin = (int)FontPositionUpDownBottom.Value;
            
            // Apply settings to force refresh of the sample window
            ApplySettings();
            CurSelectedBible.defaultformat.vpos2 = (int)FontPositionUpDown1.Value;
        }

        private void LeftRightMarginUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (LoadTempPos)
            {
                return;
            }

            // Both margins are stored together because both up-downs share this handler.
            CurSelectedBible.defaultformat.lmargin = (int)LeftMarginUpDown.Value;
            CurSelectedBible.defaultformat.rmargin = (int)RightMarginUpDown.Value;
            ApplySettings();
        }

        /// <summary>
        /// For a change to the end (InArea 1) the end is pulled up to the start if below it: start
        /// 30 and a new end of 20 sets the end to 30, which re-enters this method through
        /// ValueChanged before the outer call stores both values.
        /// </summary>
        private void UpdateRegionsPosTempValues(int InArea)
        {
            //Check secondary limits.
            if (InArea == 1)
            {
                if (FontPositionUpDown1.Value < FontPositionUpDown0.Value)
                {
                    FontPositionUpDown1.Value = FontPositionUpDown0.Value;
                }
            }

            // Both positions are stored and mirrored into the temp fields, then the preview is
            // redrawn.
            CurSelectedBible.defaultformat.vpos1 = (int)FontPositionUpDown0.Value;
            tempShowFontVPositionMax = (int)FontPositionUpDown1.Value;
            CurSelectedBible.defaultformat.vpos2 = (int)FontPositionUpDown1.Value;
            tempShowFontVPositionMin = (int)FontPositionUpDown0.Value;
            ApplySettings();
        }

        private void cbFolderUse_CheckedChanged(object sender, EventArgs e)
        {
            Apply_FolderUse();
        }

        private void FontSizeUpDown0_ValueChanged(object sender, EventArgs e)
        {
            // Stores region 1's font size; this also runs when ApplySettings fills the control.
            CurSelectedBible.defaultformat.size1 = (int)FontSizeUpDown0.Value;
        }

        private void ToolBarFont_R1_Click(object sender, EventArgs e)
        {
            // The four region 1 buttons share this handler and are told apart by control name;
            // CheckOnClick has already toggled the button, so Checked is the new state. A renamed
            // button would no longer match its case.
            ToolStripButton S = (ToolStripButton)sender;
            bool clicked = S.Checked;
            switch (S.Name)
            {
                case "ToolBarFont_R1Bold":
                    CurSelectedBible.defaultformat.bold1 = clicked ? 1 : 0;
                    break;
                case "ToolBarFont_R1Italic":
                    CurSelectedBible.defaultformat.italic1 = clicked ? 1 : 0;
                    break;
                case "ToolBarFont_R1Underline":
                    CurSelectedBible.defaultformat.underline1 = clicked ? 1 : 0;
                    break;
                case "ToolBarFont_R1RTL":
                    CurSelectedBible.defaultformat.rtl1 = clicked ? 1 : 0;
                    break;
            }
            UpdateFontDisplay();
        }

        private void UpdateFontDisplay()
        {
            // Draws both preview labels at a fixed 11 points from each region's font name and
            // style flags; italic is applied when either the plain or the chorus italic flag is
            // set. Any exception is swallowed and the labels keep their previous font.
            try
            {
                FontStyle SFontStyle = FontStyle.Regular;
                if (CurSelectedBible.defaultformat.bold1 > 0) SFontStyle = SFontStyle | FontStyle.Bold;
                if (CurSelectedBible.defaultformat.italic1 > 0 | CurSelectedBible.defaultformat.chorusitalic1 > 0) SFontStyle = SFontStyle | FontStyle.Italic;
                if (CurSelectedBible.defaultformat.underline1 > 0) SFontStyle = SFontStyle | FontStyle.Underline;
                labelPreviewCentreTop.Font = new Font(CurSelectedBible.defaultformat.fontname1, 11, SFontStyle);

                SFontStyle = FontStyle.Regular;
                if (CurSelectedBible.defaultformat.bold2 > 0) SFontStyle = SFontStyle | FontStyle.Bold;
                if (CurSelectedBible.defaultformat.italic2 > 0 | CurSelectedBible.defaultformat.chorusitalic2 > 0) SFontStyle = SFontStyle | FontStyle.Italic;
                if (CurSelectedBible.defaultformat.underline2 > 0) SFontStyle = SFontStyle | FontStyle.Underline;
                labelPreviewCentreBottom.Font = new Font(CurSelectedBible.defaultformat.fontname2, 11, SFontStyle);
            }
            catch
            {
            }
        }

        private void ShowLineSpacingMaxUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Stores the line spacing as a double; the control's 0.05 step and two decimals allow
            // values such as 1.25.
            CurSelectedBible.defaultformat.linespacing1 = (double)ShowLineSpacingMaxUpDown.Value;
        }

        //RENAME POPUP --------------------------------------------------------------------
        private bool ValidateFolderRename(string NewFolderName, int SelectedItem)
        {
            // Accepts a new name unless another row already has it ignoring case; the row being
            // renamed is skipped, so changing 'kjv' to 'KJV' passes.
            for (int i = 0; i <= BibleList.Items.Count - 1; i++)
            {
                if (SelectedItem != i & BibleList.Items[i].Text.ToLower() == NewFolderName.ToLower())
                {
                    return false;
                }
            }
            return true;
        }

        private void SongFolder_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 on the list starts editing the selected row's label, as the Rename button does.
            if (e.KeyCode == Keys.F2)
            {
                EditSongFolderName();
            }
        }

        private void SongFolder_Rename_Click(object sender, EventArgs e)
        {
            EditSongFolderName();
        }

        private void EditSongFolderName()
        {
            // Puts the selected row into label edit; SongFolder_AfterLabelEdit handles the result.
            if (BibleList.Items.Count == 0 | CommonMethods.GetSelectedIndex(BibleList) < 0)
            {
                return;
            }
            BibleList.Items[CommonMethods.GetSelectedIndex(BibleList)].BeginEdit();
        }

        private void SongFolder_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Handles the end of an inline rename of the selected row; Label is null when the edit
            // is cancelled, and text identical to the current one is ignored.
            int selectedItem = CommonMethods.GetSelectedIndex(BibleList);
            if (e.Label == null)
            {
                return;
            }

            string newFolderName = e.Label;
            if (newFolderName == BibleList.Items[selectedItem].Text | newFolderName == BibleList.Items[selectedItem].Text)
            {
                // No Valid change no value/cancel
                return;
            }

            // The name must pass the directory-name format check and then be unique among rows;
            // either failure cancels the edit and reopens it for another try, with a message only
            // for a duplicate.
            if (CommonMethods.ValidateDirNameFormat(newFolderName, ""))
            {
                if (ValidateFolderRename(newFolderName, selectedItem))
                {
                    // The working-list entry found by the current identifier takes the new
                    // identifier; its oldidentifier is not touched here.
                    for (int i = 0; i <= TempInstalledBibles.Count - 1; i++)
                    {
                        if (TempInstalledBibles[i].identifier.ToLower() == CurSelectedSettingsBibleIdentifier.ToLower())
                        {
                            TempInstalledBibles[i].identifier = newFolderName;
                            CurSelectedSettingsBibleIdentifier = newFolderName;
                            // The row takes its new label first, so ApplySettings finds it.
                            BibleList.Items[selectedItem].Text = newFolderName;
                            ApplySettings();
                            return;
                        }
                    }
                }
                else
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Options_ErrorFolderNameExists), "", false);
                    e.CancelEdit = true;
                    BibleList.Items[selectedItem].BeginEdit();
                }
            }
            else
            {
                e.CancelEdit = true;
                BibleList.Items[selectedItem].BeginEdit();
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Saves the working list to the database before closing with OK.
            SaveVariables();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving the working list; bibles already installed or removed on this
            // form stay so, because those steps write to the database at once.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void SaveVariables()
        {
            // Stores pending edits of the bible on screen, recomputes display order from row
            // order, writes every working entry to the database and sets the shared changed flag.
            SaveBibleToTemp(CurSelectedBible);      // changes to any positions could still be pending
            ApplyDisplayOderToTemp();
            SaveAllTempBiblesToLive();
            CommonValues.Options_BibleListFormatChanged = true;
        }

        private void BuildBibleHeadings()
        {
            // Refills the heading combo from the localised captions, so FrmManageBibles_Loadui
            // must have run first or the three captions are unset.
            comboBoxBibleHeading.Items.Clear();
            comboBoxBibleHeading.Items.AddRange(new object[] {
            ComboBibleHeadingOption[0],
            ComboBibleHeadingOption[1],
            ComboBibleHeadingOption[2]});
        }

        
        private void ShowHeadingsPercentSizeUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Stores the heading size as a whole percent.
            CurSelectedBible.defaultformat.headingpercentsize = (int)ShowHeadingsPercentSizeUpDown.Value;
        }
        
        private void rbHeadingFontSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the sender's Tag 0, 1 or 2 to the heading choice; any other Tag leaves it
            // unchanged, and Convert.ToInt32 throws on a Tag that is not numeric text.
            Control RB = (Control)sender;
            if (Convert.ToInt32(RB.Tag) == 0)
            {
                CurSelectedBible.defaultformat.headingoption = 0;
            }
            else if (Convert.ToInt32(RB.Tag) == 1)
            {
                CurSelectedBible.defaultformat.headingoption = 1;
            }
            else if (Convert.ToInt32(RB.Tag) == 2)
            {
                CurSelectedBible.defaultformat.headingoption = 2;
            }
        }
        
        // HANDLE FOLDER MOVEMENT ---------------------------------------------------
        private void Db_MouseUpDown(object sender, MouseEventArgs e)
        {
            // Up and Down share this MouseUp handler and are told apart by control name; anything
            // other than Db_Up moves down.
            if (((ToolStripButton)sender).Name == "Db_Up")
            {
                MoveFolderUp();
                return;
            }

            MoveFolderDown();
        }

        private void MoveFolderUp()
        {
            // Swaps the selected row with the one above; nothing happens with an empty list, no
            // selection (index -1) or the top row (index 0).
            if (BibleList.Items.Count < 1)
            {
                return;
            }

            int selectedItem = CommonMethods.GetSelectedIndex(BibleList);
            if (selectedItem < 1)
            {
                return;
            }

            //SWAP FOLDER ITEMS:-
            string Detail;
            // Rows swap the text of all five sub-items and their icons rather than moving
            // ListViewItem objects, so the hidden row index moves with its bible.
            for (int i = 0; i <= 4; i++)
            {
                Detail = BibleList.Items[selectedItem].SubItems[i].Text;
                BibleList.Items[selectedItem].SubItems[i].Text = BibleList.Items[selectedItem - 1].SubItems[i].Text;
                BibleList.Items[selectedItem - 1].SubItems[i].Text = Detail;
            }
            // Icons swap too, so each bible keeps its in-use marker.
            int image = BibleList.Items[selectedItem].ImageIndex;
            BibleList.Items[selectedItem].ImageIndex = BibleList.Items[selectedItem - 1].ImageIndex;
            BibleList.Items[selectedItem - 1].ImageIndex = image;
            // Moving the selection raises SelectedIndexChanged; the identifier under the new
            // selection is the same bible, so it stays on screen.
            BibleList.Items[selectedItem].Selected = false;
            BibleList.Items[selectedItem - 1].Selected = true;
            BibleList.EnsureVisible(selectedItem - 1);
            // ApplySettings renumbers display order from the new row order and rebuilds the copy
            // list.
            ApplySettings();
        }

        private void MoveFolderDown()
        {
            // Mirror of MoveFolderUp for the row below: it needs at least two rows and a selection
            // that is not the last row.
            int FolderCount = BibleList.Items.Count;
            if (FolderCount <= 1)
            {
                return;
            }

            int selectedItem = CommonMethods.GetSelectedIndex(BibleList);
            if (selectedItem < 0 | selectedItem == FolderCount - 1)
            {
                return;
            }

            //SWAP FOLDER ITEMS:-
            string Detail;
            for (int i = 0; i <= 4; i++)
            {

                Detail = BibleList.Items[selectedItem].SubItems[i].Text;
                BibleList.Items[selectedItem].SubItems[i].Text = BibleList.Items[selectedItem + 1].SubItems[i].Text;
                BibleList.Items[selectedItem + 1].SubItems[i].Text = Detail;
            }
            int image = BibleList.Items[selectedItem].ImageIndex;
            BibleList.Items[selectedItem].ImageIndex = BibleList.Items[selectedItem + 1].ImageIndex;
            BibleList.Items[selectedItem + 1].ImageIndex = image;
            BibleList.Items[selectedItem].Selected = false;
            BibleList.Items[selectedItem + 1].Selected = true;
            BibleList.EnsureVisible(selectedItem + 1);
            ApplySettings();
        }

        private void bibleRemove_Click(object sender, EventArgs e)
        {
            // Removes the bible on screen after confirmation.
            deleteBible(CurSelectedSettingsBibleIdentifier);
        }
        
        private void deleteBible(string bibleIdentifier)
        {
            // GetIndexForBibleIdentifier returns 0 for an unknown identifier, so nothing is deleted
            // unless that row holds the identifier (not when the list is empty).
            int currentIndex = GetIndexForBibleIdentifier(bibleIdentifier);
            if (BibleList.Items.Count == 0 || String.Compare(BibleList.Items[currentIndex].Text, bibleIdentifier, true) != 0)
            {
                return;
            }

            // Only a Yes answer removes anything; the row, the file in the bibles folder and the
            // database record go immediately, not at OK.
            if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_ConfirmDeleteBible) + bibleIdentifier + "?",
                CommonMethods.GetuiUserDefault(ControlId.ManageBibles_ConfirmDeleteBibleHeading), MessageBoxIcon.None))
            {
                //Remove from list
                BibleList.Items[currentIndex].Remove();
                //Highlight previous item if it still exists:-
                if (BibleList.Items.Count > currentIndex)
                {
                    // The row that moved into the deleted row's place is selected, e.g. deleting
                    // row 2 of 4 selects what was row 3; when the last row went, the branch below
                    // picks the new last row.
                    BibleList.Items[currentIndex].Selected = true;
                }
                else if ((currentIndex > 0))
                {
                    BibleList.Items[currentIndex - 1].Selected = true;
                }
                // The bible's file name is looked up before its database record is deleted below.
                BibleList.Focus();
                //Delete file from bibles directory
                CommonMethods.DeleteFile(Path.Combine(CommonValues.FullPathBiblesDir, CommonMethods.BiblesAdminDatabase.GetBibleFileNameByIdentifier(bibleIdentifier, false)));
                //Delete from database
                CommonMethods.BiblesAdminDatabase.DeleteBible(bibleIdentifier);
            }
        }

        private void comboBoxBibleHeading_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the combo's index as the heading choice; ApplySettings keeps the stored value
            // within 0 to 2 before setting the index.
            CurSelectedBible.defaultformat.headingoption = comboBoxBibleHeading.SelectedIndex;
        }
        
        internal void ListOnelineBibles(string webLocation, CommonEnums.OnlineSource bibleType)
        {
            // Shows a waiting message in the panel for bibleType, then downloads the listing at
            // webLocation in the background. On success the text is parsed into descriptions and
            // URLs and replaces the panel; on error the panel shows an error message; an empty
            // reply leaves the waiting message.
            LoadPanelOneMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_GoingOnlineForInformation), bibleType);

            WebClient client = new WebClient();
            // The handler is attached before the request starts; WebClient raises it on the UI
            // thread when the call is made from there, so it may update controls directly.
            client.OpenReadCompleted += (sender, e) =>
            {
                if (e.Error == null)
                {
                    Stream s = e.Result;
                    StreamReader reader = new StreamReader(s);
                    string rawwebip = reader.ReadToEnd();

                    if (rawwebip != "")
                    {
                        // A throwaway two-column ListView carries the parsed items: text is the
                        // description and sub-item 1 the URL, as LoadPanel reads them.
                        ListView InListOfBibles = new ListView();
                        InListOfBibles.Columns.Add(CommonMethods.GetUniqueID());
                        InListOfBibles.Columns.Add(CommonMethods.GetUniqueID());
                        CommonMethods.ExtractOnlineItemsList(ref InListOfBibles, rawwebip, CommonEnums.OnlineExtractType.Bibles);
                        LoadPanel(InListOfBibles, bibleType);
                    }
                }
                else
                {
                    LoadPanelOneMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_ErrorCannotGetOnlineInformation), bibleType);
                }
            };
            try
            {
                // A malformed address makes the Uri constructor throw; the exception is swallowed
                // and the waiting message stays.
                client.OpenReadAsync(new Uri(webLocation));
            }
            catch (Exception)
            { }
        }
        
        private void LoadPanelOneMessage(string message, CommonEnums.OnlineSource databaseType)
        {
            // Wraps one message as a single row with an empty URL, which AddRowToPanel shows as
            // plain text.
            ListView InListOfBibles = new ListView();
            ListViewItem PanelRowListItem = new ListViewItem();
            InListOfBibles.Columns.Add(CommonMethods.GetUniqueID());
            InListOfBibles.Columns.Add(CommonMethods.GetUniqueID());
            PanelRowListItem = new ListViewItem();
            InListOfBibles.Items.Add(message).SubItems.Add("");
            LoadPanel(InListOfBibles, databaseType);
        }
        
        private void LoadPanel(ListView InListOfItems, CommonEnums.OnlineSource bibleType)
        {
            // Replaces the contents of the panel matching bibleType (Veldatra, Others, and any
            // other value the websites panel) with one row per item. One OnlineDownloads object is
            // reused for every row; AddRowToPanel copies its strings into new controls, so earlier
            // rows are not affected.
            OnlineDownloads ReceivedItem = new OnlineDownloads();
            
            if(bibleType == CommonEnums.OnlineSource.Veldatra)
            {
                tableLayoutVeldatra.Controls.Clear();
                tableLayoutVeldatra.RowCount = 0;
            }
            else if (bibleType == CommonEnums.OnlineSource.Others)
            {
                tableLayoutOtherThirdParty.Controls.Clear();
                tableLayoutOtherThirdParty.RowCount = 0;
            }
            else
            {
                tableLayoutFileImportWebsites.Controls.Clear();
                tableLayoutFileImportWebsites.RowCount = 0;
            }

            for (int i = 0; i <= InListOfItems.Items.Count - 1; i++)
            {
                ReceivedItem.Description = InListOfItems.Items[i].Text;
                ReceivedItem.UrlLocation = InListOfItems.Items[i].SubItems[1].Text;
                if (bibleType == CommonEnums.OnlineSource.Veldatra)
                {
                    AddRowToPanel(tableLayoutVeldatra, ReceivedItem);
                }
                else if (bibleType == CommonEnums.OnlineSource.Others)
                {
                    AddRowToPanel(tableLayoutOtherThirdParty, ReceivedItem);
                }
                else
                {
                    AddRowToPanel(tableLayoutFileImportWebsites, ReceivedItem);
                }
            }
        }
        
        private void AddRowToPanel(TableLayoutPanel panel, OnlineDownloads InDetails)
        {
            LinkLabel LinkLabelDetails;

            // With a URL the row becomes a LinkLabel whose Tag holds it, prefixed with '#' for the
            // websites panel so a click opens the site instead of downloading; without one it is a
            // plain label. Each row switches row style 0 to auto-size and appends another
            // auto-size style.
            if (InDetails.UrlLocation != "")
            {
                panel.RowStyles[0] = new RowStyle(SizeType.AutoSize, 22);
                panel.RowStyles.Add(new RowStyle(SizeType.AutoSize, 22));
                LinkLabelDetails = new LinkLabel();
                LinkLabelDetails.AutoSize = true;
                LinkLabelDetails.Text = InDetails.Description;
                LinkLabelDetails.Tag = ((panel.Name == tableLayoutFileImportWebsites.Name) ? "#" : "") + InDetails.UrlLocation;
                LinkLabelDetails.MouseClick += LinkLabelDetails_MouseClick;
                panel.Controls.Add(LinkLabelDetails);
            }
            else
            {
                Label RowLabel = new Label();
                RowLabel.AutoSize = true;
                RowLabel.Text = InDetails.Description;
                RowLabel.TextAlign = ContentAlignment.TopLeft;
                panel.Controls.Add(RowLabel);
            }
        }

        private void LinkLabelDetails_MouseClick(object sender, MouseEventArgs e)
        {
            // Left clicks only. A Tag starting with '#' has the marker stripped and is opened as a
            // link; any other non-empty Tag is downloaded and installed, with DownloadFileAsync
            // started but not awaited.
            if (e.Button == MouseButtons.Left)
            {
                string xxx = ((LinkLabel)sender).Tag.ToString();
                if (xxx != "")
                {
                    if (xxx.Substring(0, 1) == "#")
                    {
                        xxx = xxx.Substring(1);
                        CommonMethods.OpenLinkLocation(xxx);
                    }
                    else
                    {
                        DownloadFileAsync(xxx);
                    }
                }
            }
        }

        private void linkLabelDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same dispatch as LinkLabelDetails_MouseClick, for a LinkClicked event.
            string xxx = ((LinkLabel)sender).Tag.ToString();
            {
                if (xxx != "")
                {
                    if (xxx.Substring(0, 1) == "#")
                    {
                        xxx = xxx.Substring(1);
                        CommonMethods.OpenLinkLocation(xxx);
                    }
                    else
                    {
                        DownloadFileAsync(xxx);
                    }
                }
            }
        }

        private async Task DownloadFileAsync(string filePath)
        {
            // A URL ending in .zip, ignoring case and trailing spaces, goes through WebClient to a
            // unique path kept in CommonValues.importDownloadTempPath, with progress on
            // ProgressBar1, and is installed when its completion event fires. Any other URL goes
            // through FileDownloader, whose file name comes from the server, and is installed
            // after the await.
            if (filePath.TrimEnd().ToLower().EndsWith(".zip"))
            {
                string strFileName = Path.GetFileName(filePath);

                CommonMethods.MakeDir(CommonValues.FullPathVeldaTraTempDir);
                CommonValues.importDownloadTempPath = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathVeldaTraTempDir, strFileName), CommonEnums.EndIncrementStyle.Dash);
                WebClient downloadZippedBibleWebClient = new WebClient();
                downloadZippedBibleWebClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClientDownloadFileCompleted);
                downloadZippedBibleWebClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                try
                {
                    // A bad URI throws before the download starts and is swallowed; then no
                    // completion event fires and nothing is installed.
                    downloadZippedBibleWebClient.DownloadFileAsync(new System.Uri(filePath), CommonValues.importDownloadTempPath);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                CommonMethods.MakeDir(CommonValues.FullPathVeldaTraTempDir);
                FileDownloader downloader = new FileDownloader(new HttpClient());
                // An HTTP error status or a network failure throws from here, so ProcessFile is
                // not reached; the caller does not await the returned task.
                string filenamepath = await downloader.DownloadAsync(filePath, CommonValues.FullPathVeldaTraTempDir);
				ProcessFile(filenamepath, CommonEnums.FileOrigin.DirectFromOnline);
			}
        }

        private void webClientDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Installs from the path saved when the zip download began. e.Error is not inspected,
            // so the outcome rests on what ProcessBibleFile finds there, for example code 0 when
            // no file exists.
            ProcessFile(CommonValues.importDownloadTempPath, CommonEnums.FileOrigin.DirectFromOnline);
        }

        private void ProcessFile(string filePath, CommonEnums.FileOrigin fileOrigin)
        {
            // Runs the import and shows a message chosen by the first character of the result: 0
            // file missing, 1 zip extraction problem, 2 and 3 unrecognised format, 4 cannot
            // convert, 9 success, anything else an unknown error.
            string result = ProcessBibleFile(filePath);
            int resultI = CommonMethods.StringToInt(result.Substring(0, 1));
            switch (resultI)
            {
                case 0:
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorFileNotFound), CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageError), true); // ("Downloaded file not found"
                    break;
                case 1:
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorProblemEncountered), CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageError), true);//.("Problem encountered whilst downlaoding / extracting zip file", "Error"
                    break;
                case 2:
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorFormatNotRecognised), CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageError), true);//.("Zip file format not recognised", "Error"
                    break;
                // Codes 2 and 3 share one message.
                case 3:
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorFormatNotRecognised), CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageError), true);//.("Zip file format not recognised", "Error"
                    break;
                case 4:
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorCannotConvert), CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageError), true);
                    break;
                case 9:
                    // The success result is '9' + installed identifier + ';' + the file's own
                    // identifier, the latter empty unless it differed. The text after the 9 is
                    // split at ';' into S, with its last character dropped, and the remainder; a
                    // non-empty remainder selects the 'installed as' wording naming both
                    // identifiers.
                    result = result.Substring(1);
                    string S = CommonMethods.ExtractPreString(ref result, ";");
                    S = S.Substring(0, S.Length - 1);
                    string m = S + CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageSuccessfullyInstalled);
                    if (result != "")
                    {
                        m = result + CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageSuccessfullyInstalledAs) + S;
                    }
                    CommonMethods.ShowMessage(m, CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageSuccess), false);//.("Bible successfully installed
                    break;
                default:
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorCannotUnknownError), CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageError), true);//.("Cannot import bible due to unknown error", "Error"
                    break;
            }
        }

        private string ProcessBibleFile(string importDownloadFilePath)
        {
            // Checks, unpacks, converts and installs the bible file at the path, returning the
            // code string ProcessFile reads: '0' no file, '1' zip not extracted, '2' a multi-file
            // set with a non-.sqlite3 member, '3' members with differing base names, '4' nothing
            // installable, or '9' plus identifiers on success.
            if (System.IO.File.Exists(importDownloadFilePath))
            {
                String extension = Path.GetExtension(importDownloadFilePath);
                List<string> ListOfDatabaseFiles = new List<string>();
                // Process to get a list of files extracted from the zip file
                if (extension.ToLower() == ".zip".ToLower())
                {
                    // Set only for zip files; each return path below resets it to Default.
                    this.Cursor = Cursors.WaitCursor;   // the cursor to wait on import
                    string FilenameTemp = importDownloadFilePath;
                    //Create subdirectory and extract zip file into it
                    string ExtractedFolder = Path.Combine(CommonMethods.GetDirName(importDownloadFilePath), CommonMethods.GetUniqueID());
                    // If the folder cannot be made, nothing is extracted and the empty file list
                    // ends in code '4'.
                    if (CommonMethods.MakeDir(ExtractedFolder) >= 0)
                    {
                        string FilenameExtracted = "";
                        try
                        {
                            // The root gets a trailing separator so that a sibling folder such as
                            // 'abc2' does not pass the StartsWith test for folder 'abc'.
                            string ExtractedRoot = Path.GetFullPath(ExtractedFolder);
                            if (!ExtractedRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                            {
                                ExtractedRoot += Path.DirectorySeparatorChar;
                            }
                            using (ZipArchive arch = System.IO.Compression.ZipFile.OpenRead(FilenameTemp))
                            {
                                foreach (ZipArchiveEntry entry in arch.Entries)
                                {
                                    FilenameExtracted = Path.Combine(ExtractedFolder, entry.FullName);
                                    if (!Path.GetFullPath(FilenameExtracted).StartsWith(ExtractedRoot, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Entry would be written outside the extraction folder
                                        this.Cursor = Cursors.Default;
                                        return "1";
                                    }
                                    // ExtractToFile without the overwrite flag throws if the file
                                    // exists; an error from any entry lands in the catch and gives
                                    // '1'.
                                    entry.ExtractToFile(FilenameExtracted);
                                    ListOfDatabaseFiles.Add(FilenameExtracted);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            this.Cursor = Cursors.Default;
                            return "1";
                        }
                    }
                }
                else
                {
                    ListOfDatabaseFiles.Add(importDownloadFilePath);
                }

                // Several files must all be sqlite3 files sharing the same base file name
                if (ListOfDatabaseFiles.Count > 1)
                {
                    // Base names are compared up to their first dot: 'kjv.sqlite3' and
                    // 'kjv.commentaries.sqlite3' both reduce to 'kjv' and pass, while adding
                    // 'nkjv.sqlite3' to them gives '3'.
                    string FilenamewoExtension1 = Path.GetFileNameWithoutExtension(ListOfDatabaseFiles[0]);
                    if (FilenamewoExtension1.IndexOf(".") >= 0)
                    {
                        FilenamewoExtension1 = FilenamewoExtension1.Remove(FilenamewoExtension1.IndexOf("."));
                    }

                    for (int i = 0; i < ListOfDatabaseFiles.Count; i++)
                    {
                        string DatabaseFile = ListOfDatabaseFiles[i];
                        if (Path.GetExtension(DatabaseFile).ToLower() != ".sqlite3")
                        {
                            this.Cursor = Cursors.Default;
                            return "2";
                        }

                        string FilenamewoExtension2 = Path.GetFileNameWithoutExtension(DatabaseFile);
                        if (FilenamewoExtension2.IndexOf(".") >= 0)
                        {
                            FilenamewoExtension2 = FilenamewoExtension2.Remove(FilenamewoExtension2.IndexOf("."));
                        }

                        if (FilenamewoExtension2.ToLower() != FilenamewoExtension1.ToLower())
                        {
                            this.Cursor = Cursors.Default;
                            return "3";
                        }
                    }
                }

                // Only a file name with exactly one dot is tested as a bible, so in the set above
                // 'kjv.sqlite3' is tried and 'kjv.commentaries.sqlite3' is not tested itself.
                for (int j = 0; j < ListOfDatabaseFiles.Count; j++)
                {
                    String TempFileName = ListOfDatabaseFiles[j];
                    if (Path.GetFileName(TempFileName).Count(c => c == '.') == 1)
                    {
                        OneBibleDef TestBible = new OneBibleDef(TempFileName);
                        // Its a convertable file not sql3 file
                        if (TestBible.DataType != OneBibleDef.DatabaseType.MyBible && ListOfDatabaseFiles.Count == 1)
                        {
                            //Convert it to a Sql3 file
                            string ExtractedFolder = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetDateTimeString());
                            CommonMethods.MakeDir(ExtractedFolder);
                            // A lone non-MyBible file is exported to MyBible format in a new temp
                            // subfolder named from the date and time; an empty result name means
                            // the conversion failed and gives '4'.
                            String ResultFilename = TestBible.ExportToMyBibleFormat(ExtractedFolder, true);
                            if (ResultFilename == "")
                            {
                                this.Cursor = Cursors.Default;
                                return "4";
                            }

                            // Setup Bible information
                            string identifier = CommonMethods.GetFileName(TempFileName, false);
                            // The identifier comes from the source file name, or from the
                            // converted file's name when that is empty, and is cut to at most 10
                            // characters and upper-cased, e.g. 'americanstandard' becomes
                            // 'AMERICANST'.
                            if (identifier == "")
                            {
                                identifier = CommonMethods.GetFileName(ResultFilename, false);
                            }

                            if (identifier.Length > 10)
                            {
                                identifier = identifier.Substring(0, 10);
                            }

                            string description1 = TestBible.BBInfo.Description;
                            TempFileName = ResultFilename;
                            // The converted file is reopened so validation and the information
                            // below come from the MyBible copy, with the identifier and the
                            // source's description set on it.
                            TestBible = new OneBibleDef(TempFileName);
                            TestBible.BBInfo.Identifier = identifier.ToUpper();
                            TestBible.BBInfo.Description = description1;
                            ListOfDatabaseFiles[0] = TempFileName;
                        }

                        // A valid bible is installed and the method returns at once; an invalid
                        // file moves on to the next candidate, and when none succeeds the result
                        // is '4'.
                        if (TestBible.ValidBible)
                        {
                            ListOfDatabaseFiles.Clear();         // Should only be the single database file if valid
                            ListOfDatabaseFiles.Add(TempFileName);
                            //install the new bible
                            BibleOneVersionSet BibleInfo = TestBible.GetBibleInfo();
                            OneBibleAdminItemStructure NewBible = new OneBibleAdminItemStructure();
                            NewBible.name = BibleInfo.Name;
                            // A blank name falls back to the title.
                            if (NewBible.name.Trim() == "")
                            {
                                NewBible.name = BibleInfo.Title;
                            }
                            NewBible.oldidentifier = "";

                            // Some files come up without an identifier and then conflict
                            if (BibleInfo.Identifier.Trim() == "")
                            {
                                // Substitute identifier from the initials of the title words
                                if (BibleInfo.Title != "")
                                {
                                    // Initials of the title's words: 'King James Version' gives
                                    // 'KJV', and empty pieces from repeated spaces are skipped. A
                                    // file with neither identifier nor title is called 'New'.
                                    string[] SomeStringSplit = BibleInfo.Title.Trim().Split();
                                    string TempIDNumbers = "";
                                    foreach (string yy in SomeStringSplit)
                                    {
                                        if (yy.Length > 0)
                                        {
                                            TempIDNumbers = TempIDNumbers + yy.Substring(0, 1);
                                        }
                                    }
                                    BibleInfo.Identifier = TempIDNumbers;
                                }
                                else
                                {
                                    BibleInfo.Identifier = "New";
                                }
                            }
                            // Made unique against the rows currently listed, ignoring case.
                            NewBible.identifier = GetUniqueIdentifier(BibleInfo.Identifier);
                            NewBible.filename = TempFileName;
                            NewBible.description = BibleInfo.Description;
                            NewBible.copyright = BibleInfo.Rights;
                            NewBible.language = BibleInfo.Language;
                            // A large display order places the new bible after existing ones until
                            // order is next recomputed from the rows.
                            NewBible.displayorder = 100000;
                            NewBible.voice = "";
                            NewBible.voicegender = 1;
                            NewBible.settings = BibleInfo.Settings;

                            // Only the single tested file remains in the list at this point.
                            InstallNewBible(ref NewBible, ListOfDatabaseFiles);
                            this.Cursor = Cursors.Default;
                            // The part after ';' is the file's own identifier only when it
                            // differs, ignoring case, from the installed one; otherwise the result
                            // ends at ';'.
                            return "9" + NewBible.identifier + ";" + (BibleInfo.Identifier.ToLower() != NewBible.identifier.ToLower() ? BibleInfo.Identifier : "");
                        }
                    }
                }
                this.Cursor = Cursors.Default;
                return "4";
            }
            this.Cursor = Cursors.Default;
            return "0";
        }
        
        private void InstallNewBible(ref OneBibleAdminItemStructure oneBible, List<string> listOfFiles)
        {
            //Need to copy all files associated from the database files to Bibles with the same base file name
            string uniqueFileName = EnsureUniqueFileName(listOfFiles);
            for (int i = 0; i < listOfFiles.Count; i++)
            {
                string database = listOfFiles[i];
                string DatabaseFileName = Path.GetFileName(database);
                // The extension is taken after the last dot, so 'kjv.sqlite3' keeps 'sqlite3' and
                // is copied as uniqueFileName + '.sqlite3'.
                string ExtensionTemp = DatabaseFileName.Substring(DatabaseFileName.LastIndexOf(".") + 1);
                string newFilename = uniqueFileName + "." + ExtensionTemp;
                string newpathFilename = Path.Combine(CommonValues.FullPathBiblesDir, newFilename);
                CommonMethods.CopyFile(database, newpathFilename, true);
            }

            //Add this item to the list of items & save 
            ListViewItem NewRow = new ListViewItem();
            NewRow = BibleList.Items.Add(oneBible.identifier);
            NewRow.SubItems.Add(oneBible.name);
            // The position sub-item is the new row count, the 1-based place of this row.
            NewRow.SubItems.Add(BibleList.Items.Count.ToString());
            // Ensure Extension and filename corrected
            string Extension = Path.GetExtension(listOfFiles[0]);
            string Filename = Path.Combine(CommonValues.FullPathBiblesDir, uniqueFileName + Extension);

            NewRow.SubItems.Add(Filename);
            NewRow.SubItems.Add(oneBible.description);
            NewRow.ImageIndex = 25;
            // Set before AddNewBible so the row, which shows the identifier passed in, is found
            // for highlighting below.
            CurSelectedSettingsBibleIdentifier = oneBible.identifier;
            tabControlBibles.SelectedIndex = 0;

            // Set filename to new name then add new bible
            oneBible.filename = Filename;
            string BibleAddedIdentifier;
            BibleAddedIdentifier = CommonMethods.BiblesAdminDatabase.AddNewBible(oneBible);
            oneBible.identifier = BibleAddedIdentifier;   // becomes system generated unique if original clashes
            oneBible.oldidentifier = BibleAddedIdentifier;   // the saved row is found by it after a rename
            TempInstalledBibles.Add(oneBible);

            //Highlight new item:-
            BibleList.Items[GetIndexForBibleIdentifier(CurSelectedSettingsBibleIdentifier)].Selected = true;
            BibleList.EnsureVisible(GetIndexForBibleIdentifier(CurSelectedSettingsBibleIdentifier));
            BibleList.Focus();
        }
        
        private string EnsureUniqueFileName(List<string> listOfFiles)
        {
            // Returns a base name that is free in the bibles folder: the first file's name is cut
            // at its first dot, e.g. 'kjv.commentaries.sqlite3' becomes 'kjv' with extension
            // '.sqlite3', GetUniqueFileName picks an unused name there with a dash-style suffix,
            // and its extension is removed again.
            string Filename = Path.GetFileName(listOfFiles[0]);
            string Filenamewoextension = Path.GetFileNameWithoutExtension(Filename);
            string Extension = Path.GetExtension(Filename);
            if (Filenamewoextension.IndexOf(".") >= 0)
            {
                Filenamewoextension = Filenamewoextension.Remove(Filenamewoextension.IndexOf("."));
            }
            
            return Path.GetFileNameWithoutExtension(CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathBiblesDir, Filenamewoextension + Extension), CommonEnums.EndIncrementStyle.Dash));
        }

        // LOCATE BIBLE USING MICROSOFT EXPLORER ------------------------------------
        private void LocationBtn_Click(object sender, EventArgs e)
        {
            // Only fills the path box and remembers the folder for next time; importing waits for
            // the Add button or Enter in the box.
            OpenFileDialog1.Filter = "All files (*.*)|*.*|Zipped Bibles (*.zip)|*.zip|XML Bibles (*.xml)|*.xml|MyBible Bibles (*.SQLite3)|*.SQLite3|MDB Bibles (*.mdb)|*.mdb";
            OpenFileDialog1.InitialDirectory = CommonValues.ImportFromDir;
            OpenFileDialog1.AddExtension = true;
            OpenFileDialog1.DefaultExt = "*.xml";
            OpenFileDialog1.FileName = "";

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OnlineWebsitesUrl.Text = OpenFileDialog1.FileName;
                CommonValues.ImportFromDir = CommonMethods.GetDirName(OnlineWebsitesUrl.Text);
            }
        }

        private string GetUniqueIdentifier(string InIdentifier)
        {
            bool Search = true;
            // Restarts the scan from the first row after each increment, so the result differs
            // from every row; when both the first candidate and its incremented form are taken,
            // the loop increments twice.
            while (Search)
            {
                Search = false;
                for (int i = 0; i <= BibleList.Items.Count - 1; i++)
                {
                    if (BibleList.Items[i].Text.ToLower() == InIdentifier.ToLower())
                    {
                        InIdentifier = CommonMethods.IncrementEndNumericDash(InIdentifier, false, 4);
                        Search = true;
                        break;
                    }
                }
            }
            return InIdentifier;
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Progress of the zip download only; the FileDownloader path reports to no bar.
            ProgressBar1.Value = e.ProgressPercentage;
        }
        
        private void OnlineWebsitesUrl_KeyUp(object sender, KeyEventArgs e)
        {
            // && binds after |, so the condition reads (Return | Return) && text non-empty: Enter
            // with a non-empty path imports it.
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return && OnlineWebsitesUrl.Text != "")
            {
                ProcessFile(OnlineWebsitesUrl.Text, CommonEnums.FileOrigin.LocalFileSystem);
            }
        }

        private void textBoxFileImport_Click(object sender, EventArgs e)
        {
            // Imports whatever path is in the box; an empty box does nothing.
            if (OnlineWebsitesUrl.Text != "")
            {
                ProcessFile(OnlineWebsitesUrl.Text, CommonEnums.FileOrigin.LocalFileSystem);
            }
        }

        private void SaveAllTempBiblesToLive()
        {
            // Saves all temporary bible settings to the database
            try
            {
                // Writes every working entry to the database in list order; an exception from one
                // update ends the loop and is swallowed, so later entries are not written.
                for (int i = 0; i <= TempInstalledBibles.Count - 1; i++)
                {
                    CommonMethods.BiblesAdminDatabase.UpdateBibleSettings(TempInstalledBibles[i]);
                }
            }
            catch (Exception)
            {
            }
        }

        private void SaveBibleToTemp(OneBibleAdminItemStructure item, string copyToBible = "")       
        {
            // Saves individual bible that is on screen
            int selecteditem = -1;
            // With no copyToBible, the entry with item's own identifier gets every field; with
            // copyToBible only the format fields and the settings text go to that bible, which
            // keeps its name, use flag, display order and identifier. A target not found, ignoring
            // case, is skipped.
            String CopyToIdentifier = copyToBible == "" ? item.identifier : copyToBible;
            try
            {
                for (int i = 0; i <= TempInstalledBibles.Count - 1; i++)
                {
                    if (TempInstalledBibles[i].identifier.ToLower() == CopyToIdentifier.ToLower())
                    {
                        selecteditem = i;       // its the index 
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            if (selecteditem < 0)
            {
                return;     // cannot save because no bible selected from list
            }

            if (copyToBible == "")
            {
                //Update the backup list from the stuff on-screen
                TempInstalledBibles[selecteditem].name = item.name;
                TempInstalledBibles[selecteditem].use = item.use;
                TempInstalledBibles[selecteditem].displayorder = item.displayorder;
                TempInstalledBibles[selecteditem].identifier = item.identifier;
            }

            // Bible Format
            TempInstalledBibles[selecteditem].defaultformat.fontname1 = item.defaultformat.fontname1;
            TempInstalledBibles[selecteditem].defaultformat.bold1 = item.defaultformat.bold1;
            TempInstalledBibles[selecteditem].defaultformat.italic1 = item.defaultformat.italic1;
            TempInstalledBibles[selecteditem].defaultformat.underline1 = item.defaultformat.underline1;
            TempInstalledBibles[selecteditem].defaultformat.chorusbold1 = item.defaultformat.chorusbold1;
            TempInstalledBibles[selecteditem].defaultformat.chorusitalic1 = item.defaultformat.chorusitalic1;
            TempInstalledBibles[selecteditem].defaultformat.chorusunderline1 = item.defaultformat.chorusunderline1;
            TempInstalledBibles[selecteditem].defaultformat.headingbold1 = item.defaultformat.headingbold1;
            TempInstalledBibles[selecteditem].defaultformat.headingitalic1 = item.defaultformat.headingitalic1;
            TempInstalledBibles[selecteditem].defaultformat.headingunderline1 = item.defaultformat.headingunderline1;
            TempInstalledBibles[selecteditem].defaultformat.size1 = item.defaultformat.size1;
            TempInstalledBibles[selecteditem].defaultformat.halign1 = item.defaultformat.halign1;
            TempInstalledBibles[selecteditem].defaultformat.vpos1 = item.defaultformat.vpos1;
            TempInstalledBibles[selecteditem].defaultformat.rtl1 = item.defaultformat.rtl1;
            TempInstalledBibles[selecteditem].defaultformat.linespacing1 = item.defaultformat.linespacing1;
            
            TempInstalledBibles[selecteditem].defaultformat.fontname2 = item.defaultformat.fontname2;
            TempInstalledBibles[selecteditem].defaultformat.bold2 = item.defaultformat.bold2;
            TempInstalledBibles[selecteditem].defaultformat.italic2 = item.defaultformat.italic2;
            TempInstalledBibles[selecteditem].defaultformat.underline2 = item.defaultformat.underline2;
            TempInstalledBibles[selecteditem].defaultformat.chorusbold2 = item.defaultformat.chorusbold2;
            TempInstalledBibles[selecteditem].defaultformat.chorusitalic2 = item.defaultformat.chorusitalic2;
            TempInstalledBibles[selecteditem].defaultformat.chorusunderline2 = item.defaultformat.chorusunderline2;
            TempInstalledBibles[selecteditem].defaultformat.headingbold2 = item.defaultformat.headingbold2;
            TempInstalledBibles[selecteditem].defaultformat.headingitalic2 = item.defaultformat.headingitalic2;
            TempInstalledBibles[selecteditem].defaultformat.headingunderline2 = item.defaultformat.headingunderline2;
            TempInstalledBibles[selecteditem].defaultformat.size2 = item.defaultformat.size2;
            TempInstalledBibles[selecteditem].defaultformat.halign2 = item.defaultformat.halign2;
            TempInstalledBibles[selecteditem].defaultformat.vpos2 = item.defaultformat.vpos2;
            TempInstalledBibles[selecteditem].defaultformat.rtl2 = item.defaultformat.rtl2;
            TempInstalledBibles[selecteditem].defaultformat.linespacing2 = item.defaultformat.linespacing2;
            
            TempInstalledBibles[selecteditem].defaultformat.headingpercentsize = item.defaultformat.headingpercentsize;
            TempInstalledBibles[selecteditem].defaultformat.headingoption = item.defaultformat.headingoption;
            TempInstalledBibles[selecteditem].defaultformat.lmargin = item.defaultformat.lmargin;
            TempInstalledBibles[selecteditem].defaultformat.rmargin = item.defaultformat.rmargin;
            TempInstalledBibles[selecteditem].defaultformat.bmargin = item.defaultformat.bmargin;

            // The settings text also carries the template choice, so copying settings copies the
            // template.
            TempInstalledBibles[selecteditem].settings = item.settings;
        }
        
        private void FrmManageBibles_Loadui()
        {
            // Replaces designer captions and tooltips with the user's interface texts and fills
            // ComboBibleHeadingOption, which BuildBibleHeadings needs. labelFormating is assigned
            // twice and the second text is the one shown.
            this.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_FormTitleText);
            GroupBoxFont0.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_GroupBoxFont0);
            ToolBarFont_R1Italic.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_ToolBarFont_R1Italics1);
            groupBox10.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_groupBox10);
            labelPreviewCentreBottom.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_labelPreviewCentreBottom);
            labelPreviewCentreTop.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_labelPreviewCentreTop);
            labelLeftRight.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_labelLeftRight);
            GroupBoxHeadings.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_GroupBoxHeadings);
            HeadingsFont_Italic.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_HeadingsFont_Italics1);
            label6.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_label6);
            labelFormating.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_label8);
            Bible_Rename.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_Bible_Rename);
            cbBibleUse.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_cbBibleUse);
            Db_Up.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Options_MoveUp_TTT);
            Db_Down.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Options_MoveDown_TTT);
            columnHeader3.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_columnHeader3);
            ToolBarFont_R1RTL.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_ToolBarFont_R1RTL_TTT);
            ComboBibleHeadingOption[0] = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_BibleHeadingOption0);
            ComboBibleHeadingOption[1] = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_BibleHeadingOption1);
            ComboBibleHeadingOption[2] = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_BibleHeadingOption2);
            tabPageInstalledBibles.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_Settings);
            tabPageOnlineVeldatra.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_AddBible);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_BtnCancel);
            labelImportFolder.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_AddBibleLocal);
            textBoxFileImport.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_AddBibleLocal_Add);
            tabPageOnlineThirdParty.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_OnlineOtherBibles);
            tabPageFileImport.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_FileImport);
            Bible_Remove.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_Bible_Remove);
            labelFontSize.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_labelFontSize);
            labelLineSpacing.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_labelLineSpacing);
            labelFormating.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_labelFormatting);
            labelTemplate.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_labelTemplate);
            toolStripComboBoxAdhocBiblesTemplate.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_toolStripComboBoxAdhocBiblesTemplate);
            tabBibleRegions.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_tabBibleRegions);
            tabBibleCopySettings.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_tabBibleCopySettings);
            groupBoxCopySettings.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_groupBoxCopySettings);
            checkBoxCopySettingsTickAll.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_checkBoxCopySettingsTickAll);
            btnCopySettingsApply.Text = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_btnCopySettingsApply);
            LocationBtn.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_LocateFileForImport_TTT);
        }

        
        private void toolStripComboBoxAdhocBiblesTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while UpdateTemplateField fills the combo; a choice made by the user is
            // written into the bible's settings.
            if (LoadTempPos)
            {
                return;
            }

            UpdateTemplateTempValues();
        }

        private void UpdateTemplateField()
        {
            try
            {
                // Shows the 'Template' value from the bible's settings text, with LoadTempPos
                // raised so the selection event does not store it again.
                LoadTempPos = true;
                toolStripComboBoxAdhocBiblesTemplate.Text = CommonMethods.GetXMLNodeInfo(CurSelectedBible.settings, "Template");

                LoadTempPos = false;
            }
            catch
            {
            }
        }

        private void UpdateTemplateTempValues()     
        {
            // Writes the combo text into the 'Template' node of CurSelectedBible.settings through
            // CommonMethods.UpdateXMLNode.
            string Template = toolStripComboBoxAdhocBiblesTemplate.Text;
            CommonMethods.UpdateXMLNode(ref CurSelectedBible.settings, Template, "Template", true, true, false);
        }

        private void PopulateCopySettingsList()
        {
            // Lists every row except the selected one as a copy target; with no selection the list
            // stays empty.
            checkedListBoxCopySettings.Items.Clear();
            // Resetting the box may raise its handler, which finds the list already empty and
            // returns.
            checkBoxCopySettingsTickAll.CheckState = CheckState.Unchecked;
            if (!(BibleList.Items.Count == 0))
            {
                int CurrentIndex = CommonMethods.GetSelectedIndex(BibleList);
                if (CurrentIndex >= 0)
                {
                    for (int i = 0; i <= BibleList.Items.Count - 1; i++)
                    {
                        if (i != CurrentIndex)
                        {
                            string folder = BibleList.Items[i].Text;
                            checkedListBoxCopySettings.Items.Add(folder);
                        }
                    }
                }
            }
        }

        private void btnCopySettingsApply_Click(object sender, EventArgs e)
        {
            // Applies current settings to other ticked bibles
            if (checkedListBoxCopySettings.CheckedItems.Count > 0)
            {
                // Copies the on-screen bible's format and settings to each ticked bible in the
                // working list; nothing reaches the database until OK.
                for (int i = 0; i <= checkedListBoxCopySettings.CheckedItems.Count - 1; i++)
                {
                    string BibleIdentifier = checkedListBoxCopySettings.CheckedItems[i].ToString();
                    SaveBibleToTemp(CurSelectedBible, BibleIdentifier);
                }
            }
        }

        private void checkBoxCopySettingsTickAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or clears every entry to match the box; an indeterminate state changes
            // nothing.
            if (checkedListBoxCopySettings.Items.Count == 0)
            {
                return;
            }
            else if (checkBoxCopySettingsTickAll.CheckState == CheckState.Checked)
            {
                for (int i = checkedListBoxCopySettings.Items.Count - 1; i >= 0; i--)
                {
                    checkedListBoxCopySettings.SetItemChecked(i, true);
                }
            }
            else if (checkBoxCopySettingsTickAll.CheckState == CheckState.Unchecked)
            {
                for (int i = checkedListBoxCopySettings.Items.Count - 1; i >= 0; i--)
                {
                    checkedListBoxCopySettings.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>  
        /// Web utility to download files  
        /// </summary>  
        internal class FileDownloader
        {
            /// <summary>
            /// Supplied by the caller; DownloadAsync does not dispose it.
            /// </summary>
            private readonly HttpClient _httpClient;
            /// <summary>
            /// A null client is rejected at construction.
            /// </summary>
            public FileDownloader(HttpClient httpClient) => _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));

            /// <summary>  
            /// Downloads a file  
            /// </summary>  
            /// <param name="url">URL as string</param>  
            /// <param name="destinationFolder">Destination folder</param>  
            /// <param name="filename">Filename; null for auto-detection</param>  
            public async Task<string> DownloadAsync(string url, string destinationFolder, string filename = null, CancellationToken cancellationToken = default)
            {
                // Entities in the link, such as "&amp;", are decoded back to "&" before the
                // request is made.
                url = System.Net.WebUtility.HtmlDecode(url);

                // Makes sure destinationFolder exists; the file itself is written under
                // CommonValues.FullPathVeldaTraTempDir, which is also the folder the form passes
                // in.
                Directory.CreateDirectory(destinationFolder);

                // Set the Accept header for some websites  
                using (var request = new HttpRequestMessage(HttpMethod.Get, url))
                {
                    // Accepts any media type.
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("*/*"));

                    // Get the file  
                    using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
                    {
                        // A non-success status throws HttpRequestException before anything is
                        // written; ResponseHeadersRead lets the body be streamed rather than
                        // buffered first.
                        response.EnsureSuccessStatusCode();

                        // Autodetection of filename  
                        if (string.IsNullOrWhiteSpace(filename))
                        {
                            var contentDisposition = response.Content.Headers.ContentDisposition;
                            if (contentDisposition != null)
                            {
                                // FileNameStar, the encoded form, is preferred over the plain
                                // filename; surrounding quotes are trimmed, so '"kjv.zip"' gives
                                // 'kjv.zip'.
                                filename = contentDisposition.FileNameStar ?? contentDisposition.FileName;
                                if (!string.IsNullOrWhiteSpace(filename))
                                    filename = filename.Trim('"');
                            }
                        }

                        // Build the local path  
                        if (string.IsNullOrWhiteSpace(filename))
                        {
                            // A server that names no file gets 'Bible', which has no extension;
                            // ProcessBibleFile only tests names containing exactly one dot.
                            filename = "Bible";
                        }

                        // Remove invalid chars from the filename  
                        filename = Path.GetFileName(filename);

                        // Write to disk
                        var destinationPath = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathVeldaTraTempDir, filename), CommonEnums.EndIncrementStyle.Dash);

                        // Path.GetFileName above also drops any folder part the server sent, e.g.
                        // '../x/kjv.zip' becomes 'kjv.zip', before a free name is picked in the
                        // temp folder. The body is copied in 80 KB chunks into a file opened with
                        // no sharing, and the final path is returned.
                        using (var inputStream = await response.Content.ReadAsStreamAsync())
                        using (var outputStream = new FileStream(destinationPath, FileMode.Create, FileAccess.Write, FileShare.None))
                            await inputStream.CopyToAsync(outputStream, 80 * 1024, cancellationToken);
                        return destinationPath;
                    }
                }
            }
        }
    }
}
