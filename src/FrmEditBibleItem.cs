using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// "Edit Bible Item": changes the Bible versions (Region 1 and Region 2) and the passage of a
    /// Bible item of the schedule. In and out through CommonValues.EditBible_IDString (the item's
    /// ID, "B" + the passage string described in CommonMethods.Items.cs) and EditBible_Title (the
    /// title shown in the schedule). OK reads the passage with the Region 1 Bible; when that
    /// Bible cannot be loaded or the passage cannot be read, nothing is changed and the window
    /// says so. Cancel leaves both values as they were.
    /// </summary>
    public partial class FrmEditBibleItem : Form
    {
        public FrmEditBibleItem()
        {
            InitializeComponent();
        }

        private void FrmEditBibleItem_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_FormTitleText);
            groupBox1.Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_groupBox1);
            labelR1.Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_labelR1);
            labelR2.Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_labelR2);
            labelPassage.Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_labelPassage);
            SwapBtn.Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_SwapBtn);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.EditBibleItem_BtnCancel);

            CommonMethods.LoadBibleList(ref comboR1, false);
            CommonMethods.LoadBibleList(ref comboR2, true);

            string heading = "", file1 = "", file2 = "", passages = "";
            CommonMethods.SplitBibleString(CommonValues.EditBible_IDString, ref heading, ref file1, ref file2, ref passages);
            int r1 = InUseIndexOfFile(file1);
            comboR1.SelectedIndex = r1 >= 0 ? r1 : (comboR1.Items.Count > 0 ? 0 : -1);
            int r2 = InUseIndexOfFile(file2);
            comboR2.SelectedIndex = r2 >= 0 ? r2 + 1 : (comboR2.Items.Count > 0 ? 0 : -1);
            tbPassage.Text = heading != "" ? heading : PassagesHeading(file1, passages);
        }

        /// <summary>The position of a Bible file among the Bibles in use, -1 when it is not there.</summary>
        private static int InUseIndexOfFile(string InFileName)
        {
            if (CommonMethods.BiblesAdminDatabase == null || CommonMethods.Trim(InFileName) == "")
            {
                return -1;
            }
            for (int i = 0; ; i++)
            {
                string file = CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.filename);
                if (file == "")
                {
                    return -1;
                }
                if (string.Equals(file, Path.GetFileName(InFileName.Trim()), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
        }

        private static string InUseFile(int InIndex)
        {
            return CommonMethods.BiblesAdminDatabase == null ? "" : CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(InIndex, InUseBibleDataType.filename);
        }

        /// <summary>"John 3:16-17; Romans 8:28" for passage groups, with the book names of the Bible.</summary>
        private static string PassagesHeading(string InFileName, string InPassages)
        {
            OneBibleDef bible = CommonMethods.Trim(InFileName) == "" ? null : MainVerseSearch.GetBible(Path.Combine(CommonValues.FullPathBiblesDir ?? "", InFileName));
            List<string> parts = new List<string>();
            string[] f = (InPassages ?? "").Split(';');
            for (int i = 0; i + 4 < f.Length; i += 5)
            {
                int book = CommonMethods.StringToInt(f[i]);
                if (book > 0)
                {
                    string name = bible != null ? bible.GetBookName(book) : book.ToString();
                    parts.Add(CommonMethods.FormatPassageReference(name, CommonMethods.StringToInt(f[i + 1]), CommonMethods.StringToInt(f[i + 2]),
                        CommonMethods.StringToInt(f[i + 3]), CommonMethods.StringToInt(f[i + 4])));
                }
            }
            return string.Join("; ", parts.ToArray());
        }

        private void SwapBtn_Click(object sender, EventArgs e)
        {
            int r1 = comboR1.SelectedIndex;
            int r2 = comboR2.SelectedIndex;
            if (r1 < 0 || r2 < 1)
            {
                return;
            }
            comboR1.SelectedIndex = r2 - 1;
            comboR2.SelectedIndex = r1 + 1;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            string file1 = InUseFile(comboR1.SelectedIndex);
            string file2 = comboR2.SelectedIndex > 0 ? InUseFile(comboR2.SelectedIndex - 1) : "";
            OneBibleDef bible = file1 == "" ? null : MainVerseSearch.GetBible(Path.Combine(CommonValues.FullPathBiblesDir ?? "", file1));
            string passages = "";
            string reference = tbPassage.Text.Trim().Replace(";", ",");
            if (bible != null && bible.ValidBible && reference != "")
            {
                BibleSearch search = new BibleSearch
                {
                    FileName = bible.BibleFullPath,
                    FileName2 = file2 == "" ? "" : Path.Combine(CommonValues.FullPathBiblesDir ?? "", file2),
                    Name = bible.BibleIdentifier,
                    Phrase = tbPassage.Text.Trim()
                };
                passages = CommonMethods.FormatBibleQuery(bible, search).FormattedPassageString;
            }
            if (passages == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.EditBibleItem_ErrorLoadingBible), "", false);
                return;
            }

            CommonValues.EditBible_IDString = CommonValues.BIFileSym + "0" + reference + ";" + file1 + ";" + file2 + ";" + passages;
            CommonValues.EditBible_Title = CommonMethods.BibleStringBuildTitle(CommonValues.EditBible_IDString);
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
