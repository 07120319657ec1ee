/*
 * Fills and refreshes the main window's lists and list-driven menus from disk, the user settings
 * and the admin databases. Most builders follow one path: gather names (often through
 * IndexFileNames), refill the control inside BeginUpdate and EndUpdate, then reselect the previous
 * or saved entry by exact text, falling back to the first. The choice is written back to
 * CommonValues and, for the database and the schedule, to the user settings, and then the
 * dependent view loads. The picture folder list and the thumbnail panel share
 * CommonValues.PictureGroups and the BackgroundImages arrays, which the click and drag handlers
 * read. A profile switch runs the schedule, booklet, database and edit history builders again, in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The lists of the main window: databases, schedules, booklets, Bibles, info screens,
    /// documents, front page info screens, the background pictures and their thumbnails, the
    /// edit history and user profile menus, and the tabs and buttons options switch on and off.
    /// </summary>
    public partial class FrmMain : Form
    {
        #region Databases, schedules and booklets

        /// <summary>
        /// Fills the database list with the databases in use (in their display order) and selects
        /// InSelectName (else the one selected before, else the first); the items list follows.
        /// </summary>
        private void BuildLyricsDatabaseList(string InSelectName)
        {
            // The name is chosen in this order: InSelectName, then the name the list shows now,
            // then the saved setting with CurMainSelectedDatabaseName as its default. For example,
            // with "" passed and an empty list, the saved name is used.
            string select = CommonMethods.Trim(InSelectName);
            if (select == "")
            {
                select = ItemsDatabaseList.Text != "" ? ItemsDatabaseList.Text
                    : CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regDatabase, CommonValues.CurMainSelectedDatabaseName ?? "");
            }
            ItemsDatabaseList.BeginUpdate();
            try
            {
                ItemsDatabaseList.Items.Clear();
                if (CommonMethods.ItemsAdminDatabase != null)
                {
                    // The result of ListDatabases(true) is copied into a list so it can be sorted
                    // by displayorder; nameless entries are left out of the combo.
                    List<OneItemAdminItemStructure> databases = new List<OneItemAdminItemStructure>(CommonMethods.ItemsAdminDatabase.ListDatabases(true));
                    databases.Sort((a, b) => a.displayorder.CompareTo(b.displayorder));
                    foreach (OneItemAdminItemStructure db in databases)
                    {
                        if (!string.IsNullOrEmpty(db.name))
                        {
                            ItemsDatabaseList.Items.Add(db.name);
                        }
                    }
                }
            }
            finally
            {
                ItemsDatabaseList.EndUpdate();
            }
            // A name that is no longer listed falls back to the first database. The choice is
            // stored in CurMainSelectedDatabaseName and in the user settings before
            // ItemsDatabase_Change loads its items.
            int index = select != "" ? ItemsDatabaseList.FindStringExact(select) : -1;
            if (index < 0 && ItemsDatabaseList.Items.Count > 0)
            {
                index = 0;
            }
            if (index >= 0)
            {
                ItemsDatabaseList.SelectedIndex = index;
                CommonValues.CurMainSelectedDatabaseName = ItemsDatabaseList.Text;
                CommonMethods.SaveUserSettings(CommonValues.regSettings, CommonValues.regDatabase, ItemsDatabaseList.Text);
                ItemsDatabase_Change();
            }
            else
            {
                // With no databases, the text and the items list are both cleared, so no items
                // from an earlier database remain shown.
                ItemsDatabaseList.Text = "";
                ItemsList.Items.Clear();
            }
        }

        /// <summary>
        /// Fills the schedule list with the schedules in the schedules folder (creating the
        /// default one when there is none), selects the current schedule and loads it, with its
        /// auto-start times.
        /// </summary>
        private void PopulateSchedulesList()
        {
            List<string> names = IndexFileNames(CommonValues.FullPathSchedulesDir, CommonValues.ESW_Ext);
            // An empty current schedule name is taken from the settings, with DefaultScheduleName
            // as the default.
            if (CommonMethods.Trim(CommonValues.CurSchedule) == "")
            {
                CommonValues.CurSchedule = CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regCurSchedule, CommonValues.DefaultScheduleName);
            }
            // With no schedule files, the default name is listed anyway. Its file is then missing,
            // so below an empty schedule is saved under it.
            if (names.Count == 0)
            {
                names.Add(CommonValues.DefaultScheduleName);
            }
            SessionList.BeginUpdate();
            try
            {
                SessionList.Items.Clear();
                foreach (string name in names)
                {
                    SessionList.Items.Add(name);
                }
            }
            finally
            {
                SessionList.EndUpdate();
            }
            // A saved name that is not among the files falls back to the first entry. The list
            // holds at least one name here, so index 0 always exists; CurSchedule is then set to
            // the text shown and saved.
            int index = SessionList.FindStringExact(CommonValues.CurSchedule);
            if (index < 0)
            {
                index = 0;
            }
            SessionList.SelectedIndex = index;
            CommonValues.CurSchedule = SessionList.Text;
            CommonMethods.SaveUserSettings(CommonValues.regSettings, CommonValues.regCurSchedule, CommonValues.CurSchedule);

            // The ?? "" keeps Path.Combine from throwing when the folder is null; the file is the
            // schedule name plus ESW_Ext.
            string file = Path.Combine(CommonValues.FullPathSchedulesDir ?? "", CommonValues.CurSchedule + CommonValues.ESW_Ext);
            if (File.Exists(file))
            {
                LoadSchedule(0, file);
            }
            else
            {
                WorshipListItems.Items.Clear();
                SaveSchedule();
            }
            // Auto-start times, icons, column width and the status bar summary depend on the
            // loaded schedule, so they run after it is loaded or cleared.
            LoadScheduleAutoStartTimes();
            UpdateWorshipShowIcons();
            SetWorshipPraiseListColWidth();
            ShowStatusBarSummary();
        }

        /// <summary>
        /// Fills the booklet list with the booklets in the booklets folder and selects the current
        /// booklet (the saved one, else the first); the booklet itself is loaded by the caller.
        /// </summary>
        private void PopulateBookletsList()
        {
            List<string> names = IndexFileNames(CommonValues.FullPathBookletsDir, CommonValues.ESP_Ext);
            if (CommonMethods.Trim(CommonValues.CurPraiseBook) == "")
            {
                CommonValues.CurPraiseBook = CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regCurBooklet, CommonValues.DefaultBookletName);
            }
            PraiseBook.BeginUpdate();
            try
            {
                PraiseBook.Items.Clear();
                foreach (string name in names)
                {
                    PraiseBook.Items.Add(name);
                }
            }
            finally
            {
                PraiseBook.EndUpdate();
            }
            // Unlike schedules, an empty booklet folder leaves the list empty: the index stays -1
            // and CurPraiseBook keeps the saved name.
            int index = PraiseBook.FindStringExact(CommonValues.CurPraiseBook);
            if (index < 0 && PraiseBook.Items.Count > 0)
            {
                index = 0;
            }
            if (index >= 0)
            {
                PraiseBook.SelectedIndex = index;
                CommonValues.CurPraiseBook = PraiseBook.Text;
            }
        }

        /// <summary>The names (without extension) of the files with extension InExt in InDir, sorted.</summary>
        private static List<string> IndexFileNames(string InDir, string InExt)
        {
            List<string> names = new List<string>();
            // Any exception while reading the folder is swallowed, and the names gathered so far
            // are returned, possibly none.
            try
            {
                if (!string.IsNullOrEmpty(InDir) && Directory.Exists(InDir))
                {
                    // A pattern such as "*.esw" can also match longer extensions, so each file's
                    // extension is compared again exactly, ignoring case.
                    foreach (string file in Directory.GetFiles(InDir, "*" + InExt))
                    {
                        if (string.Equals(Path.GetExtension(file), InExt, StringComparison.OrdinalIgnoreCase))
                        {
                            names.Add(Path.GetFileNameWithoutExtension(file));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // The names are sorted ignoring case, so every list built from them has the same
            // order.
            names.Sort(StringComparer.OrdinalIgnoreCase);
            return names;
        }

        /// <summary>
        /// Schedule or booklet mode, as the lists tab shows: booklets have no output, so the
        /// preview-to-output buttons are off in booklet mode. The booklet is loaded when its list
        /// is still empty.
        /// </summary>
        private void ApplyWorshipMode()
        {
            // Booklet mode means the lists tab whose Name equals tabListsBooklets; any other tab,
            // or none, means schedule mode.
            bool booklet = tabControlLists.SelectedTab != null && tabControlLists.SelectedTab.Name == tabListsBooklets.Name;
            CommonValues.VeldaTraMode = booklet ? CommonEnums.UsageMode.Booklet : CommonEnums.UsageMode.Schedule;
            toolStripButtonPreviewToOutput.Enabled = !booklet;
            toolStripButtonPreviewToOutputMoveNext.Enabled = !booklet;
            toolStripButtonPreviewToLive.Enabled = !booklet;
            // The booklet is loaded only when its rows are empty and a file for CurPraiseBook
            // exists.
            if (PraiseBookItems.Items.Count == 0 && CommonMethods.Trim(CommonValues.CurPraiseBook) != ""
                && File.Exists(Path.Combine(CommonValues.FullPathBookletsDir ?? "", CommonValues.CurPraiseBook + CommonValues.ESP_Ext)))
            {
                // CurPraiseBook is kept before LoadBooklet(0) and put back afterwards, along with
                // the list text, so the current booklet name stays as it was.
                string current = CommonValues.CurPraiseBook;
                LoadBooklet(0);
                CommonValues.CurPraiseBook = current;
                PraiseBook.Text = current;
            }
            // The rows, possibly just loaded, are renumbered under the current song-number option.
            ApplyUseSongNumbers(CommonValues.UseSongNumbers);
            ShowStatusBarSummary();
        }

        /// <summary>Shows (true) or hides the schedule numbers (the stage displays number their schedule).</summary>
        private void ApplyShowScheduleNumbering(bool InShow)
        {
            CommonValues.showScheduleNumbering = InShow;
            Menu_ShowScheduleNumbering.Checked = InShow;
            // The option is stored as 1 or 0.
            CommonMethods.SaveUserSettings(CommonValues.regSettings, CommonValues.regMainShowScheduleNumbering, InShow ? 1 : 0);
            // Other screens are not notified during form load; afterwards they refresh their
            // schedule display.
            if (!InitFormLoad)
            {
                NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.OtherScreensOnly);
            }
        }

        /// <summary>
        /// Numbers the booklet rows with the items' song numbers (true) or 1, 2, 3... (false).
        /// </summary>
        private void ApplyUseSongNumbers(bool InUse)
        {
            CommonValues.UseSongNumbers = InUse;
            Menu_UseSongNumbering.Checked = InUse;
            for (int i = 0; i < PraiseBookItems.Items.Count; i++)
            {
                ListViewItem row = PraiseBookItems.Items[i];
                // Rows are padded to six columns so column 5, the song number, can be read on
                // every row. Column 1 then shows it, or the position i + 1, so the third row shows
                // 3.
                while (row.SubItems.Count < 6)
                {
                    row.SubItems.Add("");
                }
                row.SubItems[1].Text = InUse ? row.SubItems[5].Text : (i + 1).ToString();
            }
        }

        /// <summary>The title column of the schedule and booklet lists (the booklet's is column 2, after its icon and number) fills their width.</summary>
        private void SetWorshipPraiseListColWidth()
        {
            if (WorshipListItems.Columns.Count > 0)
            {
                // 25 pixels are held back from the list width, and negative results are clamped to
                // 0. For example, a 300-pixel booklet list whose first two columns are 20 and 40
                // wide gives its title 300 - 25 - 20 - 40 = 215.
                WorshipListItems.Columns[0].Width = (WorshipListItems.Width - 25 >= 0) ? (WorshipListItems.Width - 25) : 0;
            }
            if (PraiseBookItems.Columns.Count > 2)
            {
                int title = PraiseBookItems.Width - 25 - PraiseBookItems.Columns[0].Width - PraiseBookItems.Columns[1].Width;
                PraiseBookItems.Columns[2].Width = title >= 0 ? title : 0;
            }
        }

        #endregion

        #region Bibles

        /// <summary>
        /// Loads the Bible at InIndex of the in-use list. It returns null when there is no admin
        /// database, the index is negative, the file name is empty, or GetBible throws; a relative
        /// file name is taken from the Bibles folder.
        /// </summary>
        private static OneBibleDef InUseBible(int InIndex)
        {
            if (CommonMethods.BiblesAdminDatabase == null || InIndex < 0)
            {
                return null;
            }
            string file = CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(InIndex, InUseBibleDataType.filename);
            if (file == "")
            {
                return null;
            }
            string path = Path.IsPathRooted(file) ? file : Path.Combine(CommonValues.FullPathBiblesDir ?? "", file);
            try
            {
                return MainVerseSearch.GetBible(path);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Selects InText's exact entry when it differs from the current selection. Otherwise, if
        /// nothing is selected, the first entry is selected. A null or empty text, or one not
        /// found, keeps any existing selection.
        /// </summary>
        private static void SelectComboText(ComboBox InCombo, string InText)
        {
            int index = (InText ?? "") != "" ? InCombo.FindStringExact(InText) : -1;
            if (index >= 0 && InCombo.SelectedIndex != index)
            {
                InCombo.SelectedIndex = index;
            }
            else if (InCombo.SelectedIndex < 0 && InCombo.Items.Count > 0)
            {
                InCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the Bible version lists of the Bibles tab (region 1; region 2 with "None" first)
        /// and of the ad hoc panel. At start (InInit) the saved choices are selected; otherwise the
        /// choices shown stay.
        /// </summary>
        private void PopulateBibleRegions(bool InInit)
        {
            CommonMethods.LoadBibleList(ref BibleVersionsRegion1, false);
            // The region 2 lists are loaded with true, and ComboBibleVersionChanged reads region 2
            // at SelectedIndex - 1, so their first entry maps to index -1 and no Bible.
            CommonMethods.LoadBibleList(ref BibleVersionsRegion2, true);
            CommonMethods.LoadBibleList(ref comboBoxAdhocBiblesVersionRegion1, false);
            CommonMethods.LoadBibleList(ref comboBoxAdhocBiblesVersionRegion2, true);
            // Outside start-up no choice is set here, and each combo keeps whatever selection
            // LoadBibleList leaves.
            if (InInit)
            {
                SelectComboText(BibleVersionsRegion1, CommonValues.biblesRegion1SelectedBible);
                SelectComboText(BibleVersionsRegion2, CommonValues.biblesRegion2SelectedBible);
                SelectComboText(comboBoxAdhocBiblesVersionRegion1, CommonValues.adhocBiblesRegion1SelectedBible);
                SelectComboText(comboBoxAdhocBiblesVersionRegion2, CommonValues.adhocBiblesRegion2SelectedBible);
            }
        }

        private static void FillBookLookup(ComboBox InCombo, OneBibleDef InBible)
        {
            // The selected position is kept across the refill and restored when it still exists;
            // otherwise the first book is selected, and a null Bible leaves the combo empty.
            int selected = InCombo.SelectedIndex;
            InCombo.BeginUpdate();
            try
            {
                InCombo.Items.Clear();
                if (InBible != null)
                {
                    // Position n-1 is book n, so the books go in whole and in order.
                    for (int book = 1; book <= 66; book++)
                    {
                        // A book with no name in this Bible gets its English short name, so no
                        // position is skipped and index n - 1 stays book n.
                        string name = InBible.GetBookName(book);
                        InCombo.Items.Add(string.IsNullOrEmpty(name) ? OneBibleDef.GetEngShortName(book) : name);
                    }
                }
            }
            finally
            {
                InCombo.EndUpdate();
            }
            if (InCombo.Items.Count > 0)
            {
                InCombo.SelectedIndex = (selected >= 0 && selected < InCombo.Items.Count) ? selected : 0;
            }
        }

        /// <summary>
        /// The Bibles tab's version changed: loads the region 1 and 2 Bibles, fills the book
        /// list and runs the passage typed again.
        /// </summary>
        private void ComboBibleVersionChanged()
        {
            // With no version selected, the first one is taken.
            if (BibleVersionsRegion1.SelectedIndex < 0 && BibleVersionsRegion1.Items.Count > 0)
            {
                BibleVersionsRegion1.SelectedIndex = 0;
            }
            int index = BibleVersionsRegion1.SelectedIndex;
            OneBibleDef bible = InUseBible(index);
            // A Bible that fails to load leaves the previous MainBibleR1 in place, while region 2
            // is assigned even when the result is null.
            if (bible != null)
            {
                CommonValues.MainBibleR1 = bible;
            }
            // The minus one is because the region 2 list has an extra first entry: index 0 gives
            // -1 and therefore null, and index 1 gives the first Bible.
            CommonValues.MainBibleR2 = InUseBible(BibleVersionsRegion2.SelectedIndex - 1);
            CommonValues.HB_CurVersionTabIndex = index;
            CommonValues.CurMainSelectedBibleIdentifier = BibleVersionsRegion1.Text;
            FillBookLookup(MainBookLookup, CommonValues.MainBibleR1);
            // The typed passage is run again only after form load, with a Bible loaded and
            // non-blank text.
            if (!InitFormLoad && CommonValues.MainBibleR1 != null && MainBibleUserLookup.Text.Trim() != "")
            {
                DoMainBibleQueryPassage(true);
            }
        }

        /// <summary>
        /// The ad hoc panel's version changed (region 1 or 2): loads its region 1 Bible, fills its
        /// book list and looks the typed passage up again.
        /// </summary>
        private void ComboBoxAdhocBiblesVersionChanged(int InRegion)
        {
            if (comboBoxAdhocBiblesVersionRegion1.SelectedIndex < 0 && comboBoxAdhocBiblesVersionRegion1.Items.Count > 0)
            {
                comboBoxAdhocBiblesVersionRegion1.SelectedIndex = 0;
            }
            // Only the region 1 combo is read, whichever region raised the change.
            OneBibleDef bible = InUseBible(comboBoxAdhocBiblesVersionRegion1.SelectedIndex);
            if (bible != null)
            {
                CommonValues.adHocBiblesR1 = bible;
            }
            // If no ad hoc Bible has loaded yet, the main region 1 Bible is used.
            if (CommonValues.adHocBiblesR1 == null)
            {
                CommonValues.adHocBiblesR1 = CommonValues.MainBibleR1;
            }
            // The flag is set while the book list is refilled, and its earlier value is restored
            // afterwards, even if filling throws, rather than being forced to false.
            bool stop = StopAdhocBiblesBookLookupEvent;
            StopAdhocBiblesBookLookupEvent = true;
            try
            {
                FillBookLookup(comboBoxAdhocBiblesBookLookup, CommonValues.adHocBiblesR1);
            }
            finally
            {
                StopAdhocBiblesBookLookupEvent = stop;
            }
            if (CommonValues.adHocBiblesR1 != null && textBoxAdhocBiblesUserLookup.Text.Trim() != "")
            {
                DoAdhocBiblesQueryPassage();
            }
        }

        #endregion

        #region Info screens, documents and front page

        /// <summary>Lists the info screens folder (its top when InReset, else the folder shown).</summary>
        private void BuildInfoScreenFolderList(bool InReset)
        {
            // InReset, or no folder shown yet, lists the top InfoScreens folder; otherwise the
            // folder in CurInfoScreensDir is listed again.
            string dir = (InReset || CurInfoScreensDir == "") ? CommonValues.FullPathInfoScreenDir : CurInfoScreensDir;
            UpdateInfoScreenDirectoryVariables(CommonMethods.LoadDirListView(ref InfoScreensList, dir, "", CommonValues.FullPathInfoScreenDir, true));
            SetInfoScreenListColWidth();
        }

        /// <summary>Lists the documents folder (its top when InReset, else the folder shown).</summary>
        private void BuildDocumentsDirList(bool InReset)
        {
            // Works the same way as the InfoScreens list, for the documents folder and
            // CurDocumentsDir.
            string dir = (InReset || CurDocumentsDir == "") ? CommonValues.FullPathDocumentsDir : CurDocumentsDir;
            UpdateDocumentsDirectoryVariables(CommonMethods.LoadDirListView(ref DocumentsList, dir, "", CommonValues.FullPathDocumentsDir, true));
            SetDocumentsListColWidth();
        }

        /// <summary>
        /// A re-entry guard: while a build runs, another call to BuildFrontpageInfoScreenList
        /// returns at once, for example if setting the option controls below leads back here.
        /// </summary>
        private bool buildingFrontpageList = false;

        /// <summary>
        /// The front page list: the info screens of the info screens folder (names without
        /// ".esi"), all of them or those starting with the prefix, as the option says. InInit puts
        /// the saved option and prefix into their controls first.
        /// </summary>
        private void BuildFrontpageInfoScreenList(bool InInit = false)
        {
            if (buildingFrontpageList)
            {
                return;
            }
            buildingFrontpageList = true;
            try
            {
                if (InInit)
                {
                    FrontpageInfoScreenPrefixTextbox.Text = CommonValues.FrontpageInfoScreenPrefix;
                    // Option 1 is the prefix option, and any other value checks list all.
                    rbFrontpageInfoScreenOptionPrefix.Checked = CommonValues.FrontpageInfoScreenSelectedOption == 1;
                    rbFrontpageInfoScreenOptionListAll.Checked = CommonValues.FrontpageInfoScreenSelectedOption != 1;
                }
                FrontpageInfoScreenPrefixTextbox.Enabled = CommonValues.FrontpageInfoScreenSelectedOption == 1;
                string prefix = CommonMethods.Trim(CommonValues.FrontpageInfoScreenPrefix);
                // A blank prefix lists every file even in prefix mode; a prefix matches ignoring
                // case, so "wel" matches "Welcome".
                bool usePrefix = CommonValues.FrontpageInfoScreenSelectedOption == 1 && prefix != "";
                // The selected name is remembered and selected again by exact text if it is still
                // listed; otherwise nothing is selected after the refill.
                string selected = FrontpageInfoScreenList.SelectedItem != null ? FrontpageInfoScreenList.SelectedItem.ToString() : "";
                FrontpageInfoScreenList.BeginUpdate();
                try
                {
                    FrontpageInfoScreenList.Items.Clear();
                    foreach (string name in IndexFileNames(CommonValues.FullPathInfoScreenDir, ".esi"))
                    {
                        if (!usePrefix || name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                        {
                            FrontpageInfoScreenList.Items.Add(name);
                        }
                    }
                }
                finally
                {
                    FrontpageInfoScreenList.EndUpdate();
                }
                if (selected != "")
                {
                    int index = FrontpageInfoScreenList.FindStringExact(selected);
                    if (index >= 0)
                    {
                        FrontpageInfoScreenList.SelectedIndex = index;
                    }
                }
            }
            finally
            {
                buildingFrontpageList = false;
            }
        }

        #endregion

        #region Background pictures

        /// <summary>
        /// The picture folders (the images folder and each folder below it) into CommonValues
        /// .PictureGroups and the folder list; the saved folder is selected.
        /// </summary>
        private void BuildPicturesFolderList()
        {
            List<string> folders = new List<string>();
            string root = CommonValues.FullPathImagesDir ?? "";
            try
            {
                if (root != "" && Directory.Exists(root))
                {
                    folders.Add(root);
                    // Subfolders at every depth follow the root, which is first, sorted by full
                    // path ignoring case.
                    List<string> subFolders = new List<string>(Directory.GetDirectories(root, "*", SearchOption.AllDirectories));
                    subFolders.Sort(StringComparer.OrdinalIgnoreCase);
                    folders.AddRange(subFolders);
                }
            }
            catch (Exception)
            {
            }
            ImagesFolder.BeginUpdate();
            try
            {
                ImagesFolder.Items.Clear();
                // At most MAXPictureGroups folders are kept. Entry 0 shows the root's own name,
                // with trailing separators trimmed; the others show their path below the root, so
                // a root Pics with Pics\Easter\Sky gives "Easter\Sky".
                for (int i = 0; i < folders.Count && i < CommonValues.MAXPictureGroups; i++)
                {
                    string name = i == 0 ? Path.GetFileName(root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar))
                        : folders[i].Substring(root.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    CommonValues.PictureGroups[i, (int)CommonEnums.PicFolder.Name] = name;
                    CommonValues.PictureGroups[i, (int)CommonEnums.PicFolder.Path] = folders[i];
                    ImagesFolder.Items.Add(name);
                }
                // Slots past the folders found are cleared, so paths from an earlier, larger tree
                // are not left behind.
                for (int i = folders.Count; i < CommonValues.MAXPictureGroups; i++)
                {
                    CommonValues.PictureGroups[i, 0] = null;
                    CommonValues.PictureGroups[i, 1] = null;
                }
            }
            finally
            {
                ImagesFolder.EndUpdate();
            }
            if (ImagesFolder.Items.Count > 0)
            {
                // GetSelectedImageFolder supplies the index of the saved folder.
                ImagesFolder.SelectedIndex = GetSelectedImageFolder();
            }
        }

        /// <summary>The folder whose thumbnails are shown (for LoadBackgroundThumbImages).</summary>
        private string thumbImagesFolder = "";

        /// <summary>Shows the thumbnails of the picture folder selected.</summary>
        private void ShowPicturesFolderThumbs()
        {
            // Clearing thumbImagesFolder forces a full rebuild in LoadBackgroundThumbImages, even
            // for the same folder.
            thumbImagesFolder = "";
            LoadBackgroundThumbImages();
            SaveSelectedImageFolder();
        }

        /// <summary>
        /// (Re)builds the thumbnails of the selected picture folder in the images panel when the
        /// folder or its pictures changed; otherwise only their size follows the panel. A click
        /// on a thumbnail sets it as background; it can also be dragged onto the preview screen.
        /// </summary>
        private void LoadBackgroundThumbImages()
        {
            int group = ImagesFolder.SelectedIndex;
            // An index out of range or an empty slot gives an empty folder and therefore no files.
            string folder = (group >= 0 && group < CommonValues.MAXPictureGroups) ? (CommonValues.PictureGroups[group, (int)CommonEnums.PicFolder.Path] ?? "") : "";
            List<string> files = new List<string>();
            try
            {
                if (folder != "" && Directory.Exists(folder))
                {
                    foreach (string file in Directory.GetFiles(folder))
                    {
                        if (CommonMethods.IsImageFormat(file))
                        {
                            files.Add(file);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Files are sorted by name ignoring case and capped at MaxImageContainers, so with a
            // cap of 200, 250 pictures show the first 200.
            files.Sort(StringComparer.OrdinalIgnoreCase);
            if (files.Count > MaxImageContainers)
            {
                files.RemoveRange(MaxImageContainers, files.Count - MaxImageContainers);
            }

            Size tile = ThumbTileSize();
            // Unchanged means the same folder, the same file count and TabPreviewImagesChanged not
            // set; the flag is reset on every call, whichever path runs.
            bool unchanged = folder == thumbImagesFolder && files.Count == BackgroundTotalImagesCount && !CommonValues.TabPreviewImagesChanged;
            CommonValues.TabPreviewImagesChanged = false;
            flowLayoutImages.SuspendLayout();
            try
            {
                // Only the tile size is updated, for example after the panel is resized. The
                // return still runs ResumeLayout in finally, but it skips UpdateImagesHeading.
                if (unchanged)
                {
                    for (int i = 0; i < BackgroundTotalImagesCount; i++)
                    {
                        if (BackgroundImagesCanvas[i] != null && BackgroundImagesCanvas[i].Size != tile)
                        {
                            BackgroundImagesCanvas[i].Size = tile;
                        }
                    }
                    return;
                }
                // Old thumbnails are removed from back to front and disposed.
                for (int i = flowLayoutImages.Controls.Count - 1; i >= 0; i--)
                {
                    Control old = flowLayoutImages.Controls[i];
                    flowLayoutImages.Controls.RemoveAt(i);
                    old.Dispose();
                }
                // The array slots of the previous set are cleared before the new tiles fill them.
                for (int i = 0; i < BackgroundTotalImagesCount && i < BackgroundImagesCanvas.Length; i++)
                {
                    BackgroundImagesCanvas[i] = null;
                    BackgroundImagename[i] = null;
                }
                for (int i = 0; i < files.Count; i++)
                {
                    ImageCanvas canvas = new ImageCanvas();
                    canvas.Size = tile;
                    canvas.Index = i;
                    canvas.ImageFileName = files[i];
                    canvas.Caption = "";
                    canvas.Margin = new Padding(3);
                    canvas.Cursor = Cursors.Hand;
                    toolTip1.SetToolTip(canvas, Path.GetFileName(files[i]));
                    // MouseDown, MouseMove and Click together give press, drag and select; Index
                    // ties each tile back to its array slot.
                    canvas.MouseDown += BackgroundThumb_MouseDown;
                    canvas.MouseMove += BackgroundThumb_MouseMove;
                    canvas.Click += BackgroundThumb_Click;
                    BackgroundImagesCanvas[i] = canvas;
                    BackgroundImagename[i] = files[i];
                    flowLayoutImages.Controls.Add(canvas);
                }
                // The count and folder are recorded last, so the next call for the same folder and
                // count takes the unchanged path.
                BackgroundTotalImagesCount = files.Count;
                thumbImagesFolder = folder;
                BackgroundCurImagePath = folder;
            }
            finally
            {
                flowLayoutImages.ResumeLayout();
            }
            UpdateImagesHeading();
        }

        /// <summary>A thumbnail tile: four across the images panel, shaped like the live screen.</summary>
        private Size ThumbTileSize()
        {
            // Width is the client width minus a scroll bar and 8 pixels per tile, divided by four,
            // with a minimum of 40. Height follows LS_Ratio (4:3 when unset), with a minimum of
            // 30. For example, 700 wide with a 17 scroll bar gives (700 - 17 - 32) / 4 = 162 wide
            // and 121 high.
            int width = Math.Max(40, (flowLayoutImages.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4 * 8) / 4);
            float ratio = CommonValues.LS_Ratio > 0 ? CommonValues.LS_Ratio : 4f / 3f;
            return new Size(width, Math.Max(30, (int)(width / ratio)));
        }

        /// <summary>
        /// Where a left press on a thumbnail started; Point.Empty means no drag is pending.
        /// </summary>
        private Point thumbMouseDown = Point.Empty;

        private void BackgroundThumb_MouseDown(object sender, MouseEventArgs e)
        {
            ImageCanvas canvas = sender as ImageCanvas;
            if (canvas != null)
            {
                // A right click picks the picture for the images menu (CMenuImages).
                ThumbImageClicked = canvas.Index;
                if (e.Button == MouseButtons.Left)
                {
                    thumbMouseDown = e.Location;
                }
            }
        }

        /// <summary>A thumbnail dragged further than the drag distance carries its file (to the preview screen).</summary>
        private void BackgroundThumb_MouseMove(object sender, MouseEventArgs e)
        {
            ImageCanvas canvas = sender as ImageCanvas;
            if (canvas == null || e.Button != MouseButtons.Left || thumbMouseDown == Point.Empty)
            {
                return;
            }
            // The pointer must leave the system drag rectangle in X or Y before a drag starts. The
            // start point is cleared first, so one press starts at most one drag.
            Size drag = SystemInformation.DragSize;
            if (Math.Abs(e.X - thumbMouseDown.X) < drag.Width && Math.Abs(e.Y - thumbMouseDown.Y) < drag.Height)
            {
                return;
            }
            thumbMouseDown = Point.Empty;
            if (File.Exists(canvas.ImageFileName))
            {
                // The picture is dragged as a FileDrop holding its single path, with copy as the
                // only effect.
                canvas.DoDragDrop(new DataObject(DataFormats.FileDrop, new string[] { canvas.ImageFileName }), DragDropEffects.Copy);
            }
        }

        private void BackgroundThumb_Click(object sender, EventArgs e)
        {
            ImageCanvas canvas = sender as ImageCanvas;
            MouseEventArgs mouse = e as MouseEventArgs;
            // Click comes for right clicks too: those only open the images menu.
            if (canvas == null || (mouse != null && mouse.Button != MouseButtons.Left))
            {
                return;
            }
            ThumbImageClicked = canvas.Index;
            // Only the clicked tile is marked Selected, and all the others are unmarked.
            for (int i = 0; i < BackgroundTotalImagesCount; i++)
            {
                if (BackgroundImagesCanvas[i] != null)
                {
                    BackgroundImagesCanvas[i].Selected = BackgroundImagesCanvas[i] == canvas;
                }
            }
            ApplyBackgroundPicture(canvas.ImageFileName);
        }

        /// <summary>
        /// Uses a picture as background: of the preview item when it has its own format, else as
        /// the schedule's default background (saved with the schedule and shown where used).
        /// InTarget 1 always sets the item's own background, 2 always the schedule's default.
        /// </summary>
        private void ApplyBackgroundPicture(string InFileName, int InTarget = 0)
        {
            ItemSettings item = CommonValues.PreviewItem;
            // Nothing happens for an empty file name, no preview item (Type ""), or types "F" and
            // "P", which UpdateImagesHeading reports as not applicable.
            if (string.IsNullOrEmpty(InFileName) || item.Type == "" || item.Type == "F" || item.Type == "P")
            {
                return;
            }
            // With InTarget 0, the item decides: its own format sets the item's background, and
            // the database default format sets the schedule's. For example, InTarget 0 with
            // UseDatabaseDefaultFormat true goes to the schedule.
            if (InTarget == 1 || (InTarget == 0 && !item.UseDatabaseDefaultFormat))
            {
                item.Format.BackgroundPicture = InFileName;
                UpdateFormatData(true);
                UpdateImagesHeading();
            }
            else
            {
                // The schedule default is saved and the preview redrawn. The output is redrawn,
                // and other screens told, only when the output item also uses the default format.
                CommonMethods.CurrentScheduleSettings.BackgroundPicture = InFileName;
                SaveSchedule();
                CommonMethods.SetDefaultBackScreen(ref PreviewScreen);
                CommonMethods.SetShowBackground(CommonValues.PreviewItem, ref PreviewScreen);
                ShowSlide(ref CommonValues.PreviewItem, ImageTransitionControl.TransitionAction.None);
                if (CommonValues.OutputItem.UseDatabaseDefaultFormat && CommonValues.OutputItem.Type != "")
                {
                    CommonMethods.SetShowBackground(CommonValues.OutputItem, ref OutputScreen);
                    ShowSlide(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None);
                    NotifyOutputs(CommonEnums.OutputShowAction.DefaultBackgroundChanged);
                }
            }
        }

        /// <summary>What a click on a thumbnail does, for the item now in the preview.</summary>
        private void UpdateImagesHeading()
        {
            ItemSettings item = CommonValues.PreviewItem;
            ui text;
            // The cases follow the same order as in ApplyBackgroundPicture, so the heading matches
            // what a click on a thumbnail will do.
            if (item.Type == "")
            {
                text = ui.Main_labelImagesHeadingNothing;
            }
            else if (item.Type == "F" || item.Type == "P")
            {
                text = ui.Main_labelImagesHeadingNotApplicable;
            }
            else if (!item.UseDatabaseDefaultFormat)
            {
                text = ui.Main_labelImagesHeadingItem;
            }
            else
            {
                text = ui.Main_labelImagesHeadingSchedule;
            }
            labelImagesHeading.Text = CommonMethods.GetuiUserDefault(text, false);
        }

        #endregion

        #region Menus of the edit history and the user profiles

        /// <summary>Reads the edit history from the user settings and builds its menu.</summary>
        private void BuildEditHistoryMenuItems()
        {
            // Entries are read as Item1 to ItemTotal, each "id<tab>title"; an entry without a tab
            // is all id with no title.
            int total = CommonMethods.GetUserSettings(CommonValues.regMainEditList, "Total", 0);
            // The cap is MaxUserEditHistory or the array's upper bound, whichever is less; slots
            // are filled from 1, so index 0 stays unused.
            int max = Math.Min(CommonValues.MaxUserEditHistory, CommonValues.MainEditHistoryList.GetUpperBound(0));
            int count = 0;
            for (int i = 1; i <= total && count < max; i++)
            {
                string entry = CommonMethods.GetUserSettings(CommonValues.regMainEditList, "Item" + i, "");
                int tab = entry.IndexOf('\t');
                string id = tab >= 0 ? entry.Substring(0, tab) : entry;
                // A blank id is skipped without using a slot, so count numbers only the real
                // entries.
                if (id.Trim() == "")
                {
                    continue;
                }
                count++;
                CommonValues.MainEditHistoryList[count, 0] = id;
                CommonValues.MainEditHistoryList[count, 1] = tab >= 0 ? entry.Substring(tab + 1) : "";
            }
            CommonValues.TotalMainEditHistory = count;
            // Duplicates are removed after reading, which may lower TotalMainEditHistory below
            // count.
            CommonMethods.RemoveDuplicateEditorHistoryItems(ref CommonValues.MainEditHistoryList, ref CommonValues.TotalMainEditHistory, max, true);
            FillEditHistoryMenu();
            EnableEditHistory();
        }

        /// <summary>One menu entry per item edited lately (title, with its id as tag); a click edits it again.</summary>
        private void FillEditHistoryMenu()
        {
            Menu_EditHistoryList.DropDownItems.Clear();
            for (int i = 1; i <= CommonValues.TotalMainEditHistory; i++)
            {
                string id = CommonValues.MainEditHistoryList[i, 0] ?? "";
                if (id == "")
                {
                    continue;
                }
                string title = CommonValues.MainEditHistoryList[i, 1] ?? "";
                // The label is the position, two spaces and the title, for example "2  Welcome";
                // without a title, the file name taken from Mid(id, 1) is shown instead.
                ToolStripMenuItem entry = new ToolStripMenuItem(i.ToString() + "  " + (title != "" ? title : CommonMethods.GetFileName(CommonMethods.Mid(id, 1), false)));
                // The tag keeps the whole id, type character included, which is the form Edit_Item
                // takes.
                entry.Tag = id;
                entry.Click += EditHistoryEntry_Click;
                Menu_EditHistoryList.DropDownItems.Add(entry);
            }
        }

        private void EditHistoryEntry_Click(object sender, EventArgs e)
        {
            ToolStripItem entry = sender as ToolStripItem;
            if (entry != null && entry.Tag != null)
            {
                Edit_Item(entry.Tag.ToString());
            }
        }

        /// <summary>The edit history menu is usable only when it lists something.</summary>
        private void EnableEditHistory()
        {
            Menu_EditHistoryList.Enabled = CommonValues.MaxUserEditHistory > 0 && CommonValues.TotalMainEditHistory > 0;
        }

        /// <summary>One menu entry per user profile in the profiles folder, the one in use ticked.</summary>
        private void BuildUserProfileMenuItems()
        {
            Menu_SelectProfile.DropDownItems.Clear();
            string current = CommonValues.MySettings != null ? (CommonValues.MySettings.curSelectedUserProfileId ?? "") : "";
            string dir = ProfilesDir();
            List<string> profiles = IndexFileNames(dir, ".xml");
            // The profile in use is listed first even when its .xml file is missing, so it still
            // appears ticked.
            if (current != "" && !profiles.Exists(p => string.Equals(p, current, StringComparison.OrdinalIgnoreCase)))
            {
                profiles.Insert(0, current);
            }
            foreach (string profile in profiles)
            {
                ToolStripMenuItem entry = new ToolStripMenuItem(profile);
                entry.Tag = profile;
                entry.Checked = string.Equals(profile, current, StringComparison.OrdinalIgnoreCase);
                entry.Click += UserProfileEntry_Click;
                Menu_SelectProfile.DropDownItems.Add(entry);
            }
            // The menu is enabled only when it lists at least one profile.
            Menu_SelectProfile.Enabled = Menu_SelectProfile.DropDownItems.Count > 0;
        }

        private static string ProfilesDir()
        {
            string data = CommonValues.MySettings != null ? (CommonValues.MySettings.dataLocationPath ?? "") : "";
            // With no data location set, this is empty, and IndexFileNames then finds no profiles.
            return data != "" ? Path.Combine(data, CommonValues.DefaultUserProfilesDir) : "";
        }

        /// <summary>
        /// Switches to another user profile (not while live): the settings are saved, the chosen
        /// profile is remembered for the next start, its settings are read and applied.
        /// </summary>
        private void UserProfileEntry_Click(object sender, EventArgs e)
        {
            ToolStripItem entry = sender as ToolStripItem;
            if (entry == null || entry.Tag == null || CommonValues.MySettings == null)
            {
                return;
            }
            string profile = entry.Tag.ToString();
            string heading = CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfileChangeProfileHeading, false);
            // Profiles cannot be changed while the live screen runs.
            if (CommonValues.LiveScreenRunning)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfileCannotChangeDuringLiveScreen, false), heading);
                return;
            }
            if (string.Equals(profile, CommonValues.MySettings.curSelectedUserProfileId, StringComparison.OrdinalIgnoreCase))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfileAlreadyUsingProfile, false) + profile, heading);
                return;
            }
            string question = CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfileConfirmSwitch, false) + " '" + profile + "'?";
            // When the chosen profile has no .xml file, the ConfirmCreate text is added to the
            // question.
            if (!File.Exists(Path.Combine(ProfilesDir(), profile + ".xml")))
            {
                question += "\n\n" + CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfileConfirmCreate, false);
            }
            if (!CommonMethods.ShowMessageYesNo(question, heading))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfileProfileNotChanged, false), heading);
                return;
            }
            // The order matters here. The form state is saved before the profile id changes, and
            // UserProfileChangeRequested stays true through the reload and is cleared afterwards,
            // whether or not InitialiseApplicationData succeeds.
            SaveFormStateToRegistry();
            UserProfileChangeRequested = true;
            CommonValues.MySettings.curSelectedUserProfileId = profile;
            CommonValues.MySettings.SetInitialConfigValue(CommonValues.regUserProfileId, profile);
            CommonValues.MySettings.SetUserProfileIdPath(CommonValues.MySettings.dataLocationPath);
            CommonValues.MySettings.ValidateSettingsFile(true);
            if (CommonMethods.InitialiseApplicationData())
            {
                ApplyGeneralSettings();
                // The current schedule and booklet are cleared so that the populate calls read the
                // new profile's saved choices.
                CommonValues.CurSchedule = "";
                CommonValues.CurPraiseBook = "";
                PopulateSchedulesList();
                PopulateBookletsList();
                BuildLyricsDatabaseList("");
                BuildEditHistoryMenuItems();
                EnableEditHistory();
            }
            UserProfileChangeRequested = false;
            // The menu is rebuilt afterwards so the tick moves to the chosen profile.
            BuildUserProfileMenuItems();
            Main_Text();
        }

        #endregion

        #region Tabs and buttons switched by options

        /// <summary>The media tab of the source panel is there only when the option asks for it.</summary>
        private void SetTabsVisibility()
        {
            // Checking Contains first keeps the page from being added twice or removed when it is
            // absent.
            bool shown = tabControlSource.TabPages.Contains(tabSourceMedia);
            if (CommonValues.UseMediaTab && !shown)
            {
                tabControlSource.TabPages.Add(tabSourceMedia);
            }
            else if (!CommonValues.UseMediaTab && shown)
            {
                tabControlSource.TabPages.Remove(tabSourceMedia);
            }
        }

        /// <summary>The Traditional/Simplified Chinese switch (button and menu) as the option says.</summary>
        private void SetChineseButtons()
        {
            bool show = CommonValues.ShowChineseButtons;
            Main_Chinese.Visible = show;
            toolStripSeparatorChinese.Visible = show;
            Menu_SwitchChinese.Visible = show;
            toolStripSeparatorChinese2.Visible = show;
        }

        #endregion
    }
}
