using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The songs list's Copy and Move (Edit menu, main tool bar, songs list menu) and the Edit
    /// menu's item numbering.
    /// </summary>
    public partial class FrmMain
    {
        private void Menu_CopySong_Click(object sender, EventArgs e)
        {
            CopyMoveSongsListItems(false);
        }

        private void Menu_MoveSong_Click(object sender, EventArgs e)
        {
            CopyMoveSongsListItems(true);
        }

        private void Menu_UseSongNumbering_Click(object sender, EventArgs e)
        {
            ApplyUseSongNumbers(!CommonValues.UseSongNumbers);
        }

        /// <summary>
        /// Copies (or moves) the songs selected in the songs list to the song database chosen in
        /// FrmCopy, as CopyBookletItems does for the booklet, and highlights them there. A move
        /// then puts them in the bin of the database they came from.
        /// </summary>
        private void CopyMoveSongsListItems(bool InMove)
        {
            // The selected count is published before the dialog opens, so FrmCopy can read it.
            CommonValues.SelectedItemsCount = ItemsList.SelectedItems.Count;
            if (ItemsList.SelectedItems.Count == 0)
            {
                return;
            }
            using (FrmCopy MoveCopyConfigForm = new FrmCopy(true, InMove))
            {
                if (MoveCopyConfigForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            string TargetName = InMove ? CommonValues.MoveToFolderName : CommonValues.CopyToFolderName;
            // a move into the database the songs are already in changes nothing
            if (InMove && string.Equals(TargetName, SelectedItemsDatabaseName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            ItemsDatabase ItemsDatabaseRef = new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(TargetName), true);

            Cursor = Cursors.WaitCursor;
            var newOrderedItemslist = new List<OneItemsItemStructure>();
            for (int counter = 0; counter < ItemsList.SelectedItems.Count; counter++)
            {
                // Column 1 holds the "D" item ID that names the file, title and author.
                DbItemID ItemCode = CommonMethods.ExtractDbItemIDDetails(ItemsList.SelectedItems[counter].SubItems[1].Text, true);
                OneItemsItemStructure OneItemStruct = new ItemsDatabase(ItemCode.FileName, false).GetOneItem(ItemCode.Title, ItemCode.Author, "");
                if (OneItemStruct.title1 != null)
                {
                    newOrderedItemslist.Add(OneItemStruct);
                }
            }
            var tempIDNos = ItemsDatabaseRef.AddNewItemsList(newOrderedItemslist, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
            if (InMove && tempIDNos.Count > 0)
            {
                SelectedItemsDatabase.BinSongList(newOrderedItemslist);
                UpdateMenuEditHistory();
            }

            // highlight those that have been copied.
            HighlightCopyMoveItems(TargetName, ref tempIDNos);
            ShowStatusBarSummary();
            Cursor = Cursors.Default;
        }
    }
}
