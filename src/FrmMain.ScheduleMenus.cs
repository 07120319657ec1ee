using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The main window's schedule and booklet right-click menus (clear, open location, swap Bible
    /// regions, play media, select/unselect all, edit), the main tool bar's Play Media button and
    /// View > Show Schedule Numbering.
    /// </summary>
    public partial class FrmMain
    {
        #region schedule menu

        /// <summary>Clear Schedule: after the prompt, the schedule is emptied and saved.</summary>
        private void CMenuWorship_Clear_Click(object sender, EventArgs e)
        {
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_ClearPrompt, false)))
            {
                return;
            }
            WorshipListItems.Items.Clear();
            SaveSchedule();
            ShowStatusBarSummary();
        }

        /// <summary>Open Location: the folder of the selected row's file (a slide show's folder).</summary>
        private void CMenuWorship_OpenLocation_Click(object sender, EventArgs e)
        {
            int index = CommonMethods.GetSelectedIndex(WorshipListItems);
            if (index < 0)
            {
                return;
            }
            string id = WorshipListItems.Items[index].SubItems[1].Text;
            string type = CommonMethods.Left(id, 1);
            string folder = "";
            if (type == "F")
            {
                int order = 0, transition = 0, gap = 0, max = 0;
                CommonMethods.ExtractSlideShowSettings(id, ref folder, ref order, ref transition, ref gap, ref max);
            }
            else if (type != "" && "ITWPMJ".Contains(type))
            {
                folder = CommonMethods.GetDirName(CommonMethods.Mid(id, 1));
            }
            CommonMethods.OpenLinkLocation(folder);
        }

        /// <summary>
        /// Swap Bible Regions: the selected Bible row's two versions change places (region 1 and
        /// region 2); its title is built again, the schedule saved and the row previewed.
        /// </summary>
        private void CMenuWorship_SwapBibleRegions_Click(object sender, EventArgs e)
        {
            int index = CommonMethods.GetSelectedIndex(WorshipListItems);
            if (index < 0)
            {
                return;
            }
            ListViewItem row = WorshipListItems.Items[index];
            string id = row.SubItems[1].Text;
            string heading = "", file1 = "", file2 = "", passages = "";
            if (CommonMethods.Left(id, 1) != "B" || !CommonMethods.SplitBibleString(id, ref heading, ref file1, ref file2, ref passages) || file2 == "")
            {
                return;
            }
            // the stored heading keeps its 0/1 flag
            string storedHeading = CommonMethods.Mid(id, 1).Split(';')[0];
            row.SubItems[1].Text = "B" + storedHeading + ";" + file2 + ";" + file1 + ";" + passages;
            row.SubItems[0].Text = CommonMethods.BibleStringBuildTitle(row.SubItems[1].Text);
            SaveSchedule();
            WorshipListIndexChanged();
        }

        /// <summary>Play Media: the one selected schedule row is previewed and its media opened.</summary>
        private void CMenuWorship_Play_Click(object sender, EventArgs e)
        {
            if (WorshipListItems.SelectedItems.Count != 1)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SelOneWLPlay, false));
                return;
            }
            WorshipListItems_SelectedIndexChanged(sender, e);
            Ind_Media_Clicked();
        }

        /// <summary>Play Media (main tool bar): the one selected song is previewed and its media opened.</summary>
        private void Main_PlayMedia_Click(object sender, EventArgs e)
        {
            if (ItemsList.SelectedItems.Count != 1)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SelOnePlay, false));
                return;
            }
            ItemsListIndexChanged(1, false);
            Ind_Media_Clicked();
        }

        private void Menu_ShowScheduleNumbering_Click(object sender, EventArgs e)
        {
            ApplyShowScheduleNumbering(!CommonValues.showScheduleNumbering);
        }

        #endregion

        #region booklet menu

        private void CMenuPraiseB_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in PraiseBookItems.Items)
            {
                row.Selected = true;
            }
        }

        private void CMenuPraiseB_UnselectAll_Click(object sender, EventArgs e)
        {
            PraiseBookItems.SelectedItems.Clear();
        }

        /// <summary>Opens the editor of the selected booklet item.</summary>
        private void CMenuPraiseB_Edit_Click(object sender, EventArgs e)
        {
            int index = CommonMethods.GetSelectedIndex(PraiseBookItems);
            if (index < 0)
            {
                return;
            }
            Edit_Item(PraiseBookItems.Items[index].SubItems[3].Text);
        }

        /// <summary>Clear Booklet List: after the prompt, the booklet is emptied and saved.</summary>
        private void CMenuPraiseB_Clear_Click(object sender, EventArgs e)
        {
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.Main_CMenuPraiseB_ClearPrompt, false)))
            {
                return;
            }
            PraiseBookItems.Items.Clear();
            SavePraiseBook();
            ShowStatusBarSummary();
        }

        #endregion
    }
}
