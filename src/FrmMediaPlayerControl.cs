/*
 * Loads the shared Temp_Media* values into the controls on Load, keeps the Media label in step as
 * the source choice, location text or device changes, and writes the values back when OK is
 * pressed. ShowMediaFound is the common path: Load and every change handler call it, and each call
 * also overwrites Temp_MediaItemTitleLocation. Load fills the device list before selecting in it
 * and sets the radio button last, so the handlers it triggers see the other controls already
 * filled.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Assign Media": chooses the media of an item (MPC_Type Individual) or the default media of a
    /// schedule (Session). The values come in and go out through CommonValues.Temp_Media*:
    /// option 0 no media, 1 the media folder file named after the item's title, 2 a file, 3 a live
    /// feed from capture device n; volume 0-100, balance -100..100, mute and repeat 0/1. OK writes
    /// them back and closes with DialogResult.OK.
    /// </summary>
    public partial class FrmMediaPlayerControl : Form
    {
        public FrmMediaPlayerControl()
        {
            InitializeComponent();
        }

        private void FrmMediaPlayerControl_Load(object sender, EventArgs e)
        {
            LoadTexts();

            comboBoxDevice.Items.Clear();
            // Item i-1 of the list stands for device i; ApplySettings relies on this when it
            // stores SelectedIndex + 1.
            for (int i = 1; i <= CommonValues.LiveCamMaxDevices; i++)
            {
                comboBoxDevice.Items.Add(i.ToString());
            }
            int device = CommonValues.Temp_MediaCaptureDeviceNumber;
            // With four devices, device 3 selects index 2; device 0 or 7 is out of range and
            // selects index 0, meaning device 1.
            comboBoxDevice.SelectedIndex = (device >= 1 && device <= CommonValues.LiveCamMaxDevices) ? device - 1 : 0;

            textBoxLocation.Text = CommonValues.Temp_MediaLocation ?? "";
            // TrackBar.Value throws outside Minimum..Maximum, so stored values are clamped first:
            // volume 150 becomes 100, balance -250 becomes -100.
            trackBarVolume.Value = Math.Max(trackBarVolume.Minimum, Math.Min(trackBarVolume.Maximum, CommonValues.Temp_MediaVolume));
            trackBarBalance.Value = Math.Max(trackBarBalance.Minimum, Math.Min(trackBarBalance.Maximum, CommonValues.Temp_MediaBalance));
            // Any positive value counts as on; ApplySettings writes back only 1 or 0.
            cbMute.Checked = CommonValues.Temp_MediaMute > 0;
            cbRepeat.Checked = CommonValues.Temp_MediaRepeat > 0;

            // Unknown options such as -1 or 5 fall back to no media.
            switch (CommonValues.Temp_MediaOption)
            {
                case 1:
                    SourceOption1.Checked = true;
                    break;
                case 2:
                    SourceOption2.Checked = true;
                    break;
                case 3:
                    SourceOption3.Checked = true;
                    break;
                default:
                    SourceOption0.Checked = true;
                    break;
            }
            labelNoPlayer.Visible = !CommonValues.WMP_Present;
            // Called again so the label is refreshed even if setting the radio button raised no
            // CheckedChanged.
            ShowMediaFound();
        }

        private void LoadTexts()
        {
            // An Individual item with an empty or null title gets the generic caption, not the
            // titled one.
            if (CommonValues.MPC_Type == CommonEnums.MPCType.Individual && (CommonValues.Temp_MediaTitle1 ?? "") != "")
            {
                Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_AssignMediaFor, CommonValues.Temp_MediaTitle1);
            }
            else if (CommonValues.MPC_Type == CommonEnums.MPCType.Session)
            {
                Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_AssignMediaDefault);
            }
            else
            {
                Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_AssignMedia);
            }
            groupBoxSource.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_groupBox1);
            SourceOption0.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_SourceOption0);
            SourceOption1.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_PlayMedia);
            SourceOption3.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_SourceOption3);
            toolTip1.SetToolTip(LocationBtn, CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_LocationBtn_TTT));
            toolTip1.SetToolTip(textBoxLocation, CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_LocationBtn_TTT));
            labelMediaCaption.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_label10);
            groupBoxSettings.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_groupBox2);
            labelVolume.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_label3);
            labelBalance.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_label4);
            cbMute.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_cbMute);
            cbRepeat.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_cbRepeat);
            // Three texts joined with single spaces.
            labelNoPlayer.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_labelNoPlayer1) + " " +
                CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_labelNoPlayer2) + " " + CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_label9);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_BtnCancel);
        }

        /// <summary>The option chosen by the radio buttons (0-3).</summary>
        internal int SelectedOption
        {
            get
            {
                if (SourceOption1.Checked) return 1;
                if (SourceOption2.Checked) return 2;
                if (SourceOption3.Checked) return 3;
                // Reached when no radio button is checked.
                return 0;
            }
        }

        /// <summary>The media the chosen option finds ("" for none), and its kind in the Media label.</summary>
        private string ShowMediaFound()
        {
            string file = "";
            switch (SelectedOption)
            {
                case 1:
                    file = CommonMethods.GetMediaFilePath(CommonValues.Temp_MediaTitle1, CommonValues.Temp_MediaTitle2);
                    break;
                case 2:
                    // A path that is not an existing file yields "", so the label shows the
                    // no-media text.
                    file = File.Exists(textBoxLocation.Text) ? textBoxLocation.Text : "";
                    break;
                case 3:
                    // Live feed is the capture symbol followed by the 1-based device number, so
                    // index 1 gives the symbol plus "2".
                    file = CommonValues.MediaCaptureSymbol + (comboBoxDevice.SelectedIndex + 1).ToString();
                    break;
            }
            // Only option 1 keeps its found path in the shared value; every other option clears
            // it.
            CommonValues.Temp_MediaItemTitleLocation = SelectedOption == 1 ? file : "";
            CommonEnums.MediaBackgroundStyle kind = CommonMethods.GetMediaType(file);
            // Shows the kind's name plus ": " and the file name; the live feed string is not a
            // path, so only the kind is shown for option 3.
            LabelMediaType.Text = (file == "" || kind == CommonEnums.MediaBackgroundStyle.None)
                ? CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_LabelMediaType)
                : kind.ToString() + (SelectedOption == 3 ? "" : ": " + Path.GetFileName(file));
            return file;
        }

        /// <summary>
        /// Shared by all four radio buttons and raised for both the button losing and the one
        /// gaining the check; the state is recomputed from the current checks, so both calls give
        /// the same result.
        /// </summary>
        private void SourceOption_CheckedChanged(object sender, EventArgs e)
        {
            textBoxLocation.Enabled = SourceOption2.Checked;
            LocationBtn.Enabled = SourceOption2.Checked;
            comboBoxDevice.Enabled = SourceOption3.Checked;
            bool media = !SourceOption0.Checked;
            trackBarVolume.Enabled = media;
            trackBarBalance.Enabled = media;
            cbMute.Enabled = media;
            // Repeat stays disabled for a live feed.
            cbRepeat.Enabled = media && !SourceOption3.Checked;
            ShowMediaFound();
        }

        private void textBoxLocation_TextChanged(object sender, EventArgs e)
        {
            // The other options do not read the text box, so their label is left alone.
            if (SourceOption2.Checked)
            {
                ShowMediaFound();
            }
        }

        private void LocationBtn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = CommonMethods.MediaFilesFilter();
            openFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_LocationBtn_TTT);
            // Path.GetDirectoryName can throw on an invalid typed path; the empty catch then
            // leaves InitialDirectory unchanged.
            try
            {
                string current = textBoxLocation.Text;
                // Uses the typed file's folder when it exists, otherwise the media folder, or ""
                // if that is null.
                openFileDialog1.InitialDirectory = (current != "" && Directory.Exists(Path.GetDirectoryName(current))) ? Path.GetDirectoryName(current) : (CommonValues.MediaDir ?? "");
            }
            catch (Exception)
            {
            }
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBoxLocation.Text = openFileDialog1.FileName;
                // Checking option 2 refreshes the label through CheckedChanged; if it was already
                // checked, the TextChanged above has done so.
                SourceOption2.Checked = true;
            }
        }

        /// <summary>
        /// Writes the choice back to the Temp_Media* values. A file option without an existing file
        /// keeps the location typed but is stored as "no media".
        /// </summary>
        internal void ApplySettings()
        {
            int option = SelectedOption;
            // File.Exists is tested on the untrimmed text while the trimmed text is stored below.
            if (option == 2 && !File.Exists(textBoxLocation.Text))
            {
                option = 0;
            }
            CommonValues.Temp_MediaOption = option;
            CommonValues.Temp_MediaLocation = textBoxLocation.Text.Trim();
            // The device number is stored whatever the option, so it survives a switch back to a
            // file.
            CommonValues.Temp_MediaCaptureDeviceNumber = comboBoxDevice.SelectedIndex + 1;
            CommonValues.Temp_MediaVolume = trackBarVolume.Value;
            CommonValues.Temp_MediaBalance = trackBarBalance.Value;
            CommonValues.Temp_MediaMute = cbMute.Checked ? 1 : 0;
            CommonValues.Temp_MediaRepeat = cbRepeat.Checked ? 1 : 0;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            ApplySettings();
            // DialogResult is set before Close so the caller reads OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
