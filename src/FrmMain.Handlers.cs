using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The main window's handlers for the songs list, the schedule list, their menus, the main
    /// tool bar's song buttons, Find, and the preview and output tool bars (navigation, preview
    /// to output, preview to live). Each calls the window's own methods.
    /// </summary>
    public partial class FrmMain
    {
        #region songs list

        /// <summary>A song chosen in the songs list is previewed.</summary>
        private void ItemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InitFormLoad || ItemsList.SelectedItems.Count == 0)
            {
                return;
            }
            ItemsListIndexChanged(1, false);
        }

        /// <summary>A song double-clicked is added to the schedule.</summary>
        private void ItemsList_DoubleClick(object sender, EventArgs e)
        {
            AddSongsListSelectionToSchedule();
        }

        private void AddSongsListSelectionToSchedule()
        {
            if (ItemsList.SelectedItems.Count == 0)
            {
                return;
            }
            // The preview must hold the song chosen: AddToSchedule adds the item in preview.
            ItemsListIndexChanged(1, false);
            AddToSchedule();
        }

        private void CMenuSongs_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in ItemsList.Items)
            {
                row.Selected = true;
            }
        }

        private void CMenuSongs_UnselectAll_Click(object sender, EventArgs e)
        {
            ItemsList.SelectedItems.Clear();
        }

        private void CMenuSongs_AddShow_Click(object sender, EventArgs e)
        {
            AddSongsListSelectionToSchedule();
        }

        private void CMenuSongs_Refresh_Click(object sender, EventArgs e)
        {
            ItemsDatabase_Change();
        }

        #endregion

        #region schedule list

        /// <summary>A schedule row chosen is previewed (unless the preview already shows it).</summary>
        private void WorshipListItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = CommonMethods.GetSelectedIndex(WorshipListItems);
            if (InitFormLoad || index < 0)
            {
                return;
            }
            ItemSettings preview = CommonValues.PreviewItem;
            if (preview.Source == CommonEnums.ItemSource.Schedule && preview.CurItemNo == index + 1
                && preview.InSubItemItem1Text == WorshipListItems.Items[index].SubItems[1].Text)
            {
                return;
            }
            WorshipListIndexChanged();
        }

        /// <summary>A schedule row double-clicked goes to the output.</summary>
        private void WorshipListItems_DoubleClick(object sender, EventArgs e)
        {
            if (CommonMethods.GetSelectedIndex(WorshipListItems) < 0)
            {
                return;
            }
            WorshipListItems_SelectedIndexChanged(sender, e);
            CopyPreviewToOutput();
        }

        /// <summary>A Bible passage dragged from the Bible text can be dropped on the schedule.</summary>
        private void WorshipListItems_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropItemType(e) == DragDropSource.BiblePassage.ToString() ? DragDropEffects.Link : DragDropEffects.None;
        }

        /// <summary>The passage dropped is added before the row under the mouse (at the end below the rows).</summary>
        private void WorshipListItems_DragDrop(object sender, DragEventArgs e)
        {
            if (DragDropItemType(e) != DragDropSource.BiblePassage.ToString())
            {
                return;
            }
            Point point = WorshipListItems.PointToClient(new Point(e.X, e.Y));
            ListViewItem target = WorshipListItems.GetItemAt(point.X, point.Y);
            AddFromHolyBible(target != null ? target.Index : WorshipListItems.Items.Count);
        }

        private void CMenuWorship_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in WorshipListItems.Items)
            {
                row.Selected = true;
            }
        }

        private void CMenuWorship_UnselectAll_Click(object sender, EventArgs e)
        {
            WorshipList_UnselectAll();
        }

        private void CMenuWorship_Edit_Click(object sender, EventArgs e)
        {
            EditScheduleItem();
        }

        #endregion

        #region find

        private void Menu_Find_Click(object sender, EventArgs e)
        {
            FindItems();
        }

        /// <summary>
        /// The Find window: songs found in the databases ticked are listed in the songs list; a
        /// Bible search lists its verses in the Bible text.
        /// </summary>
        private void FindItems()
        {
            using (FrmFind frmFind = new FrmFind())
            {
                if (frmFind.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            CommonValues.FindItemsRequested = false;
            FindItemContents search = CommonMethods.SearchParams;
            if (search.FindFolderItems)
            {
                List<OneItemsItemStructure> found = CommonMethods.FindDatabaseItems(search);
                ShowFoundItems(found);
                if (found.Count == 0)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_NoItemsFound, false));
                }
            }
            else if (search.FindBibleVerses)
            {
                tabControlSource.SelectedIndex = GetTabIndex(tabControlSource, tabSourceBibles.Name);
                DoFind(FindOption.FindSimple, search.FindBibleSearchPhrase, search.FindBibleVersionIndex, search.FindBibleBookIndex, true);
            }
        }

        /// <summary>Lists songs found (from any database: their own item IDs) in the songs list.</summary>
        private void ShowFoundItems(List<OneItemsItemStructure> InFound)
        {
            tabControlSource.SelectedIndex = GetTabIndex(tabControlSource, tabSourceDatabases.Name);
            ItemsList.BeginUpdate();
            try
            {
                ItemsList.Items.Clear();
                foreach (OneItemsItemStructure song in InFound)
                {
                    string format = song.formatdata ?? "";
                    int mediaOption = CommonMethods.StringToInt(CommonMethods.GetXMLNodeInfo(format, "MediaOption"));
                    string mediaLocation = CommonMethods.ExtractStoredFilePathFromXML(CommonMethods.GetXMLNodeInfo(format, "MediaLocation"));
                    ListViewItem row = new ListViewItem(AddMediaSymbolToTitle(song.title1, song.title2 ?? "", mediaLocation, mediaOption));
                    row.SubItems.Add(song.itemid);
                    row.ImageIndex = (int)CommonEnums.ItemIcon.DB;
                    row.ToolTipText = song.title1 + " (" + song.foldername + ")";
                    ItemsList.Items.Add(row);
                }
            }
            finally
            {
                ItemsList.EndUpdate();
            }
            ShowStatusBarSummary();
            StatusBarPanel2.Text = CommonMethods.GetuiUserDefault(ui.Main_SearchResults, false) + " " + ItemsList.Items.Count + " " + CommonMethods.GetuiUserDefault(ui.Main_Items, false);
        }

        #endregion

        #region preview and output tool bars

        /// <summary>Previous/next schedule item, previous/next slide of the preview.</summary>
        private void PreviewNavigate_Click(object sender, EventArgs e)
        {
            if (sender == toolStripButtonPreviewItemUp)
            {
                ManualMoveToItem(CommonValues.PreviewItem, CommonEnums.KeyDirection.PrevOne);
            }
            else if (sender == toolStripButtonPreviewItemDown)
            {
                ManualMoveToItem(CommonValues.PreviewItem, CommonEnums.KeyDirection.NextOne);
            }
            else if (sender == toolStripButtonPreviewSlideUp)
            {
                MoveSlide(CommonValues.PreviewItem, CommonEnums.KeyDirection.PrevOne);
            }
            else if (sender == toolStripButtonPreviewSlideDown)
            {
                MoveSlide(CommonValues.PreviewItem, CommonEnums.KeyDirection.NextOne);
            }
        }

        /// <summary>Previous/next item, previous/next slide of the output (as a controller's buttons).</summary>
        private void OutputNavigate_Click(object sender, EventArgs e)
        {
            if (sender == toolStripButtonOutputItemUp)
            {
                ApplyOutputBtnUpDown(CommonValues.PREVIOUSITEM);
            }
            else if (sender == toolStripButtonOutputItemDown)
            {
                ApplyOutputBtnUpDown(CommonValues.NEXTITEM);
            }
            else if (sender == toolStripButtonOutputSlideUp)
            {
                ApplyOutputBtnUpDown(CommonValues.PREVIOUSSLIDE);
            }
            else if (sender == toolStripButtonOutputSlideDown)
            {
                ApplyOutputBtnUpDown(CommonValues.NEXTSLIDE);
            }
        }

        /// <summary>Copy to Output and Start Live Screen.</summary>
        private void toolStripButtonPreviewToLive_Click(object sender, EventArgs e)
        {
            PreviewItemToLive();
        }

        /// <summary>Copy to Output.</summary>
        private void toolStripButtonPreviewToOutput_Click(object sender, EventArgs e)
        {
            CopyPreviewToOutput();
        }

        /// <summary>Copy to Output and Preview Next Schedule Item.</summary>
        private void toolStripButtonPreviewToOutputMoveNext_Click(object sender, EventArgs e)
        {
            CopyPreviewToOutput();
            if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
            {
                ManualMoveToItem(CommonValues.PreviewItem, CommonEnums.KeyDirection.NextOne);
            }
        }

        #endregion
    }
}
