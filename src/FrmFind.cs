/*
 * Gathers the options for either a song-database search or a Bible verse search into the shared
 * CommonMethods.SearchParams object and flags the request for the main window. The key, timing and
 * Bible lists are filled once at Load. Each time the form becomes visible, the database list is
 * rebuilt and the stored options are copied back into the controls. Databases are matched between
 * visits by a lower-case file name, not by list position. OK stores only the options of the tab in
 * view, so the other tab's stored options stay as they were. A timer polls a flag so the labels
 * follow a language change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Search for Veldatra Items": the find options of CommonMethods.SearchParams. The Folder
    /// Search tab searches the ticked song databases (phrase, the fields to search, notations,
    /// music file, key, timing, dates); the Bible Search tab searches one Bible (phrase, book,
    /// exact phrase / any word / all words, the last going to MainVerseSearch.WordMatch). The
    /// window opens with the options of the last search. Search stores the options, sets
    /// CommonValues.FindItemsRequested and closes with DialogResult.OK; the main window then
    /// runs the search (CommonMethods.FindDatabaseItems for the databases) and lists the results.
    /// </summary>
    public partial class FrmFind : Form
    {
        /// <summary>
        /// Runs parallel to DatabasesList.Items: index i in both names the same database, and
        /// RestoreSearchParams and BtnOK_Click rely on that pairing.
        /// </summary>
        private List<OneItemAdminItemStructure> databases = new List<OneItemAdminItemStructure>();

        public FrmFind()
        {
            InitializeComponent();
        }

        private void FrmFind_Load(object sender, EventArgs e)
        {
            Find_Loadui();

            comboKey.Items.Clear();
            // The empty first entry means no key filter; BtnOK_Click stores the trimmed text, so
            // choosing it gives an empty FindItemWithKey.
            comboKey.Items.Add("");
            comboKey.Items.AddRange(FrmEditItem.MusicKeys);
            comboTiming.Items.Clear();
            comboTiming.Items.Add("");
            comboTiming.Items.AddRange(FrmEditItem.MusicTimings);

            // Filled only here, so comboBibleVersion keeps the same version list each time the
            // window is shown again.
            LoadBibles();
        }

        /// <summary>
        /// Each time the window is shown (the main window keeps one and shows it again) it lists
        /// the databases in use and the options of the last search.
        /// </summary>
        private void FrmFind_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                // VisibleChanged also fires when the window hides; only showing needs the refresh.
                return;
            }
            // Cleared again in FrmFind_FormClosed.
            CommonValues.FindItemsFormOpen = true;
            // Must run before RestoreSearchParams, which sets ticks by index into the freshly
            // built list.
            LoadDatabases();
            RestoreSearchParams();
            // Stopped in FrmFind_FormClosed.
            timerLanguage.Start();
        }

        private void Find_Loadui()
        {
            Text = CommonMethods.GetuiUserDefault(ui.Find_FormTitleText);
            tabPage1.Text = CommonMethods.GetuiUserDefault(ui.Find_tabPage1);
            tabPage2.Text = CommonMethods.GetuiUserDefault(ui.Find_tabPage2);
            groupBox1.Text = CommonMethods.GetuiUserDefault(ui.Find_groupBox1);
            groupBox2.Text = CommonMethods.GetuiUserDefault(ui.Find_groupBox2);
            label1.Text = CommonMethods.GetuiUserDefault(ui.Find_label1);
            label2.Text = CommonMethods.GetuiUserDefault(ui.Find_label2);
            label3.Text = CommonMethods.GetuiUserDefault(ui.Find_label3);
            label4.Text = CommonMethods.GetuiUserDefault(ui.Find_label4);
            label5.Text = CommonMethods.GetuiUserDefault(ui.Find_label5);
            label6.Text = CommonMethods.GetuiUserDefault(ui.Find_label6);
            label7.Text = CommonMethods.GetuiUserDefault(ui.Find_label7);
            cbTitle.Text = CommonMethods.GetuiUserDefault(ui.Find_cbTitle);
            cbContents.Text = CommonMethods.GetuiUserDefault(ui.Find_cbContents);
            cbSongNumber.Text = CommonMethods.GetuiUserDefault(ui.Find_cbSongNumber);
            cbBookRef.Text = CommonMethods.GetuiUserDefault(ui.Find_cbBookRef);
            cbUserRef.Text = CommonMethods.GetuiUserDefault(ui.Find_cbUserRef);
            cbLicAdmin.Text = CommonMethods.GetuiUserDefault(ui.Find_cbLicAdmin);
            cbWriter.Text = CommonMethods.GetuiUserDefault(ui.Find_cbWriter);
            cbCopyright.Text = CommonMethods.GetuiUserDefault(ui.Find_cbCopyright);
            cbNotationsOnly.Text = CommonMethods.GetuiUserDefault(ui.Find_cbNotationsOnly);
            cbMusicOnly.Text = CommonMethods.GetuiUserDefault(ui.Find_cbMusicOnly);
            cbUseDates.Text = CommonMethods.GetuiUserDefault(ui.Find_cbUseDates);
            CheckAll.Text = CommonMethods.GetuiUserDefault(ui.Find_CheckAll);
            MatchPhrase.Text = CommonMethods.GetuiUserDefault(ui.Find_MatchPhrase);
            MatchAny.Text = CommonMethods.GetuiUserDefault(ui.Find_MatchAny);
            MatchAll.Text = CommonMethods.GetuiUserDefault(ui.Find_MatchAll);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.Find_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.Find_BtnCancel);
        }

        private void LoadDatabases()
        {
            // A new list replaces the old one, so databases no longer in use drop out; with no
            // ItemsAdminDatabase both the list and DatabasesList end up empty.
            databases = new List<OneItemAdminItemStructure>();
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                databases.AddRange(CommonMethods.ItemsAdminDatabase.ListDatabases(true));
            }
            DatabasesList.Items.Clear();
            foreach (OneItemAdminItemStructure db in databases)
            {
                DatabasesList.Items.Add(db.name);
            }
        }

        private static string DatabaseKey(OneItemAdminItemStructure InDatabase)
        {
            // For example, a filename of "D:\Data\Hymns.DB" gives "hymns"; a null filename gives
            // "". These keys are what CheckedDatabasesNames stores and compares.
            return Path.GetFileNameWithoutExtension(InDatabase.filename ?? "").ToLowerInvariant();
        }

        private void LoadBibles()
        {
            comboBibleVersion.Items.Clear();
            for (int i = 0; i < CommonValues.HB_TotalVersions; i++)
            {
                // A null name is added as empty text so the combo index stays equal to the
                // HB_Versions row, which the version handler and BtnOK_Click use as the row
                // number.
                comboBibleVersion.Items.Add(CommonValues.HB_Versions[i, (int)InUseBibleDataType.name] ?? "");
            }
        }

        /// <summary>
        /// The books of the chosen Bible, after an empty entry for all books.
        /// </summary>
        private void comboBibleVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBook.Items.Clear();
            // The empty entry at index 0 means all books, so combo indexes 1 to 66 line up with
            // the book numbers passed to GetBookName.
            comboBook.Items.Add("");
            int index = comboBibleVersion.SelectedIndex;
            if (index >= 0 && index < CommonValues.HB_TotalVersions)
            {
                // The Bible file is found by joining FullPathBiblesDir with the filename column of
                // the chosen row; null parts become empty strings.
                OneBibleDef bible = MainVerseSearch.GetBible(Path.Combine(CommonValues.FullPathBiblesDir ?? "", CommonValues.HB_Versions[index, (int)InUseBibleDataType.filename] ?? ""));
                if (bible != null && bible.ValidBible)
                {
                    // A fixed count of 66 books is listed; for a null or invalid Bible only the
                    // all-books entry remains.
                    for (int book = 1; book <= 66; book++)
                    {
                        comboBook.Items.Add(bible.GetBookName(book));
                    }
                }
            }
            // Every version change resets the book to all books, which is why RestoreSearchParams
            // sets the book only after the version.
            comboBook.SelectedIndex = 0;
        }

        private void RestoreSearchParams()
        {
            FindItemContents p = CommonMethods.SearchParams;
            textBoxPhrase.Text = p.FindSearchPhrase ?? "";
            cbTitle.Checked = p.FindItemInTitle;
            cbContents.Checked = p.FindItemInContents;
            cbSongNumber.Checked = p.FindItemInItemNumber;
            cbBookRef.Checked = p.FindItemInBookRef;
            cbUserRef.Checked = p.FindItemInUserRef;
            cbLicAdmin.Checked = p.FindItemInLicAdmin;
            cbWriter.Checked = p.FindItemInAuthor;
            cbCopyright.Checked = p.FindItemInCopyright;
            cbNotationsOnly.Checked = p.FindItemNotationsOnly;
            cbMusicOnly.Checked = p.FindItemMediaOnly;
            comboKey.Text = p.FindItemWithKey ?? "";
            comboTiming.Text = p.FindItemWithTiming ?? "";
            cbUseDates.Checked = p.FindItemUseDates;
            // Assigning a date below the picker's MinDate (such as an unset DateTime.MinValue)
            // throws ArgumentOutOfRangeException, so today is shown instead.
            dateFrom.Value = p.FindItemDateFrom < dateFrom.MinDate ? DateTime.Today : p.FindItemDateFrom;
            dateTo.Value = p.FindItemDateTo < dateTo.MinDate ? DateTime.Today : p.FindItemDateTo;

            // A null list is treated as empty.
            List<string> ticked = p.CheckedDatabasesNames ?? new List<string>();
            for (int i = 0; i < databases.Count; i++)
            {
                // With no stored ticks, as before the first folder search, only the database whose
                // name equals CurFolderName, ignoring case, is ticked.
                bool check = ticked.Count > 0 ? ticked.Contains(DatabaseKey(databases[i]))
                    : string.Equals(databases[i].name, CommonValues.CurFolderName, StringComparison.OrdinalIgnoreCase);
                DatabasesList.SetItemChecked(i, check);
            }

            textBoxBiblePhrase.Text = p.FindBibleSearchPhrase ?? "";
            if (comboBibleVersion.Items.Count > 0)
            {
                // An out-of-range index falls back to the first Bible; a changed SelectedIndex
                // refills comboBook, so the book index on the next line is checked against that
                // list.
                comboBibleVersion.SelectedIndex = (p.FindBibleVersionIndex >= 0 && p.FindBibleVersionIndex < comboBibleVersion.Items.Count) ? p.FindBibleVersionIndex : 0;
                comboBook.SelectedIndex = (p.FindBibleBookIndex >= 0 && p.FindBibleBookIndex < comboBook.Items.Count) ? p.FindBibleBookIndex : 0;
            }
            // The match mode comes from MainVerseSearch.WordMatch, not from SearchParams; any
            // value other than Any or Exact shows All.
            switch (MainVerseSearch.WordMatch)
            {
                case CommonEnums.HBMatch.Any:
                    MatchAny.Checked = true;
                    break;
                case CommonEnums.HBMatch.Exact:
                    MatchPhrase.Checked = true;
                    break;
                default:
                    MatchAll.Checked = true;
                    break;
            }
            // The Bible tab opens only when the last search was of verses and not of folders.
            tabControl1.SelectedIndex = (p.FindBibleVerses && !p.FindFolderItems) ? 1 : 0;
            // Called directly because setting cbUseDates.Checked to its current value raises no
            // CheckedChanged.
            ShowDates();
        }

        private void cbUseDates_CheckedChanged(object sender, EventArgs e)
        {
            ShowDates();
        }

        private void ShowDates()
        {
            dateFrom.Enabled = cbUseDates.Checked;
            dateTo.Enabled = cbUseDates.Checked;
        }

        private void CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or clears every database at once, following the CheckAll box.
            for (int i = 0; i < DatabasesList.Items.Count; i++)
            {
                DatabasesList.SetItemChecked(i, CheckAll.Checked);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage2)
            {
                // An empty phrase or no Bible chosen returns without a message, leaving the window
                // open.
                if (textBoxBiblePhrase.Text.Trim() == "" || comboBibleVersion.SelectedIndex < 0)
                {
                    return;
                }
                CommonMethods.SearchParams.FindFolderItems = false;
                CommonMethods.SearchParams.FindBibleVerses = true;
                CommonMethods.SearchParams.FindBibleSearchPhrase = textBoxBiblePhrase.Text.Trim();
                CommonMethods.SearchParams.FindBibleVersionIndex = comboBibleVersion.SelectedIndex;
                // A SelectedIndex of -1 (no book chosen) becomes 0, meaning all books.
                CommonMethods.SearchParams.FindBibleBookIndex = Math.Max(comboBook.SelectedIndex, 0);
                // Exact wins over Any when checked, and All is used when neither is.
                MainVerseSearch.WordMatch = MatchPhrase.Checked ? CommonEnums.HBMatch.Exact : (MatchAny.Checked ? CommonEnums.HBMatch.Any : CommonEnums.HBMatch.All);
            }
            else
            {
                // Keys are read by index, so the ticks map to databases through the parallel list.
                List<string> ticked = new List<string>();
                for (int i = 0; i < databases.Count; i++)
                {
                    if (DatabasesList.GetItemChecked(i))
                    {
                        ticked.Add(DatabaseKey(databases[i]));
                    }
                }
                if (ticked.Count == 0)
                {
                    // The window stays open. Unlike the Bible search, an empty phrase is allowed
                    // here.
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Find_NoFolderSelected));
                    return;
                }
                CommonMethods.SearchParams.FindFolderItems = true;
                CommonMethods.SearchParams.FindBibleVerses = false;
                CommonMethods.SearchParams.FindSearchPhrase = textBoxPhrase.Text.Trim();
                CommonMethods.SearchParams.FindItemInTitle = cbTitle.Checked;
                CommonMethods.SearchParams.FindItemInContents = cbContents.Checked;
                CommonMethods.SearchParams.FindItemInItemNumber = cbSongNumber.Checked;
                CommonMethods.SearchParams.FindItemInBookRef = cbBookRef.Checked;
                CommonMethods.SearchParams.FindItemInUserRef = cbUserRef.Checked;
                CommonMethods.SearchParams.FindItemInLicAdmin = cbLicAdmin.Checked;
                CommonMethods.SearchParams.FindItemInAuthor = cbWriter.Checked;
                CommonMethods.SearchParams.FindItemInCopyright = cbCopyright.Checked;
                CommonMethods.SearchParams.FindItemNotationsOnly = cbNotationsOnly.Checked;
                CommonMethods.SearchParams.FindItemMediaOnly = cbMusicOnly.Checked;
                CommonMethods.SearchParams.FindItemWithKey = comboKey.Text.Trim();
                CommonMethods.SearchParams.FindItemWithTiming = comboTiming.Text.Trim();
                CommonMethods.SearchParams.FindItemUseDates = cbUseDates.Checked;
                // Only the date part is stored; any time of day on the picker is dropped.
                CommonMethods.SearchParams.FindItemDateFrom = dateFrom.Value.Date;
                CommonMethods.SearchParams.FindItemDateTo = dateTo.Value.Date;
                CommonMethods.SearchParams.CheckedDatabasesNames = ticked;
            }
            // Set for both tabs; the request flag on the next line is what the main window reads
            // to run the search.
            CommonMethods.SearchParams.FindItemRestoreWindow = true;
            CommonValues.FindItemsRequested = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The interface language was changed while the window is open: its texts follow.
        /// </summary>
        private void timerLanguage_Tick(object sender, EventArgs e)
        {
            // The flag is cleared before relabelling, so each language change relabels the
            // controls once.
            if (CommonMethods.SearchParams.FindItem_LanguageChanged)
            {
                CommonMethods.SearchParams.FindItem_LanguageChanged = false;
                Find_Loadui();
            }
        }

        private void FrmFind_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the polling and clears the open flag that FrmFind_VisibleChanged set.
            timerLanguage.Stop();
            CommonValues.FindItemsFormOpen = false;
        }
    }
}
