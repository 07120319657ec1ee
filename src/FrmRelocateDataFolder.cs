using System;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Moves the data folder: the user picks a new parent folder, the data folder
    /// (CommonValues.DefaultVeldaTraDataDirName) is made inside it, all data is copied there
    /// when asked, and the initial configuration's DataLocation is pointed at it. The window
    /// returns OK only when all of that worked; the main window then closes without saving its
    /// state over the copy, and the next start uses the new folder. The old folder is left in
    /// place.
    /// </summary>
    public partial class FrmRelocateDataFolder : Form
    {
        /// <summary>
        /// The new data folder, set when the relocation has been done.
        /// </summary>
        internal string NewDataFolder = "";

        public FrmRelocateDataFolder()
        {
            InitializeComponent();
        }

        private void FrmRelocateDataFolder_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_FormTitleText);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_BtnCancel);
            labelMsg.Text = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_labelMsg);
            groupBoxChooseParentFolder.Text = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_groupBoxChooseParentFolder);
            checkBoxCopyAllData.Text = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_CopyAllData);
            toolStripButtonLocation.ToolTipText = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_SelectLocation_TTT);
        }

        private void toolStripButtonLocation_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_SelectDataFolder);
            string current = CommonMethods.Trim(textBoxParentFolder.Text);
            folderBrowserDialog1.SelectedPath = Directory.Exists(current) ? current : CommonMethods.GetDirName(CommonValues.AssignedVeldaTraDir);
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxParentFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (Relocate(CommonMethods.Trim(textBoxParentFolder.Text), checkBoxCopyAllData.Checked))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks the parent folder, asks for confirmation, copies the data (InCopyData) and
        /// stores the new location. Each failure is told to the user and returns false.
        /// </summary>
        internal bool Relocate(string InParentFolder, bool InCopyData)
        {
            string current = (CommonValues.AssignedVeldaTraDir ?? "").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string newFolder = "";
            if (InParentFolder != "" && Directory.Exists(InParentFolder))
            {
                newFolder = Path.Combine(Path.GetFullPath(InParentFolder), CommonValues.DefaultVeldaTraDataDirName);
            }
            // No folder, the folder in use, or one inside it (a copy would copy itself).
            if (newFolder == "" || current == ""
                || string.Equals(newFolder, current, StringComparison.OrdinalIgnoreCase)
                || newFolder.StartsWith(current + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_ErrorSpecifyNewLocation), Text, false);
                return false;
            }

            string confirm = CommonMethods.GetuiUserDefault(InCopyData ? ui.FrmRelocateDataFolder_ConfirmRelocateAndCopyAllData : ui.FrmRelocateDataFolder_ConfirmRelocateDoNotCopyData);
            if (!CommonMethods.ShowMessageYesNo(confirm + Environment.NewLine + newFolder, Text))
            {
                return false;
            }

            Cursor = Cursors.WaitCursor;
            bool ok;
            if (InCopyData)
            {
                // The profile is written first, so the copy holds the settings of this session.
                CommonMethods.SaveConfigSettings();
                ok = CommonMethods.CopyDirectory(current, newFolder, false) != "";
            }
            else
            {
                ok = CommonMethods.MakeDir(newFolder) >= 0;
            }
            ok = ok && CommonValues.MySettings.SetInitialConfigValue(CommonValues.regDataDir, newFolder);
            Cursor = Cursors.Default;

            if (!ok)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_ErrorEncountered), Text, false);
                return false;
            }
            NewDataFolder = newFolder;
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.FrmRelocateDataFolder_RelocateSuccess), Text);
            return true;
        }
    }
}
