/*
 * Finds song pairs across two databases and writes merged copies of the ticked ones into a third
 * database. The Find Matches click lists every Source A song against every Source B song and keeps
 * the pairs whose chosen titles normalise to the same text. Each pair is stored in its list row's
 * Tag. The `listing` flag holds back the ticked-count label and the tick-all handler while rows
 * are ticked in bulk. OK then rebuilds one item per ticked row from that Tag and hands them all to
 * the destination database in a single call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Smart Merge": pairs the songs of Source A with those of Source B whose chosen title
    /// (Title 1 or Title 2 of each, case and surrounding spaces ignored) is the same, and makes,
    /// for each ticked pair, one new song in the destination database with A's lyrics as region 1
    /// and B's as region 2. The new song is A's with either A's titles ("Source A Title Only") or
    /// A's Title 1 and B's Title 1 as Title 2 ("Merge Titles A &amp; B"). A title already in use
    /// there gets a number. The destination goes to CommonValues.SmartMergeDatabaseName, and
    /// SmartMergeDatabaseRefreshNeeded tells the main window that new songs were made.
    /// </summary>
    public partial class FrmSmartMerge : Form
    {
        /// <summary>
        /// True while rows are being ticked in bulk. It stops the per-row `ItemChecked` refreshes,
        /// and it stops `cbTickAll_CheckedChanged` from acting when its box is set by code.
        /// </summary>
        private bool listing = false;

        public FrmSmartMerge()
        {
            InitializeComponent();
        }

        private void FrmSmartMerge_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_FormTitleText);
            groupBox1.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_groupBox1);
            groupBox5.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_groupBox5);
            OptionSourceBTitle2.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_OptionSourceBTitle2);
            OptionSourceBTitle1.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_OptionSourceBTitle1);
            groupBox3.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_groupBox3);
            OptionSourceATitle2.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_OptionSourceATitle2);
            OptionSourceATitle1.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_OptionSourceATitle1);
            groupBox2.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_groupBox2);
            groupBox6.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_groupBox6);
            // 5511 is "Source A Title Only" and 5512 "Merge Titles A && B"
            OptionNewTitleAB.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_OptionNewTitleAB);
            OptionNewTitleA.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_OptionNewTitleA);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_BtnCancel);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_BtnOK);
            cbTickAll.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_cbTickAll);
            groupBox4.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_groupBox4);
            columnHeader1.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_columnHeader1);
            columnHeader2.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_columnHeader2);
            columnHeader3.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_columnHeader3);
            columnHeader4.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_columnHeader4);
            columnHeader5.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_columnHeader5);
            buttonFindMatches.Text = CommonMethods.GetuiUserDefault(ui.SmartMerge_buttonFindMatches);

            // All three combo boxes get the same names. When `ItemsAdminDatabase` is null they are
            // left empty, and the Find Matches and OK checks on `SelectedIndex` then stop early.
            foreach (ComboBox list in new ComboBox[] { SourceAList, SourceBList, DestinationList })
            {
                list.Items.Clear();
                if (CommonMethods.ItemsAdminDatabase != null)
                {
                    foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                    {
                        list.Items.Add(db.name);
                    }
                }
            }
            // The list is still empty here, so the label starts with both counts at zero.
            ShowTickedSummary();
        }

        /// <summary>
        /// Turns a database name, as shown in the combo boxes, into the file name that
        /// `ItemsDatabase` and `GenerateDbItemId` take.
        /// </summary>
        private static string FileOf(string InDatabaseName)
        {
            return CommonMethods.ItemsAdminDatabase.GetFileNameFromName(InDatabaseName);
        }

        /// <summary>
        /// Opens the database file and lists its items through `ListItemsSearchByTWC` with empty
        /// search texts, sorted by `CommonEnums.SortBy.Alpha`.
        /// </summary>
        private static List<OneItemsItemStructure> ListSongs(string InDatabaseName)
        {
            List<OneItemsItemStructure> songs = new List<OneItemsItemStructure>();
            new ItemsDatabase(FileOf(InDatabaseName), false).ListItemsSearchByTWC(ref songs, "", "", CommonEnums.SortBy.Alpha);
            return songs;
        }

        /// <summary>
        /// A null title counts as empty. For example, "  Amazing Grace " and "AMAZING GRACE" both
        /// become "amazing grace" and so match.
        /// </summary>
        private static string MatchTitle(OneItemsItemStructure InItem, bool InTitle2)
        {
            return ((InTitle2 ? InItem.title2 : InItem.title1) ?? "").Trim().ToLowerInvariant();
        }

        /// <summary>
        /// Lists every pair of a Source A song and a Source B song with the same chosen title, all
        /// ticked.
        /// </summary>
        private void buttonFindMatches_Click(object sender, EventArgs e)
        {
            if (SourceAList.SelectedIndex < 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SmartMerge_SelectSourceFolderA));
                return;
            }
            if (SourceBList.SelectedIndex < 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SmartMerge_SelectSourceFolderB));
                return;
            }
            Cursor = Cursors.WaitCursor;
            string fileA = FileOf(SourceAList.Text);
            string fileB = FileOf(SourceBList.Text);
            // Source B is read once, before the loop, and scanned again for each Source A song.
            // One A song can therefore pair with several B songs, and one B song with several A
            // songs.
            List<OneItemsItemStructure> songsB = ListSongs(SourceBList.Text);

            // Set before the rows are added, so `MatchesList_ItemChecked` does not refresh the
            // label once per new ticked row.
            listing = true;
            MatchesList.BeginUpdate();
            MatchesList.Items.Clear();
            foreach (OneItemsItemStructure a in ListSongs(SourceAList.Text))
            {
                string title = MatchTitle(a, OptionSourceATitle2.Checked);
                // A blank A title is skipped. This also means blank B titles can never match,
                // because nothing is ever compared against an empty string.
                if (title == "")
                {
                    continue;
                }
                foreach (OneItemsItemStructure b in songsB)
                {
                    if (MatchTitle(b, OptionSourceBTitle2.Checked) != title)
                    {
                        continue;
                    }
                    // The first column is a running 1-based row number, taken from the count
                    // before this row is added.
                    ListViewItem row = MatchesList.Items.Add((MatchesList.Items.Count + 1).ToString());
                    row.SubItems.Add(CommonMethods.GenerateDbItemId(fileA, a.title1, a.author));
                    row.SubItems.Add(CommonMethods.GenerateDbItemId(fileB, b.title1, b.author));
                    row.SubItems.Add(a.title1);
                    row.SubItems.Add(b.title1);
                    // BtnOK reads the A song from index 0 and the B song from index 1.
                    row.Tag = new OneItemsItemStructure[] { a, b };
                    row.Checked = true;
                }
            }
            MatchesList.EndUpdate();
            // Runs while `listing` is still true, so `cbTickAll_CheckedChanged` returns at once
            // and does not re-tick the rows.
            cbTickAll.Checked = MatchesList.Items.Count > 0;
            listing = false;
            ShowTickedSummary();
            Cursor = Cursors.Default;
            if (MatchesList.Items.Count == 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SmartMerge_NoMatch));
            }
        }

        private void ShowTickedSummary()
        {
            // The format string receives the total row count first and the ticked count second.
            LabelTickedSummary.Text = string.Format(CommonMethods.GetuiUserDefault(ui.SmartMerge_TickedSummary), MatchesList.Items.Count, MatchesList.CheckedItems.Count);
        }

        private void MatchesList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!listing)
            {
                ShowTickedSummary();
            }
        }

        private void cbTickAll_CheckedChanged(object sender, EventArgs e)
        {
            // This is true while `buttonFindMatches_Click` sets the box itself; in that case the
            // rows are already ticked.
            if (listing)
            {
                return;
            }
            // Without this flag, each row change would redraw the label. The label is refreshed
            // once, after the loop.
            listing = true;
            foreach (ListViewItem row in MatchesList.Items)
            {
                row.Checked = cbTickAll.Checked;
            }
            listing = false;
            ShowTickedSummary();
        }

        /// <summary>
        /// Writes one merged song per ticked pair into the destination database.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (DestinationList.SelectedIndex < 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SmartMerge_SelectDestinationFolder));
                return;
            }
            if (MatchesList.Items.Count == 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SmartMerge_NoItemsListed));
                return;
            }
            if (MatchesList.CheckedItems.Count == 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.SmartMerge_NoItemsTicked));
                return;
            }

            List<OneItemsItemStructure> merged = new List<OneItemsItemStructure>();
            // Only ticked rows are merged. Unticked matches are ignored.
            foreach (ListViewItem row in MatchesList.CheckedItems)
            {
                OneItemsItemStructure a = ((OneItemsItemStructure[])row.Tag)[0];
                OneItemsItemStructure b = ((OneItemsItemStructure[])row.Tag)[1];
                string a1, a2, b1, b2;
                // Each song's lyrics are split into two regions. Only the first region of A and of
                // B is used, as `a1` and `b1`; `a2` and `b2` are not carried over.
                CommonMethods.SplitLyricsRegions(a.contents, out a1, out a2);
                CommonMethods.SplitLyricsRegions(b.contents, out b1, out b2);

                // The new song takes its other fields from A.
                OneItemsItemStructure item = a.Copy();
                item.contents = CommonMethods.JoinLyricsRegions(a1, b1);
                // When `OptionNewTitleA` is checked, Title 2 becomes B's Title 1. Otherwise A's
                // own Title 2 stays.
                if (OptionNewTitleA.Checked)
                {
                    item.title2 = b.title1;
                }
                // filled in again from the new titles and text when written
                item.itemid = "";
                item.titlesnormalized = "";
                item.contentsnormalized = "";
                item.lastmodified = DateTime.MinValue;
                merged.Add(item);
            }

            // Stored before writing, so the database name is recorded even when nothing gets
            // written.
            CommonValues.SmartMergeDatabaseName = DestinationList.Text;
            // With `RenameNew`, a new song whose title is already in use is renamed rather than
            // skipped. The count of the returned list is taken as the number of songs written.
            int written = new ItemsDatabase(FileOf(CommonValues.SmartMergeDatabaseName), false).AddNewItemsList(merged, CommonEnums.DatabaseIfExistsInsertOption.RenameNew).Count;
            // The flag is only set here and never cleared here. A run that writes nothing leaves
            // any earlier true value in place.
            if (written > 0)
            {
                CommonValues.SmartMergeDatabaseRefreshNeeded = true;
            }
            // Shows the written count and the destination name, including when the count is zero.
            CommonMethods.ShowMessage(string.Format(CommonMethods.GetuiUserDefault(ui.SmartMerge_MergedSummary), written, CommonValues.SmartMergeDatabaseName));
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            Close();
        }
    }
}
