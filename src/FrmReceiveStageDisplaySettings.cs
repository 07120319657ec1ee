/*
 * Edits one remote stage display's settings: the shared multicast connection fields and preset
 * messages in CommonValues, plus the RM_* entries at index RMNumber. On Load, captions come from
 * the UI text table first, then LoadSettings copies the stored values into the controls. Between
 * load and save the controls hold all state, and the colour buttons keep their colour in
 * BackColor. OK (button or F1) runs SaveSettings, which writes every control back and then calls
 * the two save methods, and only then sets DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Settings of a remote stage display: the multicast server to connect to (address, port,
    /// password, this screen's nickname), its colours, notations, font size and layout (Subtitle or
    /// Grid), and the texts of the six preset message buttons. OK saves them and returns
    /// DialogResult.OK (the stage display then connects); Cancel changes nothing.
    /// </summary>
    public partial class FrmReceiveStageDisplaySettings : Form
    {
        /// <summary>
        /// Index into the RM_* arrays of the stage display these settings are for.
        /// </summary>
        private readonly int RMNumber = 1;

        public FrmReceiveStageDisplaySettings(int inMonitorIndex)
        {
            InitializeComponent();
            // RMNumber is only checked against RM_Region1Colour's length, but the other RM_ arrays
            // are indexed with it too, so they must be at least as long. Any index outside that
            // range, such as -1, falls back to 1.
            RMNumber = (inMonitorIndex >= 0 && inMonitorIndex < CommonValues.RM_Region1Colour.Length) ? inMonitorIndex : 1;
        }

        /// <summary>
        /// Runs once the form is created, so the designer's controls exist. Captions and values set
        /// different properties and do not depend on each other.
        /// </summary>
        private void FrmReceiveStageDisplaySettings_Load(object sender, EventArgs e)
        {
            ReceiveStageDisplaySettings_Loadui();
            LoadSettings();
        }

        private void ReceiveStageDisplaySettings_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_FormTitleText);
            groupBoxConnection.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_ConnectionSettings);
            labelIP.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_label1);
            // This is the "*" box whose key and mouse handlers below unmask the password while
            // held.
            textBoxUnMaskPassword.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_textBoxUnMaskPassword);
            labelPassword.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_label8);
            labelPortNumber.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_label2);
            labelNickname.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_label3);
            groupBoxDisplay.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_groupBox1);
            btnHighlightColour.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_btnLMHighlightColour);
            btnBackColour.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_btnLMBackColour);
            btnTextColour.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_btnLMTextColour);
            btnNotationsColour.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_btnLMNotationsColour);
            checkBoxShowNotations.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_LMShowNotations);
            labelMainFontSize.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_label49);
            // The mode captions reuse the Options texts, not RemoteStageDisplaySettings ones.
            SelectModeSubtitle.Text = CommonMethods.GetuiUserDefault(ControlId.Options_SelectModeSubtitle);
            SelectModeGrid.Text = CommonMethods.GetuiUserDefault(ControlId.Options_SelectModeGrid);
            groupBoxMessageButtons.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_AssignMessageButtons);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplaySettings_BtnCancel);
        }

        private void LoadSettings()
        {
            textBoxIP.Text = CommonValues.receiveMulticastonfidenceIP;
            int port = CommonValues.receiveMulticastStageDisplayPortNumber;
            // A stored port outside 1 to 65535, for example 0 or 70000, is replaced by the default
            // rather than passed to the control.
            textBoxPort.Value = (port >= 1 && port <= 65535) ? port : CommonValues.multicastDefaultPortNumber;
            textBoxPassword.Text = CommonValues.receiveMulticastStageDisplayPassword;
            textBoxNickname.Text = CommonValues.multicastMonitorNickname;

            btnHighlightColour.BackColor = CommonValues.RM_Highlight1Colour[RMNumber];
            btnBackColour.BackColor = CommonValues.RM_BackColour[RMNumber];
            btnTextColour.BackColor = CommonValues.RM_Region1Colour[RMNumber];
            btnNotationsColour.BackColor = CommonValues.RM_NotationsColour[RMNumber];
            // The text colours depend on the back colours, so they can only be worked out after
            // the four lines above.
            ShowButtonTextColours();
            checkBoxShowNotations.Checked = CommonValues.RM_ShowNotations[RMNumber];
            int size = CommonValues.RM_MainFontSize[RMNumber];
            // Clamps the stored size into the control's own range, since assigning Value outside
            // Minimum..Maximum throws. If Maximum were 72, a stored 96 would show as 72.
            numericUpDownMainFontSize.Value = Math.Max(numericUpDownMainFontSize.Minimum, Math.Min(numericUpDownMainFontSize.Maximum, size));
            // A stored mode that is neither constant leaves both options unticked. SaveSettings
            // then keeps the stored value.
            SelectModeSubtitle.Checked = CommonValues.RM_Mode[RMNumber] == (int)MonitorConstants.Mode_Subtitle;
            SelectModeGrid.Checked = CommonValues.RM_Mode[RMNumber] == (int)MonitorConstants.Mode_Grid;

            textBoxPresetMessage1.Text = CommonValues.multicastPresetMessageText1;
            textBoxPresetMessage2.Text = CommonValues.multicastPresetMessageText2;
            textBoxPresetMessage3.Text = CommonValues.multicastPresetMessageText3;
            textBoxPresetMessage4.Text = CommonValues.multicastPresetMessageText4;
            textBoxPresetMessage5.Text = CommonValues.multicastPresetMessageText5;
            textBoxPresetMessage6.Text = CommonValues.multicastPresetMessageText6;
        }

        /// <summary>
        /// The colour buttons show their colour; their text is black or white, whichever reads.
        /// </summary>
        private void ShowButtonTextColours()
        {
            foreach (Button button in new[] { btnHighlightColour, btnBackColour, btnTextColour, btnNotationsColour })
            {
                // GetBrightness is the HSL lightness from 0 to 1. Light grey (211,211,211) gives
                // about 0.83 and gets black text. Pure yellow gives exactly 0.5, which is not
                // above 0.5, so it gets white.
                button.ForeColor = button.BackColor.GetBrightness() > 0.5f ? Color.Black : Color.White;
            }
        }

        private void SaveSettings()
        {
            // Address, password and nickname are trimmed, but preset messages are stored exactly
            // as typed.
            CommonValues.receiveMulticastonfidenceIP = textBoxIP.Text.Trim();
            CommonValues.receiveMulticastStageDisplayPortNumber = (int)textBoxPort.Value;
            CommonValues.receiveMulticastStageDisplayPassword = textBoxPassword.Text.Trim();
            // Inner spaces become underscores, so " Stage Left " is stored as "Stage_Left".
            CommonValues.multicastMonitorNickname = textBoxNickname.Text.Trim().Replace(" ", "_");

            // These colours are whatever btnColour_Click last put in each button's BackColor.
            CommonValues.RM_Highlight1Colour[RMNumber] = btnHighlightColour.BackColor;
            CommonValues.RM_BackColour[RMNumber] = btnBackColour.BackColor;
            CommonValues.RM_Region1Colour[RMNumber] = btnTextColour.BackColor;
            CommonValues.RM_NotationsColour[RMNumber] = btnNotationsColour.BackColor;
            CommonValues.RM_ShowNotations[RMNumber] = checkBoxShowNotations.Checked;
            CommonValues.RM_MainFontSize[RMNumber] = (int)numericUpDownMainFontSize.Value;
            // with neither mode ticked the stored mode stays as it was
            if (SelectModeSubtitle.Checked)
            {
                CommonValues.RM_Mode[RMNumber] = (int)MonitorConstants.Mode_Subtitle;
            }
            else if (SelectModeGrid.Checked)
            {
                CommonValues.RM_Mode[RMNumber] = (int)MonitorConstants.Mode_Grid;
            }

            CommonValues.multicastPresetMessageText1 = textBoxPresetMessage1.Text;
            CommonValues.multicastPresetMessageText2 = textBoxPresetMessage2.Text;
            CommonValues.multicastPresetMessageText3 = textBoxPresetMessage3.Text;
            CommonValues.multicastPresetMessageText4 = textBoxPresetMessage4.Text;
            CommonValues.multicastPresetMessageText5 = textBoxPresetMessage5.Text;
            CommonValues.multicastPresetMessageText6 = textBoxPresetMessage6.Text;

            // Both save calls come after every assignment above, so they see the values just set.
            CommonMethods.SaveReceiveMulticastData();
            CommonMethods.SaveMonitorsData();
        }

        private void btnColour_Click(object sender, EventArgs e)
        {
            // The clicked button's BackColor is both the dialog's starting colour and where the
            // result is kept. Any control wired to this handler must be a Button, or the cast
            // throws.
            Button button = (Button)sender;
            colorDialog1.Color = button.BackColor;
            // Cancelling the colour dialog leaves the button's colour and text colour unchanged.
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                button.BackColor = colorDialog1.Color;
                ShowButtonTextColours();
            }
        }

        /// <summary>
        /// Press and hold "*" to see the password.
        /// </summary>
        private void textBoxUnMaskPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // The password shows only while a key or mouse button is held down on the "*" box. The
            // matching KeyUp and MouseUp handlers mask it again.
            textBoxPassword.UseSystemPasswordChar = false;
        }

        private void textBoxUnMaskPassword_KeyUp(object sender, KeyEventArgs e)
        {
            textBoxPassword.UseSystemPasswordChar = true;
        }

        private void textBoxUnMaskPassword_MouseDown(object sender, MouseEventArgs e)
        {
            textBoxPassword.UseSystemPasswordChar = false;
        }

        private void textBoxUnMaskPassword_MouseUp(object sender, MouseEventArgs e)
        {
            textBoxPassword.UseSystemPasswordChar = true;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            SaveSettings();
            // DialogResult is set before Close so the caller of ShowDialog sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// F1 accepts the settings, as on the remote screens themselves.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData;
            // ReMapKeyBoard may rewrite the copy, so a key it maps to F1 also accepts. The
            // unmapped keyData is what goes on to the base class.
            CommonMethods.ReMapKeyBoard(ref key);
            if (key == Keys.F1)
            {
                BtnOK_Click(this, EventArgs.Empty);
                // Returning true marks the key as handled, so no control receives F1.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
