using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The song usage log from the main window: View Usages, Add Schedule to Usages (every
    /// database song of the schedule) and the schedule menu's Add Items to Usages (the selected
    /// rows).
    /// </summary>
    public partial class FrmMain : Form
    {
        private void Menu_Usages_Click(object sender, EventArgs e)
        {
            FrmUsages f = new FrmUsages();
            f.ShowDialog();
        }

        private void Menu_AddToUsages_Click(object sender, EventArgs e)
        {
            AddScheduleToUsages(false);
        }

        private void CMenuWorship_AddUsages_Click(object sender, EventArgs e)
        {
            AddScheduleToUsages(true);
        }

        /// <summary>
        /// Records the schedule's database songs (InSelectedOnly: the selected rows only) as used
        /// today, and says how many were recorded.
        /// </summary>
        private void AddScheduleToUsages(bool InSelectedOnly)
        {
            Cursor = Cursors.WaitCursor;
            int added = CommonMethods.AddScheduleItemsToUsages(WorshipListItems, InSelectedOnly, CommonValues.CurSchedule, DateTime.Today);
            Cursor = Cursors.Default;
            if (added == 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_NoDBItemOnWL));
            }
            else if (added < 0)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorWritingUsages), "", false);
            }
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(added == 1 ? ui.Main_UsagesUpdatedOne : ui.Main_UsagesUpdatedMany, added.ToString()));
            }
        }
    }
}
