/*
 * Edits one song of a song database in a window that exchanges data with the main window only
 * through shared values in CommonValues, plus a timer that polls the main window's request flags.
 * Loading fills the fixed lists and the database list, then shows the requested song or a blank
 * one. ShowItem fills the fields and remembers the song's original file, title and author, and
 * SaveItem uses these to choose between adding, updating in place or moving the song. Edits set a
 * dirty flag, which is ignored while fields are being filled, and OfferToSave checks that flag
 * before another song is shown or the window closes. The media settings are kept in a separate
 * format XML string that is saved with the song.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Edit Database Item": creates or changes one song of a song database. It is shown modeless
    /// by the main window (FrmMain.ShowEditItemForm) and works through CommonValues:
    /// in: DB_CurDbItemID (the song's ID without its "D", "" for a new song) and CurFolderName
    /// (the database of a new song); Edit_RequestReceived (another song asked for while open),
    /// Edit_LanguageChanged, Edit_HistoryMaxChanged.
    /// out, after each save: EditorItemNew (a new song) or EditorLoadItem (a song changed),
    /// EditorItemOriginalID / EditorItemNewID (IDs without "D" before and after), EditorItemDatabaseChanged,
    /// EditorItemTitleAuthorChanged, EditorItemTitle1/2, EditorItemAuthor, EditorItemNewDatabaseName;
    /// EditorFormOpen is cleared when the window closes. The main window's timer reads them.
    /// </summary>
    public partial class FrmEditItem : Form
    {
        /// <summary>The keys offered in the Key lists (also in the find window).</summary>
        internal static readonly string[] MusicKeys = { "A", "Ab", "A#", "Am", "B", "Bb", "Bm", "C", "C#", "Cm", "D", "Db", "D#", "Dm", "E", "Eb", "Em",
            "F", "F#", "Fm", "G", "Gb", "G#", "Gm" };
        /// <summary>The time signatures offered in the Timing lists.</summary>
        internal static readonly string[] MusicTimings = { "2/2", "2/4", "3/4", "4/4", "5/4", "6/8", "9/8", "12/8" };

        /// <summary>The song as loaded (keeps the fields the window does not show).</summary>
        private OneItemsItemStructure loadedItem = new OneItemsItemStructure();
        /// <summary>
        /// True when ShowItem got no song, so SaveItem adds instead of updating; a successful save
        /// sets it back to false.
        /// </summary>
        private bool isNew = true;
        /// <summary>
        /// The database file the song was loaded from or last saved to, "" for a new song; SaveItem
        /// compares the chosen database's file with it to detect a move.
        /// </summary>
        private string originalFileName = "";
        /// <summary>
        /// Title and author are the key under which the stored song is found; UpdateOneItem and the
        /// old ID use them, so they change only after a successful save.
        /// </summary>
        private string originalTitle = "";
        private string originalAuthor = "";
        private string originalDatabaseName = "";
        /// <summary>
        /// The song's format XML; btnMedia_Click changes its media nodes and SaveItem writes it
        /// back unchanged otherwise.
        /// </summary>
        private string formatData = "";
        /// <summary>
        /// Set by field edits and by a media change; cleared when a song is shown or saved, or when
        /// the user declines to save.
        /// </summary>
        private bool dirty = false;
        /// <summary>
        /// True while ShowItem fills the fields, so that the change events this raises do not mark
        /// the song as changed.
        /// </summary>
        private bool loading = false;

        public FrmEditItem()
        {
            InitializeComponent();
        }

        private void FrmEditItem_Load(object sender, EventArgs e)
        {
            // Set first, so the main window sees the editor as open while the song is still being
            // loaded.
            CommonValues.EditorFormOpen = true;
            EditItem_Loadui();

            comboKey.Items.Clear();
            // A blank first entry allows "no key"; SaveItem stores the trimmed text, so the blank
            // entry is saved as "".
            comboKey.Items.Add("");
            comboKey.Items.AddRange(MusicKeys);
            comboTiming.Items.Clear();
            comboTiming.Items.Add("");
            comboTiming.Items.AddRange(MusicTimings);
            // In the Capo list each index equals its capo number: index 0 is blank and index n
            // holds "n" for 1 to 11. ShowItem and SaveItem depend on this because they use
            // SelectedIndex as the capo value.
            comboCapo.Items.Clear();
            comboCapo.Items.Add("");
            for (int i = 1; i <= 11; i++)
            {
                comboCapo.Items.Add(i.ToString());
            }
            // The databases must be listed before the song is shown, because ShowItem selects the
            // song's database in this list.
            LoadDatabasesList();
            LoadRequestedItem();
            // Polling starts only after the first song is on screen, so any request is handled
            // against a loaded song.
            timerRequest.Start();
        }

        /// <summary>
        /// Sets every visible text from the interface language. The timer calls it again when the
        /// language changes, so it only sets texts and the media label and leaves the song data
        /// alone.
        /// </summary>
        private void EditItem_Loadui()
        {
            Text = CommonMethods.GetuiUserDefault(ui.EditItem_FormTitleText);
            Menu_MainFile.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_MainFile);
            Menu_1_New.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_1_New);
            Menu_1_Save.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_1_Save);
            Menu_1_SaveExit.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_1_SaveExit);
            Menu_1_EditHistoryList.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_1_EditHistoryList);
            Menu_1_Exit.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_1_Exit);
            Menu_MainTools.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_MainTools);
            Menu_2_Import.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_2_Import);
            Menu_2_WordWrap.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_2_WordWrap);
            Menu_2_TransposeDown.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_2_TransposeDown);
            Menu_2_TransposeUp.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Menu_2_TransposeUp);
            Main_New.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Main_New_TTT);
            Main_Save.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Main_Save_TTT);
            Main_SaveExit.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Main_SaveExit_TTT);
            Main_Import.ToolTipText = CommonMethods.GetuiUserDefault(ui.EditItem_Main_Import_TTT);
            Main_WordWrap.ToolTipText = CommonMethods.GetuiUserDefault(ui.EditItem_Main_WordWrap_TTT);
            Main_TransposeDown.ToolTipText = CommonMethods.GetuiUserDefault(ui.EditItem_Main_TransposeDown_TTT);
            Main_TransposeUp.ToolTipText = CommonMethods.GetuiUserDefault(ui.EditItem_Main_TransposeUp_TTT);
            label1.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label1);
            label2.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label2);
            label3.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label3);
            label4.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label4);
            label5.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label5);
            label6.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label6);
            label7.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label7);
            label8.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label8);
            label9.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label9);
            label10.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label10);
            label11.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label11);
            label12.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label12);
            label13.Text = CommonMethods.GetuiUserDefault(ui.EditItem_label13);
            labelCcli.Text = CommonMethods.GetuiUserDefault(ui.EditItem_labelCcli);
            labelMed.Text = CommonMethods.GetuiUserDefault(ui.EditItem_labelMed);
            lyricsEditor.ForInfoScreen = false;
            lyricsEditor.Loadui();
            // The media label text also comes from the language, so it is rebuilt here.
            ShowMedia();
            toolStripStatusLabel1.Text = CommonMethods.GetuiUserDefault(ui.EditItem_toolStripStatusLabel1);
        }

        /// <summary>
        /// Refills the list and keeps the current selection by name; if that database is gone, the
        /// first one is selected instead.
        /// </summary>
        private void LoadDatabasesList()
        {
            string current = comboDatabase.Text;
            comboDatabase.Items.Clear();
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    comboDatabase.Items.Add(db.name);
                }
            }
            SelectDatabase(current);
        }

        private void SelectDatabase(string InName)
        {
            // The name is matched ignoring case. Example: with {"Hymns","Choruses"}, "hymns"
            // selects 0, and "Other" finds no match and falls back to 0. An empty list gives -1.
            int index = -1;
            for (int i = 0; i < comboDatabase.Items.Count; i++)
            {
                if (string.Equals((string)comboDatabase.Items[i], InName, StringComparison.OrdinalIgnoreCase))
                {
                    index = i;
                    break;
                }
            }
            comboDatabase.SelectedIndex = index >= 0 ? index : (comboDatabase.Items.Count > 0 ? 0 : -1);
        }

        #region loading

        /// <summary>
        /// Shows the song CommonValues.DB_CurDbItemID names, or a new song in the database
        /// CommonValues.CurFolderName when the ID is empty or the song is not there.
        /// </summary>
        private void LoadRequestedItem()
        {
            // A null ID is treated as "", which means a new song.
            string id = CommonValues.DB_CurDbItemID ?? "";
            OneItemsItemStructure item = null;
            string databaseName = CommonValues.CurFolderName ?? "";
            if (id.Trim() != "")
            {
                // The ID is split into the database file name, title and author.
                DbItemID dbId = CommonMethods.ExtractDbItemIDDetails(id);
                OneItemsItemStructure found = new ItemsDatabase(dbId.FileName, false).GetOneItem(dbId.Title, dbId.Author);
                // A song that is not found comes back with a null title1; item then stays null and
                // a new song is shown in CurFolderName.
                if (found.title1 != null)
                {
                    item = found;
                    originalFileName = dbId.FileName;
                    // The database name comes from the file name; if no name is found,
                    // databaseName keeps CurFolderName.
                    string name = CommonMethods.ItemsAdminDatabase != null ? CommonMethods.ItemsAdminDatabase.GetNameFromFileName(dbId.FileName) : "";
                    if (name != "")
                    {
                        databaseName = name;
                    }
                }
            }
            ShowItem(item, databaseName);
        }

        private void ShowItem(OneItemsItemStructure InItem, string InDatabaseName)
        {
            loading = true;
            // The finally block makes sure loading is cleared even if filling a control throws.
            try
            {
                isNew = InItem == null;
                // A null song becomes an empty structure, so the field reads below have something
                // to read.
                loadedItem = InItem ?? new OneItemsItemStructure();
                // Only a new song clears originalFileName. For an existing song, LoadRequestedItem
                // has already set it before this call, so that order must be kept.
                if (isNew)
                {
                    originalFileName = "";
                }
                originalTitle = loadedItem.title1 ?? "";
                originalAuthor = loadedItem.author ?? "";
                originalDatabaseName = InDatabaseName;
                SelectDatabase(InDatabaseName);

                tbTitle.Text = loadedItem.title1;
                tbTitle2.Text = loadedItem.title2;
                tbAuthor.Text = loadedItem.author;
                tbCopyright.Text = loadedItem.copyright;
                // A song number of 0 or less is shown blank, and SaveItem saves a blank box as 0.
                tbItemNo.Text = loadedItem.songnumber > 0 ? loadedItem.songnumber.ToString() : "";
                tbBookRef.Text = loadedItem.bookreference;
                tbUserRef.Text = loadedItem.userreference;
                tbCcli.Text = loadedItem.cclisongnumber;
                tbAdmin1.Text = loadedItem.licenceadmin1;
                tbAdmin2.Text = loadedItem.licenceadmin2;
                comboKey.Text = loadedItem.songkey;
                comboTiming.Text = loadedItem.timing;
                // A capo out of range shows the blank entry. With 12 entries, capo 5 selects "5",
                // while -1, 0 or 12 select index 0.
                comboCapo.SelectedIndex = (loadedItem.capo > 0 && loadedItem.capo < comboCapo.Items.Count) ? loadedItem.capo : 0;
                formatData = loadedItem.formatdata ?? "";
                lyricsEditor.LoadContents(loadedItem.contents, loadedItem.sequence, loadedItem.rotatepattern);
                ShowMedia();
                // Cleared after all fields are filled, so nothing in this method leaves the song
                // marked as changed.
                dirty = false;
                toolStripStatusLabel1.Text = CommonMethods.GetuiUserDefault(ui.EditItem_toolStripStatusLabel1);
                tbTitle.Focus();
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Marks unsaved changes, except while ShowItem is filling the fields.
        /// </summary>
        private void Field_Changed(object sender, EventArgs e)
        {
            if (!loading)
            {
                dirty = true;
            }
        }

        #endregion

        #region saving

        /// <summary>
        /// Checks and writes the song; on success hands the result to the main window. A new song
        /// is added to the chosen database; a changed one is rewritten where it is, or moved (the
        /// old copy to the bin) when another database was chosen. False, after saying why, when
        /// it cannot be saved.
        /// </summary>
        private bool SaveItem()
        {
            string title = tbTitle.Text.Trim();
            // A blank or all-space title stops the save.
            if (title == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.EditItem_NoTitle));
                tbTitle.Focus();
                return false;
            }
            int songNumber = 0;
            // NumberStyles.None accepts digits only: "12" gives 12, while "-3", " 1,000" and
            // values too large for an int are rejected. An empty box gives 0.
            if (tbItemNo.Text.Trim() != "" && (!int.TryParse(tbItemNo.Text.Trim(), System.Globalization.NumberStyles.None, null, out songNumber)))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.EditItem_SongNumberNumeric));
                tbItemNo.Focus();
                return false;
            }
            // The lyrics editor returns "" when the contents are fine, or otherwise the message to
            // show.
            string problem = lyricsEditor.CheckContents();
            if (problem != "")
            {
                CommonMethods.ShowMessage(problem);
                return false;
            }
            string databaseName = comboDatabase.Text;
            // The chosen database name is mapped to its file. With no admin database, no selection
            // or an unknown name, nothing is saved.
            string fileName = (CommonMethods.ItemsAdminDatabase != null && databaseName != "") ? CommonMethods.ItemsAdminDatabase.GetFileNameFromName(databaseName) : "";
            if (fileName == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.EditItem_ErrorNotSaved));
                return false;
            }

            // Starting from a copy carries over the fields the window does not show. loadedItem
            // itself stays as loaded until the save succeeds, because a move bins that copy.
            OneItemsItemStructure item = loadedItem.Copy();
            item.title1 = title;
            item.title2 = tbTitle2.Text.Trim();
            item.author = tbAuthor.Text.Trim();
            item.copyright = tbCopyright.Text.Trim();
            item.songnumber = songNumber;
            item.bookreference = tbBookRef.Text.Trim();
            item.userreference = tbUserRef.Text.Trim();
            item.cclisongnumber = tbCcli.Text.Trim();
            item.licenceadmin1 = tbAdmin1.Text.Trim();
            item.licenceadmin2 = tbAdmin2.Text.Trim();
            item.songkey = comboKey.Text.Trim();
            item.timing = comboTiming.Text.Trim();
            // A blank capo is stored as -1, not 0.
            item.capo = comboCapo.SelectedIndex > 0 ? comboCapo.SelectedIndex : -1;
            item.contents = lyricsEditor.GetContents();
            item.sequence = lyricsEditor.GetSequence();
            item.rotatepattern = lyricsEditor.GetRotatePattern();
            item.formatdata = formatData;
            item.folderno = 1;
            item.lastmodified = DateTime.Now;
            // the search copies are made again from the new texts
            item.titlesnormalized = "";
            item.authornormalized = "";
            item.contentsnormalized = "";
            item.copyrightnormalized = "";

            // A move applies only to an existing song whose chosen file differs from its original
            // file, ignoring case.
            bool databaseChanged = !isNew && !string.Equals(fileName, originalFileName, StringComparison.OrdinalIgnoreCase);
            bool saved;
            ItemsDatabase target = new ItemsDatabase(fileName, true);
            if (isNew || databaseChanged)
            {
                // Counts as saved only when the add returns exactly one item.
                saved = target.AddNewItemsList(new List<OneItemsItemStructure> { item }, CommonEnums.DatabaseIfExistsInsertOption.NoAction).Count == 1;
                if (saved && databaseChanged)
                {
                    // The old copy is binned only after the new one was added, so a failed add
                    // leaves the song where it was.
                    new ItemsDatabase(originalFileName, false).BinSongList(new List<OneItemsItemStructure> { loadedItem });
                }
            }
            else
            {
                // The stored song is found by its original title and author, so a renamed song is
                // rewritten in place.
                saved = target.UpdateOneItem(originalTitle, originalAuthor, item);
            }
            if (!saved)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.EditItem_ErrorNotSaved), "", false);
                return false;
            }

            string newID = CommonMethods.Mid(CommonMethods.GenerateDbItemId(fileName, item.title1, item.author), 1);
            // Both IDs are built the same way, so they match when file, title and author are
            // unchanged; for a new song the old ID is simply the new one.
            string oldID = isNew ? newID : CommonMethods.Mid(CommonMethods.GenerateDbItemId(originalFileName, originalTitle, originalAuthor), 1);
            CommonValues.EditorItemOriginalID = oldID;
            CommonValues.EditorItemNewID = newID;
            // Compared with the originals, which are still the values from before this save.
            CommonValues.EditorItemTitleAuthorChanged = !isNew && (item.title1 != originalTitle || item.author != originalAuthor);
            // A new, moved or renamed song is not in the main window's songs list under its new ID
            // yet: its database is listed again.
            CommonValues.EditorItemDatabaseChanged = databaseChanged || isNew || CommonValues.EditorItemTitleAuthorChanged;
            CommonValues.EditorItemTitle1 = item.title1;
            CommonValues.EditorItemTitle2 = item.title2;
            CommonValues.EditorItemAuthor = item.author;
            CommonValues.EditorItemNewDatabaseName = databaseName;
            // Each save raises exactly one of the two flags for the main window's timer.
            if (isNew)
            {
                CommonValues.EditorItemNew = true;
            }
            else
            {
                CommonValues.EditorLoadItem = true;
            }
            // Points the shared current ID at the saved song, so later loads and requests find it
            // under its new key.
            CommonValues.DB_CurDbItemID = newID;

            // The originals move to the saved values, so the next save updates this stored copy
            // instead of adding or moving it again.
            loadedItem = item;
            isNew = false;
            originalFileName = fileName;
            originalTitle = item.title1;
            originalAuthor = item.author;
            originalDatabaseName = databaseName;
            dirty = false;
            toolStripStatusLabel1.Text = CommonMethods.GetuiUserDefault(ui.EditItem_Saved);
            return true;
        }

        /// <summary>
        /// Before the window shows another song or closes: unsaved changes are saved when the
        /// user says so. False when the user's save failed (stay on the song).
        /// </summary>
        private bool OfferToSave()
        {
            // With nothing unsaved, the caller may go on.
            if (!dirty)
            {
                return true;
            }
            // Both messages include the current title; a new song and a changed one get different
            // wording.
            string message = isNew ? CommonMethods.GetuiUserDefault(ui.EditItem_WishToSaveItem, tbTitle.Text.Trim())
                : CommonMethods.GetuiUserDefault(ui.EditItem_SaveChanges, tbTitle.Text.Trim());
            if (CommonMethods.ShowMessageYesNo(message, Text))
            {
                return SaveItem();
            }
            // Declining discards the changes, and clearing the flag stops a later close from
            // asking again.
            dirty = false;
            return true;
        }

        #endregion

        #region menus and buttons

        private void Menu_New_Click(object sender, EventArgs e)
        {
            if (OfferToSave())
            {
                // The new song goes to the currently chosen database, or to CurFolderName when
                // none is chosen.
                string database = comboDatabase.Text != "" ? comboDatabase.Text : CommonValues.CurFolderName;
                // Cleared so that the shared current ID no longer names the previous song.
                CommonValues.DB_CurDbItemID = "";
                ShowItem(null, database);
            }
        }

        private void Menu_Save_Click(object sender, EventArgs e)
        {
            SaveItem();
        }

        private void Menu_SaveExit_Click(object sender, EventArgs e)
        {
            // Closes only after a successful save; FormClosing then finds nothing unsaved and does
            // not ask.
            if (SaveItem())
            {
                Close();
            }
        }

        private void Menu_Exit_Click(object sender, EventArgs e)
        {
            // Close goes through FormClosing, which offers to save.
            Close();
        }

        private void Menu_Import_Click(object sender, EventArgs e)
        {
            lyricsEditor.ImportFile(openFileDialog1);
        }

        private void Menu_WordWrap_Click(object sender, EventArgs e)
        {
            // Toggles wrapping, and the menu item and toolbar button both show the new state.
            lyricsEditor.WordWrap = !lyricsEditor.WordWrap;
            Menu_2_WordWrap.Checked = lyricsEditor.WordWrap;
            Main_WordWrap.Checked = lyricsEditor.WordWrap;
        }

        private void Menu_TransposeDown_Click(object sender, EventArgs e)
        {
            Transpose(-1);
        }

        private void Menu_TransposeUp_Click(object sender, EventArgs e)
        {
            Transpose(1);
        }

        private void Transpose(int InStep)
        {
            // The editor also receives the Key list along with the step.
            lyricsEditor.Transpose(InStep, comboKey);
        }

        /// <summary>The songs of the main window's edit history, to open again.</summary>
        private void Menu_1_EditHistoryList_DropDownOpening(object sender, EventArgs e)
        {
            // The menu is refilled each time it opens, and its entries call
            // EditHistoryEntry_Click.
            ItemLyricsEditor.FillEditHistoryMenu(Menu_1_EditHistoryList, CommonMethods.DbItemIdTypeLetter, EditHistoryEntry_Click);
        }

        private void EditHistoryEntry_Click(object sender, EventArgs e)
        {
            if (OfferToSave())
            {
                // The clicked entry's Tag is used as the song's ID. CurFolderName is not changed,
                // so a song that is not found opens as new in the previous folder.
                CommonValues.DB_CurDbItemID = CommonMethods.ObjToString(((ToolStripItem)sender).Tag);
                LoadRequestedItem();
            }
        }

        /// <summary>The media of the song, chosen in the Assign Media window, kept in its format.</summary>
        private void btnMedia_Click(object sender, EventArgs e)
        {
            // The media window reads these shared Temp_ values and leaves its choices in them for
            // reading back after OK.
            CommonValues.MPC_Type = CommonEnums.MPCType.Individual;
            CommonValues.Temp_MediaTitle1 = tbTitle.Text.Trim();
            CommonValues.Temp_MediaTitle2 = tbTitle2.Text.Trim();
            CommonValues.Temp_MediaOption = CommonMethods.StringToInt(CommonMethods.GetXMLNodeInfo(formatData, "MediaOption"));
            CommonValues.Temp_MediaLocation = CommonMethods.ExtractStoredFilePathFromXML(CommonMethods.GetXMLNodeInfo(formatData, "MediaLocation"));
            // These defaults apply when a node is absent: volume 75, balance 0, mute 0, repeat 0
            // and capture device 1.
            CommonValues.Temp_MediaVolume = FormatValue("MediaVolume", 75);
            CommonValues.Temp_MediaBalance = FormatValue("MediaBalance", 0);
            CommonValues.Temp_MediaMute = FormatValue("MediaMute", 0);
            CommonValues.Temp_MediaRepeat = FormatValue("MediaRepeat", 0);
            CommonValues.Temp_MediaCaptureDeviceNumber = FormatValue("MediaCaptureDeviceNumber", 1);
            using (FrmMediaPlayerControl media = new FrmMediaPlayerControl())
            {
                // Cancelling leaves formatData and the dirty flag as they were.
                if (media.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            if (formatData.Trim() == "")
            {
                // Empty format data first gets an empty root node, so UpdateXMLNode has a node to
                // write into.
                formatData = "<" + CommonValues.XMLNode_FormatData + "></" + CommonValues.XMLNode_FormatData + ">";
            }
            CommonMethods.UpdateXMLNode(ref formatData, CommonValues.Temp_MediaOption.ToString(), "MediaOption");
            CommonMethods.UpdateXMLNode(ref formatData, CommonValues.Temp_MediaLocation ?? "", "MediaLocation");
            CommonMethods.UpdateXMLNode(ref formatData, CommonValues.Temp_MediaVolume.ToString(), "MediaVolume");
            CommonMethods.UpdateXMLNode(ref formatData, CommonValues.Temp_MediaBalance.ToString(), "MediaBalance");
            CommonMethods.UpdateXMLNode(ref formatData, CommonValues.Temp_MediaMute.ToString(), "MediaMute");
            CommonMethods.UpdateXMLNode(ref formatData, CommonValues.Temp_MediaRepeat.ToString(), "MediaRepeat");
            CommonMethods.UpdateXMLNode(ref formatData, CommonValues.Temp_MediaCaptureDeviceNumber.ToString(), "MediaCaptureDeviceNumber");
            // Media changes raise no field event, so the song is marked as changed here.
            dirty = true;
            ShowMedia();
        }

        /// <summary>
        /// An absent node ("") gives the default, and a present one is converted. Example: with no
        /// MediaVolume the result is 75, and with "40" it is 40.
        /// </summary>
        private int FormatValue(string InNode, int InDefault)
        {
            string value = CommonMethods.GetXMLNodeInfo(formatData, InNode);
            return value == "" ? InDefault : CommonMethods.StringToInt(value);
        }

        /// <summary>What media the song has: none, its file, a live feed, or the media file named after it.</summary>
        private void ShowMedia()
        {
            // Option 2 shows the stored file's name and option 3 the stream text. Option 1, or a
            // media file found for the current titles, shows that file's name; anything else keeps
            // the generic text.
            int option = CommonMethods.StringToInt(CommonMethods.GetXMLNodeInfo(formatData, "MediaOption"));
            string text = CommonMethods.GetuiUserDefault(ui.EditItem_LabelMediaType);
            if (option == 2)
            {
                text = Path.GetFileName(CommonMethods.ExtractStoredFilePathFromXML(CommonMethods.GetXMLNodeInfo(formatData, "MediaLocation")));
            }
            else if (option == 3)
            {
                text = CommonMethods.GetuiUserDefault(ui.EditItem_Stream);
            }
            else if (option == 1 || CommonMethods.GetMediaFileType(tbTitle.Text.Trim(), tbTitle2.Text.Trim()) != CommonEnums.MediaBackgroundStyle.None)
            {
                // The name is built from the title boxes as they are at the time of the call.
                text = Path.GetFileName(CommonMethods.GetMediaFilePath(tbTitle.Text.Trim(), tbTitle2.Text.Trim()));
            }
            LabelMediaType.Text = text;
        }

        #endregion

        #region requests from the main window

        /// <summary>
        /// The main window asks for another song (Edit_RequestReceived), changed the interface
        /// language or the length of the edit history.
        /// </summary>
        private void timerRequest_Tick(object sender, EventArgs e)
        {
            if (CommonValues.Edit_LanguageChanged)
            {
                // Each flag is cleared before it is handled, so each request is acted on once.
                CommonValues.Edit_LanguageChanged = false;
                EditItem_Loadui();
            }
            if (CommonValues.Edit_HistoryMaxChanged)
            {
                CommonValues.Edit_HistoryMaxChanged = false;
                // The emptied history menu is refilled at its new length the next time it opens.
                Menu_1_EditHistoryList.DropDownItems.Clear();
            }
            if (CommonValues.Edit_RequestReceived)
            {
                CommonValues.Edit_RequestReceived = false;
                // The request is copied first because a save inside OfferToSave overwrites
                // DB_CurDbItemID with the saved song's ID; both values are restored afterwards.
                string requested = CommonValues.DB_CurDbItemID;
                string folder = CommonValues.CurFolderName;
                // The window is brought forward so the user sees any save question.
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }
                Activate();
                // If the save fails, the request is dropped and the current song stays.
                if (OfferToSave())
                {
                    CommonValues.DB_CurDbItemID = requested;
                    CommonValues.CurFolderName = folder;
                    // The list is refreshed before loading, since the databases may have changed.
                    LoadDatabasesList();
                    LoadRequestedItem();
                }
            }
        }

        #endregion

        private void FrmEditItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!OfferToSave())
            {
                // Cancelling keeps the window and its edits open after a failed save.
                e.Cancel = true;
            }
        }

        private void FrmEditItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped before the flag is cleared, so no request is handled by a
            // closed window.
            timerRequest.Stop();
            CommonValues.EditorFormOpen = false;
        }
    }
}
