using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Edit Schedule Notes": the notes of the schedule come in and go out through
    /// CommonValues.scheduleNotes; the window title is CommonValues.EditNotesHeading when the
    /// caller sets one. OK writes the text back and closes with DialogResult.OK; Cancel leaves
    /// scheduleNotes as it was.
    /// </summary>
    public partial class FrmEditNotes : Form
    {
        public FrmEditNotes()
        {
            InitializeComponent();
        }

        private void FrmEditNotes_Load(object sender, EventArgs e)
        {
            string heading = CommonMethods.Trim(CommonValues.EditNotesHeading);
            Text = heading != "" ? heading : CommonMethods.GetuiUserDefault(ui.EditNotes_FormTitleText);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.EditNotes_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.EditNotes_BtnCancel);

            textBoxNotes.Text = (CommonValues.scheduleNotes ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            textBoxNotes.SelectionStart = textBoxNotes.Text.Length;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            CommonValues.scheduleNotes = textBoxNotes.Text;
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
