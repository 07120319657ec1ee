using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The file tabs of the main window: the pictures of the Images tab, the Media and Documents
    /// lists, the Import / Open Folder / Refresh buttons of the Images, InfoScreens, Media and
    /// Documents tabs, and the output's player buttons driving the live media.
    /// </summary>
    public partial class FrmMain
    {
        #region file lists

        /// <summary>
        /// Previews the file selected in a file list (InfoScreens, Media, Documents: column 1 holds
        /// the type letter and path) at slide InSlide, from source InSource; the same file already
        /// in preview is only loaded again with InReload. Folder rows are not previewed.
        /// </summary>
        private void FileListIndexChanged(ListView InList, CommonEnums.ItemSource InSource, int InSlide, bool InReload)
        {
            int index = CommonMethods.GetSelectedIndex(InList);
            if (index < 0 || index >= InList.Items.Count)
            {
                return;
            }
            ListViewItem row = InList.Items[index];
            string idString = row.SubItems.Count > 1 ? row.SubItems[1].Text : "";
            string type = CommonMethods.Left(idString, 1);
            string key = CommonMethods.Mid(idString, 1);
            // Folder rows ("\" + folder) are opened by their own handler, not previewed.
            if (idString == "" || type == "\\" || Directory.Exists(key))
            {
                return;
            }
            if (!InReload && CommonValues.PreviewItem.Source == InSource && CommonValues.PreviewItem.IDString == idString)
            {
                return;
            }
            string title = row.Text;
            CommonValues.PreviewItem.Source = InSource;
            CommonValues.PreviewItem.CurItemNo = 0;
            CommonValues.PreviewItem.TotalItems = InList.Items.Count;
            CommonValues.PreviewItem.InMainItemText = title;
            CommonValues.PreviewItem.InSubItemItem1Text = idString;
            CommonValues.PreviewItem.OutputStyleScreen = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                LoadItem(ref CommonValues.PreviewItem, idString, "", InSlide < 1 ? 1 : InSlide, ref title, true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>A media file chosen is previewed as a media item (and can then be added to the schedule).</summary>
        private void MediaList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InitFormLoad || MediaList.SelectedItems.Count == 0)
            {
                return;
            }
            FileListIndexChanged(MediaList, CommonEnums.ItemSource.Media, 1, false);
        }

        /// <summary>A document chosen is previewed as its file item (W, T, P...).</summary>
        private void DocumentsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InitFormLoad || DocumentsList.SelectedItems.Count == 0)
            {
                return;
            }
            FileListIndexChanged(DocumentsList, CommonEnums.ItemSource.Documents, 1, false);
        }

        /// <summary>A folder row (or "..") double-clicked in the documents list lists that folder.</summary>
        private void DocumentsList_DoubleClick(object sender, EventArgs e)
        {
            int index = CommonMethods.GetSelectedIndex(DocumentsList);
            if (index >= 0 && CommonMethods.Left(DocumentsList.Items[index].SubItems[1].Text, 1) == "\\")
            {
                CurDocumentsDir = CommonMethods.Mid(DocumentsList.Items[index].SubItems[1].Text, 1);
                BuildDocumentsDirList(false);
            }
        }

        /// <summary>"InfoScreen: n Listed." style status for the files (not folders) of a list.</summary>
        private void ShowFilesListedStatus(ListView InList, ui InText)
        {
            int count = 0;
            foreach (ListViewItem row in InList.Items)
            {
                if (row.SubItems.Count > 1 && CommonMethods.Left(row.SubItems[1].Text, 1) != "\\")
                {
                    count++;
                }
            }
            StatusBarPanel2.Text = CommonMethods.GetuiUserDefault(InText, count.ToString());
        }

        #endregion

        #region Import, Open Folder and Refresh of the source tabs

        /// <summary>
        /// Import of the source tabs: a file chosen in the open dialog (titled InTitle, showing
        /// InFilter) is copied into InFolder under its own name. A file of that name already
        /// there, or a folder that cannot be written, is reported with InCannotImport. True when
        /// the file was copied.
        /// </summary>
        private bool ImportFileToFolder(string InFolder, ui InTitle, ui InCannotImport, string InFilter)
        {
            openFileDialog1.Filter = InFilter;
            openFileDialog1.Title = CommonMethods.GetuiUserDefault(InTitle, false);
            openFileDialog1.FileName = "";
            openFileDialog1.InitialDirectory = CommonValues.ImportFromDir;
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            if (CommonMethods.CopyFile(openFileDialog1.FileName, Path.Combine(InFolder, Path.GetFileName(openFileDialog1.FileName)), false))
            {
                return true;
            }
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(InCannotImport, false), CommonMethods.GetuiUserDefault(InTitle, false));
            return false;
        }

        private void Image_Import_Click(object sender, EventArgs e)
        {
            if (ImportFileToFolder(CommonValues.PictureGroups[ImagesFolder.SelectedIndex, 1], ui.Main_ImportImageToFolder, ui.Main_CannotImportImage, CommonValues.imagesFilterString))
            {
                ShowPicturesFolderThumbs();
            }
        }

        private void InfoScreen_Import_Click(object sender, EventArgs e)
        {
            if (ImportFileToFolder(CurInfoScreensDir, ui.Main_ImportInfoscreenToFolder, ui.Main_CannotImportInfoscreen, "InfoScreen (*.esi)|*.esi"))
            {
                BuildInfoScreenFolderList(false);
            }
        }

        private void Media_Import_Click(object sender, EventArgs e)
        {
            if (ImportFileToFolder(CurMediaDir, ui.Main_ImportMediaToFolder, ui.Main_CannotImportMedia, CommonMethods.MediaFilesFilter()))
            {
                RefreshMediaList();
            }
        }

        private void Documents_Import_Click(object sender, EventArgs e)
        {
            if (ImportFileToFolder(CurDocumentsDir, ui.Main_ImportDocumentToFolder, ui.Main_CannotImportDocument, ""))
            {
                BuildDocumentsDirList(false);
            }
        }

        private void Image_OpenFolder_Click(object sender, EventArgs e)
        {
            CommonMethods.OpenLinkLocation(CommonValues.PictureGroups[ImagesFolder.SelectedIndex, 1]);
        }

        private void InfoScreen_OpenFolder_Click(object sender, EventArgs e)
        {
            CommonMethods.OpenLinkLocation(CurInfoScreensDir);
        }

        private void Media_OpenFolder_Click(object sender, EventArgs e)
        {
            CommonMethods.OpenLinkLocation(CurMediaDir);
        }

        private void Documents_OpenFolder_Click(object sender, EventArgs e)
        {
            CommonMethods.OpenLinkLocation(CurDocumentsDir);
        }

        /// <summary>Image_Refresh and CMenuImages_Refresh: the picture folders and the thumbnails of the one chosen, listed again.</summary>
        private void Image_Refresh_Click(object sender, EventArgs e)
        {
            InitFormLoad = true;
            BuildPicturesFolderList();
            InitFormLoad = false;
            ShowPicturesFolderThumbs();
        }

        private void InfoScreen_Refresh_Click(object sender, EventArgs e)
        {
            BuildInfoScreenFolderList(false);
            ShowFilesListedStatus(InfoScreensList, ui.Main_InfoScreenListed);
        }

        private void Media_Refresh_Click(object sender, EventArgs e)
        {
            RefreshMediaList();
            ShowFilesListedStatus(MediaList, ui.Main_MediaListed);
        }

        private void Documents_Refresh_Click(object sender, EventArgs e)
        {
            BuildDocumentsDirList(false);
        }

        /// <summary>The media list and the media files found by title, read again.</summary>
        private void RefreshMediaList()
        {
            UpdateMediaDirectoryVariables(CommonMethods.LoadDirListView(ref MediaList, CurMediaDir, "", CommonValues.MediaDir, false));
            CommonMethods.BuildMediaFolderFilesList();
        }

        #endregion

        #region Images tab

        /// <summary>Another picture folder chosen: its pictures are shown.</summary>
        private void ImagesFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InitFormLoad)
            {
                return;
            }
            ShowPicturesFolderThumbs();
        }

        /// <summary>The picture last clicked (ThumbImageClicked) as the preview item's own background.</summary>
        private void CMenuImages_AddItem_Click(object sender, EventArgs e)
        {
            ApplyBackgroundPicture(ThumbImageClickedFile(), 1);
        }

        /// <summary>The picture last clicked (ThumbImageClicked) as the schedule's default background.</summary>
        private void CMenuImages_AddScheduleDefault_Click(object sender, EventArgs e)
        {
            ApplyBackgroundPicture(ThumbImageClickedFile(), 2);
        }

        /// <summary>The file of the thumbnail last clicked, "" when there is none.</summary>
        private string ThumbImageClickedFile()
        {
            return ThumbImageClicked >= 0 && ThumbImageClicked < BackgroundTotalImagesCount ? BackgroundImagename[ThumbImageClicked] ?? "" : "";
        }

        #endregion

        #region player buttons of the output

        /// <summary>Seconds the fast forward and rewind buttons move the live media.</summary>
        private const int PlayerFastStepSeconds = 10;

        private void Player_PlayPauseBtn_Click(object sender, EventArgs e)
        {
            string playing = NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.MediaItemPausePlay, CommonEnums.KeyDirection.Refresh);
            Player_PlayPauseBtn.BackgroundImage = playing == "1" ? Properties.Resources.Pause : Properties.Resources.play;
        }

        private void Player_StopBtn_Click(object sender, EventArgs e)
        {
            NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.MediaItemStop, CommonEnums.KeyDirection.Refresh);
            Player_PlayPauseBtn.BackgroundImage = Properties.Resources.play;
        }

        private void Player_Restart_Click(object sender, EventArgs e)
        {
            NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.MediaItemRestart, CommonEnums.KeyDirection.Refresh);
            Player_PlayPauseBtn.BackgroundImage = Properties.Resources.Pause;
        }

        private void Player_FastForwardBtn_Click(object sender, EventArgs e)
        {
            MoveLiveMediaPosition(PlayerFastStepSeconds);
        }

        private void Player_FastReverseBtn_Click(object sender, EventArgs e)
        {
            MoveLiveMediaPosition(-PlayerFastStepSeconds);
        }

        private void Player_btnMute_Click(object sender, EventArgs e)
        {
            string[] timings = LiveMediaTimings();
            NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.MediaItemSetMute, CommonEnums.KeyDirection.Refresh, timings.Length > 3 && timings[3] == "1" ? 0 : 1);
        }

        private void Player_btnGradualMute_Click(object sender, EventArgs e)
        {
            NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.MediaItemSetGradualMute, CommonEnums.KeyDirection.Refresh);
        }

        private void Player_btnGradualUnmute_Click(object sender, EventArgs e)
        {
            NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.MediaItemSetGradualUnmute, CommonEnums.KeyDirection.Refresh);
        }

        /// <summary>The live media's "position>duration>volume>mute", split (empty when none plays).</summary>
        private string[] LiveMediaTimings()
        {
            string timings = NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.GetMediaTimings, CommonEnums.KeyDirection.Refresh);
            return timings == "" ? new string[0] : timings.Split('>');
        }

        /// <summary>Moves the live media InSeconds on (back when negative), within its length.</summary>
        private void MoveLiveMediaPosition(int InSeconds)
        {
            string[] timings = LiveMediaTimings();
            double position, duration;
            if (timings.Length < 2 || !double.TryParse(timings[0], NumberStyles.Float, CultureInfo.CurrentCulture, out position)
                || !double.TryParse(timings[1], NumberStyles.Float, CultureInfo.CurrentCulture, out duration))
            {
                return;
            }
            double moved = Math.Max(0, position + InSeconds);
            if (duration > 0)
            {
                moved = Math.Min(moved, duration);
            }
            NotifyOutput_LiveScreen(CommonEnums.OutputShowAction.MediaItemSetCurrentPosition, CommonEnums.KeyDirection.Refresh, (int)moved);
        }

        #endregion
    }
}
