using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The About window: version, date, copyright, what the program is for, the licence
    /// agreement link, a summary of the system it runs on, and the name the program displays at
    /// start-up (saved in the profile when the window is closed with OK; the main window shows
    /// it again through Main_Text afterwards).
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.About_FormTitleText);
            BtnSysInfo.Text = CommonMethods.GetuiUserDefault(ui.About_BtnSysInfo);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.About_BtnOK);
            labelProductName.Text = Application.ProductName;
            lblVersion.Text = CommonMethods.GetuiUserDefault(ui.About_lblVersion) + " " + CommonValues.Veldatra_FullVersionForDisplay
                + " (" + CommonValues.veldatraVersion.ToString() + ")";
            labelDate.Text = CommonMethods.GetuiUserDefault(ui.About_labelDate) + " " + ProgramDate().ToString("yyyy-MM-dd");
            lblCopyright.Text = CommonValues.Veldatra_Copyright_Text;
            // The description is a translatable text of its own (About_lbleula); an empty one
            // falls back to the standard description.
            string description = CommonMethods.GetuiUserDefault(ui.About_lbleula);
            labelDescription.Text = description != "" ? description : CommonMethods.GetuiUserDefault(ui.About_labelDescription);
            lbleula.Text = CommonMethods.GetuiUserDefault(ui.About_UseOfVeldatra);
            linkLabel1.Text = CommonMethods.GetuiUserDefault(ui.About_linkLabel1);
            labelUserDisplayName.Text = CommonMethods.GetuiUserDefault(ui.About_labelUserDisplayName);
            textBoxUserDisplayName.Text = CommonMethods.GetUserSettings(CommonValues.regOptions, CommonValues.regUser, "");
        }

        /// <summary>
        /// The date of this build: the time the program file was written.
        /// </summary>
        internal static DateTime ProgramDate()
        {
            try
            {
                return File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location);
            }
            catch (Exception)
            {
                return DateTime.Today;
            }
        }

        /// <summary>
        /// The system summary the System Info button shows.
        /// </summary>
        internal static string SystemInfoText()
        {
            StringBuilder info = new StringBuilder();
            info.AppendLine(Application.ProductName + " " + CommonValues.Veldatra_FullVersionForDisplay + " (" + CommonValues.veldatraVersion.ToString() + ")");
            info.AppendLine("OS: " + Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " (64-bit)" : ""));
            info.AppendLine("CLR: " + Environment.Version.ToString());
            info.AppendLine("Processors: " + Environment.ProcessorCount.ToString());
            info.AppendLine("Screens: " + Screen.AllScreens.Length.ToString());
            info.AppendLine("Data: " + (CommonValues.AssignedVeldaTraDir ?? ""));
            return info.ToString();
        }

        private void BtnSysInfo_Click(object sender, EventArgs e)
        {
            CommonMethods.ShowMessage(SystemInfoText(), CommonMethods.GetuiUserDefault(ui.About_BtnSysInfo));
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonMethods.OpenLinkLocation(linkLabel1.Text);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonValues.regUser, CommonMethods.Trim(textBoxUserDisplayName.Text));
            CommonMethods.SaveUserSettingsToFile();
        }
    }
}
