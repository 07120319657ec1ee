using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "External Files": chooses where the InfoScreens selected in the InfoScreens list (InCount of
    /// them) are copied or moved to (CommonValues.ExternalMoveCopyType "Copy" or "Move"): a folder
    /// of the InfoScreens folder, or a song database. OK hands back, through CommonValues,
    /// ExternalCopyFolder / ExternalMoveFolder (-1 = a folder, else the database's position among
    /// the databases in use) and ExternalCopyFolderName / ExternalMoveFolderName (the folder's
    /// path or the database's name); the caller does the copying or moving.
    /// </summary>
    public partial class FrmCopyMoveExternal : Form
    {
        private readonly int count;
        private readonly List<string> folders = new List<string>();
        private List<OneItemAdminItemStructure> databases = new List<OneItemAdminItemStructure>();

        public FrmCopyMoveExternal(int InCount)
        {
            count = InCount;
            InitializeComponent();
        }

        private bool IsMove
        {
            get { return CommonValues.ExternalMoveCopyType == "Move"; }
        }

        private void FrmCopyMoveExternal_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.CopyMoveExternal_FormTitleText) + " - " + CommonMethods.GetuiUserDefault(IsMove ? ui.CopyMoveExternal_MoveInfoscreen : ui.CopyMoveExternal_CopyInfoscreen);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.CopyMoveExternal_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.CopyMoveExternal_BtnCancel);
            optCopyToInfoScreen.Text = CommonMethods.GetuiUserDefault(ui.CopyMoveExternal_optCopyToInfoScreen);
            optCopyToFolder.Text = CommonMethods.GetuiUserDefault(ui.CopyMoveExternal_optCopyToFolder);
            Label1.Text = CommonMethods.GetuiUserDefault(IsMove ? ui.CopyMoveExternal_MoveInstruction : ui.CopyMoveExternal_CopyInstruction, count.ToString());

            // The InfoScreens folder and the folders below it.
            string root = CommonValues.FullPathInfoScreenDir ?? "";
            folders.Clear();
            FoldersList.Items.Clear();
            if (Directory.Exists(root))
            {
                folders.Add(root);
                folders.AddRange(Directory.GetDirectories(root, "*", SearchOption.AllDirectories));
            }
            foreach (string folder in folders)
            {
                FoldersList.Items.Add(folder == root ? Path.GetFileName(root.TrimEnd('\\', '/')) : folder.Substring(root.Length).TrimStart('\\', '/'));
            }
            if (FoldersList.Items.Count > 0)
            {
                FoldersList.SelectedIndex = 0;
            }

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

            optCopyToInfoScreen.Checked = true;
            ShowOptions();
        }

        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            ShowOptions();
        }

        private void ShowOptions()
        {
            FoldersList.Enabled = optCopyToInfoScreen.Checked;
            DatabasesList.Enabled = optCopyToFolder.Checked;
        }

        private void List_DoubleClick(object sender, EventArgs e)
        {
            if (((ListBox)sender).SelectedIndex >= 0)
            {
                BtnOK_Click(sender, e);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            int folderNo;
            string folderName;
            if (optCopyToInfoScreen.Checked)
            {
                if (FoldersList.SelectedIndex < 0)
                {
                    return;
                }
                folderNo = -1;
                folderName = folders[FoldersList.SelectedIndex];
            }
            else
            {
                if (databases.Count == 0)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.CopyMoveExternal_NoFoldersEnabled));
                    return;
                }
                if (DatabasesList.SelectedIndex < 0)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(IsMove ? ui.CopyMoveExternal_MovePleaseSelectFolder : ui.CopyMoveExternal_CopyPleaseSelectFolder));
                    return;
                }
                folderNo = DatabasesList.SelectedIndex;
                folderName = databases[DatabasesList.SelectedIndex].name;
            }
            if (IsMove)
            {
                CommonValues.ExternalMoveFolder = folderNo;
                CommonValues.ExternalMoveFolderName = folderName;
            }
            else
            {
                CommonValues.ExternalCopyFolder = folderNo;
                CommonValues.ExternalCopyFolderName = folderName;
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
