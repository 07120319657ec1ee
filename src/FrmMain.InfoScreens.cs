/*
 * Handles the InfoScreens tab of the main window: previewing the chosen row, opening folder rows,
 * and the New, Edit, Copy, Move, Delete and Add and Show actions. Each row's second column holds
 * an id whose first character marks its kind, "\" for a folder and "I" for an InfoScreen, and
 * handlers pass Mid(id, 1) on as the path. SelectedInfoScreensListFiles is the shared filter that
 * Edit, Copy, Move, Delete and Add and Show start from, so folder rows and rows whose file is gone
 * are ignored by all of them. Delete and a move into a database then relist the folder shown
 * through BuildInfoScreenFolderList(false).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The InfoScreens tab: the list (a row chosen is previewed, a folder row double-clicked is
    /// opened), its tool bar (New, Edit, Copy, Move, Delete) and right-click menu (Select All,
    /// Unselect All, Add and Show, Edit, Copy, Refresh); the front page's LIVE button and Tools >
    /// Install Infoscreen Examples.
    /// </summary>
    public partial class FrmMain
    {
        #region InfoScreens list

        /// <summary>A row chosen in the InfoScreens list is previewed.</summary>
        private void InfoScreensList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // InitFormLoad is checked so that filling the list while the form loads triggers no
            // preview; a change that leaves nothing selected is ignored too.
            if (InitFormLoad || InfoScreensList.SelectedItems.Count == 0)
            {
                return;
            }
            InfoScreensListIndexChanged(1, false);
        }

        /// <summary>A folder row ("\" + folder) double-clicked is listed.</summary>
        private void InfoScreensList_DoubleClick(object sender, EventArgs e)
        {
            int index = CommonMethods.GetSelectedIndex(InfoScreensList);
            if (index < 0)
            {
                return;
            }
            // Column 1 holds the id; only an id starting with "\" is a folder, so double-clicking
            // an InfoScreen row does nothing here.
            string idString = InfoScreensList.Items[index].SubItems[1].Text;
            if (CommonMethods.Left(idString, 1) == "\\")
            {
                // The folder listed becomes the current one through
                // UpdateInfoScreenDirectoryVariables, which takes the result of LoadDirListView;
                // the InfoScreens folder is passed alongside, as in BuildInfoScreenFolderList.
                UpdateInfoScreenDirectoryVariables(CommonMethods.LoadDirListView(ref InfoScreensList, CommonMethods.Mid(idString, 1), "", CommonValues.FullPathInfoScreenDir, true));
            }
        }

        /// <summary>The files of the rows selected in the InfoScreens list (folder rows left out).</summary>
        private List<string> SelectedInfoScreensListFiles()
        {
            List<string> files = new List<string>();
            foreach (ListViewItem row in InfoScreensList.SelectedItems)
            {
                // A row with fewer than two columns gives an empty id and is skipped, as are
                // folder rows and ids whose path no longer exists; the whole id, type character
                // included, is returned, so callers apply Mid again.
                string idString = row.SubItems.Count > 1 ? row.SubItems[1].Text : "";
                if (idString != "" && CommonMethods.Left(idString, 1) != "\\" && File.Exists(CommonMethods.Mid(idString, 1)))
                {
                    files.Add(idString);
                }
            }
            return files;
        }

        private void InfoScreen_New_Click(object sender, EventArgs e)
        {
            ShowInfoScreen("");
        }

        private void InfoScreen_Edit_Click(object sender, EventArgs e)
        {
            EditInfoScreensListItem();
        }

        private void CMenuFiles_Edit_Click(object sender, EventArgs e)
        {
            EditInfoScreensListItem();
        }

        /// <summary>The one row selected is opened in its editor (an InfoScreen in FrmInfoScreen).</summary>
        private void EditInfoScreensListItem()
        {
            List<string> files = SelectedInfoScreensListFiles();
            // Both zero files and several files give the same message; selected folder rows don't
            // count toward the one.
            if (files.Count != 1)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SelOneInfoscreen));
                return;
            }
            // Edit_Item gets the whole id with its type character, the same form the edit history
            // menu passes.
            Edit_Item(files[0]);
        }

        private void InfoScreen_Copy_Click(object sender, EventArgs e)
        {
            CopyMoveInfoScreens(false);
        }

        private void CMenuFiles_Copy_Click(object sender, EventArgs e)
        {
            CopyMoveInfoScreens(false);
        }

        private void InfoScreen_Move_Click(object sender, EventArgs e)
        {
            CopyMoveInfoScreens(true);
        }

        /// <summary>
        /// Copies (or moves) the files selected to the folder or song database chosen in
        /// FrmCopyMoveExternal; into a database go the InfoScreens, as songs (a free title where
        /// one is taken). What arrived is selected where it went.
        /// </summary>
        private void CopyMoveInfoScreens(bool InMove)
        {
            // Nothing happens when only folder rows or missing files are selected, so the dialog
            // never opens for an empty set.
            List<string> files = SelectedInfoScreensListFiles();
            if (files.Count == 0)
            {
                return;
            }
            // ExternalMoveCopyType is set before the dialog opens, and after OK the destination is
            // read back from the ExternalMove or ExternalCopy values, so this shared state links
            // the dialog to the code below.
            CommonValues.ExternalMoveCopyType = InMove ? "Move" : "Copy";
            using (FrmCopyMoveExternal copyMoveForm = new FrmCopyMoveExternal(files.Count))
            {
                // Cancelling leaves every file untouched.
                if (copyMoveForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // A negative index means a disk folder, with toName as its path; zero or more means a
            // song database, with toName as its name.
            int toFolder = InMove ? CommonValues.ExternalMoveFolder : CommonValues.ExternalCopyFolder;
            string toName = InMove ? CommonValues.ExternalMoveFolderName : CommonValues.ExternalCopyFolderName;

            // The finally block restores the cursor even if a copy or database write throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                if (toFolder < 0)
                {
                    List<string> names = new List<string>();
                    foreach (string idString in files)
                    {
                        string file = CommonMethods.Mid(idString, 1);
                        // A file moved to the folder it is already in is left where it is: it is
                        // neither copied nor deleted.
                        if (InMove && string.Equals(CommonMethods.GetDirName(file), toName, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        // The name CopyFile returns is kept for the highlight, and a move deletes
                        // the source only when that returned path is not empty.
                        string written = CommonMethods.CopyFile(file, Path.Combine(toName, Path.GetFileName(file)), 1);
                        if (written != "")
                        {
                            names.Add(Path.GetFileNameWithoutExtension(written));
                            if (InMove)
                            {
                                CommonMethods.DeleteFile(file);
                            }
                        }
                    }
                    // The names written, without extension, are selected in the destination list,
                    // with "I" as the type code.
                    HighlightCopyMoveExternalItems(ref InfoScreensList, toName, names, "I");
                }
                else
                {
                    List<OneItemsItemStructure> items = new List<OneItemsItemStructure>();
                    List<string> itemFiles = new List<string>();
                    foreach (string idString in files)
                    {
                        OneItemsItemStructure item = new OneItemsItemStructure();
                        // Only ids starting with "I" whose file loads into an item go to the
                        // database; others are dropped silently, and itemFiles stays index-aligned
                        // with items.
                        if (CommonMethods.Left(idString, 1) == "I" && CommonMethods.LoadInfoFile(CommonMethods.Mid(idString, 1), ref item))
                        {
                            items.Add(item);
                            itemFiles.Add(CommonMethods.Mid(idString, 1));
                        }
                    }
                    ItemsDatabase toDatabase = new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(toName), true);
                    // RenameNew is the option chosen for an incoming item that clashes with one
                    // already there; the list returned is what gets highlighted below.
                    List<string> written = toDatabase.AddNewItemsList(items, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
                    // Source files are deleted only when the number written equals the number
                    // loaded; otherwise every file stays in place and the list is not rebuilt.
                    if (InMove && written.Count == items.Count)
                    {
                        foreach (string file in itemFiles)
                        {
                            CommonMethods.DeleteFile(file);
                        }
                        BuildInfoScreenFolderList(false);
                    }
                    HighlightCopyMoveItems(toName, ref written);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>The files selected go to the desktop's trash, once the user agrees (Main_DeleteExternal).</summary>
        private void InfoScreen_Delete_Click(object sender, EventArgs e)
        {
            List<string> files = SelectedInfoScreensListFiles();
            if (files.Count == 0)
            {
                return;
            }
            // The number of files goes into the confirmation text; answering No deletes nothing.
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.Main_DeleteExternal, files.Count.ToString()), CommonMethods.GetuiUserDefault(ui.Main_DeleteExternalHeading)))
            {
                return;
            }
            foreach (string idString in files)
            {
                // Each path goes through RecycleBin one by one, and the folder shown is relisted
                // once at the end.
                CommonMethods.RecycleBin(CommonMethods.Mid(idString, 1));
            }
            BuildInfoScreenFolderList(false);
        }

        private void CMenuFiles_SelectAll_Click(object sender, EventArgs e)
        {
            // Folder rows are selected too, although every file action ignores them.
            foreach (ListViewItem row in InfoScreensList.Items)
            {
                row.Selected = true;
            }
        }

        private void CMenuFiles_UnselectAll_Click(object sender, EventArgs e)
        {
            InfoScreensList.SelectedItems.Clear();
        }

        /// <summary>The row chosen is added to the schedule and shown live.</summary>
        private void CMenuFiles_AddShow_Click(object sender, EventArgs e)
        {
            // Add and Show needs at least one InfoScreen file selected; the row is previewed
            // first, as a selection change would do, before AddToSchedule runs.
            if (SelectedInfoScreensListFiles().Count == 0)
            {
                return;
            }
            InfoScreensListIndexChanged(1, false);
            if (AddToSchedule())
            {
                int PresLine = CommonMethods.GetSelectedIndex(WorshipListItems);
                WorshipListItems.EnsureVisible(PresLine);
                // Presentation starts at the selected schedule index plus one, so for example
                // index 3 gives StartPresAt 4.
                CommonValues.StartPresAt = PresLine + 1;
                PreviewItemToLive();
            }
        }

        #endregion

        #region front page and examples

        private void btnFrontpageInfoScreenGoLive_Click(object sender, EventArgs e)
        {
            FrontpageInfoScreenGoLive();
        }

        /// <summary>
        /// The example InfoScreens supplied with the program ("a-example...") are copied into the
        /// InfoScreens folder, and the lists show them.
        /// </summary>
        private void Menu_InstallInfoscreenExamples_Click(object sender, EventArgs e)
        {
            // CopyFiles returns a count; above zero, the InfoScreens tab is reset to its top
            // folder and the front page list is rebuilt, while zero counts as failure and shows
            // the error message.
            if (CommonMethods.CopyFiles(CommonValues.AppSystemExamplesDir, CommonValues.FullPathInfoScreenDir, 2, CommonValues.Info_Ext) > 0)
            {
                BuildInfoScreenFolderList(true);
                BuildFrontpageInfoScreenList();
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_Menu_InstallInfoscreenExamplesSuccess));
            }
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_Menu_InstallInfoscreenExamplesError));
            }
        }

        #endregion
    }
}
