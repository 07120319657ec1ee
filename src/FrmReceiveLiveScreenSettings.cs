/*
 * Shows and edits the settings for receiving a live screen: the server IP, port and password, plus
 * where to show the picture, either a listed monitor or a custom rectangle. On Load, the control
 * texts are filled from the UI language strings, and then the controls are filled from the shared
 * CommonValues fields. Only slot 0 of the RM_ arrays is read or written. Both the OK button and
 * the F1 key run FormOK, which copies the controls back into CommonValues, calls the two
 * CommonMethods save routines and closes the form with DialogResult.OK. Holding the "*" button
 * down with the mouse or a key shows the password, and releasing it masks the password again.
 */
#region ***** Namespaces *****

using System;
using System.Windows.Forms;
using Veldatra;
using Veldatra.Properties;

#endregion

#region ***** Veldatra.Addin *****

namespace Veldatra
{
    /// <summary>
    /// Settings form for receiving a live screen over the network
    /// </summary>
    public partial class FrmReceiveLiveScreenSettings : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmReceiveLiveScreenSettings"/> class.
        /// </summary>
        public FrmReceiveLiveScreenSettings()
        {
            InitializeComponent();
        }

        #region ***** Form events *****

        private void FrmReceiveLiveScreenSettings_Load(object sender, EventArgs e)
        {
            // The texts are set before LoadSettings, which rebuilds the monitor list and then
            // picks a selection from it.
            FrmReceiveLiveScreenSettings_Loadui();
            LoadSettings();
        }

        #endregion

        private void LoadSettings()
        {
            BuildMonitorsList();
            textBoxIP.Text = CommonValues.receiveMulticastLiveScreenIP;
            // A NumericUpDown throws ArgumentOutOfRangeException when given a value outside its
            // Minimum..Maximum, so the stored port must lie in 1..65535, and the stored Top and
            // Left values below must lie in -99999..99999.
            textBoxPort.Value = CommonValues.receiveMulticastLiveScreenPortNumber;
            textBoxPassword.Text = CommonValues.receiveMulticastLiveScreenPassword;
            RM0_UpDownTop.Value = CommonValues.RM_MonitorOptionTop[0];
            RM0_UpDownLeft.Value = CommonValues.RM_MonitorOptionLeft[0];
            // A stored width below MonitorsMin is replaced by MonitorsDefaultWidth, so an unset or
            // zeroed width does not load as is. The next line does the same for the height.
            RM0_UpDownWidth.Value = (CommonValues.RM_MonitorOptionWidth[0] >= CommonValues.MonitorsMin ? CommonValues.RM_MonitorOptionWidth[0] : CommonValues.MonitorsDefaultWidth);
            RM0_UpDownHeight.Value = (CommonValues.RM_MonitorOptionHeight[0] >= CommonValues.MonitorsMin ? CommonValues.RM_MonitorOptionHeight[0] : CommonValues.MonitorsDefaultHeight);
            // The stored option is used only if it is a valid position in the list. With the five
            // entries built here, a stored 7 falls back to 0, the primary monitor. Setting the
            // index raises SelectedIndexChanged, which enables or disables the custom group to
            // match.
            RM0_List.SelectedIndex = (RM0_List.Items.Count > CommonValues.RM_MonitorOption[0] ? CommonValues.RM_MonitorOption[0] : 0);
        }


        /// <summary>
        /// Populates the Monitors combobox with monitor data
        /// </summary>
        public void BuildMonitorsList()
        {
            // The list is cleared first, so calling this again does not add duplicate entries. The
            // stored option is a position in this list, and entry 4 is the custom choice tested in
            // RM0_List_SelectedIndexChanged, so the order of the Add calls must be kept.
            RM0_List.Items.Clear();
            RM0_List.Items.Add(CommonMethods.GetuiUserDefault(ControlId.Options_PrimaryMonitor));
            RM0_List.Items.Add(CommonMethods.GetuiUserDefault(ControlId.Options_SecondaryMonitor) + " 1");
            RM0_List.Items.Add(CommonMethods.GetuiUserDefault(ControlId.Options_SecondaryMonitor) + " 2");
            RM0_List.Items.Add(CommonMethods.GetuiUserDefault(ControlId.Options_SecondaryMonitor) + " 3");
            RM0_List.Items.Add(CommonMethods.GetuiUserDefault(ControlId.Options_optLM));
        }

        private void SaveSettings()
        {
            CommonValues.receiveMulticastLiveScreenIP = textBoxIP.Text;
            // The port box is limited to whole numbers from 1 to 65535, so the cast to int loses
            // nothing.
            CommonValues.receiveMulticastLiveScreenPortNumber = (int)textBoxPort.Value;
            CommonValues.receiveMulticastLiveScreenPassword = textBoxPassword.Text;
            // The selected position is saved, not the entry text. This is -1 if nothing is
            // selected.
            CommonValues.RM_MonitorOption[0] = RM0_List.SelectedIndex;
            CommonValues.RM_Name[0] = "R0";
            CommonValues.RM_MonitorOptionTop[0] = (int)RM0_UpDownTop.Value;
            CommonValues.RM_MonitorOptionLeft[0] = (int)RM0_UpDownLeft.Value;
            CommonValues.RM_MonitorOptionWidth[0] = (int)RM0_UpDownWidth.Value;
            CommonValues.RM_MonitorOptionHeight[0] = (int)RM0_UpDownHeight.Value;
            // Both save calls run only after every CommonValues field above has been assigned.
            CommonMethods.SaveReceiveMulticastData();
            CommonMethods.SaveConfigSettings();
        }

        /// <summary>
        /// Passing false turns off UseSystemPasswordChar, so the password stays readable while the
        /// key or mouse button is held. The matching Up handlers use the default true to mask it
        /// again.
        /// </summary>
        private void textBoxUnMaskPassword_KeyDown(object sender, KeyEventArgs e)
        {

            Control oControl = (Control)sender;
            UnMaskPassword(Convert.ToString(oControl.Tag), false);
        }

        private void textBoxUnMaskPassword_KeyUp(object sender, KeyEventArgs e)
        {
            Control oControl = (Control)sender;
            UnMaskPassword(Convert.ToString(oControl.Tag));
        }

        private void textBoxUnMaskPassword_MouseDown(object sender, MouseEventArgs e)
        {
            Control oControl = (Control)sender;
            UnMaskPassword(Convert.ToString(oControl.Tag), false);
        }

        private void textBoxUnMaskPassword_MouseUp(object sender, MouseEventArgs e)
        {
            Control oControl = (Control)sender;
            UnMaskPassword(Convert.ToString(oControl.Tag));
        }

        /// <summary>
        /// Every case sets the same masking state, so the value of the Tag string does not change
        /// the result.
        /// </summary>
        private void UnMaskPassword(string InString, bool MaskPassword = true)
        {
            switch (InString)
            {
                //Show/Hide Cam Password
                case "CAM":
                    {

                        textBoxPassword.UseSystemPasswordChar = MaskPassword;
                        break;
                    }
                default:
                    {
                        textBoxPassword.UseSystemPasswordChar = MaskPassword;
                        break;
                    }
            }
        }
        #region ***** Remote Control Support *****

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <param name="msg">A <see cref="T:System.Windows.Forms.Message" />, passed by reference, that represents the Win32 message to process.</param>
        /// <param name="keyData">One of the <see cref="T:System.Windows.Forms.Keys" /> values that represents the key to process.</param>
        /// <returns>
        ///   true if the character was processed by the control; otherwise, false.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every command key goes through ItemKeyPressed first. The base call still runs
            // afterwards, so normal handling such as AcceptButton and CancelButton keeps working.
            ItemKeyPressed(CommonValues.RemoteLiveItem, keyData);
            return (base.ProcessCmdKey(ref msg, keyData));
        }
        /// <summary>
        /// Shortcut key code that performs Remote actions and keyboad shortcuts.
        /// </summary>
        /// <param name="InItem">Reference to the ItemSetting on the task list for this form</param>
        /// <param name="KeyCode">The key that was pressed.</param>
        private void ItemKeyPressed(ItemSettings InItem, Keys KeyCode)
        {
            // KeyCode is passed by ref, so the switch tests whatever key ReMapKeyBoard leaves in
            // it, not always the raw key.
            CommonMethods.ReMapKeyBoard(ref KeyCode);
            switch (KeyCode)
            {
                // Accept remote command
                case Keys.F1:
                    // F1 saves and closes exactly as the OK button does.
                    FormOK();
                    break;
                default:
                    break;
            }
        }
        #endregion ***** Button Events *****

        private void BtnOK_Click(object sender, EventArgs e)
        {
            FormOK();
        }
        /// <summary>
        /// Shared by the OK button and the F1 key. The settings are saved before DialogResult is
        /// set, so the caller sees OK only after the save has run.
        /// </summary>
        private void FormOK()
        {
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// Sets all UI based on selected user UI language
        /// </summary>
        private void FrmReceiveLiveScreenSettings_Loadui()
        {
            // These strings replace the placeholder texts set in the designer, such as
            // "labelConnect".
            this.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_FormTitleText);
            this.groupBox2.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_groupBox2);
            this.labelIP.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_label1);
            this.textBoxUnMaskPassword.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_textBoxUnMaskPassword);
            this.labelPassword.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_label8);
            this.labelPortNumber.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_label2);
            this.groupBox1.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_groupBox1);
            this.labelConnect.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_ConnectMessage);
            this.labelSettings.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_SettingsMessage);
            this.labelReload.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_ReloadMessage);
            this.labelExit.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_ExitMessage);
            this.RM0_Custom.Text = CommonMethods.GetuiUserDefault(ControlId.Options_optLM);
            this.RM0_Location.Text = CommonMethods.GetuiUserDefault(ControlId.Options_LocationLM);
            this.RM0_CustomLeft.Text = CommonMethods.GetuiUserDefault(ControlId.Options_Left);
            this.RM0_CustomTop.Text = CommonMethods.GetuiUserDefault(ControlId.Options_Top);
            this.RM0_CustomHeight.Text = CommonMethods.GetuiUserDefault(ControlId.Options_Height);
            this.RM0_CustomWidth.Text = CommonMethods.GetuiUserDefault(ControlId.Options_Width);
            this.BtnCancel.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_BtnCancel);
            this.BtnOK.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShowSettings_BtnOK);

        }

        private void RM0_Info_Click(object sender, EventArgs e)
        {
            // The information is looked up by the selected list position.
            if (RM0_List.Items.Count > 0)
            {
                int PosTop = 0;
                int PosLeft = 0;
                int Width = 0;
                int Height = 0;
                // GetMonitorInfo fills the four values through ref parameters. The message is
                // shown only when it returns true, so a failed lookup gives no output. Each line
                // of the message is a localized name, a tab and a value, for example Top, a tab,
                // then 0.
                if (CommonMethods.GetMonitorInfo(RM0_List.SelectedIndex, ref PosTop, ref PosLeft, ref Width, ref Height))
                {
                    CommonMethods.ShowMessage(RM0_List.Text + " " + CommonMethods.GetuiUserDefault(ControlId.Options_Setup) + " \n" +
                        CommonMethods.GetuiUserDefault(ControlId.Options_Top) + "\t" + Convert.ToString(PosTop) + "\n" +
                        CommonMethods.GetuiUserDefault(ControlId.Options_Left) + "\t" + Convert.ToString(PosLeft) + "\n" +
                        CommonMethods.GetuiUserDefault(ControlId.Options_Width) + "\t" + Convert.ToString(Width) + "\n" +
                        CommonMethods.GetuiUserDefault(ControlId.Options_Height) + "\t" + Convert.ToString(Height));
                }
            }

        }

        private void RM0_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The custom rectangle fields can be edited only when entry 4, the custom choice added
            // last in BuildMonitorsList, is selected.
            RM0_Custom.Enabled = (RM0_List.SelectedIndex == 4 ? true : false);
        }
    }

}

#endregion
