/*
 * Partial FrmMain handlers for the main window's ad hoc Bible panel, the auto-rotate item list,
 * the database jump buttons, stage-display message flashing, search debounce timers and a few
 * settings toggles. The ad hoc Bible path starts in the lookup text box and runs through
 * DoAdhocBiblesQueryPassage. That method stores the formatted passage in adhocBiblesSearchString
 * and the first verse's heading in adhocBiblesFormattedHeading. The go-live, copy and info-screen
 * actions read those two fields, so a query must have run first. PopulateRotateList rebuilds a
 * shared list from CommonValues.OutputItem and CommonValues.ScheduleItems, then copies it into the
 * on-screen list. Several handlers write a control's state into CommonValues and skip saving or
 * resizing while InitFormLoad is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Office.Core;
using DirectShowLib;
using ZXing;
using ZXing.Common;
using System.Web;
using System.Net.Sockets;
using System.Text;
using ZXing.QrCode;
using SharpCompress.Readers;
using Microsoft.CSharp;
using Newtonsoft.Json;
using System.Data.SQLite;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace Veldatra
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Shows either supplied update details or the running build's own version, and hides the
        /// label and its separator when there is nothing to show.
        /// </summary>
        private void ShowUpdateLabel(bool showLabel, string headingText = "", string versionDetails = "", string downloadUrl = "", string additionalInfo = "")
        {
            if (showLabel)
            {
                Main_LatestSoftwareVersion.Text = versionDetails;
                // The Tag packs heading and download address separated by ';'. Any extra
                // information is appended after CommonValues.SoftwareVersionTagUrlPlaceHolder, so
                // with heading "H", address "U" and no extra information the Tag is exactly "H;U".
                Main_LatestSoftwareVersion.Tag = headingText + ";" + downloadUrl + (additionalInfo != "" ? CommonValues.SoftwareVersionTagUrlPlaceHolder + additionalInfo : "");
                Main_LatestSoftwareVersion.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionClickForInformation, false);
            }
            else
            {
                // With no update to report, only a beta or RC build (Veldatra_BetaRCVersion above
                // zero) keeps the label, showing its full version with the header placeholder and
                // a fixed site address. A final build clears everything.
                if (CommonValues.Veldatra_BetaRCVersion > 0)
                {
                    Main_LatestSoftwareVersion.Text = CommonValues.Veldatra_FullVersionForDisplay;
                    Main_LatestSoftwareVersion.Tag = CommonValues.SoftwareVersionTagHeaderPlaceHolder + ";" + "https://www.presenter.example";
                    Main_LatestSoftwareVersion.ToolTipText = "https://www.presenter.example";
                }
                else
                {
                    Main_LatestSoftwareVersion.Text = "";
                    Main_LatestSoftwareVersion.Tag = "";
                    Main_LatestSoftwareVersion.ToolTipText = "";
                }
            }
            // Visibility depends only on the text, so an empty versionDetails hides the label even
            // when showLabel is true.
            Main_LatestSoftwareVersion.Visible = (Main_LatestSoftwareVersion.Text != "");
            toolStripMain_InformationSeparator.Visible = Main_LatestSoftwareVersion.Visible;
        }

        /// <summary>
        /// Packs a version into one sortable integer of two digits each for major, minor and build
        /// plus three for revision. For example, 2.5.3 final gives "02"+"05"+"03"+"999" = 20503999,
        /// and beta 3 of the same build gives 20503003, which is lower.
        /// </summary>
        private int FormatVersion(int major, int minor, int build, int revision)
        {
            string szMajor = major.ToString("00");
            string szMinor = minor.ToString("00");
            string szBuild = build.ToString("00");
            // A final release (0) sorts after its own betas (1-99) and RCs (101-199).
            string szRevision = (revision == 0 ? 999 : revision).ToString("000");
            return CommonMethods.StringToInt(szMajor + szMinor + szBuild + szRevision);
        }

        /// <summary>
        /// Rebuilds CommonValues.listViewRotateItemsListShared with the items in the current
        /// rotation, then mirrors them into listViewRotateItemsList. It also sets the skip button
        /// and instruction label. Each row holds display text and, in sub-item 1, the schedule
        /// position, or "-1" for an output item that is not in the schedule.
        /// </summary>
        private void PopulateRotateList()
        {
            // A new empty list is created on every call, so when auto-rotate is off or the output
            // item does not rotate, the count stays 0. The button is then disabled and the label
            // hidden.
            CommonValues.listViewRotateItemsListShared = new ListView();

            int foundItemIndex = 0;
            int rotateCount = 0;
            if (CommonValues.AutoRotateOn)
            {
                if (CommonMethods.GetItemRotateResult(CommonValues.OutputItem.IDString) > 0)
                {
                    // CurItemNo 0 means the output item has no schedule position. It becomes a
                    // single row named after the image file (type "I" with a path) or the item
                    // title.
                    if (CommonValues.OutputItem.CurItemNo == 0)
                    {
                        string textToAdd = "";
                        if (CommonValues.OutputItem.Type == "I" && CommonValues.OutputItem.Path != "")
                        {
                            textToAdd = Path.GetFileNameWithoutExtension(CommonValues.OutputItem.Path);
                        }
                        else
                        {
                            textToAdd = CommonValues.OutputItem.Title;
                        }
                        ListViewItem lvi = new ListViewItem(textToAdd);
                        lvi.SubItems.Add("-1");
                        CommonValues.listViewRotateItemsListShared.Items.Add(lvi);
                    }
                    else
                    {
                        int curItemNo = CommonValues.OutputItem.CurItemNo;
                        int maxPossibleIndicatorLocation = -1;
                        if (curItemNo > 0)
                        {
                            // In the single-item rotate styles only the current schedule item is
                            // listed. Any other style treats the run of adjacent rotating items as
                            // a group.
                            if (CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.AllItems || CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.OneItemRepeat || CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.OneItemRepeatSlideShow)
                            {
                                maxPossibleIndicatorLocation = curItemNo;
                            }
                            else
                            {// rotate group 

                                // first calculate the highest item number
                                int endIndex = CommonMethods.GetNextNonRotateItem(false, curItemNo);
                                // The group ends just before the next non-rotating item. An
                                // endIndex below 1 runs the group to the last schedule entry, and
                                // any other value leaves just the current item. For example,
                                // current 5 with the next non-rotating item at 8 gives an end of
                                // 7.
                                if (endIndex > curItemNo)
                                {
                                    maxPossibleIndicatorLocation = endIndex - 1;
                                }
                                else
                                {
                                    if (endIndex < 1)
                                    {
                                        maxPossibleIndicatorLocation = WorshipListItems.Items.Count;
                                    }
                                    else
                                    {
                                        maxPossibleIndicatorLocation = curItemNo;
                                    }
                                }

                                //Now find the start index
                                curItemNo = FindPreviousRotateItem(curItemNo);
                            }

                            for (int i = curItemNo; i <= maxPossibleIndicatorLocation; i++)
                            {
                                // Column 2 of ScheduleItems supplies the row text. The schedule is
                                // indexed by 1-based position, matching CurItemNo.
                                ListViewItem lvi = new ListViewItem(CommonValues.ScheduleItems[i, 2]);
                                lvi.SubItems.Add(i.ToString());
                                CommonValues.listViewRotateItemsListShared.Items.Add(lvi);
                            }
                        }
                    }
                }

                if (CommonValues.listViewRotateItemsListShared.Items.Count > 0)
                {
                    // Looks for the row whose schedule position equals CommonValues.StartPresAt.
                    // Rows marked "-1" never match, and when nothing matches, row 0 stays the
                    // selection.
                    for (int i = 0; i < CommonValues.listViewRotateItemsListShared.Items.Count; i++)
                    {
                        int itemScheduleLocation = CommonMethods.StringToInt(CommonValues.listViewRotateItemsListShared.Items[i].SubItems[1].Text);
                        if (itemScheduleLocation > 0)
                        {
                            if (itemScheduleLocation == CommonValues.StartPresAt)
                            {
                                foundItemIndex = i;
                                break;
                            }
                        }

                    }
                }
                rotateCount = CommonValues.listViewRotateItemsListShared.Items.Count;
            }

            // More than one row offers skipping the whole group, a single row offers skipping that
            // item, and an empty list disables the button.
            if (rotateCount > 1)
            {
                buttonRotateJumpToNonRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateSkipGroup, false);
                buttonRotateJumpToNonRotate.Enabled = true;
            }
            else
            {
                if (rotateCount == 1)
                {
                    buttonRotateJumpToNonRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateSkipItem, false);
                    buttonRotateJumpToNonRotate.Enabled = true;
                }
                else
                {
                    buttonRotateJumpToNonRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateSkipItem, false);
                    buttonRotateJumpToNonRotate.Enabled = false;
                }
            }

            labelRotateSelectItemInstructions.Visible = rotateCount > 0;
            // Rows are copied as new ListViewItem objects, because an item can belong to only one
            // ListView at a time.
            listViewRotateItemsList.Items.Clear();
            if (CommonValues.listViewRotateItemsListShared.Items.Count > 0)
            {
                for (int i = 0; i < CommonValues.listViewRotateItemsListShared.Items.Count; i++)
                {
                    ListViewItem lvi = new ListViewItem(CommonValues.listViewRotateItemsListShared.Items[i].Text);
                    lvi.SubItems.Add(CommonValues.listViewRotateItemsListShared.Items[i].SubItems[1].Text);
                    listViewRotateItemsList.Items.Add(lvi);
                }
            }
            // Guards the empty case: with no rows, foundItemIndex 0 is not below a count of 0, so
            // nothing is selected.
            if (foundItemIndex < listViewRotateItemsList.Items.Count)
            {
                listViewRotateItemsList.Items[foundItemIndex].Selected = true;
            }
        }
        /// <summary>
        /// Same rotation logic as PopulateRotateList, but it fills listViewRotateItemsList directly
        /// and selects the matching row in place, with no shared list.
        /// </summary>
        private void OldPopulateRotateList()
        {
            listViewRotateItemsList.Items.Clear();

            int rotateCount = 0;
            if (CommonValues.AutoRotateOn)
            {
                if (CommonMethods.GetItemRotateResult(CommonValues.OutputItem.IDString) > 0)
                {
                    if (CommonValues.OutputItem.CurItemNo == 0)
                    {
                        string textToAdd = "";
                        if (CommonValues.OutputItem.Type == "I" && CommonValues.OutputItem.Path != "")
                        {
                            textToAdd = Path.GetFileNameWithoutExtension(CommonValues.OutputItem.Path);
                        }
                        else
                        {
                            textToAdd = CommonValues.OutputItem.Title;
                        }
                        ListViewItem lvi = new ListViewItem(textToAdd);
                        lvi.SubItems.Add("-1");
                        listViewRotateItemsList.Items.Add(lvi);
                    }
                    else
                    {
                        int curItemNo = CommonValues.OutputItem.CurItemNo;
                        int maxPossibleIndicatorLocation = -1;
                        if (curItemNo > 0)
                        {
                            if (CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.AllItems || CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.OneItemRepeat || CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.OneItemRepeatSlideShow)
                            {
                                maxPossibleIndicatorLocation = curItemNo;
                            }
                            else
                            {// rotate group 

                                // first calculate the highest item number
                                int endIndex = CommonMethods.GetNextNonRotateItem(false, curItemNo);
                                if (endIndex > curItemNo)
                                {
                                    maxPossibleIndicatorLocation = endIndex - 1;
                                }
                                else
                                {
                                    if (endIndex < 1)
                                    {
                                        maxPossibleIndicatorLocation = WorshipListItems.Items.Count;
                                    }
                                    else
                                    {
                                        maxPossibleIndicatorLocation = curItemNo;
                                    }
                                }

                                //Now find the start index
                                curItemNo = FindPreviousRotateItem(curItemNo);
                            }

                            for (int i = curItemNo; i <= maxPossibleIndicatorLocation; i++)
                            {
                                ListViewItem lvi = new ListViewItem(CommonValues.ScheduleItems[i, 2]);
                                lvi.SubItems.Add(i.ToString());
                                listViewRotateItemsList.Items.Add(lvi);
                            }
                        }
                    }
                }

                if (listViewRotateItemsList.Items.Count > 0)
                {
                    for (int i = 0; i < listViewRotateItemsList.Items.Count; i++)
                    {
                        int itemScheduleLocation = CommonMethods.StringToInt(listViewRotateItemsList.Items[i].SubItems[1].Text);
                        if (itemScheduleLocation > 0)
                        {
                            if (itemScheduleLocation == CommonValues.StartPresAt)
                            {
                                listViewRotateItemsList.Items[i].Selected = true;
                                break;
                            }
                        }
                    }
                }

                rotateCount = listViewRotateItemsList.Items.Count;
            }

            if (rotateCount > 1)
            {
                buttonRotateJumpToNonRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateSkipGroup, false);
                buttonRotateJumpToNonRotate.Enabled = true;
            }
            else
            {
                if (rotateCount == 1)
                {
                    buttonRotateJumpToNonRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateSkipItem, false);
                    buttonRotateJumpToNonRotate.Enabled = true;
                }
                else
                {
                    buttonRotateJumpToNonRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateSkipItem, false);
                    buttonRotateJumpToNonRotate.Enabled = false;
                }
            }

            labelRotateSelectItemInstructions.Visible = rotateCount > 0;
        }
        /// <summary>
        /// Returns the schedule position where a run of rotating items begins, stepping back from
        /// the given position while the previous item rotates. If positions 3, 4 and 5 rotate and 2
        /// does not, a call with 5 recurses to 4, then 3, and returns 3.
        /// </summary>
        private int FindPreviousRotateItem(int itemScheduleLocation)
        {
            // Position 1 or lower has no predecessor to check, so it is returned as is.
            if (itemScheduleLocation <= 1)
            {
                return itemScheduleLocation;
            }

            try
            {
                int priorItemScheduleLocation = itemScheduleLocation - 1;
                // Column 0 of ScheduleItems is what GetItemRotateResult is asked about. A result
                // above zero counts as rotating.
                if (CommonMethods.GetItemRotateResult(CommonValues.ScheduleItems[priorItemScheduleLocation, 0]) > 0)
                {
                    return FindPreviousRotateItem(priorItemScheduleLocation);
                }
            }
            catch
            {
                // return the original item if anything goes wrong
            }
            return itemScheduleLocation;
        }

        private void PreviewNotes_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            // Only "%20" is turned back into spaces before opening. Other percent escapes in the
            // link text are passed on unchanged.
            CommonMethods.OpenLinkLocation(e.LinkText.Replace("%20", " "));
        }

        /// <summary>
        /// Refreshes the four jump buttons from the saved database file names. Each separator is
        /// shown only when its button ended up with text.
        /// </summary>
        private void SetJumpToDatabaseButtons()
        {
            SetOneJumpToDatabaseButton(ref Main_JumpToDatabaseA, CommonValues.JumpToA);
            SetOneJumpToDatabaseButton(ref Main_JumpToDatabaseB, CommonValues.JumpToB);
            SetOneJumpToDatabaseButton(ref Main_JumpToDatabaseC, CommonValues.JumpToC);
            SetOneJumpToDatabaseButton(ref Main_JumpToDatabaseD, CommonValues.JumpToD);
            toolStripSeparatorMain_JumpToA.Visible = Main_JumpToDatabaseA.Text != "";
            toolStripSeparatorMain_JumpToB.Visible = Main_JumpToDatabaseB.Text != "";
            toolStripSeparatorMain_JumpToC.Visible = Main_JumpToDatabaseC.Text != "";
            toolStripSeparatorMain_JumpToD.Visible = Main_JumpToDatabaseD.Text != "";
        }

        /// <summary>
        /// Looks up the database's display name. An empty name hides the button and blanks its Text
        /// and Tag, so a click has no file name to act on.
        /// </summary>
        private void SetOneJumpToDatabaseButton(ref ToolStripButton jumpButton, string databaseFilename)
        {
            int maxDisplayLength = 50;

            string displayName = CommonMethods.ItemsAdminDatabase.GetNameFromFileName(databaseFilename);

            jumpButton.ToolTipText = displayName;
            // The tooltip keeps the full name, and the button text is cut to 50 characters and
            // trimmed.
            jumpButton.Text = displayName != "" ? CommonMethods.Trim(CommonMethods.Left(jumpButton.ToolTipText, maxDisplayLength)) : "";
            jumpButton.Tag = displayName != "" ? databaseFilename : "";
            jumpButton.Visible = displayName != "";
        }

        /// <summary>
        /// Jumps to the database named in the clicked button's Tag. It first switches the source
        /// tab control to the Databases tab, then selects the matching entry in ItemsDatabaseList.
        /// </summary>
        private void Main_JumpToDatabase_Click(object sender, EventArgs e)
        {
            var jumpButton = (ToolStripButton)sender;
            try
            {
                if (jumpButton.Tag == null)
                    return;

                var fileName = jumpButton.Tag.ToString();

                //first make sure the Databases tab is displayed
                for (int i = 0; i < tabControlSource.TabCount; i++)
                {
                    if (tabControlSource.TabPages[i].Name == tabSourceDatabases.Name)
                    {
                        tabControlSource.SelectedIndex = i;
                    }
                }

                string displayName = CommonMethods.ItemsAdminDatabase.GetNameFromFileName(fileName);
                if (displayName != "")
                {
                    // The loop does not stop at a match, so if two entries share a display name,
                    // the last one is selected.
                    for (int i = 0; i < ItemsDatabaseList.Items.Count; i++)
                    {
                        if (ItemsDatabaseList.Items[i].ToString() == displayName)
                        {
                            ItemsDatabaseList.SelectedIndex = i;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// On MouseUp the Checked state already reflects the click, so the stored value and the
        /// layout follow the new state.
        /// </summary>
        private void Bibles_ShowRegion2Dropdown_MouseUp(object sender, MouseEventArgs e)
        {
            CommonValues.biblesShowRegion2Dropdown = Bibles_ShowRegion2Dropdown.Checked;
            ResizetabControlSouceItems();
        }
        /// <summary>
        /// Sets only the check state. Neither CommonValues nor the layout is updated here.
        /// </summary>
        internal void ApplyShowRegion2BiblesDropdown(bool showRegion2Dropdown)
        {
            Bibles_ShowRegion2Dropdown.Checked = showRegion2Dropdown;
        }

        /// <summary>
        /// Shows the upload-schedule menu only when enableString matches a four-digit code derived
        /// from CommonValues.Veldatra_PublishedDate. The derivation takes the first character and
        /// the last two characters as numbers, sums them, squares the sum, pads the result to eight
        /// digits and keeps the last four. Sums 2 and 15, for instance, give 17² = 289, then
        /// "00000289", then "0289".
        /// </summary>
        private void SetUploadScheduleOption(string enableString)
        {
            // The option starts off, so a short date or any other exception leaves the menu and
            // its separator hidden.
            CommonValues.UploadScheduleOptionEnabled = false;
            try
            {
                int val1 = CommonMethods.StringToInt(CommonValues.Veldatra_PublishedDate.Substring(0, 1));
                int val2 = CommonMethods.StringToInt(CommonValues.Veldatra_PublishedDate.Substring(
                    CommonValues.Veldatra_PublishedDate.Length - 2, 2));
                string checkString = ((val1 + val2) * (val1 + val2)).ToString("00000000").Substring(4);
                CommonValues.UploadScheduleOptionEnabled = enableString == checkString;
            }
            catch (Exception ex)
            {
                //do nothing 
            }
            Menu_UploadSchedule.Visible = CommonValues.UploadScheduleOptionEnabled;
            toolStripSeparator16.Visible = CommonValues.UploadScheduleOptionEnabled;
        }

        /// <summary>
        /// Double-clicking a rotate row loads that schedule item to output. Rows marked "-1", the
        /// item already presenting (StartPresAt) and positions beyond the schedule length are
        /// ignored.
        /// </summary>
        private void listViewRotateItemsList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView lv = (ListView)sender;

            ListViewHitTestInfo info = lv.HitTest(e.X, e.Y);

            if (info != null && info.Item != null)
            {
                int itemScheduleLocation = CommonMethods.ObjToInt(info.Item.SubItems[1].Text);
                int totalItems = WorshipListItems.Items.Count;
                int curItemNo = CommonValues.StartPresAt;
                if (itemScheduleLocation > 0 && itemScheduleLocation != curItemNo && itemScheduleLocation <= totalItems)
                {
                    LoadWorshipListItemToOutput(itemScheduleLocation, 1);
                }
            }
        }
        private void comboBoxAdhocBiblesVersionRegion1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tooltip repeats the full selection, since the combo can be made narrow by
            // SetAdhocBiblesWidths.
            toolTip1.SetToolTip(comboBoxAdhocBiblesVersionRegion1, comboBoxAdhocBiblesVersionRegion1.Text);
            ComboBoxAdhocBiblesVersionChanged(1);
            // During form loading the selection is not written back, so initial population cannot
            // overwrite the stored choice.
            if (!InitFormLoad)
            {
                CommonValues.adhocBiblesRegion1SelectedBible = comboBoxAdhocBiblesVersionRegion1.Text;
            }
        }
        private void comboBoxAdhocBiblesVersionRegion2_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(comboBoxAdhocBiblesVersionRegion2, comboBoxAdhocBiblesVersionRegion2.Text);
            ComboBoxAdhocBiblesVersionChanged(1);
            if (!InitFormLoad)
            {
                CommonValues.adhocBiblesRegion2SelectedBible = comboBoxAdhocBiblesVersionRegion2.Text;
            }
        }
        private void toolStripButtonAdhocBiblesShowRegion2_MouseUp(object sender, MouseEventArgs e)
        {
            CommonValues.adhocBiblesShowRegion2Dropdown = toolStripButtonAdhocBiblesShowRegion2.Checked;
            SetAdhocBiblesWidths();
        }

        /// <summary>
        /// Unlike the handler above, this sets the button's state without writing CommonValues. It
        /// then re-lays out the combos from whatever CommonValues already holds.
        /// </summary>
        internal void ApplyAdhocBiblesShowRegion2Dropdown(bool showRegion2Dropdown)
        {
            toolStripButtonAdhocBiblesShowRegion2.Checked = showRegion2Dropdown;
            SetAdhocBiblesWidths();
        }

        /// <summary>
        /// Splits the space between the first combo's left edge and panelAdhocBibles into one or
        /// two combos, with a 3-pixel gap.
        /// </summary>
        private void SetAdhocBiblesWidths()
        {
            int gap = 3;

            int combosWidth = panelAdhocBibles.Left - comboBoxAdhocBiblesVersionRegion1.Left - gap;

            if (CommonValues.adhocBiblesShowRegion2Dropdown)
            {
                // Worked example: panel at 400 and combo 1 at 10 give 387 pixels. Combo 1 then
                // gets (387-3)/2 = 192, and combo 2 starts at 205 with width 387-192-3 = 192.
                int combo1Width = ((combosWidth - gap) / 2);
                if (combo1Width < 0)
                {
                    combo1Width = 0;
                }
                comboBoxAdhocBiblesVersionRegion1.Width = combo1Width;

                comboBoxAdhocBiblesVersionRegion2.Left = comboBoxAdhocBiblesVersionRegion1.Left + combo1Width + gap;
                comboBoxAdhocBiblesVersionRegion2.Width = combosWidth - combo1Width - gap;
            }
            else
            {
                // With region 2 hidden, combo 1 takes the full width and combo 2 is collapsed to
                // zero width. Its text is cleared, which also clears the region-2 Bible that
                // DoAdhocBiblesQueryPassage would read.
                comboBoxAdhocBiblesVersionRegion1.Width = combosWidth;

                comboBoxAdhocBiblesVersionRegion2.Left = comboBoxAdhocBiblesVersionRegion1.Left + comboBoxAdhocBiblesVersionRegion1.Width + gap;
                comboBoxAdhocBiblesVersionRegion2.Width = 0;
                comboBoxAdhocBiblesVersionRegion2.Text = "";
            }

        }

        private void textBoxAdhocBiblesUserLookup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps Enter from reaching the text box after the
                // passage is sent live.
                e.SuppressKeyPress = true;
                AdhocBiblesToLive();
            }
        }

        private void textBoxAdhocBiblesUserLookup_TextChanged(object sender, EventArgs e)
        {
            // The passage is re-queried on every text change, so the preview and
            // adhocBiblesSearchString always follow the typed reference.
            DoAdhocBiblesQueryPassage();
        }

        /// <summary>
        /// Turns the typed reference into a passage query, loads the verses into the preview and
        /// records the search string and heading used by the go-live and copy actions.
        /// </summary>
        private void DoAdhocBiblesQueryPassage()
        {
            string inString = textBoxAdhocBiblesUserLookup.Text;
            //user may type in Chinese or Japanese full width characters
            inString = inString.Replace('：', ':');
            inString = inString.Replace('－', '-');

            string inBook = comboBoxAdhocBiblesBookLookup.Text;
            // The dropdown index is shifted down by one before the in-use Bible lookup, so
            // dropdown entry 1 maps to in-use Bible 0.
            string bible2Filename = CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(comboBoxAdhocBiblesVersionRegion2.SelectedIndex - 1, InUseBibleDataType.filename);
            BibleSearch SBS = new BibleSearch
            {
                FileName = CommonValues.adHocBiblesR1.BibleFullPath,
                FileName2 = bible2Filename,
                Name = CommonValues.adHocBiblesR1.BibleIdentifier,
                Phrase = inString,
                BookName = inBook,
                BookNumber = CommonValues.adHocBiblesR1.GetBookNumber(inBook)
            };
            // FormatBibleQuery fills FormattedPassageString, whose ';'-separated parts are the
            // passages to load.
            SBS = CommonMethods.FormatBibleQuery(CommonValues.adHocBiblesR1, SBS);

            string query = SBS.FormattedPassageString;
            this.adhocBiblesSearchString = query;
            // The heading is cleared up front so a query with no results cannot keep the previous
            // passage's heading.
            adhocBiblesFormattedHeading = "";


            int queryCount = 0;
            while (query != "")
            {
                queryCount += 1;
                // ExtractOneInfo consumes query by reference. This loop therefore uses up the
                // local copy while counting its ';'-separated parts, and adhocBiblesSearchString
                // keeps the full string.
                CommonMethods.ExtractOneInfo(ref query, ';', true, true);
            }

            //only for search requests, prefix version number 1 for compatibility with ProcessBibleSearch
            adhocBiblesSearchString = "1" + adhocBiblesSearchString;
            List<BibleVerseSet> results = new List<BibleVerseSet>();
            results = CommonMethods.LoadBibleVerses(adhocBiblesSearchString);
            int lastBookNumber = 0;
            if (results != null && results.Count > 0)
            {
                try
                {
                    StringBuilder passageResult = new StringBuilder();
                    for (int i = 0; i < results.Count; i++)
                    {
                        try
                        {
                            // Each verse becomes "chapter:verse text" followed by a blank line.
                            // For chapter 3, verse 16 the entry starts with "3:16 ".
                            passageResult.Append(results[i].Chapter.ToString() + ":" + results[i].Verse.ToString() + " " + results[i].BibleText + "\n\n");
                            // Only the first returned verse sets the book and heading. A verse
                            // that throws is skipped, and the rest are still shown.
                            if (i == 0)
                            {
                                lastBookNumber = results[i].Book;
                                adhocBiblesFormattedHeading = results[i].FormattedHeading;
                            }
                        }
                        catch (Exception ex)
                        {
                            //do nothing
                        }
                    }

                    richTextBoxAdhocBiblesText.Text = passageResult.ToString();
                }
                catch (Exception ex)
                {
                    //do nothing
                }

                // A book number of 0 means no verse supplied one, so no heading is kept for
                // copying.
                if (lastBookNumber == 0)
                {
                    adhocBiblesFormattedHeading = "";
                }
                //change the book to the last book processed.
                if (comboBoxAdhocBiblesBookLookup.Items.Count > 0)
                {
                    // Book numbers are 1-based and dropdown indexes 0-based, so book 43 selects
                    // index 42. A missing book falls back to index 0.
                    lastBookNumber = lastBookNumber > 0 ? lastBookNumber - 1 : 0;  //-1 to convert from book number to dropdown index
                    // The flag is true only while this code changes the book selection.
                    StopAdhocBiblesBookLookupEvent = true;
                    comboBoxAdhocBiblesBookLookup.SelectedIndex = lastBookNumber;
                    StopAdhocBiblesBookLookupEvent = false;
                }
            }
            else
            {
                // With no verses the search string is cleared, so AdhocBiblesToLive then does
                // nothing.
                adhocBiblesSearchString = "";
                richTextBoxAdhocBiblesText.Text = "";
            }
        }

        /// <summary>
        /// Loads the format string saved for a template from the individual-settings templates
        /// folder. Any extension on the name is swapped for ".est", so "Hymn.xyz" reads "Hymn.est"
        /// there. An empty name or a null load result gives "".
        /// </summary>
        private string GetFormatStringFromIndividualTemplateName(string inTemplateName)
        {
            if (inTemplateName != "")
            {
                string sysTemplateFilename = Path.Combine(CommonValues.FullPathIndividualSettingsTemplatesDir, Path.GetFileNameWithoutExtension(inTemplateName) + ".est");
                string oldFormatString = LoadSchedule(2, sysTemplateFilename);
                if (oldFormatString != null)
                {
                    return oldFormatString;
                }
            }
            return "";
        }

        private void btnAdhocBiblesGoLive_Click(object sender, EventArgs e)
        {
            AdhocBiblesToLive();
        }

        private void AdhocBiblesToLive()
        {
            // A blank search string means no passage is loaded, so nothing is sent.
            if (adhocBiblesSearchString.Trim() != "")
            {
                string fmT = "";

                // With Swap Regions on, CopyAdhocBiblesPassageForDisplay puts the two Bibles the
                // other way round.
                CopyAdhocBiblesPassageForDisplay(ref CommonValues.OutputItem, adhocBiblesSearchString, fmT);

                // GoLive is called only when the live screen is not already running. Otherwise the
                // updated OutputItem is left for the running screen.
                if (!CommonValues.LiveScreenRunning)
                {
                    GoLive(true);
                }
            }
        }

        private void btnAdhocBiblesStop_Click(object sender, EventArgs e)
        {
            // Blanks the output item with the "B" code.
            ResetOutputItemToBlank("B");
        }

        private void CMenuAdhocBibles_CopySelected_Click(object sender, EventArgs e)
        {
            AdhocBibles_CopySelected();
        }

        private void AdhocBibles_CopySelected()
        {
            if (richTextBoxAdhocBiblesText.Text != "")
            {
                Clipboard.SetDataObject(richTextBoxAdhocBiblesText.SelectedText);
            }
        }

        private void CMenuAdhocBibles_CopyAll_Click(object sender, EventArgs e)
        {
            AdhocBibles_CopyAll();
        }

        private void AdhocBibles_CopyAll()
        {
            if (richTextBoxAdhocBiblesText.Text != "")
            {
                // Copies the heading, a blank line, then the verses. The heading part is left out
                // when it is empty.
                Clipboard.SetDataObject((adhocBiblesFormattedHeading != "" ? adhocBiblesFormattedHeading + "\r\n\r\n" : "") + richTextBoxAdhocBiblesText.Text);
            }
        }

        private void CMenuAdhocBibles_CopyAllToInfoScreen_Click(object sender, EventArgs e)
        {
            AdhocBibles_CopyAllToInfoScreen();
        }

        /// <summary>
        /// Puts the preview text on the clipboard and opens an info screen whose title is
        /// "*NEW*&gt;&gt;" plus the passage heading.
        /// </summary>
        private void AdhocBibles_CopyAllToInfoScreen()
        {
            if (richTextBoxAdhocBiblesText.Text != "")
            {
                string toDisplay = richTextBoxAdhocBiblesText.Text;
                if (toDisplay != "")
                {
                    Clipboard.SetDataObject(toDisplay);
                    string outTitleString = "";
                    try
                    {
                        outTitleString = "*NEW*>>" + adhocBiblesFormattedHeading;
                    }
                    catch
                    {
                        // The fallback title uses up to 25 characters of the trimmed verse text.
                        string titleString = toDisplay.Trim().Length < 25 ? toDisplay.Trim() : (toDisplay.Trim().Substring(0, 25));
                        outTitleString = "*NEW*>>" + titleString;
                    }
                    ShowInfoScreen(outTitleString);
                }
            }
        }

        private void richTextBoxAdhocBiblesText_MouseDown(object sender, MouseEventArgs e)
        {
            // Before the context menu opens, items 1 and 2 are enabled only when there is text,
            // and item 0 only when some text is selected.
            if (e.Button == MouseButtons.Right)
            {
                if (richTextBoxAdhocBiblesText.Text == "")
                {
                    CMenuAdhocBibles.Items[0].Enabled = false;
                    CMenuAdhocBibles.Items[1].Enabled = false;
                    CMenuAdhocBibles.Items[2].Enabled = false;
                }
                else
                {
                    if (richTextBoxAdhocBiblesText.SelectedText == "")
                    {
                        CMenuAdhocBibles.Items[0].Enabled = false;
                        CMenuAdhocBibles.Items[1].Enabled = true;
                        CMenuAdhocBibles.Items[2].Enabled = true;
                    }
                    else
                    {
                        CMenuAdhocBibles.Items[0].Enabled = true;
                        CMenuAdhocBibles.Items[1].Enabled = true;
                        CMenuAdhocBibles.Items[2].Enabled = true;
                    }
                }
            }
        }

        private void StatusBarPanelKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the general settings dialog on tab index 8.
            CommonValues.Options_SelectedTabIndex = 8;
            ViewGeneralSettings();
        }

        private void StatusBarPanelScreens_MouseUp(object sender, MouseEventArgs e)
        {
            // Opens the general settings dialog on tab index 2.
            CommonValues.Options_SelectedTabIndex = 2;
            ViewGeneralSettings();
        }

        /// <summary>
        /// Applies the default background at most once per request. The flag is cleared before the
        /// live screen is told to refresh its background.
        /// </summary>
        private void ApplyOutputDefaultBackgroundIfRequired()
        {
            if (ApplyOutputBackground)
            {
                CommonMethods.SetDefaultBackScreen(ref OutputScreen);
                ApplyOutputBackground = false;
                NotifyOutputs(CommonEnums.OutputShowAction.DefaultBackgroundChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.LiveScreenOnly);
            }
        }

        /// <summary>
        /// Returns a title with one media symbol appended: " &lt;♫&gt;" for audio, " &lt;▶&gt;" for
        /// video and nothing otherwise. The base title is infoScreenTitle1 when given, else
        /// displayName1.
        /// </summary>
        private string AddMediaSymbolToTitle(string displayName1, string displayName2, string mediaLocation, int mediaOption, string infoScreenTitle1 = "")
        {
            string pptTitle = infoScreenTitle1 != "" ? infoScreenTitle1 : displayName1;
            // Option 2 first detects the type from the background media location and falls back to
            // the display names' file type. Every other option uses only the file type of the
            // display names.
            if (mediaOption == 2)
            {
                //used by Main_Addbutton

                //determine the type of the background media
                var background1DisplayType = CommonMethods.GetMediaType(mediaLocation);

                if (background1DisplayType == CommonEnums.MediaBackgroundStyle.Audio)
                {
                    pptTitle += " <♫>";
                }
                else
                {
                    if (background1DisplayType == CommonEnums.MediaBackgroundStyle.Video)
                    {
                        pptTitle += " <▶>";
                    }
                    else
                    {
                        //if we can't detect the background type, fall back to the displayed image file type
                        var background1FileType = CommonMethods.GetMediaFileType(displayName1, displayName2);
                        switch (background1FileType)
                        {
                            case CommonEnums.MediaBackgroundStyle.Video:
                                pptTitle += " <▶>";
                                break;
                            case CommonEnums.MediaBackgroundStyle.Audio:
                                pptTitle += " <♫>";
                                break;
                        }
                    }
                }
            }
            else
            {
                var background1FileType = CommonMethods.GetMediaFileType(displayName1, displayName2);
                switch (background1FileType)
                {
                    case CommonEnums.MediaBackgroundStyle.Video:
                        pptTitle += " <▶>";
                        break;
                    case CommonEnums.MediaBackgroundStyle.Audio:
                        pptTitle += " <♫>";
                        break;
                }
            }

            return pptTitle;
        }
        private void checkBoxEnableStageDisplayMessaging_CheckedChanged(object sender, EventArgs e)
        {
            CommonValues.EnableStageDisplayMessaging = checkBoxEnableStageDisplayMessaging.Checked;
            // Resizing is skipped while the form is still loading.
            if (!InitFormLoad)
            {
                ResizeChatBox();
            }
        }

        /// <summary>
        /// Each tick swaps the history box between its normal colours and the slide text colours.
        /// </summary>
        private void timerChat_Tick(object sender, EventArgs e)
        {
            //flash one at a time
            richtextboxStageDisplayMessagingHistory.ForeColor = richtextboxStageDisplayMessagingHistory.ForeColor == CommonValues.TextRegionSlideTextColour ? textboxStageDisplayMessagingText.ForeColor : CommonValues.TextRegionSlideTextColour;
            richtextboxStageDisplayMessagingHistory.BackColor = richtextboxStageDisplayMessagingHistory.BackColor == textboxStageDisplayMessagingText.BackColor ? CommonValues.TextRegionSlideBackColour : textboxStageDisplayMessagingText.BackColor;
            chatFlashCount++;
            // The count passes 3 on the fourth tick, so the box toggles four times and then
            // timerChatReset stops the timer.
            if (chatFlashCount > 3)
            {
                timerChatReset();
            }
        }
        /// <summary>
        /// Stops the flashing and forces the history box back to the input box's colours, whatever
        /// the count reached.
        /// </summary>
        private void timerChatReset()
        {
            // flash reset
            chatFlashCount = 0;
            timerChat.Stop();
            richtextboxStageDisplayMessagingHistory.ForeColor = textboxStageDisplayMessagingText.ForeColor;
            richtextboxStageDisplayMessagingHistory.BackColor = textboxStageDisplayMessagingText.BackColor;
        }

        private void checkBoxMainChatFlash_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the state of checkBoxStageDisplayNewMessageFlash, whichever control raised
            // the event.
            CommonValues.MainWindowStageDisplayNewMessageFlash = checkBoxStageDisplayNewMessageFlash.Checked;
        }
        internal void UpdateInfoScreenDirectoryVariables(string newPath)
        {
            // GetDirectoryPathsFromDefault fills both the absolute and the relative path fields by
            // reference, based on CommonValues.AssignedVeldaTraDir. The label shows the relative
            // one.
            CommonMethods.GetDirectoryPathsFromDefault(ref CurInfoScreensDir, ref CurInfoScreensDirRelative, newPath, CommonValues.AssignedVeldaTraDir);
            labelInfoScreensInfo.Text = CurInfoScreensDirRelative;
        }
        internal void UpdateDocumentsDirectoryVariables(string newPath)
        {
            CommonMethods.GetDirectoryPathsFromDefault(ref CurDocumentsDir, ref CurDocumentsDirRelative, newPath, CommonValues.AssignedVeldaTraDir);
            labelDocumentsInfo.Text = CurDocumentsDirRelative;
        }
        internal void UpdateMediaDirectoryVariables(string newPath)
        {
            CommonMethods.GetDirectoryPathsFromDefault(ref CurMediaDir, ref CurMediaDirRelative, newPath, CommonValues.AssignedVeldaTraDir);
            labelMediaInfo.Text = CurMediaDirRelative;
        }


        private void timerDatabaseSearch_Tick(object sender, EventArgs e)
        {
            // The search runs only once 300 ms have passed since DatabaseSearchStartTime. Stopping
            // the timer first means each start yields at most one search.
            if ((int)(DateTime.Now - DatabaseSearchStartTime).TotalMilliseconds > 300)
            {
                timerDatabaseSearch.Stop();
                // A database search looks only at folder items and passes no search text.
                CommonMethods.SearchParams.FindFolderItems = true;
                CommonMethods.SearchParams.FindBibleVerses = false;
                DoFind(FindOption.FindSimple, "", 0, 0, false);
            }
        }

        private void timerBibleSearch_Tick(object sender, EventArgs e)
        {
            if ((int)(DateTime.Now - BibleSearchStartTime).TotalMilliseconds > 300)
            {
                timerBibleSearch.Stop();
                // A Bible search looks only at verses, using the trimmed quick-find text and the
                // region-1 version index.
                CommonMethods.SearchParams.FindFolderItems = false;
                CommonMethods.SearchParams.FindBibleVerses = true;
                DoFind(FindOption.FindSimple, Main_QuickFindInput.Text.Trim(), BibleVersionsRegion1.SelectedIndex, 0, false);

            }
        }

        /// <summary>
        /// Adds a fixed-size text button for one verse reference. The reference is kept in Tag as a
        /// string for PreviewBtnVerse_Click.
        /// </summary>
        private void createVerseButton(ref ToolStrip inToolStrip, int inVerseReference)
        {
            // Negative references are skipped, and so is any reference with no display character.
            if (inVerseReference < 0)
            {
                return;
            }
            string indexChar = CommonMethods.GetVerseIndexCharacterForDisplay(inVerseReference);
            if (indexChar != "")
            {
                ToolStripButton tsPreviewVerseButton = new ToolStripButton();
                tsPreviewVerseButton = new System.Windows.Forms.ToolStripButton();
                tsPreviewVerseButton.AutoSize = false;
                tsPreviewVerseButton.AutoToolTip = false;
                tsPreviewVerseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                tsPreviewVerseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                tsPreviewVerseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
                tsPreviewVerseButton.Name = "btn_" + indexChar;
                tsPreviewVerseButton.Size = new Size(18, 20);
                tsPreviewVerseButton.Tag = inVerseReference.ToString();
                tsPreviewVerseButton.Text = indexChar;
                tsPreviewVerseButton.Click += new System.EventHandler(this.PreviewBtnVerse_Click);
                inToolStrip.Items.Add(tsPreviewVerseButton);
            }
        }

        #region PowerPointRelated

        /// <summary>
        /// Records the current slide so each tick can tell whether the presentation has moved on.
        /// </summary>
        private void StartTimerPowerpoint()
        {
            curMainPPTSlide = MainPPT.GetCurrentSlideNumber();
            timerPowerpoint.Start();
        }

        /// <summary>
        /// Stops polling and resets the recorded slide to 0.
        /// </summary>
        private void StopTimerPowerpoint()
        {
            timerPowerpoint.Stop();
            curMainPPTSlide = 0;
        }

        private void timerPowerpoint_Tick(object sender, EventArgs e)
        {
            // A count of zero or less means no presentation is open, so the tick does nothing.
            if (MainPPT.Count() <= 0)
            {
                return;
            }
            int newSlideNumber = MainPPT.GetCurrentSlideNumber();
            // A slide number that differs from curMainPPTSlide is shown in the output panel.
            if (curMainPPTSlide != newSlideNumber)
            {
                OutputPanel_ShowSlide(newSlideNumber);
            }
        }
        #endregion PowerPointRelated

        private void checkBoxLicAdminEnforceDisplay_CheckedChanged(object sender, EventArgs e)
        {
            CommonValues.LicAdminEnforceDisplay = checkBoxLicAdminEnforceDisplay.Checked;
            // The licence configuration is saved only after form loading, so setting the checkbox
            // at start-up does not write it back.
            if (!InitFormLoad)
            {
                CommonMethods.SaveLicenceConfigSettings();
            }
        }
    }
}
