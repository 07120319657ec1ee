/*
 * Builds the dialog from an ID string and rebuilds that string on OK. The constructor parses the
 * ID into the private fields before Load runs, so Load only copies those fields into controls that
 * it first fills with localized captions and choices. Each stored value is an index or number, and
 * Load clamps or replaces it if it does not fit its control. BtnOK_Click reads the controls back
 * and passes them to CommonMethods.SlideShowIDString.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Edit Slide Show": the settings of one slide-show item of the schedule. Its ID string is
    /// "F" + folder, then ";" + display order (CommonEnums.SortByFileAttribute) + ";" + slide
    /// transition + ";" + rotate gap in seconds + ";" + maximum images; an ID with the folder only
    /// takes the slide-show defaults of the options (CommonValues.slideShow*). OK puts the new ID
    /// string in newIDString and closes with DialogResult.OK; otherwise newIDString stays "".
    /// </summary>
    public partial class FrmEditSlideShow : Form
    {
        public string newIDString = "";

        private string folder = "";
        private int displayOrder;
        private int slideTransition;
        private int rotateGap;
        private int maxImages;

        public FrmEditSlideShow(string InIDString)
        {
            InitializeComponent();
            ReadIDString(InIDString);
        }

        /// <summary>
        /// Splits an ID string into the folder and its settings (defaults for the missing ones).
        /// </summary>
        private void ReadIDString(string InIDString)
        {
            // The defaults are loaded first because the settings are passed by ref, so any part
            // the ID string leaves out keeps its default value.
            displayOrder = CommonValues.slideShowDisplayOrder;
            slideTransition = CommonValues.slideShowSlideTransition;
            rotateGap = CommonValues.slideShowRotateGap;
            maxImages = CommonValues.slideShowMaxImages;
            CommonMethods.ExtractSlideShowSettings(InIDString, ref folder, ref displayOrder, ref slideTransition, ref rotateGap, ref maxImages);
        }

        private void FrmEditSlideShow_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_Heading);
            labelDisplayOrder.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_DisplayOrder);
            labelSlideTransition.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_SlideTransition);
            labelRotateGap.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_RotateGap);
            labelMaxImages.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_MaxImages);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_BtnCancel);

            labelFolder.Text = folder;
            // Directory.GetFiles without a search option lists only the folder's top level, so
            // images in subfolders are not counted.
            labelImagesCount.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_ImagesCount) + ": " + CountImages(folder).ToString();

            comboBoxDisplayOrder.Items.Clear();
            // The position of each caption in this array is the index saved as the display order,
            // so reordering it changes what existing ID strings mean.
            foreach (ui id in new ui[] { ui.FrmEditSlideShow_DisplayOrderNameAscending, ui.FrmEditSlideShow_DisplayOrderNameDescending,
                ui.FrmEditSlideShow_DisplayOrderCreatedDateAscending, ui.FrmEditSlideShow_DisplayOrderCreatedDateDescending,
                ui.FrmEditSlideShow_DisplayOrderModifiedDateAscending, ui.FrmEditSlideShow_DisplayOrderModifiedDateDescending, ui.FrmEditSlideShow_DisplayOrderRandom })
            {
                comboBoxDisplayOrder.Items.Add(CommonMethods.GetuiUserDefault(id));
            }
            // An index outside the list falls back to the first entry; for example, a stored 9
            // with seven entries selects 0.
            comboBoxDisplayOrder.SelectedIndex = (displayOrder >= 0 && displayOrder < comboBoxDisplayOrder.Items.Count) ? displayOrder : 0;

            // The stored transition is an index into whatever list the canvas builds here, so it
            // depends on that list's order.
            CommonValues.GlobalImageCanvas.BuildTransitionsList(ref toolStripComboBoxSlideTransition);
            toolStripComboBoxSlideTransition.SelectedIndex = (slideTransition >= 0 && slideTransition < toolStripComboBoxSlideTransition.Items.Count) ? slideTransition : 0;

            // Clamping is needed because setting NumericUpDown.Value outside Minimum..Maximum
            // throws. For example, a rotate gap of 0 becomes 1 and 5000 becomes 3600.
            numericUpDownRotateGap.Value = Math.Max(numericUpDownRotateGap.Minimum, Math.Min(numericUpDownRotateGap.Maximum, rotateGap));
            numericUpDownMaxImages.Value = Math.Max(numericUpDownMaxImages.Minimum, Math.Min(numericUpDownMaxImages.Maximum, maxImages));
        }

        private static int CountImages(string InFolder)
        {
            int count = 0;
            try
            {
                // A missing folder counts as 0 images, and so does any exception while listing it,
                // because the empty catch swallows it.
                if (Directory.Exists(InFolder))
                {
                    foreach (string file in Directory.GetFiles(InFolder))
                    {
                        if (CommonMethods.IsImageFormat(file))
                        {
                            count++;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return count;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and Math.Max turns that into 0. The
            // decimal casts cannot lose anything because both controls hold whole numbers.
            newIDString = CommonMethods.SlideShowIDString(folder, Math.Max(comboBoxDisplayOrder.SelectedIndex, 0),
                Math.Max(toolStripComboBoxSlideTransition.SelectedIndex, 0), (int)numericUpDownRotateGap.Value, (int)numericUpDownMaxImages.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            newIDString = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
