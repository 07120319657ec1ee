/*
 * Builds a checked list of songs from the ticked databases and writes the ticked songs to a new
 * database file. The listing flag is shared by every handler: code that changes ticks, dates or
 * rows sets it so that the events those changes raise do not rebuild the list or recount it
 * partway through. Load fills the texts, the database list and a default file name, then lists
 * once. After that, database ticks, the two options and the two dates rebuild the list, while song
 * ticks only update the count label. OK runs Export, which checks the input, settles the file
 * name, creates the database, adds the songs and remembers the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Exports songs to the program's own database file (a song database like those in the
    /// databases folder, which the import window reads back): the songs of the ticked
    /// databases, all of them or those added or updated between two dates, of which the ticked
    /// ones are written. Each exported song keeps its source database's name as its folder
    /// name, so the import window lists the exported databases as the file's folders.
    /// </summary>
    public partial class FrmExport : Form
    {
        /// <summary>
        /// True while code itself changes ticks, dates or rows. Each handler checks it so that only
        /// the user's own changes start a rebuild or a recount.
        /// </summary>
        private bool listing = false;

        /// <summary>
        /// The export file of the last export done (empty until one is done).
        /// </summary>
        internal string ExportedFileName = "";

        public FrmExport()
        {
            InitializeComponent();
        }

        private void FrmExport_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.Export_FormTitleText);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.Export_BtnCancel);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.Export_BtnOK);
            cbSongsListTickAll.Text = CommonMethods.GetuiUserDefault(ui.Export_cbSongsListTickAll);
            groupBox5.Text = CommonMethods.GetuiUserDefault(ui.Export_groupBox5);
            OptExport1.Text = CommonMethods.GetuiUserDefault(ui.Export_OptExport1);
            OptExport0.Text = CommonMethods.GetuiUserDefault(ui.Export_OptExport0);
            label2.Text = CommonMethods.GetuiUserDefault(ui.Export_label2);
            label1.Text = CommonMethods.GetuiUserDefault(ui.Export_label1);
            groupBox1.Text = CommonMethods.GetuiUserDefault(ui.Export_groupBox1);
            cbFolderListTickAll.Text = CommonMethods.GetuiUserDefault(ui.Export_cbFolderListTickAll);
            groupBox2.Text = CommonMethods.GetuiUserDefault(ui.Export_groupBox2);
            columnHeaderTakeExportItems.Text = CommonMethods.GetuiUserDefault(ui.Export_columnHeaderTakeExportItems);
            columnHeaderID.Text = CommonMethods.GetuiUserDefault(ui.Export_columnHeaderID);
            columnHeaderAuthor.Text = CommonMethods.GetuiUserDefault(ui.Export_columnHeaderAuthor);
            columnHeaderDatabase.Text = CommonMethods.GetuiUserDefault(ui.Export_columnHeaderDatabase);
            columnHeaderFilename.Text = CommonMethods.GetuiUserDefault(ui.Export_columnHeaderFilename);
            labelExportFileName.Text = CommonMethods.GetuiUserDefault(ui.Export_Export_FileName_TTT);
            checkBoxOverwrite.Text = CommonMethods.GetuiUserDefault(ui.Export_Overwrite);

            listing = true;
            dateTimePickerTo.Value = DateTime.Today;
            dateTimePickerFrom.Value = DateTime.Today.AddMonths(-1);
            FolderList.Items.Clear();
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    FolderList.Items.Add(db.name);
                }
            }
            listing = false;

            // When the saved export folder does not pass ValidateDir, the outputs folder is used
            // instead. The ?? "" keeps Path.Combine from throwing on a null folder; the result is
            // then just the bare file name.
            string folder = CommonMethods.ValidateDir(CommonValues.ExportToDir) ? CommonValues.ExportToDir : CommonValues.FullPathOutputsDir;
            textBoxExportFileName.Text = Path.Combine(folder ?? "", "VeldatraExport" + CommonValues.SqliteDb_Ext);
            ListSongs();
        }

        private void cbFolderListTickAll_CheckedChanged(object sender, EventArgs e)
        {
            // Each SetItemChecked raises ItemCheck. Without the flag, every database would trigger
            // its own rebuild. Here one ListSongs runs after all of them are set.
            listing = true;
            for (int i = 0; i < FolderList.Items.Count; i++)
            {
                FolderList.SetItemChecked(i, cbFolderListTickAll.Checked);
            }
            listing = false;
            ListSongs();
        }

        private void FolderList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the tick changes, so the new state is passed on.
            if (!listing)
            {
                // ListSongs receives the index and new state, because GetItemChecked still reports
                // the old tick for this item.
                ListSongs(e.Index, e.NewValue);
            }
        }

        /// <summary>
        /// Handles both option buttons and both date pickers. When the option buttons switch, both
        /// of them raise CheckedChanged.
        /// </summary>
        private void ListOptions_Changed(object sender, EventArgs e)
        {
            if (!listing)
            {
                ListSongs();
            }
        }

        /// <summary>
        /// Lists the songs of the ticked databases (all, or those whose last change falls within
        /// the two dates, both days included), every row ticked. InPendingIndex/InPendingState
        /// give a database tick that is about to change.
        /// </summary>
        internal void ListSongs(int InPendingIndex = -1, CheckState InPendingState = CheckState.Unchecked)
        {
            listing = true;
            SongsList.BeginUpdate();
            SongsList.Items.Clear();
            // The upper bound is midnight after the To day and is exclusive. With From 1 March and
            // To 31 March, a song changed at 31 March 23:59 is kept and one changed at 1 April
            // 00:00 is skipped. If From is after To, the date option lists nothing.
            DateTime from = dateTimePickerFrom.Value.Date;
            DateTime to = dateTimePickerTo.Value.Date.AddDays(1);
            for (int i = 0; i < FolderList.Items.Count; i++)
            {
                // The pending item's new state takes the place of its stale tick. All other items
                // use their current tick.
                bool ticked = (i == InPendingIndex) ? InPendingState == CheckState.Checked : FolderList.GetItemChecked(i);
                if (!ticked)
                {
                    continue;
                }
                string databaseName = FolderList.Items[i].ToString();
                string fileName = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(databaseName);
                List<OneItemsItemStructure> items = new List<OneItemsItemStructure>();
                new ItemsDatabase(fileName, false).ListAllItems(ref items, 1, true);
                foreach (OneItemsItemStructure item in items)
                {
                    // The dates filter only when OptExport1 is checked. With OptExport0 every song
                    // of the database is listed.
                    if (OptExport1.Checked && (item.lastmodified < from || item.lastmodified >= to))
                    {
                        continue;
                    }
                    item.foldername = databaseName;
                    ListViewItem row = SongsList.Items.Add(item.title1);
                    // A song number of zero or less shows as an empty cell.
                    row.SubItems.Add(item.songnumber > 0 ? item.songnumber.ToString() : "");
                    row.SubItems.Add(item.author);
                    row.SubItems.Add(databaseName);
                    row.SubItems.Add(Path.GetFileName(fileName));
                    row.Tag = item;
                    row.Checked = true;
                }
            }
            SongsList.EndUpdate();
            // Setting this box raises its CheckedChanged. The handler returns at once because
            // listing is still true, so this must come before the flag is cleared, or the rows'
            // ticks would be rewritten.
            cbSongsListTickAll.Checked = SongsList.Items.Count > 0;
            listing = false;
            ShowItemsFound();
        }

        private void ShowItemsFound()
        {
            // Shows the no-items text, or the template filled with the total row count as {0} and
            // the ticked count as {1}.
            labelItemsFound.Text = SongsList.Items.Count == 0 ? CommonMethods.GetuiUserDefault(ui.Export_NoItemsFound)
                : FormatText(ui.Export_ItemsFoundTicked, SongsList.Items.Count.ToString(), SongsList.CheckedItems.Count.ToString());
        }

        /// <summary>
        /// Fills a user-interface text with arguments. If the text's placeholders don't fit the
        /// arguments, for example {2} with only two arguments, string.Format throws FormatException
        /// and the unfilled text is returned instead.
        /// </summary>
        private static string FormatText(ui InId, params object[] InArgs)
        {
            string text = CommonMethods.GetuiUserDefault(InId);
            try
            {
                return string.Format(text, InArgs);
            }
            catch (FormatException)
            {
                return text;
            }
        }

        private void SongsList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // ItemChecked also fires for ticks made by code. Only the user's ticks reach the
            // recount here.
            if (!listing)
            {
                ShowItemsFound();
            }
        }

        private void cbSongsListTickAll_CheckedChanged(object sender, EventArgs e)
        {
            if (listing)
            {
                return;
            }
            // Applies this box's state to every row, with the flag set so the rows don't each
            // recount, then counts once.
            listing = true;
            foreach (ListViewItem row in SongsList.Items)
            {
                row.Checked = cbSongsListTickAll.Checked;
            }
            listing = false;
            ShowItemsFound();
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            string current = CommonMethods.Trim(textBoxExportFileName.Text);
            // The dialog opens on the folder and name now in the text box. Its OverwritePrompt is
            // off, so an existing file chosen here is dealt with later by Export.
            saveFileDialog1.InitialDirectory = CommonMethods.GetDirName(current);
            saveFileDialog1.FileName = Path.GetFileName(current);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxExportFileName.Text = saveFileDialog1.FileName;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The return value is not used. BtnOK has no DialogResult, so the form stays open
            // after exporting.
            Export();
        }

        /// <summary>
        /// Writes the ticked songs to the export file. An existing file is replaced when
        /// Overwrite is ticked (after confirmation), else the export goes to a new numbered name
        /// beside it. Returns the number of songs exported, -1 when nothing was exported (the
        /// reason is told to the user).
        /// </summary>
        internal int Export()
        {
            // The checks run in this order: databases ticked, rows listed, rows ticked, then a
            // usable file name. Each failure shows its own message.
            if (FolderList.CheckedItems.Count == 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_ExportFolderNotSelected), Text, false);
                return -1;
            }
            if (SongsList.Items.Count == 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_SongsListEmpty), Text, false);
                return -1;
            }
            // The Tag objects of the ticked rows, with foldername already set by ListSongs.
            List<OneItemsItemStructure> items = SongsList.CheckedItems.Cast<ListViewItem>().Select(r => (OneItemsItemStructure)r.Tag).ToList();
            if (items.Count == 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_TickSongsForExport), Text, false);
                return -1;
            }

            string fileName = CommonMethods.Trim(textBoxExportFileName.Text);
            // A path ending in a separator, such as a folder path, has an empty file name and is
            // rejected.
            if (fileName == "" || Path.GetFileName(fileName) == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_NoExportFile), Text, false);
                return -1;
            }
            // Path.GetExtension includes the dot. A name without the expected extension gets it
            // added, so "songs.txt" becomes "songs.txt" followed by the database extension.
            if (Path.GetExtension(fileName).ToLowerInvariant() != CommonValues.SqliteDb_Ext)
            {
                fileName += CommonValues.SqliteDb_Ext;
            }
            // With Overwrite ticked, an existing file is deleted after the user confirms. If the
            // user declines or the delete fails, nothing is exported. With Overwrite not ticked,
            // GetUniqueFileName gives a new name instead.
            if (File.Exists(fileName))
            {
                if (checkBoxOverwrite.Checked)
                {
                    if (!CommonMethods.ShowMessageYesNo(FormatText(ui.Export_OKtoOverwrite, fileName), Text))
                    {
                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_NoExportFile), Text, false);
                        return -1;
                    }
                    if (!CommonMethods.DeleteFile(fileName))
                    {
                        CommonMethods.ShowMessage(FormatText(ui.Export_CouldNotCreateFile, fileName), Text, false);
                        return -1;
                    }
                }
                else
                {
                    fileName = CommonMethods.GetUniqueFileName(fileName);
                }
            }
            // A negative result from MakeDir means the folder could not be made.
            if (CommonMethods.MakeDir(CommonMethods.GetDirName(fileName)) < 0)
            {
                CommonMethods.ShowMessage(FormatText(ui.Export_ErrorCreateExportFile, fileName), Text, false);
                return -1;
            }

            Cursor = Cursors.WaitCursor;
            ItemsDatabase exportDatabase = new ItemsDatabase(fileName, true);
            // The file's existence after construction is the only check that the database was
            // created. The cursor is reset before the message so the wait cursor does not stay on.
            if (!File.Exists(fileName))
            {
                Cursor = Cursors.Default;
                CommonMethods.ShowMessage(FormatText(ui.Export_ErrorCreateExportDatabase, fileName), Text, false);
                return -1;
            }
            // Success is measured by the number of entries in the list that AddNewItemsList
            // returns. Zero is treated as failure even though the file now exists.
            int exported = exportDatabase.AddNewItemsList(items, CommonEnums.DatabaseIfExistsInsertOption.OverwriteOld).Count;
            Cursor = Cursors.Default;
            if (exported == 0)
            {
                CommonMethods.ShowMessage(FormatText(ui.Export_ExportDBProblem, fileName), Text, false);
                return -1;
            }

            ExportedFileName = fileName;
            textBoxExportFileName.Text = fileName;
            CommonValues.ExportToDir = CommonMethods.GetDirName(fileName);
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonValues.regExportToDir, CommonValues.ExportToDir);
            CommonMethods.ShowMessage(FormatText(ui.Export_ExportCompleted, exported.ToString(), fileName), Text);
            return exported;
        }
    }
}
