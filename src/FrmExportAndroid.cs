using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Offers databases and Bibles to the phone app over the multicast server's data-transfer
    /// service. The ticked files are registered as one dataset in CommonValues.datasetQRList
    /// ("refId;name;dbFile|dbFile…;bibleFile|…", full paths), and a QR code carries what the
    /// phone needs to fetch it: the connect details of the service (as the multicast QR code
    /// gives them, the password encrypted with the PIN typed here) followed by ";" and the
    /// dataset's refId, which the phone sends back to ask for the files
    /// (CommonMethods.PrepareDatasetFiles).
    /// </summary>
    public partial class FrmExportAndroid : Form
    {
        /// <summary>
        /// One file offered: the name shown and the full path.
        /// </summary>
        internal class ExportFile
        {
            public string Name = "";
            public string FullPath = "";

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// This window's dataset reference, new for each opening.
        /// </summary>
        internal readonly string RefId = CommonMethods.GetUniqueID(false);

        /// <summary>
        /// The text of the QR code shown ("" when nothing is ticked).
        /// </summary>
        internal string QRCodeText = "";

        private bool updating = false;

        public FrmExportAndroid()
        {
            InitializeComponent();
        }

        private void FrmExportAndroid_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_Heading);
            groupBoxDatabases.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_groupBoxDatabases);
            checkBoxDatabasesTickAll.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_checkBoxDatabasesTickAll);
            groupBoxBibles.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_groupBoxBibles);
            checkBoxBiblesTickAll.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_checkBoxBiblesTickAll);
            groupBoxInstructions.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_groupBoxInstructions);
            labelInstructions1.Text = "1. " + CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelInstructions1);
            labelInstructions2a.Text = "2. " + CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelInstructions2a);
            labelInstructions2b.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelInstructions2b);
            labelInstructions3.Text = "3. " + CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelInstructions3);
            labelInstructions4.Text = "4. " + CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelInstructions4);
            labelInstructions5.Text = "5. " + CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelInstructions5);
            labelInstructions6.Text = "6. " + CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelInstructions6);
            groupBoxQRCode.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_groupBoxQRCode);
            labelNote1.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_labelNote1);
            buttonClose.Text = CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_buttonClose);

            updating = true;
            checkedListBoxDatabases.Items.Clear();
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    checkedListBoxDatabases.Items.Add(new ExportFile { Name = db.name, FullPath = new ItemsDatabase(db.filename, false).ItemsDatabaseFullPath });
                }
            }
            checkedListBoxBibles.Items.Clear();
            if (CommonMethods.BiblesAdminDatabase != null)
            {
                List<OneBibleAdminItemStructure> bibles = new List<OneBibleAdminItemStructure>();
                CommonMethods.BiblesAdminDatabase.GenerateListofBibles(ref bibles, true);
                foreach (OneBibleAdminItemStructure bible in bibles)
                {
                    checkedListBoxBibles.Items.Add(new ExportFile { Name = bible.identifier + (bible.name != "" && bible.name != bible.identifier ? " - " + bible.name : ""),
                        FullPath = Path.Combine(CommonValues.FullPathBiblesDir ?? "", bible.filename) });
                }
            }
            updating = false;
            UpdateDataset();
        }

        private void checkBoxTickAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckedListBox list = sender == checkBoxDatabasesTickAll ? checkedListBoxDatabases : checkedListBoxBibles;
            bool tick = ((CheckBox)sender).Checked;
            updating = true;
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, tick);
            }
            updating = false;
            UpdateDataset();
        }

        private void checkedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the tick changes, so the new state is passed on.
            if (!updating)
            {
                UpdateDataset((CheckedListBox)sender, e.Index, e.NewValue == CheckState.Checked);
            }
        }

        /// <summary>
        /// The PIN takes digits only.
        /// </summary>
        private void textBoxPIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBoxPIN_TextChanged(object sender, EventArgs e)
        {
            UpdateDataset();
        }

        private static List<string> TickedFiles(CheckedListBox InList, CheckedListBox InPendingList, int InPendingIndex, bool InPendingTicked)
        {
            List<string> files = new List<string>();
            for (int i = 0; i < InList.Items.Count; i++)
            {
                bool ticked = (InList == InPendingList && i == InPendingIndex) ? InPendingTicked : InList.GetItemChecked(i);
                if (ticked)
                {
                    files.Add(((ExportFile)InList.Items[i]).FullPath);
                }
            }
            return files;
        }

        /// <summary>
        /// Registers the ticked files as this window's dataset (replacing its earlier entry, none
        /// when nothing is ticked) and redraws the QR code.
        /// </summary>
        internal void UpdateDataset(CheckedListBox InPendingList = null, int InPendingIndex = -1, bool InPendingTicked = false)
        {
            List<string> databases = TickedFiles(checkedListBoxDatabases, InPendingList, InPendingIndex, InPendingTicked);
            List<string> bibles = TickedFiles(checkedListBoxBibles, InPendingList, InPendingIndex, InPendingTicked);
            lock (CommonValues.datasetQRList)
            {
                CommonValues.datasetQRList.RemoveAll(entry => (entry ?? "").Split(';')[0] == RefId);
                if (databases.Count + bibles.Count > 0)
                {
                    string name = (CommonValues.MulticastServerName ?? "").Replace(";", " ").Replace("|", " ");
                    CommonValues.datasetQRList.Add(RefId + ";" + name + ";" + string.Join("|", databases) + ";" + string.Join("|", bibles));
                }
            }

            Image old = pictureBoxQRCode.Image;
            pictureBoxQRCode.Image = null;
            if (old != null)
            {
                old.Dispose();
            }
            QRCodeText = "";
            if (databases.Count + bibles.Count > 0)
            {
                QRCodeText = FrmMulticastQRCode.ConnectString(SocketCommandType.ToClient_DatasetExportConnectString, textBoxPIN.Text.Trim()) + ";" + RefId;
                pictureBoxQRCode.Image = FrmMulticastQRCode.MakeQRCode(QRCodeText, pictureBoxQRCode.Width);
            }
        }
    }
}
