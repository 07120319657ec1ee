using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Copy item(s) to another folder": chooses where the items selected in the booklet
    /// (CommonValues.SelectedBookletItemsCount of them) are copied to. OK hands back, through
    /// CommonValues, either a song database (CopyToFolder = its position among the databases in
    /// use, CopyToFolderName = its name) or the InfoScreens folder (CopyToFolder = -1,
    /// ExternalCopyFolderName = that folder); the caller does the copying.
    /// </summary>
    public partial class FrmCopy : Form
    {
        private List<OneItemAdminItemStructure> databases = new List<OneItemAdminItemStructure>();

        public FrmCopy()
        {
            InitializeComponent();
        }

        private void FrmCopy_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.Copy_FormTitleText);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.Copy_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.Copy_BtnCancel);
            optCopyToInfoScreen.Text = CommonMethods.GetuiUserDefault(ui.Copy_optCopyToInfoScreen);
            optCopyToFolder.Text = CommonMethods.GetuiUserDefault(ui.Copy_optCopyToFolder);
            Label1.Text = CommonMethods.GetuiUserDefault(ui.Copy_SelectedForCopySelectFolder, CommonValues.SelectedBookletItemsCount.ToString());

            databases = new List<OneItemAdminItemStructure>();
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                databases.AddRange(CommonMethods.ItemsAdminDatabase.ListDatabases(true));
            }
            DatabasesList.Items.Clear();
            foreach (OneItemAdminItemStructure db in databases)
            {
                DatabasesList.Items.Add(db.name);
            }

            if (databases.Count > 0)
            {
                optCopyToFolder.Checked = true;
            }
            else
            {
                optCopyToInfoScreen.Checked = true;
            }
            ShowOptions();
        }

        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            ShowOptions();
        }

        private void ShowOptions()
        {
            DatabasesList.Enabled = optCopyToFolder.Checked;
        }

        private void DatabasesList_DoubleClick(object sender, EventArgs e)
        {
            if (DatabasesList.SelectedIndex >= 0)
            {
                BtnOK_Click(sender, e);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (optCopyToInfoScreen.Checked)
            {
                CommonValues.CopyToFolder = -1;
                CommonValues.CopyToFolderName = "";
                CommonValues.ExternalCopyFolderName = CommonValues.FullPathInfoScreenDir;
            }
            else
            {
                if (databases.Count == 0)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Copy_NoFolderEnabled));
                    return;
                }
                if (DatabasesList.SelectedIndex < 0)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Copy_SelectFolder));
                    return;
                }
                CommonValues.CopyToFolder = DatabasesList.SelectedIndex;
                CommonValues.CopyToFolderName = databases[DatabasesList.SelectedIndex].name;
                CommonValues.ExternalCopyFolderName = "";
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
