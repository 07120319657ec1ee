/*
 * Exports the UI text of the current language to a tab-separated text file in a folder the user
 * picks. The constructor works out the file name and display name of the language, fills the
 * captions and sets a default export folder. The Export button writes the current language, and
 * Ctrl-L and Ctrl-E write two variants of the label list. Each builder writes five header lines,
 * then scans rows 0 to 19999 of CommonValues.UiDisplay.uiArray and hands the text to
 * CreateExportLanguageFile. All exports build their path from CommonValues.ExtractTextDir, which
 * the folder picker updates.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    public partial class FrmExportLanguageFile : Form
    {

        /// <summary>
        /// Target file name for ExportCurrentLanguage, set once in the constructor from
        /// GetCurrentLanguageFileName.
        /// </summary>
        private string currentLanguageFileName = "";
        /// <summary>
        /// Display name appended to the group box caption by ExportLanguageFile_Loadui.
        /// </summary>
        private string currentLanguageName = "";
        private string newExportFilename = "";


        public FrmExportLanguageFile()
        {
            InitializeComponent();
            TwoStringsColumns result = GetCurrentLanguageFileName();
            currentLanguageFileName = result.col1;
            currentLanguageName = result.col2;
            // Must run after the two fields are set, because the group box caption includes
            // currentLanguageName.
            ExportLanguageFile_Loadui();
            // An empty export folder falls back to the outputs directory. It is written back to
            // CommonValues so the export methods, which read ExtractTextDir and not the label, use
            // the same folder.
            if (CommonValues.ExtractTextDir == "" )
                CommonValues.ExtractTextDir = CommonValues.FullPathOutputsDir;

            tbExportLocation.Text = CommonValues.ExtractTextDir;
        }


        private TwoStringsColumns GetCurrentLanguageFileName()
        {
            TwoStringsColumns result = new TwoStringsColumns();

            // The set's filename is trimmed and lower-cased, then compared with "syslang". For
            // example, " SysLang " matches and gives "english.txt" with the name "English". Any
            // other set uses its own filename and language unchanged.
            if (CommonValues.currentSelectedLanguageSet.filename.ToLower().Trim() == "SysLang".ToLower() )
            {
                result.col1 = "English".ToLower() + ".txt";
                result.col2 = "English";
            }
            else
            {
                result.col1 = CommonValues.currentSelectedLanguageSet.filename;
                result.col2 = CommonValues.currentSelectedLanguageSet.language;
            }
            return result;
        }


        private void LocationBtn_Click(object sender, EventArgs e)
        {
            // Opens the picker on the label's folder when it is not blank after trimming,
            // otherwise on ExtractTextDir. Cancelling the dialog leaves both unchanged.
            folderBrowserDialog1.SelectedPath = CommonMethods.Trim(tbExportLocation.Text) != "" ? CommonMethods.Trim(tbExportLocation.Text) : CommonValues.ExtractTextDir;
            folderBrowserDialog1.Description = CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_SelectExportLocation);
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tbExportLocation.Text = folderBrowserDialog1.SelectedPath;
                // Storing the choice here is what redirects later exports, since they combine
                // their path from ExtractTextDir.
                CommonValues.ExtractTextDir = tbExportLocation.Text;
            }
        }

        // Export English Only - Handy for updating all other languages
        private void ExportEnglishOnly()
        {
            string filename = System.IO.Path.Combine(CommonValues.ExtractTextDir , "English".ToLower() + ".txt");
            int uiCol_Number = 0;
            int uiCol_English = 1;
            string content = "1" + "\t" + "Veldatra".ToLower() + "\t" +
                                       "Veldatra".ToLower() + "\r\n" +
                             "2" + "\t" + CommonValues.Veldatra_FullVersionForDisplay + "\t" +
                                       CommonValues.Veldatra_FullVersionForDisplay + "\r\n" +
                             "3" + "\t" + "Language" + "\t" + "English" +  "\r\n" +
                             "4" + "\t" + "Translated By" + "\t" + CommonValues.UiDisplay.uiArray[4, uiCol_Number] + "\r\n" +
                             "5" + "\t" + "Date (DD-MM-YYYY)" + "\t" + "\r\n";

            for (int i = 0; i < 20000; i++)
            {
                // Keeps only rows where column uiCol_Number is non-empty and column uiCol_English
                // is empty, and writes "index<TAB>text". For example, row 120 with "Cancel" in
                // column 0 and "" in column 1 gives the line "120\tCancel".
                if (CommonValues.UiDisplay.uiArray[i, uiCol_Number] != "" && CommonValues.UiDisplay.uiArray[i, uiCol_English] == "")
                {
                    content = content + ( i).ToString() + "\t" +  
                                        CommonValues.UiDisplay.uiArray[i, uiCol_Number] + "\r\n";
                }
            }
            CreateExportLanguageFile(filename, content);
        }


        // Export Labels - Handy for viewing the labels clearly, unselectively
        private void ExportLabels()
        {
            // Uses the same header and row filter as ExportEnglishOnly, but each line also carries
            // the ControlId member name for the row index.
            string filename = System.IO.Path.Combine(CommonValues.ExtractTextDir, "english_enum.txt");
            int uiCol_Number = 0;
            int uiCol_English = 1;
            string content = "1" + "\t" + "Veldatra".ToLower() + "\t" +
                                       "Veldatra".ToLower() + "\r\n" +
                             "2" + "\t" + CommonValues.Veldatra_FullVersionForDisplay + "\t" +
                                       CommonValues.Veldatra_FullVersionForDisplay + "\r\n" +
                             "3" + "\t" + "Language" + "\t" + "English" + "\r\n" +
                             "4" + "\t" + "Translated By" + "\t" + CommonValues.UiDisplay.uiArray[4, uiCol_Number] + "\r\n" +
                             "5" + "\t" + "Date (DD-MM-YYYY)" + "\t" + "\r\n";

            for (int i = 0; i < 20000; i++)
            {
                if (CommonValues.UiDisplay.uiArray[i, uiCol_Number] != "" && CommonValues.UiDisplay.uiArray[i, uiCol_English] == "")
                {

                    // Casting the index to ControlId means any index with no defined member prints
                    // as its number.
                    content = content + (i).ToString() + "\t" +
                                        ((ControlId)i).ToString() + "\t" +
                                        CommonValues.UiDisplay.uiArray[i, uiCol_Number] + "\r\n";
                }
            }
            CreateExportLanguageFile(filename, content);
        }


        //
        // Export the currently selected language
        // 
        private void ExportCurrentLanguage()
        {
            string filename = System.IO.Path.Combine(CommonValues.ExtractTextDir, currentLanguageFileName);
            int uiCol_Number = 0;
            int uiCol_English = 1;
            int uiCol_CurrentlySelectedLanguage = 2;

            string content = "1" + "\t" + "Veldatra".ToLower() + "\t" +
                                       "Veldatra".ToLower() + "\r\n" +
                             "2" + "\t" + CommonValues.Veldatra_FullVersionForDisplay + "\t" +
                                       CommonValues.currentSelectedLanguageSet.version + "\r\n" +
                             "3" + "\t" + "Language" + "\t" + CommonValues.currentSelectedLanguageSet.language + "\r\n" +
                             "4" + "\t" + "Translated By" + "\t" + CommonValues.currentSelectedLanguageSet.author + "\r\n" +
                             "5" + "\t" + "Date (DD-MM-YYYY)" + "\t" + CommonValues.currentSelectedLanguageSet.date + "\r\n";


            for (int i = 0; i < 20000; i++)
            {
                if (CommonValues.UiDisplay.uiArray[i, uiCol_Number] != "" && CommonValues.UiDisplay.uiArray[i, uiCol_English] == "")
                {
                    // The third field is the column uiCol_CurrentlySelectedLanguage value only
                    // when column 3 of that row is non-empty. Otherwise it is empty, so the line
                    // ends in a tab after the column 0 text.
                    content = content + (i).ToString()  + "\t" +
                        CommonValues.UiDisplay.uiArray[i, uiCol_Number] + "\t" +
                                        (CommonValues.UiDisplay.uiArray[i, 3] != "" ?
                                        CommonValues.UiDisplay.uiArray[i, uiCol_CurrentlySelectedLanguage] : "" )
                                        + "\r\n";
                }
            }
            CreateExportLanguageFile(filename, content);
            // Opens the export folder after CreateExportLanguageFile has already opened the file
            // itself.
            CommonMethods.OpenLinkLocation( tbExportLocation.Text );
        }


        private void BtnOK_Click(object sender, EventArgs e)
        {
            ExportCurrentLanguage();
        }


        private void FrmExportLanguageFile_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl-L = export the list of labels (No translations)
            if ((e.Modifiers & Keys.Control) == Keys.Control && e.KeyCode == Keys.L)
            {
                ExportLabels();
            }

            // Ctrl-E = export a list of labels for the English language (No translations)
            if ((e.Modifiers & Keys.Control) == Keys.Control && e.KeyCode == Keys.E)
            {
                ExportEnglishOnly();
            }
        }


        private void ExportLanguageFile_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_FormTitleText);
            labelExportTo.Text = CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_SelectExportLocation);
            LocationBtn.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_SelectExportLocation);
            // The caption begins with a space before the localized label and ends with the current
            // language name.
            groupBoxLanguage.Text = " " + CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_labelLanguage) + ": " + currentLanguageName;
            // Cleared here and filled in only after an export has written a file.
            labelFilename.Text = "";
            BtnOK.Text = CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_BtnOK);
            BtnClose.Text = CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_BtnClose);
    }

        private void tbExportLocation_Click(object sender, EventArgs e)
        {
            // The label acts as a link to the folder, and the hand cursor from MouseEnter signals
            // this.
            CommonMethods.OpenLinkLocation(tbExportLocation.Text);
        }

        private void tbExportLocation_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void tbExportLocation_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }



        private void CreateExportLanguageFile(string inFilename, string contents)
        {
            // The requested name goes through GetUniqueFileName with the Dash increment style
            // before writing, so the written name can differ from the requested one. The label
            // then shows this final name.
            inFilename = CommonMethods.GetUniqueFileName(inFilename, CommonEnums.EndIncrementStyle.Dash);
            CommonMethods.CreateNewFile(inFilename, CommonEnums.FileContentsType.DoubleByte, contents);
            CommonMethods.OpenLinkLocation(inFilename);

            labelFilename.Text = CommonMethods.GetuiUserDefault(ControlId.ExportLanguageFile_labelFilename) + ": " + CommonMethods.GetFileName(inFilename, true);
        }


    }
}
