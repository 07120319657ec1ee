using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Confirms the import of a schedule package (a zip whose first folder holds the .esw index
    /// with the InfoScreens, images and media it uses): shows the package and what it holds, and
    /// the two import options. OK stores the options in CommonValues
    /// (importedSchedulesLookupBible, importedSchedulesShowItemsFolder); the main window then
    /// saves them and imports the package (FrmMain.ImportSchedule).
    /// </summary>
    public partial class FrmImportSchedule : Form
    {
        private readonly string packageFileName;

        public FrmImportSchedule(string InPackageFileName)
        {
            packageFileName = InPackageFileName ?? "";
            InitializeComponent();
        }

        private void FrmImportSchedule_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.Main_ImportScheduleAskToConfirm);
            labelPackage.Text = Path.GetFileNameWithoutExtension(packageFileName) + Environment.NewLine + packageFileName;
            checkBoxLookupBible.Text = CommonMethods.GetuiUserDefault(ui.Main_ImportScheduleLookupBible);
            checkBoxShowImportedItemsFolder.Text = CommonMethods.GetuiUserDefault(ui.Main_ImportScheduleShowImportedItemsFolder);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.Main_ImportSchedule);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_BtnCancel);
            checkBoxLookupBible.Checked = CommonValues.importedSchedulesLookupBible;
            checkBoxShowImportedItemsFolder.Checked = CommonValues.importedSchedulesShowItemsFolder;

            listBoxContents.Items.Clear();
            foreach (string entry in PackageContents(packageFileName))
            {
                listBoxContents.Items.Add(entry);
            }
        }

        /// <summary>
        /// The files a package holds, by their path inside it (empty for a file that is not a
        /// readable zip).
        /// </summary>
        internal static string[] PackageContents(string InPackageFileName)
        {
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(InPackageFileName))
                {
                    System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        if (entry.Name != "")
                        {
                            names.Add(entry.FullName);
                        }
                    }
                    return names.ToArray();
                }
            }
            catch (Exception)
            {
                return new string[0];
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            CommonValues.importedSchedulesLookupBible = checkBoxLookupBible.Checked;
            CommonValues.importedSchedulesShowItemsFolder = checkBoxShowImportedItemsFolder.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
