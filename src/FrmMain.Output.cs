using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The live output controls of the main window: Refresh Output, the Clock tab's choices, the
    /// preview's item format drop-downs that change the item's own format, and the reference
    /// alert's show/stop button.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>Output > Refresh Output: the live item is drawn again with its present format and transitions.</summary>
        private void Menu_RefreshOutput_Click(object sender, EventArgs e)
        {
            UpdateDisplayPanelData(true, forceRefreshOutputItem: true);
        }

        /// <summary>
        /// A clock style, countdown or screen chosen on the Clock tab shows on the output at once
        /// (not while the saved choice is put in the buttons at start, nor for the radio button
        /// that is being unchecked).
        /// </summary>
        private void ClockOption_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (InitFormLoad || (rb != null && !rb.Checked))
            {
                return;
            }
            TimeChanged(0, CommonEnums.TimeChangedModeTypeEnum.ReApplySettings);
        }

        /// <summary>How the item's background picture fills the screen (the item's Tag: CommonEnums.ImageMode).</summary>
        private void Ind_ImageMode_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_ImageMode, e.ClickedItem.Name, Ind_ImageTile, Ind_ImageCentre, Ind_ImageBestFit, Ind_ImageStretchFit);
            CommonValues.PreviewItem.Format.BackgroundPictureMode = (CommonEnums.ImageMode)CommonMethods.ObjToInt(Ind_ImageMode.Tag);
            UpdateFormatData(false);
        }

        /// <summary>Region 1 text alignment (1 left, 2 centre, 3 right).</summary>
        private void Ind_R1Align_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_R1Align, e.ClickedItem.Name, Ind_R1AlignLeft, Ind_R1AlignCentre, Ind_R1AlignRight);
            CommonValues.PreviewItem.Format.FontHAlign1 = CommonMethods.ObjToInt(Ind_R1Align.Tag);
            UpdateFormatData(false);
        }

        /// <summary>Region 2 text alignment (1 left, 2 centre, 3 right).</summary>
        private void Ind_R2Align_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_R2Align, e.ClickedItem.Name, Ind_R2AlignLeft, Ind_R2AlignCentre, Ind_R2AlignRight);
            CommonValues.PreviewItem.Format.FontHAlign2 = CommonMethods.ObjToInt(Ind_R2Align.Tag);
            UpdateFormatData(false);
        }

        /// <summary>How the two regions are laid out: top and bottom, interlaced, or left and right.</summary>
        private void Ind_Layout_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_Layout, e.ClickedItem.Name, Ind_LayoutTopBottom, Ind_LayoutInterlace, Ind_LayoutLeftRight);
            CommonValues.PreviewItem.Format.DisplayRegionsLayout = CommonMethods.ObjToInt(Ind_Layout.Tag);
            UpdateFormatData();
        }

        /// <summary>Region 1 font (not while UpdateFormatFields shows the item's format).</summary>
        private void Ind_Reg1FontsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdatingFormatFields)
            {
                return;
            }
            CommonValues.PreviewItem.Format.FontName1 = Ind_Reg1FontsList.Text;
            UpdateFormatData();
        }

        /// <summary>Region 2 font (not while UpdateFormatFields shows the item's format).</summary>
        private void Ind_Reg2FontsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdatingFormatFields)
            {
                return;
            }
            CommonValues.PreviewItem.Format.FontName2 = Ind_Reg2FontsList.Text;
            UpdateFormatData();
        }

        /// <summary>The transition into the item (its index in the transitions list).</summary>
        private void Ind_TransItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdatingFormatFields)
            {
                return;
            }
            CommonValues.PreviewItem.Format.ShowItemTransition = Ind_TransItem.SelectedIndex;
            UpdateFormatData(false);
        }

        /// <summary>The transition between the item's slides (its index in the transitions list).</summary>
        private void Ind_TransSlides_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdatingFormatFields)
            {
                return;
            }
            CommonValues.PreviewItem.Format.ShowSlideTransition = Ind_TransSlides.SelectedIndex;
            UpdateFormatData(false);
        }

        /// <summary>Shows the output item's reference alert, or stops it when it is showing; the button shows which.</summary>
        private void toolStripBtnRefAlertStartStop_Click(object sender, EventArgs e)
        {
            QueryShowActive();
            toolStripBtnRefAlertStartStop.Checked = OutputScreen.RefStatus();
        }
    }
}
