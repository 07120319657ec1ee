/*
 * Shows the installed language sets in a list, marks the one in use, and lets the user switch to
 * another, delete language files, refresh the list, open the languages folder or download a
 * language pack. Loading runs InitLoad, which sets the localized texts, fills the list from
 * CommonMethods.LoadLanguagesList and selects the current set; OK or a double-click then loads the
 * chosen set into CommonValues.currentSelectedLanguageSet and the language history. A download
 * fetches a listing page, takes a zip URL from it, downloads the zip asynchronously into a
 * timestamped temp folder, and on completion copies its Languages folder into the languages
 * directory and reruns InitLoad. Most state is shared through CommonValues; the
 * newLanguagesDownloaded field and the CommonValues.importDownloadTempPath value link the download
 * steps to the list events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

namespace Veldatra
{
    public partial class FrmLanguage : Form
    {
        public FrmLanguage()
        {
            InitializeComponent();
        }

        private void FrmSelectLanguage_Load(object sender, EventArgs e)
        {
            InitLoad();
        }

        /// <summary>
        /// Called both on form load and after a downloaded pack is installed, so everything it sets
        /// must hold for a fresh list. The order matters: highlighting needs the list filled, and
        /// it may load English through ApplyOKBtn(false) when the current set is not found.
        /// </summary>
        private void InitLoad()
        {
            // Load UI kit
            SelectLanguage_Loadui();

            // ProcessLanguageZipFile clears this flag before calling InitLoad, so the link stays
            // hidden after a successful install; ResetProgressBar sets it again.
            UpdateFromOnline.Visible = CommonValues.AllowLanguageUpdateOnline;

            // Load list
            LoadlistViewLanguagesList();

            // Highlight language based on current loaded one
            HighlightSelectedLanguage();
        }

        /// <summary>
        /// The first pass matches the file name column against the file name part of the current
        /// set's path, ignoring case. When the current language is exactly "English", the second
        /// test holds for every row, so the first row is selected.
        /// </summary>
        private void HighlightSelectedLanguage()
        {
            bool foundHighlight = false;

            // Highlight language based on current loaded one
            if (listViewLanguagesList.Items.Count > 0)
            {
                for (int i = 0; i < listViewLanguagesList.Items.Count; i++)
                {
                    if (listViewLanguagesList.Items[i].SubItems[3].Text.ToLower() == (Path.GetFileName(CommonValues.currentSelectedLanguageSet.filename)).ToLower() ||
                         CommonValues.currentSelectedLanguageSet.language == "English")
                    {
                        listViewLanguagesList.Items[i].Selected = true;
                        foundHighlight = true;
                        break;
                    }
                }
            }
            // Set to English as default
            if (!foundHighlight)
            {
                // Fallback when nothing matched: select the row whose text is exactly "English",
                // then load that selection without closing the form.
                for (int i = 0; i < listViewLanguagesList.Items.Count; i++)
                {
                    if (listViewLanguagesList.Items[i].Text == "English")
                    {
                        listViewLanguagesList.Items[i].Selected = true;
                        foundHighlight = true;
                        break;
                    }
                }

                // Load English
                ApplyOKBtn(false);
            }

            // The selection has just changed in code, so the delete button state is recomputed
            // from it.
            ShowDeleteButton();
        }

        /// <summary>
        /// Rebuilds the rows from CommonValues.LanguagesList after LoadLanguagesList has refilled
        /// it and set CommonValues.TotalLanguages. Array columns map to list columns as 0 language,
        /// 2 version, 3 date, 1 path (shown as file name) and 4 author, matching the header order
        /// set in the designer.
        /// </summary>
        private void LoadlistViewLanguagesList()
        {
            listViewLanguagesList.Items.Clear();

            CommonMethods.LoadLanguagesList();

            for (int i = 0; i < CommonValues.TotalLanguages; i++)
            {
                ListViewItem listViewItems = new ListViewItem();

                ListViewItem listViewItem = listViewLanguagesList.Items.Add(CommonValues.LanguagesList[i, 0]);
                listViewItem.SubItems.Add(CommonValues.LanguagesList[i, 2]);
                listViewItem.SubItems.Add(CommonValues.LanguagesList[i, 3]);
                // Entries whose path starts with "SysLang" show "..." instead of a file name; a
                // path such as dir\name.ext shows as name.ext. Other methods read this column
                // (index 3) to find the file again.
                listViewItem.SubItems.Add(CommonValues.LanguagesList[i, 1].StartsWith("SysLang") ? "..." : Path.GetFileName(CommonValues.LanguagesList[i, 1]));
                listViewItem.SubItems.Add(CommonValues.LanguagesList[i, 4]);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            ApplyOKBtn(true);
        }

        /// <summary>
        /// With quitForm true it closes the dialog; with false it only loads the selection, as
        /// HighlightSelectedLanguage does. Selecting more than one row shows a message and returns
        /// before anything is loaded or closed.
        /// </summary>
        private void ApplyOKBtn(bool quitForm)
        {
            if (listViewLanguagesList.SelectedItems.Count > 1)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Language_SelectOneLanguageOnly), "", true);
                return;
            }

            try
            {
                // Get selected language                
                int selectedRow = CommonMethods.GetSelectedIndex(listViewLanguagesList);
                string language = listViewLanguagesList.Items[selectedRow].Text.ToLower();
                string filename = listViewLanguagesList.Items[selectedRow].SubItems[3].Text.ToLower();
                string currentlanguage = CommonValues.currentSelectedLanguageSet.language;
                string currentfilename = CommonValues.currentSelectedLanguageSet.filename;

                // Load the language from disk
                if (language != CommonValues.currentSelectedLanguageSet.language.ToLower() || filename != CommonValues.currentSelectedLanguageSet.filename.ToLower())
                {
                    // For the English row the language name is passed as the first argument
                    // instead of the file name column.
                    OneLanguageSet tempLanguageSet = CommonMethods.LoadSelectedLanguage((language == "English".ToLower()) ? language : filename, language, false, true);

                    // An empty language name in the returned set is treated as a failed load: the
                    // current set and history stay as they were and no OK result is set.
                    if (tempLanguageSet.language != "")
                    {
                        CommonValues.currentSelectedLanguageSet = tempLanguageSet;
                        // History stores "English" as the file for English and the set's own
                        // filename for the rest.
                        AddToLanguageHistory(CommonValues.currentSelectedLanguageSet.language, (tempLanguageSet.language.ToLower() == "English".ToLower()) ? "English" : tempLanguageSet.filename);

                        if (quitForm)
                        {
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    // Close without change
                    if (quitForm)
                    {
                        // Choosing the set already in use closes with Cancel, so the caller does
                        // not reload anything.
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while reading the selection or loading the set is swallowed; the
                // caller sees Cancel.
                if (quitForm)
                {
                    DialogResult = DialogResult.Cancel;
                }
            }

            // Close form if needed
            if (quitForm)
            {
                // Runs after every branch, including a failed load; Close on a modal dialog with
                // no result set ends it as Cancel.
                Close();
            }
        }

        /// <summary>
        /// Finds the row whose text is exactly "English", or uses row 0 if none matches, and loads
        /// it by its language name. The returned set is not assigned to
        /// CommonValues.currentSelectedLanguageSet here, and exceptions are swallowed.
        /// </summary>
        private void ApplyDefaultEnglish()
        {
            try
            {
                // Find English
                int selectedRow = 0;
                for (int i = 0; i < listViewLanguagesList.Items.Count; i++)
                {
                    if (listViewLanguagesList.Items[i].Text == "English")
                    {
                        selectedRow = i;
                        break;
                    }
                }

                // Get selected language                
                string language = listViewLanguagesList.Items[selectedRow].Text.ToLower();
                string filename = listViewLanguagesList.Items[selectedRow].SubItems[3].Text.ToLower();
                string currentlanguage = CommonValues.currentSelectedLanguageSet.language;
                string currentfilename = CommonValues.currentSelectedLanguageSet.filename;

                // Load the language from disk
                CommonMethods.LoadSelectedLanguage(language, language, false, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// History rows are used from index 1 upward, with slot 1 the newest; index 0 is not
        /// touched here. The duplicate check compares only the language column of slot 1,
        /// case-sensitively.
        /// </summary>
        private void AddToLanguageHistory(string inLanguage, string inFilename)
        {
            // Skip duplicate
            if (CommonValues.LanguageHistoryList[1, 0] == inLanguage)
            {
                return;
            }

            // Add new language to the top - handle max limit
            if (CommonValues.TotalLanguageHistory < CommonValues.MaxLanguageHistory)
            {
                CommonValues.TotalLanguageHistory++;
            }
            else
            {
                CommonValues.TotalLanguageHistory = CommonValues.MaxLanguageHistory;
            }

            // Move items down
            for (int i = CommonValues.TotalLanguageHistory; i > 1; i--)
            {
                CommonValues.LanguageHistoryList[i, 0] = CommonValues.LanguageHistoryList[i - 1, 0];
                CommonValues.LanguageHistoryList[i, 1] = CommonValues.LanguageHistoryList[i - 1, 1];
            }

            // Add new item at the location #1
            CommonValues.LanguageHistoryList[1, 0] = inLanguage;
            // Only the file name part is stored; "English" has no folder part, so it is stored
            // unchanged.
            CommonValues.LanguageHistoryList[1, 1] = Path.GetFileName(inFilename);

            // Remove duplicate items
            CommonMethods.RemoveDuplicateEditorHistoryItems(ref CommonValues.LanguageHistoryList, ref CommonValues.TotalLanguageHistory, CommonValues.AbsoluteMaxHistoryItems, false);

            // Save to registry

            CommonMethods.SaveLanguageHistoryToRegistry();
        }

        /// <summary>
        /// Sets the form, column, button and toolbar texts in the current UI language. When a
        /// non-system set with a name is loaded, the link tooltip shows the English wording, so the
        /// link can still be found if the translation is unclear.
        /// </summary>
        private void SelectLanguage_Loadui()
        {
            this.Text                                = CommonMethods.GetuiUserDefault(ControlId.Language_Heading, false);
            UpdateFromOnline.Text                    = CommonMethods.GetuiUserDefault(ControlId.Language_Online, false);
            BtnOK.Text                               = CommonMethods.GetuiUserDefault(ControlId.Language_OK, false);
            BtnCancel.Text                           = CommonMethods.GetuiUserDefault(ControlId.Language_Cancel, false);
            if (CommonValues.currentSelectedLanguageSet.filename.ToLower() != "SysLang".ToLower() && CommonValues.currentSelectedLanguageSet.language != "")
            {
                string currentfilename = CommonValues.currentSelectedLanguageSet.filename.ToLower();
                string currentlanguage = CommonValues.currentSelectedLanguageSet.language;
                toolTip1.SetToolTip(UpdateFromOnline, CommonMethods.GetuiEnglish(ControlId.Language_Online));
            }
            
            columnHeaderLanguage.Text                = CommonMethods.GetuiUserDefault(ControlId.Language_HeaderLanguage, false);
            columnHeaderFilename.Text                = CommonMethods.GetuiUserDefault(ControlId.Language_HeaderFilename, false);
            columnHeaderVersion.Text                 = CommonMethods.GetuiUserDefault(ControlId.Language_HeaderVersion, false);
            columnHeaderDate.Text                    = CommonMethods.GetuiUserDefault(ControlId.Language_HeaderDate, false);
            columnHeaderAuthor.Text                  = CommonMethods.GetuiUserDefault(ControlId.Language_HeaderAuthor, false);

            toolStripButtonOpenFolder.ToolTipText    = CommonMethods.GetuiUserDefault(ControlId.Language_OpenLanguagesFolder, false);
            toolStripButtonRefreshList.ToolTipText    = CommonMethods.GetuiUserDefault(ControlId.Language_RefreshLanguagesList, false);
            toolStripButtonDelete.ToolTipText        = CommonMethods.GetuiUserDefault(ControlId.Language_DeleteOneLanguage, false);
        }

        private void UpdateFromOnline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DownloadAndApplyLatestLanguages();
        }

        /// <summary>
        /// Set by ProcessLanguageZipFile both before and after its InitLoad call, because selection
        /// changes inside InitLoad can clear it. While set, the next SelectedIndexChanged skips
        /// ResetProgressBar, which would otherwise re-show the link over the finished progress bar;
        /// that handler then clears it.
        /// </summary>
        private bool newLanguagesDownloaded = false;
        private void DownloadAndApplyLatestLanguages()
        {
            string extraMessage = CommonMethods.GetuiUserDefault(ControlId.Main_Main_LanguageConfirmOverwrite);
            // The English copy of the warning is added in parentheses only when a non-system set
            // is loaded, as in the tooltip logic above.
            string otherPartsMessageEnglish = ((CommonValues.currentSelectedLanguageSet.filename.ToLower() != "SysLang".ToLower() && CommonValues.currentSelectedLanguageSet.language != "") ? "\r\n\r\n( " + CommonMethods.GetuiEnglish(ControlId.Main_Main_LanguageConfirmOverwrite) + " )" : "");

            if (CommonMethods.ShowMessageOKCancel(extraMessage + otherPartsMessageEnglish))
            {
                Cursor = Cursors.WaitCursor;

                string zipUrl = "";
                string zipFileName = "";
                string httpAddress = "https://www.presentation-vendor.example/main/online/languages/";

                // Download online list
                zipUrl = CommonMethods.GetHtmlFromUrl(httpAddress);
                // An empty page gives no zip name, and DownloadFile then shows the error message.
                if (zipUrl != "")
                {
                    ListView list = new ListView();

                    // The temporary list gets two columns because the zip URL is read from the
                    // second column of the parsed items.
                    list.Columns.Add(CommonMethods.GetUniqueID());
                    list.Columns.Add(CommonMethods.GetUniqueID());
                    CommonMethods.ExtractOnlineItemsList(ref list, zipUrl, CommonEnums.OnlineExtractType.Languages);

                    // Only the second parsed item (index 1) is used; with fewer than two items
                    // zipFileName stays empty and the error message is shown.
                    if (list.Items.Count > 1)
                    {
                        string text = list.Items[1].Text;
                        zipFileName = list.Items[1].SubItems[1].Text;
                    }
                }
                DownloadFile(zipFileName);

                // The download runs asynchronously, so the cursor returns to normal while the file
                // is still downloading.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// An empty path shows the error message. Otherwise the zip is saved under a new date-time
        /// subfolder of the temp directory, for example a URL ending in pack.zip is saved as that
        /// folder\pack.zip. The path is kept in CommonValues.importDownloadTempPath for the
        /// completion handler.
        /// </summary>
        private void DownloadFile(string FilePath)
        {
            if (FilePath != "")
            {
                UpdateFromOnline.Visible = false;
                progressBar1.Visible = true;
                string fileName = Path.GetFileName(FilePath);
                CommonMethods.MakeDir(CommonValues.FullPathVeldaTraTempDir);
                string tempFolder = Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetDateTimeString());
                CommonMethods.MakeDir(tempFolder);
                CommonValues.importDownloadTempPath = Path.Combine(tempFolder, fileName);

                WebClient webClient = new WebClient();
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DownloadFileCompleted);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);

                try
                {
                    // An exception thrown while starting the download is swallowed, leaving the
                    // progress bar visible and the link hidden until ResetProgressBar runs.
                    webClient.DownloadFileAsync(new Uri(FilePath), CommonValues.importDownloadTempPath);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Language_ErrorMessage), CommonMethods.GetuiUserDefault(ControlId.Language_ErrorHeading), true);
            }
        }

        /// <summary>
        /// WebClient raises this on the thread that started the download, here the UI thread, so
        /// the bar can be set directly; the value is a 0 to 100 percentage.
        /// </summary>
        void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Raised on success, failure and cancellation alike; ProcessLanguageZipFile only
            // checks that the file exists.
            ProcessLanguageZipFile(CommonValues.importDownloadTempPath);
        }

        /// <summary>
        /// Extracts the zip into the same timestamped folder that holds it and expects a Languages
        /// folder at the archive root. Only when that folder exists are its files copied into the
        /// languages directory, the online option turned off and the list rebuilt; extraction or
        /// copy errors are swallowed.
        /// </summary>
        private void ProcessLanguageZipFile(string importDownloadFilePath)
        {
            Cursor = Cursors.WaitCursor;

            // Extract into folder

            if (File.Exists(importDownloadFilePath))
            {
                Cursor = Cursors.WaitCursor;

                string zipPath = importDownloadFilePath;
                string destFolder = Path.Combine(CommonValues.AssignedVeldaTraDir, CommonValues.DefaultLanguagesDir);
                string tempFolder = CommonMethods.GetDirName(importDownloadFilePath);

                // Extract to temp folder
                try
                {
                    ZipFile.ExtractToDirectory(zipPath, tempFolder);

                    // Get languages folders
                    string tempfileFolder = Path.Combine(tempFolder, "Languages");

                    // Copy all to destination
                    if (Directory.Exists(tempfileFolder))
                    {
                        CommonMethods.CopyFiles(tempfileFolder, destFolder, 2, ".*");

                        // Update UI
                        CommonValues.AllowLanguageUpdateOnline = false;
                        newLanguagesDownloaded = true;
                        // Updated Language List
                        InitLoad();

                        newLanguagesDownloaded = true;
                    }
                }
                catch (Exception)
                {
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Routes a double-click through the OK button, so it follows the same ApplyOKBtn(true)
        /// path.
        /// </summary>
        private void listViewLanguagesList_DoubleClick(object sender, EventArgs e)
        {
            BtnOK.PerformClick();
        }

        private void toolStripButtonOpenFolder_Click(object sender, EventArgs e)
        {
            // Opens CommonValues.FullPathUserLanguageDir, which is not the folder that deletion
            // and download use.
            CommonMethods.OpenLinkLocation(CommonValues.FullPathUserLanguageDir);
            ResetProgressBar();
        }

        private void toolStripButtonRefreshList_Click(object sender, EventArgs e)
        {
            // If the current set is no longer in the refreshed list, highlighting falls back to
            // English and loads it.
            LoadlistViewLanguagesList();
            HighlightSelectedLanguage();
            ResetProgressBar();
        }

        /// <summary>
        /// The confirmation reuses the delete button tooltip, which ShowDeleteButton sets to the
        /// single or multi wording. Each selected row's file is sent to the recycle bin, English
        /// rows are skipped, and an error on one row does not stop the others.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (listViewLanguagesList.SelectedItems.Count > 0)
            {
                bool result = CommonMethods.ShowMessageYesNo(
                          toolStripButtonDelete.ToolTipText, "", MessageBoxIcon.Question);

                if (result == true)
                {
                    for (int i1 = 0; i1 < listViewLanguagesList.SelectedItems.Count; i1++)
                    {
                        try
                        {
                            // Get selected language                
                            string language = listViewLanguagesList.SelectedItems[i1].Text.ToLower();
                            // SelectedItems stays stable during the loop because the list is only
                            // rebuilt after it.
                            string filename = listViewLanguagesList.SelectedItems[i1].SubItems[3].Text;
                            string DeletePath = Path.Combine(CommonValues.AssignedVeldaTraDir, CommonValues.DefaultLanguagesDir, filename);
                            string DeleteFolder = listViewLanguagesList.SelectedItems[i1].SubItems[1].Text.ToLower();

                            // Can't remove English
                            if (language.ToLower() != "english")
                            {
                                CommonMethods.RecycleBin(DeletePath);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Update list
                    LoadlistViewLanguagesList();

                    // Highlight language based on current loaded one
                    HighlightSelectedLanguage();

                    ResetProgressBar();
                }
            }
        }

        private void listViewLanguagesList_Click(object sender, EventArgs e)
        {
            ShowDeleteButton();
        }

        private void listViewLanguagesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDeleteButton();

            // After a download the flag keeps the progress bar shown; any other selection change
            // returns the form to the idle state.
            if (!newLanguagesDownloaded)
            {
                ResetProgressBar();
            }
            newLanguagesDownloaded = false;
        }

        /// <summary>
        /// The button starts disabled with the single-delete tooltip. One selected row enables it
        /// unless that row is English; several rows enable it with the multi-delete tooltip even
        /// when English is among them, since the delete loop skips English itself.
        /// </summary>
        private void ShowDeleteButton()
        {
            toolStripButtonDelete.Enabled = false;
            toolStripButtonDelete.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Language_DeleteOneLanguage, false);

            int selectedItemsCount = listViewLanguagesList.SelectedItems.Count;

            if (selectedItemsCount > 0)
            {
                if (selectedItemsCount == 1)
                {
                    // for 1 selection
                    try
                    {
                        // Get selected language
                        int selectedRow = CommonMethods.GetSelectedIndex(listViewLanguagesList);
                        string language = listViewLanguagesList.Items[selectedRow].Text.ToLower();
                        string filename = listViewLanguagesList.Items[selectedRow].SubItems[3].Text;
                        string DeletePath = Path.Combine(CommonValues.AssignedVeldaTraDir, CommonValues.DefaultLanguagesDir, filename);
                        string DeleteFolder = listViewLanguagesList.Items[selectedRow].SubItems[1].Text.ToLower();

                        // Can't remove English
                        if (language.ToLower() != "english")
                        {
                            toolStripButtonDelete.Enabled = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // for multi selection
                    toolStripButtonDelete.Enabled = true;
                    toolStripButtonDelete.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Language_DeleteManyLanguages, false);
                }
            }
        }

        /// <summary>
        /// Enables the button only when the selected row's file exists in the languages directory,
        /// with a tooltip naming the language and the version column. It returns that path, or an
        /// empty string after disabling the button.
        /// </summary>
        private string OldShowDeleteButton()
        {
            int selectedRow = CommonMethods.GetSelectedIndex(listViewLanguagesList);
            if (selectedRow >= 0)
            {
                try
                {
                    // Get selected language
                    string language = listViewLanguagesList.Items[selectedRow].Text.ToLower();
                    string filename = listViewLanguagesList.Items[selectedRow].SubItems[3].Text;
                    string DeletePath = Path.Combine(CommonValues.AssignedVeldaTraDir, CommonValues.DefaultLanguagesDir, filename);
                    string DeleteFolder = listViewLanguagesList.Items[selectedRow].SubItems[1].Text.ToLower();

                    if (File.Exists(DeletePath))
                    {
                        toolStripButtonDelete.Enabled = true;
                        toolStripButtonDelete.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Language_DeleteOneLanguage, false) + ": " + language + " " + DeleteFolder;
                        return DeletePath;
                    }
                }
                catch (Exception)
                {
                }
            }

            toolStripButtonDelete.Enabled = false;
            toolStripButtonDelete.ToolTipText = "";

            return "";
        }

        /// <summary>
        /// Returns the download area to idle: progress cleared and hidden, link shown, and online
        /// updates allowed again.
        /// </summary>
        private void ResetProgressBar()
        {
            progressBar1.Value = 0;
            UpdateFromOnline.Visible = true;
            progressBar1.Visible = false;
            CommonValues.AllowLanguageUpdateOnline = true;
        }

        /// <summary>
        /// If the set in use is not English and its file is missing from the languages directory,
        /// for example after a delete here, the system language is loaded and the result forced to
        /// OK so the caller applies it. Path.Combine returns currentSelectedFilename unchanged when
        /// it is already a rooted path.
        /// </summary>
        private void FrmLanguage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reload the System Language if current selected one gets deleted
            string currentSelectedFilename = CommonValues.currentSelectedLanguageSet.filename;

            if (CommonValues.currentSelectedLanguageSet.language != "English" && !File.Exists(Path.Combine(CommonValues.AssignedVeldaTraDir, CommonValues.DefaultLanguagesDir, currentSelectedFilename)))
            {
                CommonValues.currentSelectedLanguageSet = CommonMethods.LoadSelectedLanguage("", "", true, false);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
