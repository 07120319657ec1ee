/*
 * Drives an import dialog with five tabs. One tab imports from a file or archive into item
 * databases, one imports a folder of documents, and three list online downloads. On the first tab,
 * choosing a file fills a checked list of source folders through BuildImportFolderList and its
 * per-format helpers. Start then runs StartDatabaseImport, ProcessImportData and
 * WriteToDatabaseOneFolder, which pick a StartImportFolderList_ reader by extension and content
 * type; each reader builds a list of items for WriteItemsListToDatabase. The second tab tries
 * several readers on each file of a chosen folder and adds the results to one database. At load,
 * three asynchronous web requests fill the online panels, and a clicked link either opens a
 * website or downloads a file that ProcessSelectedFile installs as a new database;
 * CommonValues.ImportIntoFolderDone is reset at load and set after a successful import.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System;
using System.Drawing;
using System.Data;
using System.Net;
using System.Linq;
using System.Xml;
using System.IO.Compression;
using Veldatra.Properties;

namespace Veldatra
{
    public partial class FrmImport : System.Windows.Forms.Form
    {
        #region data definitions

        // Call Form Data:
        ItemSettings InItem = new ItemSettings();

        #region variables for importing from a database
        /// <summary>
        /// Overwrite rule passed to AddNewItemsList. StartDatabaseImport sets it from the three
        /// radio buttons before each run, so this starting value only holds until the first import.
        /// </summary>
        CommonEnums.DatabaseIfExistsInsertOption ImportOption = CommonEnums.DatabaseIfExistsInsertOption.RenameNew;
        /// <summary>
        /// Raised to 1 whenever it is below 1, once for each segment parsed in
        /// StartImportFolderList_ESTextFile.
        /// </summary>
        int FolderLookupSongsCount;
        #endregion

        #region variables for importing from a file system


        #region variables for building the import facility
        /// <summary>
        /// When true at closing, FrmImport_FormClosing sets the dialog result to OK.
        /// </summary>
        bool ImportedIntoCurFolder = false;
        /// <summary>
        /// Destination chosen in StartDatabaseImport. A name starting with '*' asks for a new
        /// database, an empty string asks for one database per source folder, and any other text
        /// names an existing database. ProcessImportData reads its '*' test from this field.
        /// </summary>
        string ImportIntoFolderName = "";
        #endregion

        #region variables for progress bar updates
        /// <summary>
        /// Progress counters. UpdateProgressBar takes parameters with the same names, which hide
        /// these fields inside that method.
        /// </summary>
        int totalItemsToProcess = 0;
        int itemsProcessedSoFar = 0;
        #endregion
        #endregion

        #region variables for getting info from the Windows file system
        /// <summary>
        /// Working item for the folder-files import. StartFolderFilesImport resets it through
        /// InitialiseIndividualData and replaces it for each file that only the plain-document
        /// fallback can read.
        /// </summary>
        ItemSettings FolderFilesImportItem = new ItemSettings();
        /// <summary>
        /// These fields are static, so every open instance of this form shares them.
        /// </summary>
        static TimeSpan FolderFilesBuildDocumentsLapseTime = new TimeSpan(0);
        static DateTime FolderFilesBuildDocumentsStartTime;
        /// <summary>
        /// While this is false, BuildFolderFilesFolderList returns 0 at once.
        /// StartFolderFilesImport sets it back to true at the start of each run.
        /// </summary>
        static bool FolderFilesBuildDocumentsContinue = true;
        /// <summary>
        /// Capacity of FolderFilesDocFileExtension. FrmImport_Load fills only its first three
        /// slots.
        /// </summary>
        const int FolderFilesMaxDocExtensions = 3000;
        static string[] FolderFilesDocFilesList = new string[32000];
        static int FolderFilesTotalDocFiles = -1;

        /// <summary>
        /// Public and static, so other code can read the accepted document extensions that
        /// FrmImport_Load sets. FolderFilesTotalDocFileExt says how many leading slots are in use.
        /// </summary>
        public static string[] FolderFilesDocFileExtension = new string[FolderFilesMaxDocExtensions];
        public static int FolderFilesTotalDocFileExt = 0;
        #endregion

        #region variables for online downloads
        /// <summary>
        /// Decoded file name of the last download. DownloadFile sets it and uses it to build the
        /// temp path the file is saved to.
        /// </summary>
        string downloadedFileName = "";
        /// <summary>
        /// Address of the first online list, resolved once in FrmImport_Load.
        /// </summary>
        string VeldatraOnlineUrl = "";
        #endregion
        #endregion



        /// <summary>
        /// Builds only the controls. Lists, captions and online requests are set up later in
        /// FrmImport_Load.
        /// </summary>
        public FrmImport()
        {
            InitializeComponent();
        }



        #region startup
        /// <summary>
        /// Runs once, when the form is first shown. The order is: captions, overwrite default,
        /// extensions, destination lists, then the done flag, with the three online requests last
        /// because they return later.
        /// </summary>
        private void FrmImport_Load(object sender, EventArgs e)
        {
            // Replaces the designer captions with user-interface texts from GetuiUserDefault
            // before any list is filled.
            this.Import_Loadui();

            // Overrides the designer default of Do Not Import, so Rename New Lyrics is
            // preselected. StartDatabaseImport maps this button to RenameNew.
            radioButtonDatabaseOptImport1.Checked = true;
            // set up .doc and .docx possible file extentions accepted
            FolderFilesDocFileExtension[0] = ".doc";
            FolderFilesDocFileExtension[1] = ".docx";
            FolderFilesDocFileExtension[2] = ".txt";
            // Count of filled slots. It must match the entries above whenever an extension is
            // added or removed.
            FolderFilesTotalDocFileExt = 3;

            // Fills both destination lists and selects the first row of each. StartDatabaseImport
            // and StartFolderFilesImport treat that first row as a new-database choice.
            BuildFolderLists();

            // Cleared here so that a caller sees true only if this session of the dialog added
            // something.
            CommonValues.ImportIntoFolderDone = false; // used to cue refresh of the display form after import

            // get the latest database of available items
            VeldatraOnlineUrl = CommonMethods.OnlineUrl(CommonValues.veldatraDatabasesUrl);
            // Each call only starts a request, and its panel fills later in the completion
            // callback, so the form stays usable while the lists load. The OnlineSource value
            // picks which of the three panels receives the rows.
            ListOnelineDatabases(VeldatraOnlineUrl, CommonEnums.OnlineSource.Veldatra);
            ListOnelineDatabases(CommonMethods.OnlineUrl(CommonValues.veldatraOtherDatabasesUrl), CommonEnums.OnlineSource.Others);
            ListOnelineDatabases(CommonMethods.OnlineUrl(CommonValues.veldatraDatabasesWebsitesUrl), CommonEnums.OnlineSource.Websites);
        }

        #endregion

        /// <summary>
        /// LoadLyricsDatabaseListView fills a list by ref and also returns the text assigned to its
        /// Text property. The numeric argument differs between the two lists. Selecting row 0 means
        /// a destination is chosen before the user clicks, so the destination checks in
        /// StartDatabaseImport pass by default.
        /// </summary>
        private void BuildFolderLists()
        {
            // build database folder list
            listViewDatabaseDestinationDatabase.Text = CommonMethods.LoadLyricsDatabaseListView(ref listViewDatabaseDestinationDatabase, 2, "", true);
            // Guards against an empty list, where Items[0] would throw.
            if (listViewDatabaseDestinationDatabase.Items.Count > 0)
            {
                listViewDatabaseDestinationDatabase.Items[0].Selected = true;
            }


            // Build FolderFiles list
            listViewFolderFilesDestinationDatabase.Text = CommonMethods.LoadLyricsDatabaseListView(ref listViewFolderFilesDestinationDatabase, 1, "", true);
            if (listViewFolderFilesDestinationDatabase.Items.Count > 0)
            {
                listViewFolderFilesDestinationDatabase.Items[0].Selected = true;
            }
        }

        #region Import from database
        /// <summary>
        /// Rebuilds the checked source-folder list from the path in the text box. A missing file or
        /// an unrecognised extension leaves the list empty.
        /// </summary>
        private void BuildImportFolderList()
        {
            // build import folder list
            string importFileName = CommonMethods.Trim(textBoxDatabaseImportFrom.Text);
            // Clearing here drops folders left from an earlier file, so they can't be imported
            // against a path that no longer exists.
            if (!File.Exists(importFileName))
            {
                listViewDatabaseImportFolderList.Items.Clear();
                return;
            }

            // Lowercased so that ".XML" and ".xml" reach the same case.
            string fileExt = System.IO.Path.GetExtension(importFileName).ToLower();
            listViewDatabaseImportFolderList.Items.Clear();
            switch (fileExt)
            {
                // Both ".mdb" and ".esf" are read as Access databases.
                case ".mdb":
                case ".esf":
                    BuildImportFolderList_MDB(importFileName);
                    break;
                case ".est":
                case ".esn":
                    BuildImportFolderList_ESTextFile(importFileName);
                    break;
                case ".txt":
                    BuildImportFolderList_SongSelectPlainTextFile(importFileName);
                    break;
                case ".xml":
                    BuildImportFolderList_ESXML(importFileName);
                    break;
                case ".esi":
                    BuildImportFolderList_ESInfoscreen(importFileName);
                    break;
                // Archives and SQLite files can't be told apart by extension alone, so
                // BuildImportFolderList_AnyFile inspects the content through GetZipDatabaseType.
                case ".zip":
                case ".7z":
                case ".db":
                case ".sqlite":
                    BuildImportFolderList_AnyFile(importFileName);
                    break;
                // Any other extension leaves the list empty. StartDatabaseImport's folder check
                // then passes, because that check only fires when the list has rows.
                default:
                    break;
            }
        }

        /// <summary>
        /// Typing a path and pressing Enter does the same as choosing a file with the browse
        /// button.
        /// </summary>
        private void textBoxDatabaseImportFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return)
            {
                // Remembered so that the next file dialog opens in the same directory.
                CommonValues.ImportFromDir = CommonMethods.GetDirName(textBoxDatabaseImportFrom.Text);

                BuildImportFolderList();
                // Resets the bar to 0. With a total of 0, UpdateProgressBar uses 100, and 0 * 100
                // / 100 = 0.
                UpdateProgressBar(0, 0);
            }
        }

        /// <summary>
        /// Reads the distinct folder names of an Access file into the shared
        /// CommonMethods.ImportListOfFolders and shows them. When none are found, the view stays as
        /// BuildImportFolderList cleared it.
        /// </summary>
        private void BuildImportFolderList_MDB(string importFileName)
        {
            // The wait cursor shows while the file is read on the UI thread.
            this.Cursor = Cursors.WaitCursor;

            if (AccessDatabaseImporter.GetUniqueFolderNamesFromMDBDatabaseFile(importFileName, ref CommonMethods.ImportListOfFolders) > 0)
            {
                CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each source entry becomes a checked row: column 0 holds the folder name and column 1 its
        /// item count. ProcessImportData later sums column 1 with ObjToInt to size the progress
        /// bar. A row that throws is skipped, and the remaining rows are still copied.
        /// </summary>
        void CopyFolderListView(ref ListView DestinationListview, List<ItemsAndNotationsLine> SourceListView)
        {
            DestinationListview.Items.Clear();
            ListViewItem addListViewItem = new System.Windows.Forms.ListViewItem();

            for (int i = 0; i < SourceListView.Count; i++)
            {
                try
                {
                    addListViewItem = new System.Windows.Forms.ListViewItem();
                    addListViewItem = DestinationListview.Items.Add(SourceListView[i].SubItems0);
                    addListViewItem.Checked = true;
                    addListViewItem.SubItems.Add(SourceListView[i].SubItems1);
                }
                catch (Exception ex)
                {

                }
            }
        }


        /// <summary>
        /// Copies field by field into newly created ItemSettings objects, after emptying the
        /// destination list. A FolderNo of 0 or less is replaced by 10.
        /// </summary>
        private void CopySongSettings(ref List<ItemSettings> DestinationSongsList, List<ItemSettings> SourceSongsList)
        {
            DestinationSongsList.Clear();
            ItemSettings AddsongSetting = new ItemSettings();

            for (int i = 0; i < SourceSongsList.Count; i++)
            {
                AddsongSetting = new ItemSettings();
                AddsongSetting.Title = SourceSongsList[i].Title;
                AddsongSetting.Title2 = SourceSongsList[i].Title2;
                AddsongSetting.ItemNumber = SourceSongsList[i].ItemNumber;
                AddsongSetting.CompleteContent = SourceSongsList[i].CompleteContent;
                AddsongSetting.Copyright = SourceSongsList[i].Copyright;
                AddsongSetting.Show_LicAdminInfo1 = SourceSongsList[i].Show_LicAdminInfo1;
                AddsongSetting.Show_LicAdminInfo2 = SourceSongsList[i].Show_LicAdminInfo2;
                AddsongSetting.Notations = SourceSongsList[i].Notations;
                AddsongSetting.Capo = SourceSongsList[i].Capo;
                AddsongSetting.SongSequence = SourceSongsList[i].SongSequence;
                AddsongSetting.Author = SourceSongsList[i].Author;
                AddsongSetting.Book_Reference = SourceSongsList[i].Book_Reference;
                AddsongSetting.User_Reference = SourceSongsList[i].User_Reference;
                AddsongSetting.CcliSongNumber = SourceSongsList[i].CcliSongNumber;
                AddsongSetting.Timing = SourceSongsList[i].Timing;
                AddsongSetting.SongKey = SourceSongsList[i].SongKey;
                AddsongSetting.RotatePattern = SourceSongsList[i].RotatePattern;
                // Example: a FolderNo of 0 or -1 becomes 10, while 3 stays 3.
                AddsongSetting.FolderNo = (SourceSongsList[i].FolderNo > 0) ? SourceSongsList[i].FolderNo : 10;
                AddsongSetting.FolderName = SourceSongsList[i].FolderName;
                // Only the format string is copied, into the Format object that the new
                // ItemSettings already holds.
                AddsongSetting.Format.FormatString = SourceSongsList[i].Format.FormatString;
                DestinationSongsList.Add(AddsongSetting);
            }
        }


        /// <summary>
        /// Same pattern as BuildImportFolderList_MDB, for the bracketed text format.
        /// </summary>
        private void BuildImportFolderList_ESTextFile(string importFileName)
        {
            this.Cursor = Cursors.WaitCursor;

            if (CommonMethods.GetUniqueFolderNamesFromESTextFile(importFileName, ref CommonMethods.ImportListOfFolders) > 0)
            {
                CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern, for SongSelect plain-text files.
        /// </summary>
        private void BuildImportFolderList_SongSelectPlainTextFile(string importFileName)
        {
            this.Cursor = Cursors.WaitCursor;

            if (CommonMethods.GetUniqueFolderNameFromSongSelectTextFile(importFileName, ref CommonMethods.ImportListOfFolders) > 0)
            {
                CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern, for the XML format. BuildImportFolderList_AnyFile also calls it after
        /// unzipping.
        /// </summary>
        private void BuildImportFolderList_ESXML(string importFileName)
        {
            this.Cursor = Cursors.WaitCursor;

            if (CommonMethods.GetUniqueFolderNamesFromESXMLFile(importFileName, ref CommonMethods.ImportListOfFolders) > 0)
            {
                CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern, for info-screen files.
        /// </summary>
        private void BuildImportFolderList_ESInfoscreen(string importFileName)
        {
            this.Cursor = Cursors.WaitCursor;

            if (CommonMethods.GetUniqueFolderNameFromInfoscreen(importFileName, ref CommonMethods.ImportListOfFolders) > 0)
            {
                CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Called from BuildImportFolderList_AnyFile for SQLite databases, after any unzip or copy.
        /// </summary>
        private void BuildImportFolderList_VeldatraDatabase(string importFileName)
        {
            this.Cursor = Cursors.WaitCursor;

            if (CommonMethods.GetUniqueFolderNamesFromVeldatraDatabase(importFileName, ref CommonMethods.ImportListOfFolders) > 0)
            {
                CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Called from BuildImportFolderList_AnyFile for OpenLP databases, after any unzip or copy.
        /// </summary>
        private void BuildImportFolderList_OpenLpFile(string importFileName)
        {
            this.Cursor = Cursors.WaitCursor;

            if (CommonMethods.GetUniqueFolderNamesFromOpenLpDatabase(importFileName, ref CommonMethods.ImportListOfFolders) > 0)
            {
                CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Picks a reader by the content type that GetZipDatabaseType reports, not by extension.
        /// Zipped single-file formats are first unpacked with ExtractZipOneEntry and then read like
        /// the plain file. Zipped multi-file formats go to BuildImportFolderList_AnyZip, which
        /// lists the archive's folders. An unrecognised type leaves the folder list empty.
        /// </summary>
        private void BuildImportFolderList_AnyFile(string importFileName)
        {
            CommonEnums.databaseType VeldatraDatabaseType = CommonMethods.GetZipDatabaseType(importFileName);

            if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraXml | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraXml)
            {
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraXml)
                {
                    // The return value of ExtractZipOneEntry replaces the archive path and is read
                    // as the file from here on.
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }

                BuildImportFolderList_ESXML(importFileName);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraDb | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraDb)
            {
                // Unpack into root of temp folder so keeping original database name
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraDb)
                {
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                else
                {

                    // A fresh unique folder is created under the temp directory, and the copy step
                    // runs only once that folder exists.
                    string uniqueFolderPath = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
                    CommonMethods.MakeDir(uniqueFolderPath);

                    if (Directory.Exists(uniqueFolderPath))
                    {
                        // The copy keeps the source file's name and is placed in the temp
                        // directory itself, matching the comment above.
                        string newFile = Path.Combine(CommonValues.FullPathVeldaTraTempDir, Path.GetFileName(importFileName));
                        CommonMethods.CopyFile(importFileName, newFile, true);
                        if (File.Exists(newFile))
                        {
                            // If the copy is missing, the original path is read instead.
                            importFileName = newFile;
                        }
                    }
                }
                BuildImportFolderList_VeldatraDatabase(importFileName);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraMdb | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraMdb)
            {
                // A plain Access file is read in place. A zipped one is unpacked first.
                BuildImportFolderList_MDB(VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraMdb ? CommonMethods.ExtractZipOneEntry(importFileName) : importFileName);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.OpenSong | VeldatraDatabaseType == CommonEnums.databaseType.ZippedOpenSong)
            {
                // OpenSong songs are separate files, so their folders come from the archive's
                // directory structure.
                BuildImportFolderList_AnyZip(importFileName);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.OpenLp | VeldatraDatabaseType == CommonEnums.databaseType.ZippedOpenLp)
            {
                // Unpack into root of temp folder so keeping original database name
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedOpenLp)
                {
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                else
                {

                    // Same copy step as in the VeldatraDb branch above.
                    string uniqueFolderPath = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
                    CommonMethods.MakeDir(uniqueFolderPath);

                    if (Directory.Exists(uniqueFolderPath))
                    {
                        string newFile = Path.Combine(CommonValues.FullPathVeldaTraTempDir, Path.GetFileName(importFileName));
                        CommonMethods.CopyFile(importFileName, newFile, true);
                        if (File.Exists(newFile))
                        {
                            importFileName = newFile;
                        }
                    }
                }

                BuildImportFolderList_OpenLpFile(importFileName);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraTextFile | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraTextFile)
            {
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraTextFile)
                {
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                BuildImportFolderList_ESTextFile(importFileName);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.SongSelectTextFile | VeldatraDatabaseType == CommonEnums.databaseType.ZippedSongSelectTextFile)
            {
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedSongSelectTextFile)
                {
                    // A zipped SongSelect set holds several files, so its folders are listed from
                    // the archive rather than from one file.
                    BuildImportFolderList_AnyZip(importFileName);
                }
                else
                {
                    BuildImportFolderList_SongSelectPlainTextFile(importFileName);
                }
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.Infoscreen | VeldatraDatabaseType == CommonEnums.databaseType.ZippedInfoscreen)
            {
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedInfoscreen)
                {
                    BuildImportFolderList_AnyZip(importFileName);
                }
                else
                {
                    BuildImportFolderList_ESInfoscreen(importFileName);
                }
            }

        }

        /// <summary>
        /// Lists the archive's folders into the shared list. When the archive holds only root
        /// entries, reported as a single "/" row, that row is renamed after the archive. For
        /// example, "hymns.zip" shows as "hymns".
        /// </summary>
        private void BuildImportFolderList_AnyZip(string importFileName)
        {
            this.Cursor = Cursors.WaitCursor;

            // Unlike the other helpers, this one copies the list to the view even when it is
            // empty, which still clears the view.
            CommonMethods.GetListOfFolderFromzipFile(importFileName, ref CommonMethods.ImportListOfFolders);
            if ((CommonMethods.ImportListOfFolders.Count == 1) && CommonMethods.ImportListOfFolders[0].SubItems0 == "/")
            {
                CommonMethods.ImportListOfFolders[0].SubItems0 = Path.GetFileNameWithoutExtension(importFileName);
            }

            CopyFolderListView(ref listViewDatabaseImportFolderList, CommonMethods.ImportListOfFolders);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// After a choice, the path is remembered as the import directory and the folder list is
        /// rebuilt. Cancelling changes neither.
        /// </summary>
        private void toolStripButtonDatabaseLocationBtn_Click(object sender, EventArgs e)
        {
            // Each filter is a label and a pattern list separated by '|'. Patterns within one
            // filter are separated by ';'.
            OpenFileDialog1.Filter = "All files (*.*)|*.*|Sqlite Databases and Zip Files (*.zip,*.7z,*.sqlite,*.db)|*.zip;*.7z;*.sqlite;*.db|XML Files (*.esf,*.esn,*.esi,*.xml)|*.esf;*.est;*.esi;*.esn;*.xml|Access Databases (*.mdb)|*.mdb";
            OpenFileDialog1.InitialDirectory = CommonValues.ImportFromDir;
            OpenFileDialog1.AddExtension = true;
            OpenFileDialog1.DefaultExt = "*.xml";
            OpenFileDialog1.FileName = "";

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                textBoxDatabaseImportFrom.Text = OpenFileDialog1.FileName;
                CommonValues.ImportFromDir = CommonMethods.GetDirName(textBoxDatabaseImportFrom.Text);

                BuildImportFolderList();
                UpdateProgressBar(0, 0);
            }
            // Runs on both paths, so the cursor is reset even when the dialog was cancelled.
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Tab 0 runs the file import, and any other tab runs the folder-files import.
        /// tabControlImport_SelectedIndexChanged disables this button on the three online tabs, so
        /// after a tab change only tab 1 reaches the second branch.
        /// </summary>
        private void buttonStartImport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Index 0 is the Import Database page, the first page added to the tab control.
            if (tabControlImport.SelectedIndex == 0)
            {
                StartDatabaseImport();
            }
            else
            {
                // validate all chosen first
                if (ValidateFolderFilesContents() == true)
                {
                    // Runs only when ValidateFolderFilesContents finds the source folder.
                    StartFolderFilesImport();
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first that fails, showing one message. The
        /// checks are: a path is given, a folder is checked if any are listed, a destination is
        /// selected, and the file exists. It then turns the radio buttons and the destination row
        /// into an overwrite rule and a destination name for ProcessImportData.
        /// </summary>
        private void StartDatabaseImport()
        {
            // Clears the results of the previous run before any check can stop this one.
            listViewDatabaseSongsListResults.Items.Clear();

            // check that all fields are valid
            string importFileName = CommonMethods.Trim(textBoxDatabaseImportFrom.Text);
            if (importFileName == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Import_SpecifyImportFile, false), "", false);       // Specify a Database to import
                return;
            }
            // An empty folder list passes this check, so an unrecognised file goes on to
            // ProcessImportData with no checked folders to read.
            if (listViewDatabaseImportFolderList.Items.Count > 0 & listViewDatabaseImportFolderList.CheckedItems.Count < 1)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Import_SelectFolderFromImport, false), "", false);  // Select a Folder to Import from
                return;
            }
            // BuildFolderLists selects row 0 at load, so this fails only if the list is empty or
            // the user cleared the selection.
            if (listViewDatabaseDestinationDatabase.SelectedItems.Count < 1)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Import_SelectFoldertoImportInto, false), "", false);  // Select a Folder to Import into
                return;
            }
            // This check comes after the input checks. For a missing file it also clears the
            // folder list and resets the bar, since UpdateProgressBar(100, 0) gives 0%.
            if (!File.Exists(importFileName))
            {
                listViewDatabaseImportFolderList.Items.Clear();
                UpdateProgressBar(100, 0);
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Import_FileNotFound, false), "", false);        // File does not exist
                return;
            }



            // Get Overwrite option
            if (radioButtonDatabaseOptImport0.Checked)
            {
                ImportOption = CommonEnums.DatabaseIfExistsInsertOption.NoAction;
            }
            else if (radioButtonDatabaseOptImport1.Checked)
            {
                ImportOption = CommonEnums.DatabaseIfExistsInsertOption.RenameNew;
            }
            else
            {
                // When neither of the first two buttons is checked, the rule is Overwrite Old
                // Lyrics.
                ImportOption = CommonEnums.DatabaseIfExistsInsertOption.OverwriteOld;
            }

            // source folders importing from
            if (listViewDatabaseDestinationDatabase.SelectedItems.Count == 0)
            {
                return;
            }
            // The row index, not the row's text, chooses the mode. Row 0 means a new database
            // named after the import file, row 1 means one database per source folder, and any
            // later row means that database by name.
            int importOption = listViewDatabaseDestinationDatabase.SelectedItems[0].Index;

            if (importOption == 0)
            {
                // Example: the import file "C:\data\hymns.xml" gives "*hymns", and the leading '*'
                // tells ProcessImportData to create a new database.
                ImportIntoFolderName = '*' + System.IO.Path.GetFileNameWithoutExtension(textBoxDatabaseImportFrom.Text);
            }
            else if (importOption == 1)
            {
                // An empty name sends each checked source folder to a database with the folder's
                // own name.
                ImportIntoFolderName = "";
            }
            else
            {
                ImportIntoFolderName = listViewDatabaseDestinationDatabase.Items[importOption].Text;
            }

            //3. Selected folders to Import items from
            ProcessImportData(this.listViewDatabaseImportFolderList, importFileName, ImportIntoFolderName, ImportOption);
        }

        /// <summary>
        /// Sums the item counts of the checked folders for the progress bar, then writes each
        /// checked folder according to the destination mode. TotalSongsProcessed is passed by ref
        /// to each folder write and also assigned from its return value, so it carries the running
        /// total from folder to folder. After all folders, it either marks the import as done or
        /// adds a no-songs row, then fills the bar and reloads the database list.
        /// </summary>
        private void ProcessImportData(ListView InFolderList, string importFileName, string DestinationFolderName, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            this.Cursor = Cursors.WaitCursor;
            progressBarDatabase.Value = 0;

            List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
            OneItemsItemStructure currentItem = new OneItemsItemStructure();

            listViewDatabaseSongsListResults.Items.Clear();
            ListViewItem resultItem = new ListViewItem();
            // First results row; the per-folder rows follow it.
            listViewDatabaseSongsListResults.Items.Add("").SubItems.Add(CommonMethods.GetuiUserDefault(ControlId.Import_StartingImport, false));       // Starting to Import
            // Update repaints the list now, because the import runs on the UI thread and would
            // otherwise show nothing until it ends.
            listViewDatabaseSongsListResults.Update();


            int TotalSongsToImport = 0;
            int TotalSongsProcessed = 0;

            for (int i = 0; i < InFolderList.CheckedItems.Count; i++)
            {
                // Column 1 holds the count copied in by CopyFolderListView, and ObjToInt turns its
                // text into a number. Example: checked rows showing 12 and 30 give a total of 42.
                TotalSongsToImport += CommonMethods.ObjToInt(InFolderList.CheckedItems[i].SubItems[1].Text);
            }

            if (DestinationFolderName == "")
            {
                // Create databases to the same names as the folders in the source database
                for (int i = 0; i < InFolderList.CheckedItems.Count; i++)
                {
                    string SourceFolder = InFolderList.CheckedItems[i].Text;
                    string targetDatabaseName = SourceFolder;
                    // A database named like the folder is reused if it exists; otherwise a new one
                    // is created. From then on the name CreateNewItemsDatabase returns is used,
                    // and an empty return skips the folder.
                    if (!CommonMethods.ItemsAdminDatabase.ItemsDatabaseExistByName(targetDatabaseName, false))
                    {
                        targetDatabaseName = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(targetDatabaseName, true);
                    }
                    if (targetDatabaseName != "")
                    {
                        string targetDatabaseFileName = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(targetDatabaseName);
                        // In this mode each folder goes to its own database file.
                        TotalSongsProcessed = WriteToDatabaseOneFolder(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                    }
                }
                // WriteItemsListToDatabase adds one for each folder it writes, so this total is
                // positive once any folder reached the write step, even if no item was added.
                if (TotalSongsProcessed > 0)
                {
                    listViewDatabaseSongsListResults.Items.Add("").SubItems.Add("(Various Folders)");
                    listViewDatabaseSongsListResults.Update();
                }
            }
            // all import to the same database
            else if (ImportIntoFolderName.Substring(0, 1) == "*")
            {
                // Create a new result database to destination with the name * + '-1'
                // e.g., this is the First database so - 1
                string ExtString = ImportIntoFolderName.Substring(1) + "-1";
                // Example: "*hymns" asks for a database "hymns-1". The returned name is used for
                // the file lookup and the result row. An empty return ends this branch with
                // nothing written.
                ExtString = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(ExtString, true);
                if (ExtString != "")
                {
                    string targetDatabaseFileName = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(ExtString);
                    if (targetDatabaseFileName != "")
                    {
                        // In this mode every checked folder goes into the one new database.
                        for (int i = 0; i < InFolderList.CheckedItems.Count; i++)
                        {
                            string SourceFolder = InFolderList.CheckedItems[i].Text;
                            TotalSongsProcessed = WriteToDatabaseOneFolder(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        }
                        if (TotalSongsProcessed > 0)
                        {
                            listViewDatabaseSongsListResults.Items.Add("").SubItems.Add(CommonMethods.GetuiUserDefault(ControlId.gf_Folder, false) + ": " + ExtString);
                        }
                    }
                }
            }
            else
            {
                // write all to an existing folder..
                string targetDatabaseName = DestinationFolderName;
                // If the named database isn't found, nothing is written and the no-songs row
                // follows below.
                if (CommonMethods.ItemsAdminDatabase.ItemsDatabaseExistByName(targetDatabaseName, true))
                {
                    string targetDatabaseFileName = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(targetDatabaseName);
                    if (targetDatabaseFileName != "")
                    {
                        for (int i = 0; i < InFolderList.CheckedItems.Count; i++)
                        {
                            string SourceFolder = InFolderList.CheckedItems[i].Text;
                            TotalSongsProcessed = WriteToDatabaseOneFolder(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        }
                        if (TotalSongsProcessed > 0)
                        {
                            listViewDatabaseSongsListResults.Items.Add("").SubItems.Add(CommonMethods.GetuiUserDefault(ControlId.gf_Folder, false) + ": " + targetDatabaseName);
                        }
                    }
                }
            }

            // The flag is only ever set here, never cleared, so one successful import in a session
            // is enough for it to stay true.
            if (TotalSongsProcessed > 0)
            {
                CommonValues.ImportIntoFolderDone = true;
            }
            else
            {
                listViewDatabaseSongsListResults.Items.Add("").SubItems.Add(CommonMethods.GetuiUserDefault(ControlId.Import_NoSongsImported, false));     // No songs were imported
                listViewDatabaseSongsListResults.Update();
            }
            // 100 of 100 gives a full bar, including when nothing was imported.
            UpdateProgressBar(100, 100);
            // Reloads the admin list so that databases created during this import are known to
            // later lookups.
            CommonMethods.ItemsAdminDatabase.LoadItemsDatabasesList();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends one source folder to the reader for the file's extension, using the same cases as
        /// BuildImportFolderList. Nothing runs if the target file name is empty or the import file
        /// has gone; the running total is then returned unchanged.
        /// </summary>
        private int WriteToDatabaseOneFolder(string SourceFolder, string targetDatabaseFileName, string importFileName, ref int TotalSongsProcessed, int TotalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            // The condition reads: a target name is present and the import file still exists.
            if (!(targetDatabaseFileName == "" | !File.Exists(importFileName)))
            {
                string fileExt = Path.GetExtension(importFileName).ToLower();
                switch (fileExt)
                {
                    case ".mdb":
                    case ".esf":
                        StartImportFolderList_MDB(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        break;
                    case ".est":
                    case ".esn":
                        StartImportFolderList_ESTextFile(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        break;
                    case ".txt":
                        StartImportFolderList_SongSelectPlainTextFile(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        break;
                    case ".xml":
                        StartImportFolderList_ESXML(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        break;
                    case ".esi":
                        StartImportFolderList_ESInfoscreen(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        break;
                    case ".zip":
                    case ".7z":
                    case ".db":
                    case ".sqlite":
                        StartImportFolderList_AnyFile(SourceFolder, targetDatabaseFileName, importFileName, ref TotalSongsProcessed, TotalSongsToImport, importOption);
                        break;
                }
            }
            return TotalSongsProcessed;
        }

        /// <summary>
        /// Loads one folder's Access rows into item structures and keeps those with a non-empty
        /// title. The local TotalSongsProcessed counts only this folder's rows, which are added to
        /// the caller's total for progress display. The caller's total itself changes only in
        /// WriteItemsListToDatabase. Any exception ends the folder quietly, with nothing written.
        /// </summary>
        private void StartImportFolderList_MDB(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            // Add items processed OK to destination database
            try
            {
                if (File.Exists(importFileName))
                {
                    ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);
                    DataSet MDBDataset = AccessDatabaseImporter.GetMDBDatasetByFolderName(importFileName, sourceFolder);
                    List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
                    OneItemsItemStructure currentItem = new OneItemsItemStructure();
                    // Only the first table of the returned dataset is read.
                    var MDBFolderItems = MDBDataset.Tables[0].AsEnumerable();
                    int TotalSongsProcessed = 0;
                    foreach (DataRow dataRow in MDBFolderItems)
                    {
                        currentItem = new OneItemsItemStructure();
                        AccessDatabaseImporter.LoadExternalMDBDatabaseToItem(ref currentItem, dataRow);
                        // The sequence and rotate pattern are checked against the contents, so the
                        // contents must be loaded before this step.
                        currentItem.sequence = CommonMethods.Validate51xSequence(currentItem.sequence, currentItem.contents);
                        currentItem.rotatepattern = CommonMethods.ValidateRotatePattern(currentItem.rotatepattern, currentItem.contents);
                        // Rows without a title are dropped and don't count toward progress.
                        if (currentItem.title1 != "")
                        {
                            currentItemsList.Add(currentItem);
                            TotalSongsProcessed += 1;
                            UpdateProgressBar(totalSongsToImport, (totalSongsProcessed + TotalSongsProcessed));
                        }
                    }
                    WriteItemsListToDatabase(sourceFolder, targetDatabase, currentItemsList, ref totalSongsProcessed, totalSongsToImport, importOption);
                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Sets the file-import bar to a whole-number percentage, capped at 100, and treats a total
        /// of 0 or less as 100. Examples: 10 of 40 gives 25; 50 of 40 gives 125, shown as 100; (0,
        /// 0) gives 0. Any exception is swallowed.
        /// </summary>
        private void UpdateProgressBar(int totalItemsToProcess, int itemsProcessedSoFar)
        {
            try
            {
                if (totalItemsToProcess <= 0)
                {
                    totalItemsToProcess = 100;
                }
                // Integer division truncates. For example, 1 of 3 gives 33.
                int percent = (itemsProcessedSoFar * 100) / totalItemsToProcess;

                progressBarDatabase.Value = (percent > 100) ? 100 : percent;
                // Invalidate requests a repaint of the form and then of the bar.
                this.Invalidate();
                progressBarDatabase.Invalidate();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Reads the bracketed text format. The file must begin with "[est3.1]", and the rest is
        /// split into one segment per item at each "[&gt;". Each segment is a header up to the
        /// first "]", which LoadTextFileHeaderToItem parses, followed by the item text. Only items
        /// whose folder matches sourceFolder, ignoring case, and whose title isn't empty are kept.
        /// </summary>
        private void StartImportFolderList_ESTextFile(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            // Add items processed OK to destination database
            try
            {
                if (File.Exists(importFileName))
                {
                    string fileContents = CommonMethods.LoadFileContents(importFileName, 0);
                    var fileSeparate = fileContents;
                    int totalSongsProcessedCounter = 0;
                    if (fileContents != "")
                    {
                        // The first eight characters are compared case-insensitively. A file
                        // without the marker shows a read error, and nothing is written for this
                        // folder.
                        if (CommonMethods.Left(fileSeparate, 8).ToLower() != "[est3.1]")
                        {
                            // error trap on the front of the .est file
                            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Import_ErrorReading, false), "", false);          // There was an error reading the file
                            return;
                        }

                        ItemSettings linkItem = new ItemSettings();

                        OneItemsItemStructure currentItem = new OneItemsItemStructure();
                        List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();

                        ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);

                        // Drops the eight-character marker.
                        fileSeparate = CommonMethods.Right(fileSeparate, fileSeparate.Length - 8);
                        // Char 1 serves as a one-character separator, so that Split can cut at the
                        // two-character "[>" mark. Example: "[>A>fX]text[>B>fX]more" becomes the
                        // segments "", "A>fX]text" and "B>fX]more".
                        fileSeparate = fileSeparate.Replace("[>", Convert.ToString((char)1));
                        var info = fileSeparate.Split((char)1);

                        // Split always returns at least one element, so this test holds for any
                        // text that reaches it.
                        if (info != null & info.GetUpperBound(0) >= 0)
                        {
                            int lookupSongsRCounter = -1;
                            string songName = "";
                            string fileDetails = "";
                            for (int i = 0; i < info.GetLength(0); i++)
                            {
                                // The header ends at the first ']'. A segment with no ']', or with
                                // ']' as its first character, gives an empty header and is
                                // skipped, as the leading empty segment always is.
                                lookupSongsRCounter = info[i].IndexOf("]");
                                songName = CommonMethods.Left(info[i], lookupSongsRCounter > 0 ? lookupSongsRCounter : 0);
                                if (FolderLookupSongsCount < 1)
                                {
                                    FolderLookupSongsCount = 1;
                                }
                                if (songName.Length > 0)
                                {
                                    currentItem = new OneItemsItemStructure();
                                    linkItem = new ItemSettings();
                                    LoadTextFileHeaderToItem(ref linkItem, songName);
                                    // Folder names are compared ignoring case, so "Hymns" matches
                                    // "hymns". A null FolderName skips the item.
                                    if (linkItem.FolderName != null && linkItem.FolderName.ToLower() == sourceFolder.ToLower())
                                    {
                                        if (linkItem.Title != "")
                                        {
                                            currentItem.title1 = linkItem.Title;
                                            currentItem.title2 = linkItem.Title2;
                                            currentItem.foldername = linkItem.FolderName;
                                            currentItem.songnumber = linkItem.ItemNumber;
                                            currentItem.bookreference = linkItem.Book_Reference;
                                            currentItem.userreference = linkItem.User_Reference;
                                            currentItem.cclisongnumber = linkItem.CcliSongNumber;
                                            currentItem.copyright = linkItem.Copyright;
                                            currentItem.author = linkItem.Author;
                                            currentItem.songkey = linkItem.SongKey;
                                            currentItem.capo = linkItem.Capo;
                                            currentItem.timing = linkItem.Timing;
                                            currentItem.licenceadmin1 = linkItem.Show_LicAdminInfo1;
                                            currentItem.licenceadmin2 = linkItem.Show_LicAdminInfo2;
                                            currentItem.sequence = linkItem.SongSequence;
                                            currentItem.formatdata = linkItem.Format.FormatString;

                                            // The item text is what follows the header's ']'.
                                            fileDetails = CommonMethods.Mid(info[i], ((lookupSongsRCounter + 1) < info[i].Length) ? (lookupSongsRCounter + 1) : 0);

                                            #region Notations section
                                            // An optional "[~...]" block holds the notations. It
                                            // is cut out, and the item text resumes three
                                            // characters past its closing ']'. A "[~" with no
                                            // later ']', or an empty "[~]", clears the item text.
                                            if (fileDetails.IndexOf("[~") >= 0)
                                            {
                                                int startnotations = fileDetails.IndexOf("[~") + ("[~").Length;
                                                int endnotations = fileDetails.IndexOf("]", startnotations);
                                                if (endnotations > startnotations)
                                                {
                                                    linkItem.Notations = CommonMethods.Mid(fileDetails, startnotations, endnotations - startnotations);
                                                    fileDetails = CommonMethods.Mid(fileDetails, endnotations + 3);
                                                }
                                                else
                                                {
                                                    fileDetails = "";
                                                }
                                            }
                                            #endregion

                                            // Leading line breaks are trimmed, and Windows line
                                            // ends become "\n".
                                            linkItem.CompleteContent = fileDetails.TrimStart(new char[] { Convert.ToChar('\n'), Convert.ToChar('\r') }).Replace("\r\n", "\n");
                                            currentItem.contents = linkItem.CompleteContent;
                                            currentItem.notations = linkItem.Notations;

                                            // These are validated only now because they depend on
                                            // the contents set just above.
                                            currentItem.sequence = CommonMethods.Validate51xSequence(currentItem.sequence, currentItem.contents);
                                            currentItem.rotatepattern = CommonMethods.ValidateRotatePattern(currentItem.rotatepattern, currentItem.contents);

                                            if (currentItem.title1 != "")
                                            {
                                                currentItemsList.Add(currentItem);
                                                totalSongsProcessedCounter += 1;
                                                UpdateProgressBar(totalSongsToImport, (totalSongsProcessed + totalSongsProcessedCounter));
                                            }
                                        }
                                    }
                                }

                            }

                            // All of this folder's matching items are written in one call.
                            WriteItemsListToDatabase(sourceFolder, targetDatabase, currentItemsList, ref totalSongsProcessed, totalSongsToImport, importOption);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Every file found is imported. A plain file is first copied alone into a new unique temp
        /// folder, so the folder listing sees only that file. A zip has only the files of
        /// sourceFolder, the checked row, extracted.
        /// </summary>
        private void StartImportFolderList_SongSelectPlainTextFile(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {


            try
            {
                string importFileLocation = "";
                // IsZipFile decides from the file itself, so a zipped SongSelect set and a single
                // text file both come through this method.
                if (CommonMethods.IsZipFile(importFileName))
                {
                    importFileLocation = CommonMethods.ExtractZipToTempDirectory(importFileName, sourceFolder);
                }
                else
                {
                    importFileLocation = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
                    CommonMethods.MakeDir(importFileLocation);

                    if (Directory.Exists(importFileLocation))
                    {
                        string newFile = Path.Combine(importFileLocation, Path.GetFileName(importFileName));
                        CommonMethods.CopyFile(importFileName, newFile, true);
                    }
                }


                // Each file is read independently, so one file that fails conversion doesn't stop
                // the others.
                List<string> importFileNamesList = CommonMethods.ListAllFilesInFolder(importFileLocation);

                string result = "";
                OneItemsItemStructure oneSong = new OneItemsItemStructure();
                List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();

                int processCounter = 0;
                for (int i = 0; i < importFileNamesList.Count; i++)
                {
                    oneSong = new OneItemsItemStructure();
                    result = CommonMethods.ExtractDocTextContents(importFileNamesList[i]);
                    oneSong.contents = result;
                    // Contents are filled from the file's text before
                    // ConvertSongSelectToVeldatraItem runs. A false return or an empty title drops
                    // the file.
                    if (CommonMethods.ConvertSongSelectToVeldatraItem(importFileNamesList[i], ref oneSong))
                    {
                        if (oneSong.title1 != "")
                        {
                            currentItemsList.Add(oneSong);
                            processCounter += 1;
                            UpdateProgressBar(totalSongsToImport, (totalSongsProcessed + processCounter));
                        }
                    }
                }

                // Add items processed OK to destination database
                ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);
                // The target database is opened only after all files are read, so an exception
                // while reading skips both the open and the write.
                WriteItemsListToDatabase(sourceFolder, targetDatabase, currentItemsList, ref totalSongsProcessed, totalSongsToImport, importOption);

            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Same flow as the SongSelect reader, but through LoadInfoFile. inFolderName holds the
        /// import file path, as passed by WriteToDatabaseOneFolder. LoadInfoFile's success alone
        /// decides whether an item is kept; there is no title check.
        /// </summary>
        private void StartImportFolderList_ESInfoscreen(string sourceFolder, string targetDatabaseFileName, string inFolderName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            try
            {
                string importFileLocation = "";
                if (CommonMethods.IsZipFile(inFolderName))
                {
                    importFileLocation = CommonMethods.ExtractZipToTempDirectory(inFolderName, sourceFolder);
                }
                else
                {
                    importFileLocation = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
                    CommonMethods.MakeDir(importFileLocation);

                    if (Directory.Exists(importFileLocation))
                    {
                        string newFile = Path.Combine(importFileLocation, Path.GetFileName(inFolderName));
                        CommonMethods.CopyFile(inFolderName, newFile, true);
                    }
                }


                List<string> importFileNamesList = CommonMethods.ListAllFilesInFolder(importFileLocation);

                OneItemsItemStructure oneSong = new OneItemsItemStructure();
                List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();

                int processedCounter = 0;
                for (int i = 0; i < importFileNamesList.Count; i++)
                {
                    oneSong = new OneItemsItemStructure();

                    if (CommonMethods.LoadInfoFile(importFileNamesList[i], ref oneSong))
                    {
                        // Folder number 1 is set on each item read from an info file, here and in
                        // StartFolderFilesImport.
                        oneSong.folderno = 1;
                        currentItemsList.Add(oneSong);
                        processedCounter += 1;
                        UpdateProgressBar(totalSongsToImport, (totalSongsProcessed + processedCounter));
                    }
                }

                // Add items processed OK to destination database
                ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);
                WriteItemsListToDatabase(sourceFolder, targetDatabase, currentItemsList, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
            catch (Exception ex)
            {
            }
        }





        /// <summary>
        /// Streams the XML with an XmlReader and collects one item between successive "Item" nodes.
        /// Only items whose Folder matches sourceFolder, ignoring case, and whose title isn't empty
        /// are kept. Character checking is turned off, so characters that are invalid in XML don't
        /// stop the read. Any exception ends the folder with nothing written.
        /// </summary>
        private void StartImportFolderList_ESXML(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.CheckCharacters = false;

                XmlReader reader = XmlReader.Create(importFileName, settings);

                // The reader is passed by ref, and reading continues with whatever reader and
                // position the check leaves behind.
                if (CommonMethods.ValidateVeldaTraXML(ref reader))
                {
                    List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
                    OneItemsItemStructure currentItem = new OneItemsItemStructure();

                    // Add items processed OK to destination database
                    ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);

                    int processCounter = 0;
                    while (reader.Read())
                    {
                        // reader.Name is the element name for both start and end tags, so each
                        // case below can run on either.
                        var elementName = reader.Name.ToString();
                        switch (elementName)
                        {
                            // Fires at both "<Item>" and "</Item>". The item built so far is kept
                            // if it qualifies, then a new one starts. At a start tag the item is
                            // still empty, so these tests drop it.
                            case "Item":
                                // end of read..
                                if ((currentItem != null) && (currentItem.title1 != "") && (currentItem.foldername != null) && (currentItem.foldername.ToLower() == sourceFolder.ToLower()))
                                {
                                    currentItemsList.Add(currentItem);
                                }
                                currentItem = new OneItemsItemStructure();
                                break;
                            case "ItemID":
                                // ReadString returns the element's text content and leaves the
                                // reader on its end tag, which the next Read moves past.
                                currentItem.itemid = reader.ReadString();
                                break;
                            case "Title1":
                                currentItem.title1 = reader.ReadString();
                                break;
                            case "Title2":
                                currentItem.title2 = reader.ReadString();
                                break;
                            case "Folder":
                                currentItem.foldername = reader.ReadString();
                                break;
                            case "SongNumber":
                                currentItem.songnumber = CommonMethods.StringToInt(reader.ReadString());
                                break;
                            case "Contents":
                                // If ReadString throws here, the contents keep whatever value they
                                // had.
                                try
                                {
                                    currentItem.contents = reader.ReadString();
                                }
                                catch (Exception ex)
                                {
                                }
                                // One leading line break is removed, whether "\r\n" or "\n". A
                                // "\r\n" followed by another "\n" loses both.
                                if ((CommonMethods.Left(currentItem.contents, 2) == '\r'.ToString() + '\n'.ToString()))
                                {
                                    currentItem.contents = (currentItem.contents).Remove(0, 2);
                                }

                                if ((CommonMethods.Left(currentItem.contents, 1) == '\n'.ToString()))
                                {
                                    currentItem.contents = (currentItem.contents).Remove(0, 1);
                                }
                                break;
                            case "Notations":
                                currentItem.notations = reader.ReadString();
                                break;
                            case "Sequence":
                                currentItem.sequence = reader.ReadString();

                                // Validated against the contents read so far, so it sees this
                                // item's text only when Contents comes before Sequence in the
                                // file.
                                currentItem.sequence = CommonMethods.Validate51xSequence(currentItem.sequence, currentItem.contents);
                                break;
                            case "Author":
                                currentItem.author = reader.ReadString();
                                break;
                            // Writer fills the author only when Author hasn't already set it,
                            // whereas an Author element always overwrites.
                            case "Writer":
                                // When Songs Import FROM OTHER SOURCES - Import Writer line into author box
                                if (currentItem.author == null || currentItem.author == "")
                                {
                                    currentItem.author = reader.ReadString();
                                }
                                break;
                            case "Copyright":
                                currentItem.copyright = reader.ReadString();
                                break;
                            case "Category":
                                currentItem.category = reader.ReadString();
                                break;
                            case "Timing":
                                currentItem.timing = reader.ReadString();
                                break;
                            case "SongKey":
                                currentItem.songkey = reader.ReadString();
                                break;
                            case "Capo":
                                currentItem.capo = CommonMethods.StringToInt(reader.ReadString(), true);
                                break;
                            case "LicenceAdmin1":
                                currentItem.licenceadmin1 = reader.ReadString();
                                break;
                            case "LicenceAdmin2":
                                currentItem.licenceadmin2 = reader.ReadString();
                                break;
                            case "BookReference":
                                currentItem.bookreference = reader.ReadString();
                                break;
                            case "UserReference":
                                currentItem.userreference = reader.ReadString();
                                break;
                            case "CcliSongNumber":
                                currentItem.cclisongnumber = reader.ReadString();
                                break;
                            // Settings and RotatePattern both set the rotate pattern, so whichever
                            // comes later in an item wins.
                            case "Settings":
                                currentItem.rotatepattern = reader.ReadString();
                                currentItem.rotatepattern = CommonMethods.ValidateRotatePattern(currentItem.rotatepattern, currentItem.contents);
                                break;
                            case "RotatePattern":
                                currentItem.rotatepattern = reader.ReadString();
                                currentItem.rotatepattern = CommonMethods.ValidateRotatePattern(currentItem.rotatepattern, currentItem.contents);
                                break;
                            // These elements are read past without being stored.
                            case "SlideHeaders":
                                break;
                            case "LyricsAndNotationsArray":
                                break;
                            case "HasTimeShortcode":
                                break;
                            case "SlidesArray":
                                break;
                            case "Image":
                                break;
                        }
                    }
                    // Catches an item that is still open when the reader reaches the end of the
                    // file.
                    if ((currentItem != null) && (currentItem.title1 != "") && (currentItem.foldername != null) && (currentItem.foldername.ToLower() == sourceFolder.ToLower()))
                    {
                        currentItem.sequence = CommonMethods.Validate51xSequence(currentItem.sequence, currentItem.contents);
                        currentItem.rotatepattern = CommonMethods.ValidateRotatePattern(currentItem.rotatepattern, currentItem.contents);
                        currentItemsList.Add(currentItem);
                        processCounter += 1;
                        UpdateProgressBar(totalSongsToImport, (totalSongsProcessed + processCounter));
                    }

                    // Runs even when the list is empty, so the folder still gets a results row and
                    // adds one to the running total.
                    WriteItemsListToDatabase(sourceFolder, targetDatabase, currentItemsList, ref totalSongsProcessed, totalSongsToImport, importOption);
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Matches BuildImportFolderList_AnyFile type for type, plus VeldatraMdb. Unzipped database
        /// files are copied into a new unique temp folder under their own name and read from there.
        /// The original path is used if the copy is missing.
        /// </summary>
        private void StartImportFolderList_AnyFile(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {

            // Uses the same type detection as the folder listing, so a file is read by the reader
            // matching the one that listed it.
            CommonEnums.databaseType VeldatraDatabaseType = CommonMethods.GetZipDatabaseType(importFileName);

            if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraXml | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraXml)
            {
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraXml)
                {
                    // The return value of ExtractZipOneEntry becomes the path that the XML reader
                    // opens.
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                StartImportFolderList_ESXML(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraDb | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraDb)
            {
                // Unpack into root of temp folder so keeping original database name
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraDb)
                {
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                else
                {

                    string uniqueFolderPath = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
                    CommonMethods.MakeDir(uniqueFolderPath);

                    if (Directory.Exists(uniqueFolderPath))
                    {
                        string newFile = Path.Combine(uniqueFolderPath, Path.GetFileName(importFileName));
                        CommonMethods.CopyFile(importFileName, newFile, true);
                        if (File.Exists(newFile))
                        {
                            importFileName = newFile;
                        }
                    }
                }
                StartImportFolderList_VeldatraDb(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }

            else if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraMdb | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraMdb)
            {
                // Unpack into root of temp folder so keeping original database name
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraMdb)
                {
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                else
                {

                    string uniqueFolderPath = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
                    CommonMethods.MakeDir(uniqueFolderPath);

                    if (Directory.Exists(uniqueFolderPath))
                    {
                        string newFile = Path.Combine(uniqueFolderPath, Path.GetFileName(importFileName));
                        CommonMethods.CopyFile(importFileName, newFile, true);
                        if (File.Exists(newFile))
                        {
                            importFileName = newFile;
                        }
                    }
                }
                StartImportFolderList_MDB(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.OpenSong | VeldatraDatabaseType == CommonEnums.databaseType.ZippedOpenSong)
            {
                // OpenSong archives are extracted for the chosen folder only.
                StartImportFolderList_OpenSongZipFile(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.OpenLp | VeldatraDatabaseType == CommonEnums.databaseType.ZippedOpenLp)
            {
                // Unpack into root of temp folder so keeping original database name
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedOpenLp)
                {
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                else
                {

                    string uniqueFolderPath = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
                    CommonMethods.MakeDir(uniqueFolderPath);

                    if (Directory.Exists(uniqueFolderPath))
                    {
                        string newFile = Path.Combine(uniqueFolderPath, Path.GetFileName(importFileName));
                        CommonMethods.CopyFile(importFileName, newFile, true);
                        if (File.Exists(newFile))
                        {
                            importFileName = newFile;
                        }
                    }
                }

                StartImportFolderList_OpenLpFile(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.VeldatraTextFile | VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraTextFile)
            {
                if (VeldatraDatabaseType == CommonEnums.databaseType.ZippedVeldatraTextFile)
                {
                    importFileName = CommonMethods.ExtractZipOneEntry(importFileName);
                }
                StartImportFolderList_ESTextFile(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.SongSelectTextFile | VeldatraDatabaseType == CommonEnums.databaseType.ZippedSongSelectTextFile)
            {
                // The SongSelect reader handles both plain and zipped files itself, through
                // IsZipFile.
                StartImportFolderList_SongSelectPlainTextFile(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
            else if (VeldatraDatabaseType == CommonEnums.databaseType.Infoscreen | VeldatraDatabaseType == CommonEnums.databaseType.ZippedInfoscreen)
            {
                StartImportFolderList_ESInfoscreen(sourceFolder, targetDatabaseFileName, importFileName, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
        }

        /// <summary>
        /// Opens the source SQLite database, lists its items, stamps each with the current time as
        /// last modified, and then writes them. The target database is opened before the source
        /// file is checked, so it is opened even when the source is missing. sourceFolder reaches
        /// only the results row.
        /// </summary>
        private void StartImportFolderList_VeldatraDb(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            // Add items processed OK to destination database
            ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);

            List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
            OneItemsItemStructure currentItem = new OneItemsItemStructure();
            if (File.Exists(importFileName))
            {
                int processedCounter = 0;
                ItemsDatabase sourceDatabase = new ItemsDatabase(importFileName, true);
                sourceDatabase.ListAllItems(ref currentItemsList, 1, true);
                for (int i = 0; i < currentItemsList.Count(); i++)
                {
                    // Every item gets the same import-time stamp before it is written.
                    currentItemsList[i].lastmodified = DateTime.Now;
                    processedCounter += 1;
                    UpdateProgressBar(totalSongsToImport, totalSongsProcessed + processedCounter);
                }
                WriteItemsListToDatabase(sourceFolder, targetDatabase, currentItemsList, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
        }

        /// <summary>
        /// Extracts sourceFolder's archive entries to a temp folder and reads each file as an
        /// OpenSong song. A file that throws or gives no title is skipped. An empty location from
        /// the extraction means nothing is written and no results row is added.
        /// </summary>
        private void StartImportFolderList_OpenSongZipFile(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            // Add items processed OK to destination database
            ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);

            List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
            OneItemsItemStructure currentItem = new OneItemsItemStructure();

            string importFileLocation = CommonMethods.ExtractZipToTempDirectory(importFileName, sourceFolder);
            if (importFileLocation != "")
            {
                List<string> importFileNamesList = CommonMethods.ListAllFilesInFolder(importFileLocation);
                ExternalLyrics exl = new ExternalLyrics();
                int processCounter = 0;
                for (int i = 0; i < importFileNamesList.Count; i++)
                {
                    // Starts false for each file, so a file whose reader throws counts as failed.
                    bool result = false;
                    try
                    {
                        currentItem = new OneItemsItemStructure();
                        result = exl.LoadOneOpenSongFile(importFileNamesList[i], ref currentItem);
                    }
                    catch (Exception e)
                    { }

                    if (result && currentItem.title1 != "")
                    {
                        currentItemsList.Add(currentItem);
                        processCounter += 1;
                        UpdateProgressBar(totalSongsToImport, (totalSongsProcessed + processCounter));
                    }
                }


                WriteItemsListToDatabase(sourceFolder, targetDatabase, currentItemsList, ref totalSongsProcessed, totalSongsToImport, importOption);
            }
        }

        /// <summary>
        /// Loads the whole OpenLP database into a list and adds it in one call; sourceFolder is
        /// used only for the results row. On success, the caller's running total is set to the
        /// overall total, so progress reads as complete.
        /// </summary>
        private void StartImportFolderList_OpenLpFile(string sourceFolder, string targetDatabaseFileName, string importFileName, ref int totalSongsProcessed, int totalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {

            // Add items processed OK to destination database
            ItemsDatabase targetDatabase = new ItemsDatabase(targetDatabaseFileName, true);

            List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
            OneItemsItemStructure currentItem = new OneItemsItemStructure();

            if (File.Exists(importFileName))
            {
                ExternalLyrics exl = new ExternalLyrics();
                // A negative result means nothing is written and no results row is added.
                int exlResult = exl.LoadOpenLpDatabase(importFileName, ref currentItemsList, false);
                if (exlResult >= 0)
                {
                    List<string> resultList = targetDatabase.AddNewItemsList(currentItemsList, importOption);
                    UpdateSongsListResults(sourceFolder, resultList.Count());
                    // The total is assigned, not added to. With an overall total of 42, the
                    // running total becomes 42 whatever it held before.
                    totalSongsProcessed = totalSongsToImport;
                }
            }
        }


        /// <summary>
        /// Adds the items under the chosen overwrite rule and appends one results row. The running
        /// total grows by the count AddNewItemsList reports plus one: 12 items added raise it by
        /// 13, and an empty list still raises it by 1.
        /// </summary>
        private void WriteItemsListToDatabase(string sourceFolder, ItemsDatabase TargetDatabase, List<OneItemsItemStructure> inItemsList, ref int TotalSongsProcessed, int TotalSongsToImport, CommonEnums.DatabaseIfExistsInsertOption importOption)
        {
            List<string> resultList = new List<string>();
            resultList = TargetDatabase.AddNewItemsList(inItemsList, importOption);
            TotalSongsProcessed += resultList.Count();
            TotalSongsProcessed += 1; // this is adding in the folder-name header..
            UpdateSongsListResults(sourceFolder, resultList.Count);
        }



        /// <summary>
        /// Appends a row reading "folder: count", for example "Hymns: 12", scrolls it into view and
        /// repaints at once.
        /// </summary>
        private void UpdateSongsListResults(string sourceFolder, int importedCount)
        {
            ListViewItem resultFolderItem = new ListViewItem();
            resultFolderItem = listViewDatabaseSongsListResults.Items.Add("");
            resultFolderItem.SubItems.Add(sourceFolder + ": " + Convert.ToString(importedCount));
            resultFolderItem.SubItems.Add("");
            listViewDatabaseSongsListResults.Items[listViewDatabaseSongsListResults.Items.Count - 1].EnsureVisible();
            listViewDatabaseSongsListResults.Update();
        }



        /// <summary>
        /// Parses a header of the form Title&gt;xValue&gt;xValue..., where x is a one-character
        /// code after each '&gt;'. The text before the first '&gt;' is the title. With no '&gt;',
        /// or with '&gt;' as the first character, nothing is set. Unknown codes are ignored, and a
        /// repeated code overwrites the earlier value. Example: "Amazing&gt;fHymns&gt;n5" gives the
        /// title "Amazing", the folder "Hymns" and item number 5.
        /// </summary>
        private void LoadTextFileHeaderToItem(ref ItemSettings InItem, string InString)
        {
            int linkTest = InString.IndexOf(">");
            string linkData = "";
            string linkCode = "";

            if (linkTest > 0)
            {
                InItem.Title = CommonMethods.Left(InString, linkTest);
                InString = CommonMethods.Mid(InString, (linkTest + 1));

                while (InString.Length > 0)
                {
                    linkTest = InString.IndexOf(">", 1);  // first character will be > of next element

                    // With no further '>', the rest of the header is the last element.
                    if (linkTest > 0)
                    {
                        linkData = CommonMethods.Left(InString, linkTest);
                        InString = CommonMethods.Mid(InString, (linkTest + 1));
                    }
                    else
                    {
                        linkData = InString;
                        InString = "";
                    }

                    // An element is used only if it is longer than one character, code letter
                    // included. "n5" is read, but a bare "k" is dropped, and that field keeps its
                    // earlier value.
                    if (linkData.Length > 1)
                    {
                        // The code is '>' plus the element's first character. For example,
                        // "fHymns" gives the code ">f" and the data "Hymns".
                        linkCode = ">" + linkData[0];
                        linkData = CommonMethods.Mid(linkData, 1);
                    }
                    else
                    {
                        linkCode = "";
                        linkData = "";
                    }

                    if (linkCode != "")
                    {
                        // A ">>" code comes from a doubled '>' after the title, as in
                        // "Amazing>>Grace", which sets Title2 to "Grace". This is why the search
                        // for the next '>' starts at index 1.
                        if (linkCode == ">>")
                        {
                            // title phrase
                            InItem.Title2 = linkData;
                        }
                        else if (linkCode == ">f")
                        {
                            InItem.FolderName = linkData;
                        }
                        else if (linkCode == ">n")
                        {
                            // item number
                            InItem.ItemNumber = CommonMethods.StringToInt(linkData);
                        }
                        else if (linkCode == ">r")
                        {
                            InItem.Book_Reference = linkData;
                        }
                        else if (linkCode == ">u")
                        {
                            InItem.User_Reference = linkData;
                        }
                        else if (linkCode == ">c")
                        {
                            InItem.Copyright = linkData;
                        }
                        else if (linkCode == ">w")
                        {
                            InItem.Author = linkData;
                        }
                        else if (linkCode == ">k")
                        {
                            InItem.SongKey = linkData;
                        }
                        else if (linkCode == ">0")
                        {
                            // The digit 0 is the code for the capo.
                            InItem.Capo = CommonMethods.StringToInt(linkData);
                        }
                        else if (linkCode == ">t")
                        {
                            InItem.Timing = linkData;
                        }
                        else if (linkCode == ">a")
                        {
                            InItem.Show_LicAdminInfo1 = linkData;
                        }
                        else if (linkCode == ">b")
                        {
                            InItem.Show_LicAdminInfo2 = linkData;
                        }
                        else if (linkCode == ">@")
                        {
                            // The sequence is passed through ConvertSequence40to41 before it is
                            // stored.
                            InItem.SongSequence = CommonMethods.ConvertSequence40to41(linkData);
                        }
                        else if (linkCode == ">q")
                        {
                            InItem.Format.FormatString = linkData;
                        }
                    }
                }
            }
        }
        #endregion

        #region close functions
        /// <summary>
        /// Saves the folder-files destination and source path into CommonValues, where the rest of
        /// the program can read them after the form closes.
        /// </summary>
        private void FrmImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            CommonValues.Import_FolderFilesFolderName = (listViewFolderFilesDestinationDatabase.SelectedItems.Count > 0) ? listViewFolderFilesDestinationDatabase.SelectedItems[0].Text : "";
            CommonValues.Import_FolderFilesFolderStartDir = textBoxFolderFilesSourceLocation.Text;

            if (ImportedIntoCurFolder == true)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Close triggers FrmImport_FormClosing. The designer also makes this the form's
        /// CancelButton, so pressing Esc has the same effect.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        /// <summary>
        /// Sets the tab titles and every caption on the two import tabs from GetuiUserDefault,
        /// keyed by ControlId. The trailing comments show the default wording.
        /// </summary>
        private void Import_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.Import_FormTitleText, false);     // Import lyrics from other databases

            tabPageImportFile.Text = CommonMethods.GetuiUserDefault(ControlId.Import_tabPageImportFile, true);     // Import File
            tabPageImportFolderFiles.Text = CommonMethods.GetuiUserDefault(ControlId.Import_tabPageImportFolderFiles, true);       // Import Folder Files
            tabPageOnlineVeldatra.Text = CommonMethods.GetuiUserDefault(ControlId.Import_tabPageOnlineVeldatra, true);         // Online VeldaTra
            tabPageOnlineThirdParty.Text = CommonMethods.GetuiUserDefault(ControlId.Import_tabPageOnlineThirdParty, true);         // Online Third-Party
            tabPageWebsites.Text = CommonMethods.GetuiUserDefault(ControlId.Import_tabPageWebsites, true);             // Online Websites


            // tabPageImportFile
            groupBoxImportDatabase.Text = CommonMethods.GetuiUserDefault(ControlId.Import_groupBoxImportDatabase, false);                      // Enter Import File Location:
            labelDatabaseSelectImportFile.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelDatabaseSelectImportFile, false);         // 1. Select Source to Import From

            labelDatabaseSelectItemsFound.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelDatabaseSelectItemsFound, false);         // 2. Select Grouped Items
            labelDatabaseSelectDatabase.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelDatabaseSelectDatabase, false);             // 3. Select Destination Database
            labelDatabaseClickStart.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelDatabaseClickStart, false);                         // 5. Click Start
            labelDatabaseOverwriteOption.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelDatabaseOverwriteOption, false);             // 4. Select Overwrite Option
            columnHeader1.Text = CommonMethods.GetuiUserDefault(ControlId.Import_columnHeader1, false);                                             // Header - Destination
            radioButtonDatabaseOptImport2.Text = CommonMethods.GetuiUserDefault(ControlId.Import_OptImport2, false);                               // Overwrite Old Lyrics
            radioButtonDatabaseOptImport1.Text = CommonMethods.GetuiUserDefault(ControlId.Import_OptImport1, false);                               // Rename New Lyrics
            radioButtonDatabaseOptImport0.Text = CommonMethods.GetuiUserDefault(ControlId.Import_OptImport0, false);                               // Do Not Import
            buttonStartImport.Text = CommonMethods.GetuiUserDefault(ControlId.Import_BtnOK, false);                         // Import
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ControlId.Import_BtnCancel, false);                             // Close
            columnHeader2.Text = CommonMethods.GetuiUserDefault(ControlId.Import_columnHeader2, false);                                            // Header - Item (2 - 10)
            columnHeader3.Text = CommonMethods.GetuiUserDefault(ControlId.Import_columnHeader3, false);                                            // Header - Title (2 - 75)
            columnHeader4.Text = CommonMethods.GetuiUserDefault(ControlId.Import_columnHeader4, false);                                            // Header - Status (208 - 349)
            toolStripButtonDatabaseLocationBtn.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Import_LocationBtn_TTT, false);     // Import file name

            // tabPageFolderFiles
            groupBoxImportFolderFiles.Text = CommonMethods.GetuiUserDefault(ControlId.Import_groupBoxImportFolderFiles, false);                    // Import Folders Files Details
            labelFolderFilesSelectImportFile.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelFolderFilesSelectImportFile, false);       // 1. Select the source Windows Folder which contains the  documents you wish to import:
            labelFolderFilesSelectDatabase.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelFolderFilesSelectDatabase, false);           // 2. Select the destination VeldaTra Database 
            labelFolderFilesClickStart.Text = CommonMethods.GetuiUserDefault(ControlId.Import_labelFolderFilesClickStart, false);                           // 3. Click Start


            toolStripButtonFolderFilesLocationBtn.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Import_toolStripButtonFolderFilesLocationBtn, false);     // Find Folder
        }

        /// <summary>
        /// The dialog starts in the text box path or, when that is empty, the last folder used.
        /// After OK, the path is stored in both places and the count of files found is shown.
        /// </summary>
        private void toolStripButtonFolderFilesLocationBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.SelectedPath = (textBoxFolderFilesSourceLocation.Text != "") ? textBoxFolderFilesSourceLocation.Text : CommonValues.ImportFolderFilesFromDir;
            folderDlg.Description = CommonMethods.GetuiUserDefault(ControlId.Import_FolderFilesSelectFolderPrompt, false);     // Select the source Folder which holds the items you wish to import:
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                textBoxFolderFilesSourceLocation.Text = folderDlg.SelectedPath;
                CommonValues.ImportFolderFilesFromDir = folderDlg.SelectedPath;
                BuildFolderFilesFolderList(CommonValues.ImportFolderFilesFromDir);
            }
        }


        /// <summary>
        /// Reads every file under the source folder, subfolders included, and tries four readers in
        /// turn on each. It then adds all titled items to one destination database with the Rename
        /// New rule. Nothing is written until every file has been read. The summary shows the count
        /// AddNewItemsList reports and the destination name.
        /// </summary>
        private void StartFolderFilesImport()
        {
            FolderFilesBuildDocumentsContinue = true;
            FolderFilesBuildDocumentsStartTime = DateTime.Now;

            int percent = 0;
            progressBarFolderFiles.Value = 0;
            // Resets the shared working item before the run.
            CommonMethods.InitialiseIndividualData(ref FolderFilesImportItem);
            int TotalSongsProcessed = 0;
            int totalSongsToProcess = 0;

            ListViewItem resultItem = new ListViewItem();
            // The results list isn't cleared, so rows from BuildFolderFilesFolderList and from
            // earlier runs stay above this one.
            listViewFolderFilesSongsListResults.Items.Add("").SubItems.Add(CommonMethods.GetuiUserDefault(ControlId.Import_FolderFilesStartingImport, false));       // Starting to Import
            listViewFolderFilesSongsListResults.Update();

            // Empty when no destination row is selected, which sends the run to the
            // nothing-imported message.
            string DestinationFolderName = (listViewFolderFilesDestinationDatabase.SelectedItems.Count > 0) ? listViewFolderFilesDestinationDatabase.SelectedItems[0].Text : "";
            // reads subfolders
            List<string> SongsToImportList = CommonMethods.ListAllFilesInFolder(textBoxFolderFilesSourceLocation.Text);

            // With no files found or no destination selected, only the nothing-imported message is
            // shown.
            if (SongsToImportList.Count > 0 && DestinationFolderName != "")
            {
                List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
                OneItemsItemStructure currentItem = new OneItemsItemStructure();

                ExternalLyrics exl = new ExternalLyrics();
                string result = "";

                List<string> resultList = new List<string>();

                for (int i = 0; i < SongsToImportList.Count; i++)
                {
                    // Percent of files started so far; for example, index 10 of 50 gives 20. The
                    // bar reaches 100 only after the loop.
                    percent = (i * 100) / SongsToImportList.Count;
                    progressBarFolderFiles.Value = (percent > 100) ? 100 : percent;
                    this.Invalidate();
                    progressBarFolderFiles.Invalidate();

                    bool proceedWithImport = false;
                    try
                    {
                        currentItem = new OneItemsItemStructure();
                        if (File.Exists(SongsToImportList[i]))
                        {
                            // The first reader is OpenSong. Each later reader runs only if the one
                            // before it returned false.
                            proceedWithImport = exl.LoadOneOpenSongFile(SongsToImportList[i], ref currentItem);
                            if (!proceedWithImport)
                            {
                                // The second reader is the info-file reader, and a hit gets folder
                                // number 1.
                                proceedWithImport = CommonMethods.LoadInfoFile(SongsToImportList[i], ref currentItem);
                                if (proceedWithImport)
                                {
                                    currentItem.folderno = 1;
                                }

                                if (!proceedWithImport)
                                {
                                    // The third reader works as in
                                    // StartImportFolderList_SongSelectPlainTextFile: the extracted
                                    // text goes into the contents first, then the conversion runs.
                                    result = CommonMethods.ExtractDocTextContents(SongsToImportList[i]);
                                    currentItem.contents = result;
                                    proceedWithImport = CommonMethods.ConvertSongSelectToVeldatraItem(SongsToImportList[i], ref currentItem);

                                    // The last resort makes an item titled with the file name and
                                    // holding the file's extracted text. A file that no format
                                    // reader accepts can still import this way.
                                    if (!proceedWithImport)
                                    {
                                        FolderFilesImportItem = new ItemSettings();
                                        FolderFilesImportItem.FolderNo = 1;
                                        FolderFilesImportItem.Title = Path.GetFileNameWithoutExtension(SongsToImportList[i]);
                                        FolderFilesImportItem.CompleteContent = CommonMethods.ExtractDocTextContents(SongsToImportList[i]);

                                        proceedWithImport = CommonMethods.CopySongSettingsToLyricsStructure(ref currentItem, FolderFilesImportItem);
                                    }

                                }
                            }
                        }
                    }
                    catch (Exception)
                    { }

                    // An exception in any reader leaves proceedWithImport false unless an earlier
                    // reader had already succeeded.
                    if (proceedWithImport)
                    {
                        // A reader may succeed yet give no title, and such items are dropped.
                        if (currentItem.title1 != "")
                        {
                            currentItemsList.Add(currentItem);
                        }
                    }
                }


                if (currentItemsList.Count > 0)
                {
                    // Row 0 of the destination list means a new database named through
                    // GetDirectoryName from the source path, or after a unique ID when that name
                    // is empty.
                    if (listViewFolderFilesDestinationDatabase.Items[0].Selected)
                    {
                        // <<New Database>>* names folder by main parent quickly to avoid name clash folder for scans. Uses sub-directories
                        string candidateDatabaseName = CommonMethods.GetDirectoryName(textBoxFolderFilesSourceLocation.Text);
                        if (candidateDatabaseName != "")
                        {
                            DestinationFolderName = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(candidateDatabaseName, true);
                        }
                        else
                        {
                            DestinationFolderName = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(CommonMethods.GetUniqueID(false), true);
                        }

                    }
                    else
                    {
                        // import into an existing selected folder
                        if (!CommonMethods.ItemsAdminDatabase.ItemsDatabaseExistByName(DestinationFolderName, false))
                        {
                            DestinationFolderName = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(DestinationFolderName, true);
                        }
                    }

                    if (DestinationFolderName != "")
                    {
                        ItemsDatabase targetDatabase = new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(DestinationFolderName), true);
                        resultList = targetDatabase.AddNewItemsList(currentItemsList, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
                    }
                }

                // The two summary rows appear even when nothing was added; they then show 0 and
                // the destination name, which may be empty.
                progressBarFolderFiles.Value = 100;
                listViewFolderFilesSongsListResults.Items.Add("").SubItems.Add(CommonMethods.GetuiUserDefault(ControlId.Import_FolderFilesSummaryImportedCount, false) + " " + resultList.Count.ToString());
                listViewFolderFilesSongsListResults.Items.Add("").SubItems.Add(CommonMethods.GetuiUserDefault(ControlId.gf_Folder, false) + ": " + DestinationFolderName);
                if (resultList.Count > 0)
                {
                    CommonValues.ImportIntoFolderDone = true;
                }

            }
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Import_FolderFilesNothingImportedPrompt, false), "", false);          // Nothing imported - check Source and Destination options
            }

        }

        /// <summary>
        /// Only the source folder is checked here; StartFolderFilesImport checks the destination
        /// itself.
        /// </summary>
        private bool ValidateFolderFilesContents()
        {
            if (!Directory.Exists(textBoxFolderFilesSourceLocation.Text))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Import_FolderFilesErrorFolderNotExistsPrompt, false), "", false);           // Folder entered for import does not exist
                return false;
            }
            return true;
        }


        /// <summary>
        /// Shows one results row with the number of files directly in FolderPath, not counting
        /// subfolders, and returns that number. It returns 0 in these cases: the path is empty, the
        /// folder is missing, FolderFilesBuildDocumentsContinue is false, or the path after its
        /// first character is ":\System Volume Information\", as in "C:\System Volume
        /// Information\".
        /// </summary>
        public int BuildFolderFilesFolderList(string FolderPath)
        {
            listViewFolderFilesSongsListResults.Items.Clear();

            if ((FolderPath == "") || (FolderFilesBuildDocumentsContinue == false) || (Directory.Exists(FolderPath) == false) || (CommonMethods.Mid(FolderPath, 1) == @":\System Volume Information\"))
            {
                return 0;
            }

            try
            {
                // find the files in the folder
                string[] fileEntries = Directory.GetFiles(FolderPath);
                try
                {
                    // Example row for seven files: "** " + the found-items text + "  7 **".
                    int TotalFoundInParentFolder = fileEntries.Count();
                    ListViewItem addListViewItem = new ListViewItem();

                    addListViewItem = listViewFolderFilesSongsListResults.Items.Add("");
                    addListViewItem.SubItems.Add("** " + CommonMethods.GetuiUserDefault(ControlId.Import_FolderFilesTotalItemsFound, false) + "  " + TotalFoundInParentFolder.ToString() + " **");
                    addListViewItem.SubItems.Add("");
                }
                catch (Exception ex)
                {
                }

                // The count is returned even when adding the row failed.
                return fileEntries.Count();
            }
            catch (Exception e)
            { }

            // Reached when GetFiles throws, for example on a folder that can't be listed.
            return 0;
        }
        #endregion




        #region Retrieve Online Databases
        // Load current databases list

        internal void ListOnelineDatabases(string webLocation, CommonEnums.OnlineSource databaseType)
        {

            // A placeholder row shows in the panel until the response arrives.
            LoadPanelOneMessage(CommonMethods.GetuiUserDefault(ControlId.FrmImportOnlineDatabases_GoingOnlineForInformation, false), databaseType);          // Going online to obtain information, moment please ...
            // Each call uses a new WebClient, so the three calls at load run at the same time.
            WebClient client = new WebClient();
            try
            {
                // The handler is attached before OpenReadAsync, so the completion can't be missed.
                // WebClient raises it on the synchronization context of the starting thread, here
                // the UI thread, so the handler may touch the panels.
                client.OpenReadCompleted += (sender, e) =>
                {
                    if (e.Error == null)
                    {
                        // The whole response is read as text. An empty response leaves the
                        // placeholder row in place.
                        string contents = new StreamReader(@e.Result).ReadToEnd();
                        if (contents != "")
                        {
                            ListView InListOfItems = new ListView();
                            // This list is never shown. It is given two columns to match the
                            // two-field rows that LoadPanel reads.
                            InListOfItems.Columns.Add(CommonMethods.GetUniqueID(false));
                            InListOfItems.Columns.Add(CommonMethods.GetUniqueID(false));
                            CommonMethods.ExtractOnlineItemsList(ref InListOfItems, contents, CommonEnums.OnlineExtractType.Databases);
                            LoadPanel(InListOfItems, databaseType);
                        }
                    }
                    else
                    {
                        // On any request error, the panel shows one message row with no link.
                        LoadPanelOneMessage(CommonMethods.GetuiUserDefault(ControlId.FrmImportOnlineDatabases_ErrorCannotGetOnlineInformation, false), databaseType);       // Error cannot load online information - try later confirming access to Internet.
                    }
                };
            }
            catch (Exception ex)
            {
            }
            try
            {
                // If webLocation isn't a valid URI, the exception is swallowed and the placeholder
                // row stays.
                client.OpenReadAsync(new Uri(webLocation));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Downloads FilePath asynchronously into a new unique temp folder. The file name is
        /// decoded first, so "My%20Songs.zip" is saved as "My Songs.zip", and then passed through
        /// GetUniqueFileName with the dash style. Both paths go into CommonValues, where
        /// WebClient_DownloadFileCompleted reads them.
        /// </summary>
        private void DownloadFile(string FilePath)
        {
            downloadedFileName = Uri.UnescapeDataString(Path.GetFileName(FilePath));
            // creating temp file for download
            CommonValues.importDownloadTempPath = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false));
            CommonMethods.MakeDir(CommonValues.importDownloadTempPath);

            CommonValues.importDownloadFileNameTempPath = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.importDownloadTempPath, downloadedFileName), CommonEnums.EndIncrementStyle.Dash, 0);

            WebClient client = new WebClient();
            client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(WebClient_DownloadFileCompleted);
            try
            {
                client.DownloadFileAsync(new Uri(FilePath), CommonValues.importDownloadFileNameTempPath);
            }
            catch (Exception e)
            { }
        }


        /// <summary>
        /// Runs when a download ends and installs the file through ProcessSelectedFile. The result
        /// starts with a status digit: 9 means a database was made, and the rest of the string is
        /// its name, shown in the success message. Any other digit shows the not-valid message.
        /// </summary>
        private void WebClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string selectedItem = ProcessSelectedFile(CommonValues.importDownloadFileNameTempPath);
            this.Cursor = Cursors.Default;
            // Examples: "9Hymns" shows the success message with "Hymns"; "4" shows the not-valid
            // message.
            if (CommonMethods.StringToInt(selectedItem.Substring(0, 1)) == 9)
            {
                CommonValues.ImportIntoFolderDone = true;
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmImportOnlineDatabases_InstalledSuccess, false) + "\n\n" + selectedItem.Substring(1), "", false);        // Successfully Installed
            }
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmImportOnlineDatabases_NotValidFile, false), "", false);                   // Not a valid file = Cannot be installed. 
            }
        }

        /// <summary>
        /// Fills a panel with one text-only row, because an empty address makes AddRowToPanel add a
        /// plain Label.
        /// </summary>
        private void LoadPanelOneMessage(string message, CommonEnums.OnlineSource databaseType)
        {
            // Create a 2-column table in which you can add and remove rows dynamically.
            ListView InListOfItems = new ListView();
            ListViewItem addListViewItem = new ListViewItem();
            InListOfItems.Columns.Add(CommonMethods.GetUniqueID(false));
            InListOfItems.Columns.Add(CommonMethods.GetUniqueID(false));
            addListViewItem = new ListViewItem();
            addListViewItem = InListOfItems.Items.Add(message);
            addListViewItem.SubItems.Add("");

            LoadPanel(InListOfItems, databaseType);
        }

        /// <summary>
        /// Clears and refills the panel for the given source. Any value other than Veldatra or
        /// Others goes to the websites panel. One OnlineDownloads instance serves every row because
        /// AddRowToPanel reads its two fields at once.
        /// </summary>
        private void LoadPanel(ListView InListOfItems, CommonEnums.OnlineSource databaseType)
        {
            //Instantiate meetings object
            OnlineDownloads InMeeting = new OnlineDownloads();
            // Clear all rows before starting..

            if (databaseType == CommonEnums.OnlineSource.Veldatra)
            {
                // The old controls are removed and the row count reset before the list is rebuilt.
                this.tableLayoutOnline.Controls.Clear();
                tableLayoutOnline.RowCount = 0;
            }
            else if (databaseType == CommonEnums.OnlineSource.Others)
            {
                this.tableLayoutThirdParty.Controls.Clear();
                tableLayoutThirdParty.RowCount = 0;
            }
            else  // websites
            {
                this.tableLayoutWebsites.Controls.Clear();
                tableLayoutWebsites.RowCount = 0;
            }

            //Rebuild Dynamic Table from current list
            for (int j = 0; j < InListOfItems.Items.Count; j++)
            {
                InMeeting.Description = InListOfItems.Items[j].Text;
                InMeeting.UrlLocation = InListOfItems.Items[j].SubItems[1].Text;

                // Call Dynamic Adding Order Method for each item in the list - This is the key part that creates rows dynamically from the class list.
                if (databaseType == CommonEnums.OnlineSource.Veldatra)        // Veldatra Databases
                {
                    AddRowToPanel(tableLayoutOnline, InMeeting);
                }
                else if (databaseType == CommonEnums.OnlineSource.Others)          // Other Databases
                {
                    AddRowToPanel(tableLayoutThirdParty, InMeeting);
                }
                else                                        // Websites
                {
                    AddRowToPanel(tableLayoutWebsites, InMeeting);
                }
            }
        }



        /// <summary>
        /// Adds one row: a clickable LinkLabel when the row has an address, a plain Label
        /// otherwise. On the websites panel the Tag gets a leading '#', which
        /// LinkLabelDetails_MouseClick reads as "open in browser" rather than "download".
        /// RowStyles[0] is switched to AutoSize and one AutoSize style is added per link, so the
        /// designer's fixed first row no longer reserves the space.
        /// </summary>
        private void AddRowToPanel(TableLayoutPanel panel, OnlineDownloads InDetails)
        {
            if (InDetails.UrlLocation != "")
            {
                //first expand panel scroll area to suit added item
                panel.RowStyles[0] = new RowStyle(SizeType.AutoSize, (22));
                panel.RowStyles.Add(new RowStyle(SizeType.AutoSize, (22)));

                LinkLabel linkLabelDetails = new LinkLabel();
                linkLabelDetails.AutoSize = true;
                linkLabelDetails.Text = InDetails.Description;
                // Example: the address "x/y.zip" is tagged "#x/y.zip" on the websites panel and
                // stays "x/y.zip" on the other panels.
                linkLabelDetails.Tag = (panel.Name == tableLayoutWebsites.Name ? "#" : "") + InDetails.UrlLocation;
                linkLabelDetails.MouseClick += LinkLabelDetails_MouseClick;
                // The tooltip shows the address without the '#'.
                toolTip1.SetToolTip(linkLabelDetails, InDetails.UrlLocation);

                //Add label to panel
                panel.Controls.Add(linkLabelDetails);

            }
            else
            {
                Label labelDetails = new Label();
                labelDetails.AutoSize = true;
                labelDetails.Text = InDetails.Description;
                labelDetails.TextAlign = ContentAlignment.TopLeft;
                //Add label to panel
                panel.Controls.Add(labelDetails);

            }

        }

        /// <summary>
        /// Reacts to left clicks only. A tag starting with '#' opens the address after the '#'; any
        /// other non-empty tag starts a download.
        /// </summary>
        private void LinkLabelDetails_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string actionReference = ((LinkLabel)(sender)).Tag.ToString();
                if (actionReference != "")
                {
                    if (actionReference.Substring(0, 1) == "#")
                    {
                        actionReference = actionReference.Substring(1);
                        CommonMethods.OpenLinkLocation(actionReference);
                    }
                    else
                    {
                        DownloadFile(actionReference);
                    }
                }
            }
        }

        /// <summary>
        /// Same dispatch as LinkLabelDetails_MouseClick, without the mouse-button test.
        /// </summary>
        private void LinkLabelDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string actionReference = ((LinkLabel)(sender)).Tag.ToString();
            if (actionReference != "")
            {
                if (actionReference.Substring(0, 1) == "#")
                {
                    actionReference = actionReference.Substring(1);
                    CommonMethods.OpenLinkLocation(actionReference);
                }
                else
                {

                    DownloadFile(actionReference);
                }
            }
        }

        /// <summary>
        /// Installs a downloaded file as a new database and returns a status string. It returns "9"
        /// plus the new name on success. It returns "1" when the OpenSong reader throws, the XML
        /// import makes nothing, or a zip entry can't be extracted. It returns "4" when the type
        /// isn't handled or its reader made nothing, and "0" when the file is missing.
        /// GetZipDatabaseType gives the type of zip files and GetDatabaseType of other files.
        /// </summary>
        private string ProcessSelectedFile(string importDownloadFilePath)
        {
            if (File.Exists(importDownloadFilePath))
            {
                bool isZipped = CommonMethods.IsZipFile(importDownloadFilePath);
                CommonEnums.databaseType dbType;

                if (isZipped)
                {
                    dbType = CommonMethods.GetZipDatabaseType(importDownloadFilePath);
                }
                else
                {
                    dbType = CommonMethods.GetDatabaseType(importDownloadFilePath);
                }
                if (dbType == CommonEnums.databaseType.OpenSong | dbType == CommonEnums.databaseType.ZippedOpenSong)
                {
                    try
                    {
                        string itemName = CommonMethods.ImportOpensong7zipXMLLyrics(importDownloadFilePath);
                        if (itemName != "")
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            return "9" + itemName;       // New database created for import
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return "1";
                    }
                }
                else
                {
                    if (dbType == CommonEnums.databaseType.VeldatraXml | dbType == CommonEnums.databaseType.ZippedVeldatraXml)
                    {
                        string valid = ImportESXmlFile(isZipped ? CommonMethods.ExtractZipOneEntry(importDownloadFilePath) : importDownloadFilePath);
                        if (valid != "")
                        {
                            return "9" + valid;      // New database created for import
                        }
                        return "1";
                    }
                    else if (dbType == CommonEnums.databaseType.VeldatraDb | dbType == CommonEnums.databaseType.ZippedVeldatraDb)
                    {
                        // extract the file here, then load using a database procedure..

                        string extractedFileName = "";
                        if (isZipped)
                        {
                            try
                            {
                                // Only the archive's first entry is extracted, because the loop
                                // stops after it.
                                using (ZipArchive archive = ZipFile.OpenRead(importDownloadFilePath))
                                {
                                    string extractFolder = Path.GetFullPath(CommonValues.importDownloadTempPath);
                                    string extractFolderPrefix = extractFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                    foreach (ZipArchiveEntry entry in archive.Entries)
                                    {
                                        extractedFileName = Path.GetFullPath(Path.Combine(extractFolder, entry.FullName));
                                        // A separator is appended to the prefix, so a sibling
                                        // folder sharing the prefix, such as "temp1x" beside
                                        // "temp1", is also refused. An entry that resolves outside
                                        // the temp folder, such as one with "..\" segments,
                                        // returns "1" without extracting anything.
                                        if (!extractedFileName.StartsWith(extractFolderPrefix, StringComparison.OrdinalIgnoreCase))
                                        {
                                            this.Cursor = System.Windows.Forms.Cursors.Default;
                                            return "1";
                                        }
                                        // ExtractToFile without the overwrite flag throws if the
                                        // file already exists, and the catch turns that into "1".
                                        entry.ExtractToFile(extractedFileName);
                                        break;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                return "1";
                            }
                        }
                        else
                        {
                            extractedFileName = importDownloadFilePath;
                        }

                        if (extractedFileName != "")
                        {
                            if (File.Exists(extractedFileName))
                            {
                                // DuplicateAnItemsDatabase adds the extracted file as a database.
                                // An empty return falls through to "4".
                                string valid = CommonMethods.ItemsAdminDatabase.DuplicateAnItemsDatabase(extractedFileName);
                                if (valid != "")
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return "9" + valid;      // New database created for import

                                }
                            }
                        }
                    }
                    else if (dbType == CommonEnums.databaseType.OpenLp | dbType == CommonEnums.databaseType.ZippedOpenLp)
                    {
                        // A zipped OpenLP file is unpacked first. LoadOpenLpDatabase returns the
                        // new database name, and an empty return gives "4".
                        string valid = CommonMethods.LoadOpenLpDatabase(isZipped ? CommonMethods.ExtractZipOneEntry(importDownloadFilePath) : importDownloadFilePath);
                        if (valid != "")
                        {
                            return "9" + valid;      // New database created for import
                        }
                    }
                }

                return "4";     // Importing was not successful. File is not readable or is not a valid database file.
            }
            return "0";     // 0 = no file exists to import - was deleted after download
        }

        #endregion
        #region  importing download from web sites

        /// <summary>
        /// Import download if recognised as an xml file.
        /// Create a new database with the name of the file
        /// returns the name of the new database or an empty string if an error occurred
        /// </summary>
        /// <param name="importFileName"></param>
        /// <returns></returns>
        private string ImportESXmlFile(string importFileName)
        {
            if (File.Exists(importFileName))
            {
                try
                {
                    List<OneItemsItemStructure> currentItemsList = new List<OneItemsItemStructure>();
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.CheckCharacters = false;

                    XmlReader reader = XmlReader.Create(importFileName, settings);

                    // If the check fails, the list stays empty and the method returns an empty
                    // string.
                    if (CommonMethods.ValidateVeldaTraXML(ref reader))
                    {

                        OneItemsItemStructure currentItem = new OneItemsItemStructure();

                        while (reader.Read())
                        {
                            var elementName = reader.Name.ToString();
                            switch (elementName)
                            {
                                // Same Item handling as StartImportFolderList_ESXML, but with no
                                // folder filter, so every titled item from every folder is kept.
                                case "Item":
                                    // end of read..
                                    if ((currentItem != null) && (currentItem.title1 != ""))
                                    {
                                        currentItemsList.Add(currentItem);
                                        currentItem = new OneItemsItemStructure();
                                    }
                                    currentItem = new OneItemsItemStructure();
                                    break;
                                case "ItemID":
                                    currentItem.itemid = reader.ReadString();
                                    break;
                                case "Title1":
                                    currentItem.title1 = reader.ReadString();
                                    break;
                                case "Title2":
                                    currentItem.title2 = reader.ReadString();
                                    break;
                                case "Folder":
                                    currentItem.foldername = reader.ReadString();
                                    break;
                                case "SongNumber":
                                    currentItem.songnumber = CommonMethods.StringToInt(reader.ReadString());
                                    break;
                                case "Contents":
                                    try
                                    {
                                        currentItem.contents = reader.ReadString();
                                    }
                                    catch (Exception ex)
                                    {
                                        // if string is empty the line fails
                                    }
                                    if ((CommonMethods.Left(currentItem.contents, 2) == '\r'.ToString() + '\n'.ToString()))
                                    {
                                        currentItem.contents = (currentItem.contents).Remove(0, 2);
                                    }

                                    if ((CommonMethods.Left(currentItem.contents, 1) == '\n'.ToString()))
                                    {
                                        currentItem.contents = (currentItem.contents).Remove(0, 1);
                                    }
                                    break;
                                case "Notations":
                                    currentItem.notations = reader.ReadString();
                                    break;
                                case "Sequence":
                                    currentItem.sequence = reader.ReadString();
                                    break;
                                case "Author":
                                    currentItem.author = reader.ReadString();
                                    break;
                                case "Writer":
                                    // When Songs Import FROM OTHER SOURCES - Import Writer line into author box
                                    if (currentItem.author == null || currentItem.author == "")
                                    {
                                        currentItem.author = reader.ReadString();
                                    }
                                    break;
                                case "Copyright":
                                    currentItem.copyright = reader.ReadString();
                                    break;
                                case "Category":
                                    currentItem.category = reader.ReadString();
                                    break;
                                case "Timing":
                                    currentItem.timing = reader.ReadString();
                                    break;
                                case "SongKey":
                                    currentItem.songkey = reader.ReadString();
                                    break;
                                case "Capo":
                                    currentItem.capo = CommonMethods.StringToInt(reader.ReadString(), true);
                                    break;
                                case "LicenceAdmin1":
                                    currentItem.licenceadmin1 = reader.ReadString();
                                    break;
                                case "LicenceAdmin2":
                                    currentItem.licenceadmin2 = reader.ReadString();
                                    break;
                                case "BookReference":
                                    currentItem.bookreference = reader.ReadString();
                                    break;
                                case "UserReference":
                                    currentItem.userreference = reader.ReadString();
                                    break;
                                case "CcliSongNumber":
                                    currentItem.cclisongnumber = reader.ReadString();
                                    break;
                                case "Settings":
                                    currentItem.rotatepattern = reader.ReadString();
                                    currentItem.rotatepattern = CommonMethods.ValidateRotatePattern(currentItem.rotatepattern, currentItem.contents);
                                    break;
                                case "RotatePattern":
                                    currentItem.rotatepattern = reader.ReadString();
                                    currentItem.rotatepattern = CommonMethods.ValidateRotatePattern(currentItem.rotatepattern, currentItem.contents);
                                    break;
                                case "SlideHeaders":
                                    break;
                                case "LyricsAndNotationsArray":
                                    break;
                                case "HasTimeShortcode":
                                    break;
                                case "SlidesArray":
                                    break;
                                case "Image":
                                    break;
                            }
                        }
                        // Add last-read item to list
                        if ((currentItem != null) && (currentItem.title1 != ""))
                        {
                            currentItemsList.Add(currentItem);
                            currentItem = new OneItemsItemStructure();
                        }
                    }
                    // Create new database - name = filename
                    string dbFileName = Path.GetFileNameWithoutExtension(importFileName);
                    // Named after the file: "hymns.xml" asks for a database "hymns", and the name
                    // actually created is the one returned to the caller.
                    string databaseName = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(dbFileName, true);
                    string DestinationDatabaseFileName = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(databaseName);
                    if (DestinationDatabaseFileName != "" && currentItemsList.Count > 0)
                    {
                        ItemsDatabase targetDatabase = new ItemsDatabase(DestinationDatabaseFileName, true);
                        // Items are added with Rename New, regardless of the radio buttons on the
                        // file tab.
                        targetDatabase.AddNewItemsList(currentItemsList, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
                        return databaseName;
                    }
                }
                catch (Exception e)
                { }
                return "";
            }
            return "";
        }
        #endregion

        /// <summary>
        /// Tags "0" and "1" belong to the two import tabs, and the online tabs use "2" to "4", so
        /// Start is disabled on the online tabs.
        /// </summary>
        private void tabControlImport_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonStartImport.Enabled = (((string)(tabControlImport.SelectedTab.Tag) == "0") | // import database
                                         ((string)(tabControlImport.SelectedTab.Tag) == "1"));                                 // import folder files
        }
    }
}
