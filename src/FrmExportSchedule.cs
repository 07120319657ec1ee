using System;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Asks where a schedule package is to be written. OK (Export) leaves the chosen folder in
    /// CommonValues.exportSchedulesDir; the main window then saves the options and builds the
    /// package there (FrmMain.ExportSchedule).
    /// </summary>
    public partial class FrmExportSchedule : Form
    {
        public FrmExportSchedule()
        {
            InitializeComponent();
        }

        private void FrmExportSchedule_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_Heading);
            groupBoxSchedule.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_Groupbox) + ((CommonValues.CurSchedule ?? "") != "" ? ": " + CommonValues.CurSchedule : "");
            labelScheduleText1.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_ScheduleText1);
            labelScheduleText2.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_ScheduleText2);
            labelScheduleText3.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_ScheduleText3);
            groupBoxExportTo.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_ExportPackageTo);
            toolStripButtonLocation.ToolTipText = CommonMethods.GetuiUserDefault(ui.ExportSchedule_SelectExportLocation);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.ExportSchedule_BtnCancel);

            // The last folder used, or the data folder's exported schedules folder.
            textBoxExportFolder.Text = CommonMethods.ValidateDir(CommonValues.exportSchedulesDir) ? CommonValues.exportSchedulesDir : CommonValues.FullPathExportedSchedulesDir;
        }

        private void toolStripButtonLocation_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = CommonMethods.GetuiUserDefault(ui.ExportSchedule_SelectExportLocation);
            folderBrowserDialog1.SelectedPath = CommonMethods.Trim(textBoxExportFolder.Text);
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxExportFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            string folder = CommonMethods.Trim(textBoxExportFolder.Text);
            if (!Directory.Exists(folder))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ExportSchedule_FolderNotExists), Text, false);
                return;
            }
            CommonValues.exportSchedulesDir = folder;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
