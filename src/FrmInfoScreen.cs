/*
 * Edits one InfoScreen held in the item field. LoadRequestedItem reads
 * CommonValues.InfoScreenFileName and either builds a new item from clipboard text or reads an
 * existing file, and ShowItem then copies that item into the controls. Field_Changed marks edits
 * as unsaved, except while ShowItem is filling the controls. SaveItem validates the controls,
 * copies them back into item, writes the file, adds the Folder element in a second XML pass and
 * publishes the result through CommonValues. OfferToSave guards every path that would drop edits,
 * and a timer polls CommonValues flags so the main window can push requests into this modeless
 * form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Veldatra
{
    /// <summary>
    /// "InfoScreen": creates or changes an InfoScreen file (.esi, written and read with
    /// CommonMethods.SaveXMLInfoScreen / LoadXMLInfoScreen). Shown modeless by the main window
    /// (FrmMain.ShowInfoScreen), it works through CommonValues:
    /// in: InfoScreenFileName, the file to edit, or "*NEW*&gt;code&gt;title" / "*NEW*&gt;&gt;title"
    /// for a new InfoScreen holding the text on the clipboard (a Bible passage; the code, when it
    /// is a number, picks the database whose format it follows); InfoScreenBackgroundPicture with
    /// InfoScreenLoadNewBackground (a picture for a new InfoScreen); InfoScreen_RequestReceived
    /// (another file asked for while open) and InfoScreen_LanguageChanged.
    /// out, after each save: InfoScreenFileName (the file written), InfoScreenAction = Save,
    /// InfoScreenItemNew (a new file) and InfoScreenLoadItem; InfoScreenFormOpen is cleared when
    /// the window closes. A new InfoScreen is saved in the InfoScreens folder under its title
    /// (a free name); Save As asks where.
    /// The database chosen under "Format As Folder" is kept in the file's Folder element.
    /// </summary>
    public partial class FrmInfoScreen : Form
    {
        /// <summary>
        /// The InfoScreen being edited. ShowItem replaces it as a whole; its Format keeps media and
        /// background settings that no text box shows, and SaveItem overwrites only the fields that
        /// come from the controls.
        /// </summary>
        private ItemSettings item = new ItemSettings();
        /// <summary>
        /// Path of the file shown; empty for a new, unsaved item, which makes SaveItem choose a
        /// name in the InfoScreens folder.
        /// </summary>
        private string currentFile = "";
        /// <summary>
        /// Set when there are unsaved edits; OfferToSave asks the user only when this is true.
        /// </summary>
        private bool dirty = false;
        /// <summary>
        /// True only while ShowItem fills the controls, so the change events that filling raises
        /// are not counted as edits.
        /// </summary>
        private bool loading = false;

        public FrmInfoScreen()
        {
            InitializeComponent();
        }

        private void FrmInfoScreen_Load(object sender, EventArgs e)
        {
            // Set before anything else; FrmInfoScreen_FormClosed clears it again.
            CommonValues.InfoScreenFormOpen = true;
            InfoScreen_Loadui();

            // Each list starts with an empty entry, so index 0 means none. The capo values 1 to 11
            // land at indices 1 to 11, so the selected index equals the capo (capo 3 is index 3).
            comboKey.Items.Clear();
            comboKey.Items.Add("");
            comboKey.Items.AddRange(FrmEditItem.MusicKeys);
            comboTiming.Items.Clear();
            comboTiming.Items.Add("");
            comboTiming.Items.AddRange(FrmEditItem.MusicTimings);
            comboCapo.Items.Clear();
            comboCapo.Items.Add("");
            for (int i = 1; i <= 11; i++)
            {
                comboCapo.Items.Add(i.ToString());
            }
            // Index 0 is empty, and the databases follow in ListDatabases order. This list must be
            // filled before LoadRequestedItem, because a numeric code in a new request is used as
            // an index into it and ShowItem looks the folder name up in it.
            comboFormatFolder.Items.Clear();
            comboFormatFolder.Items.Add("");
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    comboFormatFolder.Items.Add(db.name);
                }
            }
            // The timer starts only after the first item is shown, so request polling begins on a
            // filled form.
            LoadRequestedItem();
            timerRequest.Start();
        }

        /// <summary>
        /// Reapplies all interface text in the user's language. It runs on load and again when the
        /// timer sees InfoScreen_LanguageChanged, and it ends with ShowMedia because the media
        /// label also uses language strings.
        /// </summary>
        private void InfoScreen_Loadui()
        {
            Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_FormTitleText) + (currentFile != "" ? " - " + Path.GetFileName(currentFile) : "");
            Menu_MainFile.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_MainFile);
            Menu_1_New.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_1_New);
            Menu_1_Save.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_1_Save);
            Menu_1_SaveAs.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_1_SaveAs);
            Menu_1_SaveExit.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_1_SaveExit);
            Menu_1_EditHistoryList.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_1_EditHistoryList);
            Menu_1_Exit.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_1_Exit);
            Menu_MainTools.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_MainTools);
            Menu_2_Import.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_2_Import);
            Menu_2_WordWrap.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_2_WordWrap);
            Menu_2_TransposeDown.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_2_TransposeDown);
            Menu_2_TransposeUp.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Menu_2_TransposeUp);
            Main_New.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Main_New_TTT);
            Main_Save.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Main_Save_TTT);
            Main_SaveExit.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Main_SaveExit_TTT);
            Main_Import.ToolTipText = CommonMethods.GetuiUserDefault(ui.InfoScreen_Main_Import_TTT);
            Main_WordWrap.ToolTipText = CommonMethods.GetuiUserDefault(ui.InfoScreen_Main_WordWrap_TTT);
            Main_TransposeDown.ToolTipText = CommonMethods.GetuiUserDefault(ui.InfoScreen_Main_TransposeDown_TTT);
            Main_TransposeUp.ToolTipText = CommonMethods.GetuiUserDefault(ui.InfoScreen_Main_TransposeUp_TTT);
            labelFormat.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_labelFormat);
            label2.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label2);
            label3.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label3);
            label4.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label4);
            label5.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label5);
            label6.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label6);
            label7.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label7);
            label8.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label8);
            label9.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label9);
            label10.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label10);
            label11.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label11);
            label12.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label12);
            label13.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_label13);
            labelCcli.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_labelCcli);
            labelMed.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_labelMed);
            lyricsEditor.ForInfoScreen = true;
            lyricsEditor.Loadui();
            ShowMedia();
        }

        #region loading

        /// <summary>
        /// Shows the InfoScreen CommonValues.InfoScreenFileName names: a file, or a new one
        /// ("*NEW*..." with the clipboard text, or a name that is not a file).
        /// </summary>
        private void LoadRequestedItem()
        {
            // A null request counts as empty and falls through to the last branch, which gives an
            // empty new item.
            string request = CommonValues.InfoScreenFileName ?? "";
            ItemSettings loaded = new ItemSettings();
            string file = "";
            string folderName = "";
            if (request.StartsWith(CommonValues.NewCopyInfoScreenSym))
            {
                // The new-item symbol and one optional '>' are removed. ExtractOneInfo takes the
                // code up to the next '>', and whatever is left in rest becomes the trimmed title.
                string rest = request.Substring(CommonValues.NewCopyInfoScreenSym.Length);
                if (rest.StartsWith(">"))
                {
                    rest = rest.Substring(1);
                }
                string code = CommonMethods.ExtractOneInfo(ref rest, '>', true);
                loaded.Type = CommonValues.INFileSym;
                loaded.Title = rest.Trim();
                // The clipboard text becomes the content; if the clipboard holds no text, the
                // content is empty.
                loaded.CompleteContent = Clipboard.ContainsText() ? Clipboard.GetText() : "";
                int folder = CommonMethods.StringToInt(code, true);
                // Only an index of 1 to Items.Count - 1 picks a database. With three databases
                // Items.Count is 4, so codes 1 to 3 choose one, while 4 or a non-number leave no
                // folder.
                if (folder > 0 && folder < comboFormatFolder.Items.Count)
                {
                    folderName = (string)comboFormatFolder.Items[folder];
                }
            }
            else if (request.Trim() != "" && File.Exists(request) && CommonMethods.LoadXMLInfoScreen(request, ref loaded, true))
            {
                file = request;
                // These three values are read before LoadIndividualFormatData rebuilds the format
                // from the format string. ImageString is put back after the call, so the value
                // from the file is the one that stays.
                string format = loaded.Format.FormatString;
                string picture = loaded.Format.TempImageFileName;
                string image = loaded.Format.ImageString;
                CommonMethods.LoadIndividualFormatData(ref loaded, format);
                loaded.Format.ImageString = image;
                // The temporary picture becomes the background only if it exists and the
                // background named by the format does not.
                if (CommonMethods.Trim(picture) != "" && File.Exists(picture) && !File.Exists(loaded.Format.BackgroundPicture ?? ""))
                {
                    loaded.Format.BackgroundPicture = picture;
                }
                // The Folder element is read with a second parse of the same file.
                folderName = ReadFolderElement(request);
            }
            else
            {
                loaded.Type = CommonValues.INFileSym;
            }
            // The passed-in background applies only when no file was loaded, which includes a
            // failed load. UseDatabaseDefaultFormat is cleared so that this picture is kept.
            if (file == "" && CommonValues.InfoScreenLoadNewBackground && CommonMethods.Trim(CommonValues.InfoScreenBackgroundPicture) != "")
            {
                loaded.Format.BackgroundPicture = CommonValues.InfoScreenBackgroundPicture;
                loaded.UseDatabaseDefaultFormat = false;
            }
            ShowItem(loaded, file, folderName);
        }

        private void ShowItem(ItemSettings InItem, string InFile, string InFolderName)
        {
            // loading is reset in finally, so an exception while filling the controls cannot leave
            // edit tracking switched off.
            loading = true;
            try
            {
                item = InItem;
                currentFile = InFile;
                tbTitle.Text = item.Title ?? "";
                tbTitle2.Text = item.Title2 ?? "";
                tbAuthor.Text = item.Author ?? "";
                tbCopyright.Text = item.Copyright ?? "";
                // A number of 0 or less shows as an empty box; SaveItem turns an empty box back
                // into 0.
                tbItemNo.Text = item.ItemNumber > 0 ? item.ItemNumber.ToString() : "";
                tbBookRef.Text = item.Book_Reference ?? "";
                tbUserRef.Text = item.User_Reference ?? "";
                tbCcli.Text = item.CcliSongNumber ?? "";
                tbAdmin1.Text = item.Show_LicAdminInfo1 ?? "";
                tbAdmin2.Text = item.Show_LicAdminInfo2 ?? "";
                comboKey.Text = item.SongKey ?? "";
                comboTiming.Text = item.Timing ?? "";
                // A capo outside 1 to 11 shows the empty entry.
                comboCapo.SelectedIndex = (item.Capo > 0 && item.Capo < comboCapo.Items.Count) ? item.Capo : 0;
                // If the name is not in the list (FindStringExact returns -1), or it matches index
                // 0, the empty entry is selected.
                int folder = comboFormatFolder.FindStringExact(InFolderName ?? "");
                comboFormatFolder.SelectedIndex = folder > 0 ? folder : 0;
                lyricsEditor.LoadContents(item.CompleteContent, item.SongSequence, item.RotatePattern);
                ShowMedia();
                // a new InfoScreen made from a passage is not saved yet
                dirty = currentFile == "" && (tbTitle.Text != "" || lyricsEditor.Region1Text != "");
                toolStripStatusLabel1.Text = currentFile;
                Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_FormTitleText) + (currentFile != "" ? " - " + Path.GetFileName(currentFile) : "");
                tbTitle.Focus();
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Builds the path /VeldaTra/Item/Folder from the CommonValues node names. A missing node
        /// and any load or parse exception both return empty, which ShowItem treats as no folder.
        /// </summary>
        private static string ReadFolderElement(string InFile)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(InFile);
                XmlNode node = doc.SelectSingleNode("/" + CommonValues.XMLNode_VeldaTra + "/" + CommonValues.XMLNode_Item + "/" + CommonValues.XMLNode_Folder);
                return node != null ? node.InnerText : "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Runs after SaveXMLInfoScreen has written the file. It reloads the file, reuses or
        /// appends a Folder element under Item, sets its text and saves again. If there is no Item
        /// node, the file is left as written. Exceptions are swallowed, so SaveItem still reports
        /// success.
        /// </summary>
        private static void WriteFolderElement(string InFile, string InFolderName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(InFile);
                XmlNode parent = doc.SelectSingleNode("/" + CommonValues.XMLNode_VeldaTra + "/" + CommonValues.XMLNode_Item);
                if (parent == null)
                {
                    return;
                }
                XmlNode node = parent.SelectSingleNode(CommonValues.XMLNode_Folder);
                if (node == null)
                {
                    node = parent.AppendChild(doc.CreateElement(CommonValues.XMLNode_Folder));
                }
                node.InnerText = InFolderName ?? "";
                doc.Save(InFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ignored while loading, so only user edits set dirty.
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
        /// Checks and writes the InfoScreen (to InFile, else to its own file, else to a free name
        /// after its title in the InfoScreens folder) and hands it to the main window. False,
        /// after saying why, when it cannot be saved.
        /// </summary>
        private bool SaveItem(string InFile = "")
        {
            // Checks run in order: title, item number, then editor contents. Any failure shows a
            // message and returns false before item or the file is touched, so Save & Exit and
            // OfferToSave keep the form open.
            string title = tbTitle.Text.Trim();
            if (title == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.EditItem_NoTitle));
                tbTitle.Focus();
                return false;
            }
            int number = 0;
            // With NumberStyles.None only plain digits parse: "12" passes, while "-3", " 7" inside
            // the text or "1,200" fail. An empty box leaves number at 0.
            if (tbItemNo.Text.Trim() != "" && !int.TryParse(tbItemNo.Text.Trim(), System.Globalization.NumberStyles.None, null, out number))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.InfoScreen_SongNumberNumeric));
                tbItemNo.Focus();
                return false;
            }
            string problem = lyricsEditor.CheckContents();
            if (problem != "")
            {
                CommonMethods.ShowMessage(problem);
                return false;
            }

            // From here the controls are copied into item; the Format settings stay as they were.
            item.Type = CommonValues.INFileSym;
            item.Title = title;
            item.Title2 = tbTitle2.Text.Trim();
            item.Author = tbAuthor.Text.Trim();
            item.Copyright = tbCopyright.Text.Trim();
            item.ItemNumber = number;
            item.Book_Reference = tbBookRef.Text.Trim();
            item.User_Reference = tbUserRef.Text.Trim();
            item.CcliSongNumber = tbCcli.Text.Trim();
            item.Show_LicAdminInfo1 = tbAdmin1.Text.Trim();
            item.Show_LicAdminInfo2 = tbAdmin2.Text.Trim();
            item.SongKey = comboKey.Text.Trim();
            item.Timing = comboTiming.Text.Trim();
            // The empty entry (index 0) is stored as -1, not 0.
            item.Capo = comboCapo.SelectedIndex > 0 ? comboCapo.SelectedIndex : -1;
            item.CompleteContent = lyricsEditor.GetContents();
            item.SongSequence = lyricsEditor.GetSequence();
            item.RotatePattern = lyricsEditor.GetRotatePattern();
            // FolderName is set only when a real database is chosen; index 0 gives an empty
            // string.
            item.FolderName = comboFormatFolder.SelectedIndex > 0 ? comboFormatFolder.Text : "";

            // Save As passes its own file, plain Save uses currentFile, and a new item has both
            // empty. isNewFile is also true when currentFile has been deleted since it was opened.
            string file = InFile != "" ? InFile : currentFile;
            bool isNewFile = file == "" || !File.Exists(file);
            if (file == "")
            {
                string folder = CommonValues.FullPathInfoScreenDir ?? "";
                // The title is made valid as a file name and the InfoScreen extension is added.
                // GetUniqueFileName with the Dash style then picks an unused name, so two new
                // InfoScreens with the same title do not share a file.
                file = CommonMethods.GetUniqueFileName(Path.Combine(folder, CommonMethods.MakeTitleValidFileName(title) + CommonValues.Info_Ext), CommonEnums.EndIncrementStyle.Dash, 0);
            }
            item.Path = file;
            // If writing fails, nothing is published and currentFile and dirty stay unchanged.
            if (!CommonMethods.SaveXMLInfoScreen(item, file, true, true, false))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.InfoScreen_ErrorNotSaved), "", false);
                return false;
            }
            if (item.FolderName != "")
            {
                WriteFolderElement(file, item.FolderName);
            }

            // Set only after a successful write. InfoScreenFileName now holds the saved path
            // instead of the original request.
            CommonValues.InfoScreenFileName = file;
            CommonValues.InfoScreenAction = CommonEnums.InfoType.Save;
            CommonValues.InfoScreenItemNew = isNewFile;
            CommonValues.InfoScreenLoadItem = true;

            // Pointing currentFile at the written file makes the next plain Save write there too,
            // including after Save As.
            currentFile = file;
            dirty = false;
            toolStripStatusLabel1.Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Saved) + ": " + file;
            Text = CommonMethods.GetuiUserDefault(ui.InfoScreen_FormTitleText) + " - " + Path.GetFileName(file);
            return true;
        }

        /// <summary>
        /// Returns true when the caller may go on. Clean means true. Yes returns SaveItem's result,
        /// so a failed check keeps the form. No clears dirty so the question is not asked again.
        /// </summary>
        private bool OfferToSave()
        {
            if (!dirty)
            {
                return true;
            }
            if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.InfoScreen_WishToSaveInfoscreen), Text))
            {
                return SaveItem();
            }
            dirty = false;
            return true;
        }

        #endregion

        #region menus and buttons

        private void Menu_New_Click(object sender, EventArgs e)
        {
            if (OfferToSave())
            {
                // An empty request sends LoadRequestedItem to its last branch: an empty item, plus
                // the passed-in background if that is enabled.
                CommonValues.InfoScreenFileName = "";
                LoadRequestedItem();
            }
        }

        private void Menu_Save_Click(object sender, EventArgs e)
        {
            SaveItem();
        }

        private void Menu_SaveAs_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.InfoScreen_TitleSaveInfoscreen);
            // The dialog opens in the current file's folder, or in the InfoScreens folder for a
            // new item, and suggests a name made from the title.
            saveFileDialog1.InitialDirectory = currentFile != "" ? Path.GetDirectoryName(currentFile) : (CommonValues.FullPathInfoScreenDir ?? "");
            saveFileDialog1.FileName = CommonMethods.MakeTitleValidFileName(tbTitle.Text.Trim()) + CommonValues.Info_Ext;
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                string file = saveFileDialog1.FileName;
                // The extension is compared in lower case; a name without it, such as "Notice",
                // gets the InfoScreen extension appended.
                if (Path.GetExtension(file).ToLowerInvariant() != CommonValues.Info_Ext)
                {
                    file += CommonValues.Info_Ext;
                }
                SaveItem(file);
            }
        }

        private void Menu_SaveExit_Click(object sender, EventArgs e)
        {
            // The form closes only if saving worked. The FormClosing handler then finds dirty
            // false and does not ask again.
            if (SaveItem())
            {
                Close();
            }
        }

        private void Menu_Exit_Click(object sender, EventArgs e)
        {
            // Close goes through FrmInfoScreen_FormClosing, which offers to save unsaved edits.
            Close();
        }

        private void Menu_Import_Click(object sender, EventArgs e)
        {
            lyricsEditor.ImportFile(openFileDialog1);
        }

        private void Menu_WordWrap_Click(object sender, EventArgs e)
        {
            // The menu item and the toolbar button are kept in step with the editor's setting.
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
            // The key box is passed along with the step (-1 down, +1 up).
            lyricsEditor.Transpose(InStep, comboKey);
        }

        /// <summary>The InfoScreens of the main window's edit history, to open again.</summary>
        private void Menu_1_EditHistoryList_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilt each time the menu opens, with only entries of the InfoScreen type; each
            // entry calls EditHistoryEntry_Click.
            ItemLyricsEditor.FillEditHistoryMenu(Menu_1_EditHistoryList, CommonValues.INFileSym, EditHistoryEntry_Click);
        }

        private void EditHistoryEntry_Click(object sender, EventArgs e)
        {
            if (OfferToSave())
            {
                // The entry's Tag holds the path to open; it is converted with ObjToString and
                // then loaded like any request.
                CommonValues.InfoScreenFileName = CommonMethods.ObjToString(((ToolStripItem)sender).Tag);
                LoadRequestedItem();
            }
        }

        /// <summary>The media of the InfoScreen, chosen in the Assign Media window, kept in its format.</summary>
        private void btnMedia_Click(object sender, EventArgs e)
        {
            // The current media settings go to the dialog through the CommonValues Temp fields and
            // are read back from there on OK. Because the values live in CommonValues, they can
            // still be read after the using block has disposed the dialog. Cancel leaves item
            // unchanged.
            CommonValues.MPC_Type = CommonEnums.MPCType.Individual;
            CommonValues.Temp_MediaTitle1 = tbTitle.Text.Trim();
            CommonValues.Temp_MediaTitle2 = tbTitle2.Text.Trim();
            CommonValues.Temp_MediaOption = item.Format.MediaOption;
            CommonValues.Temp_MediaLocation = item.Format.MediaLocation;
            CommonValues.Temp_MediaVolume = item.Format.MediaVolume;
            CommonValues.Temp_MediaBalance = item.Format.MediaBalance;
            CommonValues.Temp_MediaMute = item.Format.MediaMute;
            CommonValues.Temp_MediaRepeat = item.Format.MediaRepeat;
            CommonValues.Temp_MediaCaptureDeviceNumber = item.Format.MediaCaptureDeviceNumber;
            using (FrmMediaPlayerControl media = new FrmMediaPlayerControl())
            {
                if (media.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            item.Format.MediaOption = CommonValues.Temp_MediaOption;
            item.Format.MediaLocation = CommonValues.Temp_MediaLocation ?? "";
            item.Format.MediaVolume = CommonValues.Temp_MediaVolume;
            item.Format.MediaBalance = CommonValues.Temp_MediaBalance;
            item.Format.MediaMute = CommonValues.Temp_MediaMute;
            item.Format.MediaRepeat = CommonValues.Temp_MediaRepeat;
            item.Format.MediaCaptureDeviceNumber = CommonValues.Temp_MediaCaptureDeviceNumber;
            // The media now belongs to this item, so the database default format is switched off.
            // dirty is set directly because no control changed.
            item.UseDatabaseDefaultFormat = false;
            dirty = true;
            ShowMedia();
        }

        /// <summary>
        /// Option 2 shows the file name of MediaLocation, option 3 shows the stream text, and any
        /// other option besides 1 shows the default label. Option 1 derives the path from the
        /// titles as they stand in the boxes now, not from the saved titles.
        /// </summary>
        private void ShowMedia()
        {
            string text = CommonMethods.GetuiUserDefault(ui.InfoScreen_LabelMediaType);
            if (item.Format.MediaOption == 2)
            {
                text = Path.GetFileName(item.Format.MediaLocation ?? "");
            }
            else if (item.Format.MediaOption == 3)
            {
                text = CommonMethods.GetuiUserDefault(ui.InfoScreen_Stream);
            }
            else if (item.Format.MediaOption == 1)
            {
                text = Path.GetFileName(CommonMethods.GetMediaFilePath(tbTitle.Text.Trim(), tbTitle2.Text.Trim()));
            }
            LabelMediaType.Text = text;
        }

        #endregion

        /// <summary>
        /// The main window asks for another InfoScreen (InfoScreen_RequestReceived) or changed
        /// the interface language.
        /// </summary>
        private void timerRequest_Tick(object sender, EventArgs e)
        {
            // Each flag is cleared before it is handled, so a change or request is handled once
            // per setting.
            if (CommonValues.InfoScreen_LanguageChanged)
            {
                CommonValues.InfoScreen_LanguageChanged = false;
                InfoScreen_Loadui();
            }
            if (CommonValues.InfoScreen_RequestReceived)
            {
                CommonValues.InfoScreen_RequestReceived = false;
                // The requested name is kept first, because a save inside OfferToSave overwrites
                // InfoScreenFileName with the saved path; it is restored before loading.
                string requested = CommonValues.InfoScreenFileName;
                // The window is restored and brought forward so that the save question appears in
                // view.
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }
                Activate();
                if (OfferToSave())
                {
                    CommonValues.InfoScreenFileName = requested;
                    LoadRequestedItem();
                }
            }
        }

        private void FrmInfoScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when a save the user asked for fails.
            if (!OfferToSave())
            {
                e.Cancel = true;
            }
        }

        private void FrmInfoScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Polling stops, and the open flag is cleared only once the window has actually
            // closed.
            timerRequest.Stop();
            CommonValues.InfoScreenFormOpen = false;
        }
    }
}
