using System;

namespace Veldatra
{
    /// <summary>
    /// The Manage menu's database jobs: the bin of the song databases (recover its items, empty
    /// it), clearing the individual formats of the selected database's songs, and Smart Merge.
    /// </summary>
    public partial class FrmMain
    {
        private void Menu_Recover_Click(object sender, EventArgs e)
        {
            FrmRecoverDeleted f = new FrmRecoverDeleted();
            f.ShowDialog();
            // items recovered into the shown database appear in the songs list again
            ItemsDatabase_Change();
        }

        /// <summary>
        /// Removes the items in the bin of every database in use for good, once the user agrees.
        /// </summary>
        private void Menu_Empty_Click(object sender, EventArgs e)
        {
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.Main_SureRemoveDeletedFolder), CommonMethods.GetuiUserDefault(ui.Main_PermanentDelHeading)))
            {
                return;
            }
            bool allDeleted = true;
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    if (!new ItemsDatabase(db.filename, false).DeleteBinnedItems())
                    {
                        allDeleted = false;
                    }
                }
            }
            if (!allDeleted)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorEmptyDelFolder), "", false);
            }
        }

        /// <summary>
        /// Clears the individual format of every song of the selected database, once the user
        /// agrees, so they show in the database's own format.
        /// </summary>
        private void Menu_ClearAllFormatting_Click(object sender, EventArgs e)
        {
            if (SelectedItemsDatabase == null)
            {
                return;
            }
            if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.gf_ConfirmClearFormat), CommonMethods.GetuiUserDefault(ui.gf_ClearFormatHeading)))
            {
                SelectedItemsDatabase.ClearAllFormats();
                // the media marks on the titles come from the formats
                ItemsDatabase_Change();
            }
        }

        /// <summary>
        /// Smart Merge; when it made new items the songs list shows their database.
        /// </summary>
        private void Menu_SmartMerge_Click(object sender, EventArgs e)
        {
            CommonValues.SmartMergeDatabaseRefreshNeeded = false;
            FrmSmartMerge f = new FrmSmartMerge();
            f.ShowDialog();
            if (CommonValues.SmartMergeDatabaseRefreshNeeded)
            {
                CommonValues.SmartMergeDatabaseRefreshNeeded = false;
                BuildLyricsDatabaseList(CommonValues.SmartMergeDatabaseName);
            }
        }
    }
}
