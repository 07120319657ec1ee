/*
 * Lists every song found in the bins of the databases from ListDatabases(true) and moves the
 * ticked ones back. Each row keeps its item in Tag, its target database name in column 2 and its
 * source name in zero-width column 4. The listing flag silences the per-row tick handling while
 * rows are rebuilt or ticked together, so the summary is redrawn once. Recover adds each ticked
 * item to its target, removes it from its source bin, and rebuilds the list from the bins.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Recover Deleted Items": lists the songs in the bin of every database in use (where
    /// ItemsDatabase.BinSongList leaves them) with the date they were deleted. Each row is
    /// restored to the database it was deleted from unless "Restore To" names another for the
    /// ticked rows. Recover puts the ticked songs back among the active songs of that database
    /// (under a numbered title when an active song has the same title and author there) and
    /// takes them out of the bin.
    /// </summary>
    public partial class FrmRecoverDeleted : Form
    {
        /// <summary>
        /// SubItems[0] is the row's own text (the title), so 2 is Restore To. Column 4 still names
        /// the source database after column 2 is changed.
        /// </summary>
        private const int RestoreToColumn = 2;
        private const int FromDatabaseColumn = 4;
        private bool listing = false;

        public FrmRecoverDeleted()
        {
            InitializeComponent();
        }

        private void FrmRecoverDeleted_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_FormTitleText);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_BtnCancel);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_BtnOK);
            columnHeaderTitle.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_columnHeaderTitle);
            columnHeaderAuthor.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_columnHeaderAuthor);
            columnHeaderRestoreTo.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_columnHeaderRestoreTo);
            columnHeaderDeletedDate.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_columnHeaderDeletedDate);
            columnHeader5.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_columnHeader5);
            cbTickAll.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_cbTickAll);
            Label1.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_label1);
            LabelRestoreTo.Text = CommonMethods.GetuiUserDefault(ui.RecoverDeleted_columnHeaderRestoreTo);

            RestoreToList.Items.Clear();
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                // The combo is filled by the same ListDatabases(true) call as the rows, so it
                // offers the names the rows show.
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    RestoreToList.Items.Add(db.name);
                }
            }
            ListDeletedItems();
        }

        /// <summary>
        /// Fills the list with the songs in the bins, each to be restored to its own database.
        /// </summary>
        private void ListDeletedItems()
        {
            listing = true;
            DeletedList.BeginUpdate();
            DeletedList.Items.Clear();
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    List<OneItemsItemStructure> binned = new List<OneItemsItemStructure>();
                    // ListAllItems fills binned through ref with the items of the DB_DELFOLDER
                    // folder of this database file.
                    new ItemsDatabase(db.filename, false).ListAllItems(ref binned, CommonValues.DB_DELFOLDER, true);
                    foreach (OneItemsItemStructure item in binned)
                    {
                        ListViewItem row = DeletedList.Items.Add(item.title1);
                        row.SubItems.Add(item.author);
                        // Target and source start as the same database. Only the Restore To combo
                        // changes column 2.
                        row.SubItems.Add(db.name);
                        // The lastmodified value shown as the deletion date uses year-month-day,
                        // so sorting the text also sorts by date.
                        row.SubItems.Add(item.lastmodified.ToString("yyyy-MM-dd"));
                        row.SubItems.Add(db.name);
                        row.Tag = item;
                    }
                }
            }
            DeletedList.EndUpdate();
            // While listing is true, cbTickAll_CheckedChanged returns at once, so clearing the box
            // here does not touch the new rows.
            cbTickAll.Checked = false;
            listing = false;
            ShowTickedSummary();
        }

        private void ShowTickedSummary()
        {
            // The format text gets the row count as {0} and the ticked count as {1}, for example
            // 12 and 3.
            LabelTickedSummary.Text = string.Format(CommonMethods.GetuiUserDefault(ui.RecoverDeleted_TickedSummary), DeletedList.Items.Count, DeletedList.CheckedItems.Count);
        }

        private void DeletedList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!listing)
            {
                ShowTickedSummary();
            }
        }

        private void cbTickAll_CheckedChanged(object sender, EventArgs e)
        {
            if (listing)
            {
                return;
            }
            // The flag stops each row's ItemChecked from redrawing the summary. It is drawn once
            // below instead.
            listing = true;
            foreach (ListViewItem row in DeletedList.Items)
            {
                row.Checked = cbTickAll.Checked;
            }
            listing = false;
            ShowTickedSummary();
        }

        /// <summary>The database chosen becomes the one the ticked rows are restored to.</summary>
        private void RestoreToList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and then no rows change.
            if (RestoreToList.SelectedIndex < 0)
            {
                return;
            }
            // Only rows ticked at this moment get the new target. Rows ticked later keep their
            // own.
            foreach (ListViewItem row in DeletedList.CheckedItems)
            {
                row.SubItems[RestoreToColumn].Text = RestoreToList.Text;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // With nothing ticked, Recover does nothing and asks nothing.
            if (DeletedList.CheckedItems.Count == 0)
            {
                return;
            }
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.RecoverDeleted_ConfirmRecover), CommonMethods.GetuiUserDefault(ui.RecoverDeleted_RecoverSongs)))
            {
                return;
            }
            bool allRecovered = true;
            foreach (ListViewItem row in DeletedList.CheckedItems)
            {
                // Each row is recovered on its own, so a failure leaves only that row behind.
                List<OneItemsItemStructure> one = new List<OneItemsItemStructure> { (OneItemsItemStructure)row.Tag };
                ItemsDatabase target = new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(row.SubItems[RestoreToColumn].Text), false);
                ItemsDatabase source = new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(row.SubItems[FromDatabaseColumn].Text), false);
                // If the add returns no items, the `||` skips the delete and the song stays in its
                // source bin. The delete runs only after a successful add.
                if (target.AddNewItemsList(one, CommonEnums.DatabaseIfExistsInsertOption.RenameNew).Count == 0 || !source.DeleteBinnedItems(one))
                {
                    allRecovered = false;
                }
            }
            // The rebuild drops recovered rows and keeps failed ones, but clears all ticks and
            // Restore To choices.
            ListDeletedItems();
            if (!allRecovered)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.RecoverDeleted_NotAllRecovered), "", false);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Escape also closes through CancelButton, set in the designer.
            Close();
        }
    }
}
