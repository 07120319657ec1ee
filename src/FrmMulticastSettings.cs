/*
 * Shows and edits four multicast passwords held in CommonValues, with captions and labels replaced
 * by strings from CommonMethods.GetuiUserDefault. On load the text boxes are filled from
 * CommonValues and made read-only if CommonValues.MulticastRunning is true. Each small unmask
 * button carries a Tag that names its text box, and all four buttons share one set of key and
 * mouse handlers that route through MulticastUnMaskPassword. OK copies the trimmed texts back into
 * CommonValues, saves the client limits and passwords, then closes. Cancel is the form's
 * CancelButton, so it closes without saving.
 */
using System.Windows.Forms;
using System;
using System.Net.NetworkInformation;

namespace Veldatra
{
    public partial class FrmMulticastSettings : Form
    {
        public FrmMulticastSettings(){
            InitializeComponent();
        }

        private void FrmMulticastSettings_Load(object sender, EventArgs e){
            MulticastSettings_Loadui();
            // MulticastRunning is read only once, at load. If it changes while the form is open,
            // the boxes keep the read-only state they got here. The passwords below are still
            // shown either way.
            textBoxMulticastConfidencePassword.ReadOnly = CommonValues.MulticastRunning;
            textBoxMulticastLiveShowPassword.ReadOnly = CommonValues.MulticastRunning;
            textBoxMulticastConfidenceControllerPassword.ReadOnly = CommonValues.MulticastRunning;
            textBoxMulticastLiveShowControllerPassword.ReadOnly = CommonValues.MulticastRunning;

            textBoxMulticastConfidencePassword.Text                 = CommonValues.multicastStageDisplayPassword;
            textBoxMulticastConfidenceControllerPassword.Text       = CommonValues.multicastStageDisplayControllerPassword;
            textBoxMulticastLiveShowPassword.Text                   = CommonValues.multicastLiveScreenPassword;
            textBoxMulticastLiveShowControllerPassword.Text         = CommonValues.multicastLiveScreenControllerPassword;          
        }

        private void MulticastSettings_Loadui()
        {
            // Each label joins a localized caption with the live value, for example the caption,
            // four spaces, then the address returned by GetIP. The port label uses two spaces
            // instead.
            labelMulticastServerIP.Text                     = CommonMethods.GetuiUserDefault(ControlId.Main_OutputPanel_MulticastServerIP) + "    " + CommonMethods.GetIP().ToString();
            labelMulticastServerPortNumber.Text             = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_portnumber) + "  " + CommonValues.multicastPortNumber.ToString();
            this.Text                                       = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_FrmMulticastSettings);
            // Of the four unmask buttons, only the live-show one gets a localized caption. The
            // other three keep the "*" set in the designer.
            this.btnMulticastLiveShowUnMaskPassword.Text    = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_MulticastTxCAMUnMaskPassword);
            this.label8.Text                                = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_PasswordCM);
            this.label10.Text                               = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_PasswordLS);
            this.label11.Text                               = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_ControllerCM);
            this.label14.Text                               = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_ControllerLS);
            groupBoxCM.Text                                 = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_groupBoxMulticastReceiveStageDisplay);
            groupBoxLS.Text                                 = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_groupBoxMulticastReceiveLiveShow);
            toolTip1.SetToolTip(btnMulticastLiveShowUnMaskPassword, CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_ShowPassword_TTT));
            toolTip1.SetToolTip(btnMulticastLiveShowControllerUnMaskPassword, CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_ShowPassword_TTT));
            toolTip1.SetToolTip(btnMulticastConfidenceUnMaskPassword, CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_ShowPassword_TTT));
            toolTip1.SetToolTip(btnMulticastConfidenceControllerUnMaskPassword, CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_ShowPassword_TTT));
            BtnOK.Text                                      = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_BtnOK);
            BtnCancel.Text                                  = CommonMethods.GetuiUserDefault(ControlId.MulticastSettings_BtnCancel);
        }


        internal void SaveServerMulticastData()
        {
            // Trim removes leading and trailing whitespace, so " abc " is stored as "abc". The
            // text boxes themselves keep the untrimmed text.
            CommonValues.multicastStageDisplayPassword                 = textBoxMulticastConfidencePassword.Text.Trim();
            CommonValues.multicastStageDisplayControllerPassword       = textBoxMulticastConfidenceControllerPassword.Text.Trim();
            CommonValues.multicastLiveScreenPassword                   = textBoxMulticastLiveShowPassword.Text.Trim();
            CommonValues.multicastLiveScreenControllerPassword         = textBoxMulticastLiveShowControllerPassword.Text.Trim();
            // The two max-client values are written from CommonValues as they stand. Nothing on
            // this form edits them.
            CommonMethods.SaveUserSettings("Multicast", "MulticastTxMaxLMClients", CommonValues.multicastStageDisplayMaxClients);
            CommonMethods.SaveUserSettings("Multicast", "MulticastTxMaxLSClients", CommonValues.multicastLiveScreenMaxClients);
            CommonMethods.SaveServerMulticastPasswords();
        }

        /// <summary>
        /// Up events pass true (mask) and down events pass false (unmask). The password is
        /// therefore visible only while the button is held by mouse or key.
        /// </summary>
        private void btnMulticastUnMaskPassword_KeyUp(object sender, KeyEventArgs e)
        {
            Control cnt = (Control)sender;
            MulticastUnMaskPassword(Convert.ToString(cnt.Tag), true);
        }

        private void btnMulticastUnMaskPassword_KeyDown(object sender, KeyEventArgs e)
        {
            Control cnt = (Control)sender;
            MulticastUnMaskPassword(Convert.ToString(cnt.Tag), false);
        }

        private void btnMulticastUnMaskPassword_MouseUp(object sender, MouseEventArgs e)
        {
            Control cnt = (Control)sender;
            MulticastUnMaskPassword(Convert.ToString(cnt.Tag), true);
        }

        private void btnMulticastUnMaskPassword_MouseDown(object sender, MouseEventArgs e)
        {
            Control cnt = (Control)sender;
            MulticastUnMaskPassword(Convert.ToString(cnt.Tag), false);
        }

        /// <summary>
        /// The Tag string picks the text box. A Tag that matches no case changes nothing, and so
        /// does a null Tag, which Convert.ToString turns into an empty string.
        /// </summary>
        private void MulticastUnMaskPassword(string InString, bool MaskPassword)
        {
            switch (InString)
            {
                case "stage":
                    textBoxMulticastConfidencePassword.UseSystemPasswordChar = MaskPassword;
                    break;
                case "live":
                    textBoxMulticastLiveShowPassword.UseSystemPasswordChar = MaskPassword;
                    break;
                case "stagecontroller":
                    textBoxMulticastConfidenceControllerPassword.UseSystemPasswordChar = MaskPassword;
                    break;
                case "livecontroller":
                    textBoxMulticastLiveShowControllerPassword.UseSystemPasswordChar = MaskPassword;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The values are saved before Close. No DialogResult is set here, so callers cannot tell
        /// OK from Cancel by the dialog result.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            SaveServerMulticastData();
            this.Close();
        }
    }
}
