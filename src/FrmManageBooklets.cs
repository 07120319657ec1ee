using System;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Manage Booklets: add, rename, save as (copy) and delete booklets (.esp files in the
    /// booklets folder), copy a booklet's items to a schedule, and the booklet templates (load
    /// a template's settings into a booklet, save a booklet's settings as a template or as the
    /// default template new booklets start from). The name typed below the list is the name
    /// used by Add New, Rename, Save As and Copy To. Closing hands the selected booklet back in
    /// CommonValues.CurPraiseBook; CommonValues.PraiseBooksListChanged and
    /// ScheduleSettingsChanged tell the main window what to reload.
    /// </summary>
    public partial class FrmManageBooklets : Form
    {
        internal readonly IndexFileList Booklets = IndexFileList.Booklets();

        public FrmManageBooklets()
        {
            InitializeComponent();
        }

        private void FrmManageBooklets_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_ManagePraisebook);
            columnHeader1.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_BookletTitle);
            labelTitle.Text = CommonMethods.GetuiUserDefault(ui.UpdateFileName_Title);
            AddBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_AddBtn);
            RenameBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_RenameBtn);
            DelBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_DelBtn);
            CloseBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_CloseBtn);
            SaveAsBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_SaveAsBtn);
            CopyToBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_CopyToBtn);
            groupBoxTemplates.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_Templates);
            LoadTemplateBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_LoadTemplateBtn);
            SaveTemplateBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_SaveTemplateBtn);
            SaveDefaultTemplateBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_SaveDefaultTemplateBtn);
            toolTip1.SetToolTip(LoadTemplateBtn, CommonMethods.GetuiUserDefault(ui.ManageBooklets_LoadTemplate_TTT));
            toolTip1.SetToolTip(SaveTemplateBtn, CommonMethods.GetuiUserDefault(ui.ManageBooklets_SaveTemplate_TTT));
            toolTip1.SetToolTip(SaveDefaultTemplateBtn, CommonMethods.GetuiUserDefault(ui.ManageBooklets_SaveDefaultTemplate_TTT));
            toolTip1.SetToolTip(CopyToBtn, CommonMethods.GetuiUserDefault(ui.ManageBooklets_CopyToSchedule_TTT));
            toolTip1.SetToolTip(OpenTemplatesFolderBtn, CommonMethods.GetuiUserDefault(ui.ManageBooklets_OpenTemplatesFolder_TTT));
            FillList(CommonValues.CurPraiseBook);
        }

        /// <summary>
        /// The booklet selected in the list ("" for none).
        /// </summary>
        internal string SelectedName
        {
            get { return listViewBooklets.SelectedItems.Count > 0 ? listViewBooklets.SelectedItems[0].Text : ""; }
        }

        /// <summary>
        /// The name typed below the list.
        /// </summary>
        internal string TypedName
        {
            get { return CommonMethods.Trim(textBoxName.Text); }
            set { textBoxName.Text = value; }
        }

        /// <summary>
        /// Lists the booklets and selects InSelect (else the first).
        /// </summary>
        internal void FillList(string InSelect)
        {
            listViewBooklets.BeginUpdate();
            listViewBooklets.Items.Clear();
            foreach (string name in Booklets.Names())
            {
                ListViewItem row = listViewBooklets.Items.Add(name);
                if (string.Equals(name, InSelect, StringComparison.OrdinalIgnoreCase))
                {
                    row.Selected = true;
                }
            }
            if (listViewBooklets.SelectedItems.Count == 0 && listViewBooklets.Items.Count > 0)
            {
                listViewBooklets.Items[0].Selected = true;
            }
            listViewBooklets.EndUpdate();
            TypedName = SelectedName;
        }

        private void listViewBooklets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedName != "")
            {
                TypedName = SelectedName;
            }
        }

        private void AddBtn_Click(object sender, EventArgs e)
        {
            // The box shows the selected booklet's name until another is typed: a new booklet then
            // takes the next free default name.
            string name = TypedName;
            if (name == "" || name == SelectedName)
            {
                name = CommonMethods.GetFileName(CommonMethods.GetUniqueFileName(Booklets.FileOf(CommonValues.DefaultBookletName)), false);
            }
            if (IndexFileListActions.Add(Booklets, name, CommonValues.FullPathBookletsTemplatesDir))
            {
                CommonValues.PraiseBooksListChanged = true;
                FillList(name);
            }
        }

        private void RenameBtn_Click(object sender, EventArgs e)
        {
            string old = SelectedName;
            string name = TypedName;
            if (IndexFileListActions.Rename(Booklets, old, name))
            {
                if (string.Equals(old, CommonValues.CurPraiseBook, StringComparison.OrdinalIgnoreCase))
                {
                    CommonValues.CurPraiseBook = name;
                }
                CommonValues.PraiseBooksListChanged = true;
                FillList(name);
            }
        }

        private void SaveAsBtn_Click(object sender, EventArgs e)
        {
            string name = TypedName;
            if (IndexFileListActions.Copy(Booklets, SelectedName, name))
            {
                CommonValues.PraiseBooksListChanged = true;
                FillList(name);
            }
        }

        private void CopyToBtn_Click(object sender, EventArgs e)
        {
            CopyToSchedule(SelectedName, TypedName);
        }

        /// <summary>
        /// Copies a booklet's items to a schedule of the given name (a new one, or an existing
        /// one replaced when the user agrees), with the default schedule template's settings.
        /// </summary>
        internal bool CopyToSchedule(string InBooklet, string InScheduleName)
        {
            IndexFileList schedules = IndexFileList.Schedules();
            string name = (InScheduleName ?? "").Trim();
            if (InBooklet == "" || !Booklets.Exists(InBooklet))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ManageBooklets_NotSelectedSaveTo).Replace("{0}", CommonMethods.GetuiUserDefault(ui.ManageBooklets_BookletTitle))
                    .Replace("{1}", CommonMethods.GetuiUserDefault(ui.ManageBooklets_ScheduleTitle)), Text, false);
                return false;
            }
            if (!IndexFileList.ValidName(name))
            {
                name = InBooklet;
            }
            if (schedules.Exists(name) && !CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.UpdateFileName_WorshipListOverwrite), Text))
            {
                return false;
            }
            ListView bookletRows = new ListView();
            string notes = "";
            if (!Booklets.Read(InBooklet, bookletRows, ref notes, new ItemFormat()))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ManageBooklets_ErrorSaveCannotFind, CommonMethods.GetuiUserDefault(ui.ManageBooklets_BookletTitle)), Text, false);
                return false;
            }
            // A booklet row holds the title in column 2 and the item ID in column 3; a schedule
            // row holds the title, the item ID, its own format (none: the schedule's settings)
            // and empty columns up to 11.
            ListView scheduleRows = new ListView();
            foreach (ListViewItem row in bookletRows.Items)
            {
                if (row.SubItems.Count < 4 || CommonMethods.Trim(row.SubItems[3].Text) == "")
                {
                    continue;
                }
                ListViewItem item = scheduleRows.Items.Add(row.SubItems[2].Text);
                item.ImageIndex = 0;
                item.SubItems.Add(row.SubItems[3].Text);
                for (int c = 2; c < 12; c++)
                {
                    item.SubItems.Add("");
                }
            }
            ItemFormat settings = new ItemFormat();
            IndexFileList.ReadTemplate(Path.Combine(CommonValues.FullPathSchedulesTemplatesDir ?? "", CommonValues.DefaultScheduleTemplateName), settings);
            if (!schedules.Write(name, scheduleRows, notes, settings))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.UpdateFileName_ErrorSavingWriteAccess), Text, false);
                return false;
            }
            CommonValues.ScheduleSettingsChanged = true;
            return true;
        }

        private void DelBtn_Click(object sender, EventArgs e)
        {
            string name = SelectedName;
            if (IndexFileListActions.Delete(Booklets, name))
            {
                if (string.Equals(name, CommonValues.CurPraiseBook, StringComparison.OrdinalIgnoreCase))
                {
                    CommonValues.CurPraiseBook = "";
                }
                CommonValues.PraiseBooksListChanged = true;
                FillList("");
            }
        }

        private void LoadTemplateBtn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.ManageBooklets_LoadBookletTemplate);
            openFileDialog1.InitialDirectory = CommonValues.FullPathBookletsTemplatesDir;
            openFileDialog1.Filter = "Template (*.est)|*.est";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK && IndexFileListActions.ApplyTemplate(Booklets, SelectedName, openFileDialog1.FileName))
            {
                ApplyToCurrentBooklet(SelectedName);
            }
        }

        /// <summary>
        /// When the booklet changed is the current one, its settings in use are read again.
        /// </summary>
        private void ApplyToCurrentBooklet(string InName)
        {
            if (string.Equals(InName, CommonValues.CurPraiseBook, StringComparison.OrdinalIgnoreCase))
            {
                string notes = "";
                Booklets.Read(InName, null, ref notes, CommonMethods.CurrentBookletSettings);
            }
        }

        private void SaveTemplateBtn_Click(object sender, EventArgs e)
        {
            if (SelectedName == "")
            {
                IndexFileListActions.SaveTemplate(Booklets, "", "", false);
                return;
            }
            saveFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.ManageBooklets_SavedAsTemplate_TTT);
            saveFileDialog1.InitialDirectory = CommonValues.FullPathBookletsTemplatesDir;
            saveFileDialog1.Filter = "Template (*.est)|*.est";
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.FileName = SelectedName + CommonValues.EST_Ext;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                IndexFileListActions.SaveTemplate(Booklets, SelectedName, saveFileDialog1.FileName, false);
            }
        }

        private void SaveDefaultTemplateBtn_Click(object sender, EventArgs e)
        {
            IndexFileListActions.SaveTemplate(Booklets, SelectedName, Path.Combine(CommonValues.FullPathBookletsTemplatesDir ?? "", CommonValues.DefaultBookletTemplateName), true);
        }

        private void OpenTemplatesFolderBtn_Click(object sender, EventArgs e)
        {
            CommonMethods.OpenLinkLocation(CommonValues.FullPathBookletsTemplatesDir);
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            // The booklet selected on closing becomes the current one; with none left, the first
            // booklet there is (or none).
            if (SelectedName != "")
            {
                CommonValues.CurPraiseBook = SelectedName;
            }
            else if (!Booklets.Exists(CommonValues.CurPraiseBook ?? ""))
            {
                CommonValues.CurPraiseBook = Booklets.Names().Count > 0 ? Booklets.Names()[0] : "";
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
