/*
 * Shows the license agreement as a fixed dialog. On load it brings itself forward, swaps the
 * designer captions for texts from CommonMethods.GetuiUserDefault and puts CommonValues.EULA in
 * the read-only box. Agree and disagree end the dialog as OK or Cancel through their DialogResult
 * settings, which Enter and Escape also reach.
 */
using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// End-User License Agreement dialog.
    /// </summary>
    public partial class FrmAgreement : Form
    {
        public FrmAgreement()
        {
            InitializeComponent();
        }

        private void FrmAgreement_Load(object sender, EventArgs e)
        {
            this.BringToFront();
            FrmAgreement_Loadui();
        }

        private void FrmAgreement_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.Agreement_FormTitleText, false);
            // The description label shows two stored texts on separate lines.
            labelDescription.Text = CommonMethods.GetuiUserDefault(ControlId.About_labelDescription, false) + "\n"
                + CommonMethods.GetuiUserDefault(ControlId.About_UseOfVeldatra, false);
            richTextBoxEula.Text = CommonValues.EULA;
            btnAgree.Text = CommonMethods.GetuiUserDefault(ControlId.Agreement_Agree, false);
            btnDoNotAgree.Text = CommonMethods.GetuiUserDefault(ControlId.Agreement_DoNotAgree, false);
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {

        }

        private void richTextBoxEula_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            CommonMethods.OpenLinkLocation(e.LinkText);
        }
    }
}
