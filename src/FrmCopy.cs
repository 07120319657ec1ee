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
    /// ExternalCopyFolderName = that folder); the caller does the copying. Made for the songs
    /// list (InSongsList), it counts CommonValues.SelectedItemsCount and offers only the song
    /// databases; made for a move (InMove), it shows the Move texts and hands the choice back in
    /// MoveToFolder and MoveToFolderName.
    /// </summary>
    public partial class FrmCopy : Form
    {
        private List<OneItemAdminItemStructure> databases = new List<OneItemAdminItemStructure>();
        private readonly bool moving;
        private readonly bool songsList;

        public FrmCopy(bool InSongsList = false, bool InMove = false)
        {
            InitializeComponent();
            songsList = InSongsList;
            moving = InMove;
        }

        private void FrmCopy_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.Copy_FormTitleText);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.Copy_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.Copy_BtnCancel);
            optCopyToInfoScreen.Text = CommonMethods.GetuiUserDefault(ui.Copy_optCopyToInfoScreen);
            optCopyToFolder.Text = CommonMethods.GetuiUserDefault(ui.Copy_optCopyToFolder);
            string count = (songsList ? CommonValues.SelectedItemsCount : CommonValues.SelectedBookletItemsCount).ToString();
            Label1.Text = CommonMethods.GetuiUserDefault(ui.Copy_SelectedForCopySelectFolder, count);
            if (moving)
            {
                Text = CommonMethods.GetuiUserDefault(ui.Move_FormTitleText);
                BtnOK.Text = CommonMethods.GetuiUserDefault(ui.Move_BtnOK);
                BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.Move_BtnCancel);
                Label1.Text = CommonMethods.GetuiUserDefault(ui.Move_ChooseFolder, count);
            }
            // songs are copied or moved to another song database only
            optCopyToInfoScreen.Visible = !songsList;
            optCopyToFolder.Visible = !songsList;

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

            if (databases.Count > 0 || songsList)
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
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(moving ? ui.Move_NoFoldersEnabled : ui.Copy_NoFolderEnabled));
                    return;
                }
                if (DatabasesList.SelectedIndex < 0)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(moving ? ui.Move_SelectFolder : ui.Copy_SelectFolder));
                    return;
                }
                if (moving)
                {
                    CommonValues.MoveToFolder = DatabasesList.SelectedIndex;
                    CommonValues.MoveToFolderName = databases[DatabasesList.SelectedIndex].name;
                    DialogResult = DialogResult.OK;
                    Close();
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
