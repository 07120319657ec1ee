/*
 * Lists the schedule files and edits the default display settings of one schedule at a time,
 * holding them in Settings for the schedule named by settingsOf. Panel controls copy their values
 * into Settings through Settings_Changed, and the colour, picture and media buttons write into it
 * directly; each of these raises settingsChanged. SaveSettings writes the edits back by reading
 * the schedule's rows and notes and writing them again with the new settings. The list buttons
 * (except Delete), OK and a change of selection call SaveSettings before FillList or ShowSelected
 * replace the panel, so edits reach the schedule they were made for. The loading flag mutes the
 * change handlers while code fills controls, and the CommonValues flags tell the main window to
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Manage Schedules: add, rename, copy and delete schedules (.esw files in the schedules
    /// folder) and edit the selected schedule's default settings (background picture, its mode,
    /// colours and media; item and slide transitions; headings, their alignment, regions shown,
    /// vertical alignment and layout; shadow, outline, notations, capo 0; the font, size, colour
    /// and alignment of each region), with templates (load, save as, save as the default that new
    /// schedules start from) and "Apply to All Except InfoScreens", which drops the items' own
    /// formats so the defaults apply to them. The name typed below the list is the name used by
    /// Add New, Rename and Copy To. Settings changes are written when another schedule is
    /// selected and on OK; CommonValues.ScheduleSettingsChanged and WorshipListFormatChanged tell
    /// the main window to reload.
    /// </summary>
    public partial class FrmManageSchedules : Form
    {
        /// <summary>
        /// The schedule reads, writes, existence checks and name lookups in this form go through
        /// this list.
        /// </summary>
        internal readonly IndexFileList Schedules = IndexFileList.Schedules();

        /// <summary>
        /// The settings of the selected schedule as shown (and edited) in the panel.
        /// </summary>
        internal ItemFormat Settings = new ItemFormat();
        /// <summary>
        /// Name of the schedule that Settings belongs to, "" when none. SaveSettings writes to this
        /// name rather than to SelectedName, because by the time the list raises its event the new
        /// row is already selected.
        /// </summary>
        private string settingsOf = "";
        /// <summary>
        /// Set by Settings_Changed and the button handlers, and cleared once the panel matches
        /// Settings or the edits are written or dropped. SaveSettings writes only while it is true.
        /// </summary>
        private bool settingsChanged = false;
        /// <summary>
        /// True while code fills the list or the panel. Without it, each programmatic change would
        /// run Settings_Changed on half-filled controls or start a save and reload from the list
        /// event.
        /// </summary>
        private bool loading = false;

        public FrmManageSchedules()
        {
            InitializeComponent();
        }

        private void FrmManageSchedules_Load(object sender, EventArgs e)
        {
            // Settings is still an empty ItemFormat here, so events raised while the combos fill
            // must not be copied into it.
            loading = true;
            Loadui();
            using (ImageTransitionControl transitions = new ImageTransitionControl())
            {
                // The index chosen in these lists is the value stored in ShowItemTransition and
                // ShowSlideTransition.
                transitions.BuildTransitionsList(ref Def_TransItem);
                transitions.BuildTransitionsList(ref Def_TransSlides);
            }
            // Both font combos get the same installed family names. SelectFont later adds any
            // stored name that is not installed.
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    comboFont1.Items.Add(family.Name);
                    comboFont2.Items.Add(family.Name);
                }
            }
            loading = false;
            // This comes after loading is cleared because FillList sets and clears the flag itself
            // and then shows the selection. It opens on the current schedule, or on the first
            // schedule if that one is not listed.
            FillList(CommonValues.CurSchedule);
        }

        private void Loadui()
        {
            Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_ManageWorship);
            columnHeader1.Text = CommonMethods.GetuiUserDefault(ui.ManageBooklets_ScheduleTitle);
            labelTitle.Text = CommonMethods.GetuiUserDefault(ui.UpdateFileName_Title);
            AddNewBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_AddNew);
            RenameBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_Rename);
            CopyToBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_CopyTo);
            DeleteBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_Delete);
            DefgroupBox4.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_DefgroupBox4);
            DefgroupBox2.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_DefgroupBox2);
            Def_TransItem.ToolTipText = CommonMethods.GetuiUserDefault(ui.ManageSchedules_TransItem_TTT);
            Def_TransSlides.ToolTipText = CommonMethods.GetuiUserDefault(ui.ManageSchedules_TransSlides_TTT);
            // Item order matters here: the selected index is the stored value. For example, the
            // comboImageMode index is cast to CommonEnums.ImageMode, and the comboHeadAlign index
            // 0–4 is stored as ShowItemHeadingsAlign.
            SetItems(comboImageMode, ui.ManageSchedules_ImageTile, ui.ManageSchedules_ImageCentre, ui.ManageSchedules_ImageBestFit, ui.ManageSchedules_ImageStretchFit);
            toolTip1.SetToolTip(comboImageMode, CommonMethods.GetuiUserDefault(ui.ManageSchedules_ImageMode_TTT));
            toolTip1.SetToolTip(BackgroundImageBtn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_BackgroundImage_TTT));
            NoImageBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_NoImage_TTT);
            BackColourBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_BackColour);
            toolTip1.SetToolTip(BackColourBtn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_BackColour_TTT));
            AssignMediaBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_AssignMedia);
            SetItems(comboHead, ui.ManageSchedules_HeadNoTitles, ui.ManageSchedules_HeadAllTitles, ui.ManageSchedules_HeadFirstScreen, ui.ManageSchedules_HeadNoTitlesAtAll);
            toolTip1.SetToolTip(comboHead, CommonMethods.GetuiUserDefault(ui.ManageSchedules_Head_TTT));
            SetItems(comboHeadAlign, ui.ManageSchedules_HeadAlignAsR1, ui.ManageSchedules_HeadAlignAsR2, ui.ManageSchedules_HeadAlignLeft, ui.ManageSchedules_HeadAlignCentre, ui.ManageSchedules_HeadAlignRight);
            toolTip1.SetToolTip(comboHeadAlign, CommonMethods.GetuiUserDefault(ui.ManageSchedules_HeadAlign));
            SetItems(comboRegion, ui.ManageSchedules_ShowRegion1, ui.ManageSchedules_ShowRegion2, ui.ManageSchedules_ShowRegionBoth);
            toolTip1.SetToolTip(comboRegion, CommonMethods.GetuiUserDefault(ui.ManageSchedules_Region_TTT));
            SetItems(comboVAlign, ui.ManageSchedules_VAlignTop, ui.ManageSchedules_VAlignCentre, ui.ManageSchedules_VAlignBottom);
            toolTip1.SetToolTip(comboVAlign, CommonMethods.GetuiUserDefault(ui.ManageSchedules_VAlign_TTT));
            SetItems(comboLayout, ui.ManageSchedules_LayoutTopBottom, ui.ManageSchedules_LayoutInterlace, ui.ManageSchedules_LayoutLeftRight);
            toolTip1.SetToolTip(comboLayout, CommonMethods.GetuiUserDefault(ui.ManageSchedules_Layout_TTT));
            checkBoxShadow.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_Shadow_TTT);
            checkBoxOutline.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_Outline_TTT);
            checkBoxNotations.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_Notations_TTT);
            checkBoxToZero.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_ToZero_TTT);
            GroupBoxFontRegion1.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_GroupBoxFontRegion1);
            GroupBoxFontRegion2.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_GroupBoxFontRegion2);
            SetItems(comboAlign1, ui.ManageSchedules_R1AlignLeft, ui.ManageSchedules_R1AlignCentre, ui.ManageSchedules_R1AlignRight);
            SetItems(comboAlign2, ui.ManageSchedules_R2AlignLeft, ui.ManageSchedules_R2AlignCentre, ui.ManageSchedules_R2AlignRight);
            Colour1Btn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_R1Colour);
            Colour2Btn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_R2Colour);
            toolTip1.SetToolTip(Colour1Btn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_R1Colour_TTT));
            toolTip1.SetToolTip(Colour2Btn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_R2Colour_TTT));
            groupBoxTemplates.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_Templates);
            LoadTemplateBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_LoadTemplate);
            SaveTemplateBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_SaveTemplate);
            SaveDefaultTemplateBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_SaveDefaultTemplate);
            // The warning added to this tooltip is the same text LoadTemplate shows before asking
            // for confirmation.
            toolTip1.SetToolTip(LoadTemplateBtn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_LoadTemplate_TTT) + Environment.NewLine + CommonMethods.GetuiUserDefault(ui.ManageSchedules_LoadTemplateWarning_TTT));
            toolTip1.SetToolTip(SaveTemplateBtn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_SaveTemplate_TTT));
            toolTip1.SetToolTip(SaveDefaultTemplateBtn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_SaveDefaultTemplate_TTT));
            toolTip1.SetToolTip(OpenTemplatesFolderBtn, CommonMethods.GetuiUserDefault(ui.ManageSchedules_OpenTemplatesFolder));
            ApplyDefaultsBtn.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_ApplyDefaultsBtn);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.ManageSchedules_BtnCancel);
        }

        private static void SetItems(ComboBox InCombo, params ui[] InTexts)
        {
            // The combo is cleared first, so item i is the text of InTexts[i] and indexes line up
            // with the stored values.
            InCombo.Items.Clear();
            foreach (ui id in InTexts)
            {
                InCombo.Items.Add(CommonMethods.GetuiUserDefault(id, true));
            }
        }

        private static void SelectIndex(ComboBox InCombo, int InIndex)
        {
            // Clamps a stored value to the combo. In range, it is selected; otherwise the first
            // item is selected, or -1 if the combo is empty. Example: a stored FontHAlign1 of 0
            // becomes 0 - 1 = -1 and selects index 0; a stored 7 in a three-item combo also
            // selects 0.
            InCombo.SelectedIndex = (InIndex >= 0 && InIndex < InCombo.Items.Count) ? InIndex : (InCombo.Items.Count > 0 ? 0 : -1);
        }

        private static void SelectIndex(ToolStripComboBox InCombo, int InIndex)
        {
            // Same rule for the toolbar combos of the transition lists, which are not ComboBox
            // instances.
            InCombo.SelectedIndex = (InIndex >= 0 && InIndex < InCombo.Items.Count) ? InIndex : (InCombo.Items.Count > 0 ? 0 : -1);
        }

        private static void SelectFont(ComboBox InCombo, string InFont)
        {
            // A blank name falls back to the default font name. A name not in the list is inserted
            // at the top so it can still be shown and is kept on save. Inserted names stay in the
            // combo while the form is open.
            string font = CommonMethods.Trim(InFont) != "" ? InFont : CommonMethods.GetDefaultFontname();
            if (!InCombo.Items.Contains(font))
            {
                InCombo.Items.Insert(0, font);
            }
            InCombo.SelectedItem = font;
        }

        /// <summary>
        /// The schedule selected in the list ("" for none).
        /// </summary>
        internal string SelectedName
        {
            // "" when nothing is selected; otherwise the first selected row's text.
            get { return listViewSchedules.SelectedItems.Count > 0 ? listViewSchedules.SelectedItems[0].Text : ""; }
        }

        /// <summary>
        /// The name typed below the list.
        /// </summary>
        internal string TypedName
        {
            // Trimmed on read, so a name made only of spaces reads as "".
            get { return CommonMethods.Trim(textBoxName.Text); }
            set { textBoxName.Text = value; }
        }

        /// <summary>
        /// Lists the schedules and selects InSelect (else the first).
        /// </summary>
        internal void FillList(string InSelect)
        {
            // The clear and the reselection below would otherwise raise SelectedIndexChanged and
            // start a save and reload for each row. ShowSelected runs once at the end instead.
            loading = true;
            listViewSchedules.BeginUpdate();
            listViewSchedules.Items.Clear();
            foreach (string name in Schedules.Names())
            {
                ListViewItem row = listViewSchedules.Items.Add(name);
                // Matched case-insensitively: an InSelect of "Sunday" selects a row "sunday".
                if (string.Equals(name, InSelect, StringComparison.OrdinalIgnoreCase))
                {
                    row.Selected = true;
                }
            }
            // If InSelect is "" or not found, the first row is selected. With no schedules nothing
            // is selected, and ShowSelected disables the settings panel.
            if (listViewSchedules.SelectedItems.Count == 0 && listViewSchedules.Items.Count > 0)
            {
                listViewSchedules.Items[0].Selected = true;
            }
            listViewSchedules.EndUpdate();
            loading = false;
            // ShowSelected does not save, so callers with pending edits call SaveSettings before
            // FillList.
            ShowSelected();
        }

        private void listViewSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events raised while filling, events with no row selected, and reselection of
            // the schedule already shown. Saving comes before showing because settingsOf still
            // names the old schedule; ShowSettings clears settingsChanged, so the old edits would
            // otherwise be lost.
            if (!loading && SelectedName != "" && SelectedName != settingsOf)
            {
                SaveSettings();
                ShowSelected();
            }
        }

        /// <summary>
        /// Shows the selected schedule's name and settings.
        /// </summary>
        private void ShowSelected()
        {
            // The name box is reset to the selected name, and AddNewBtn_Click treats that text as
            // "nothing typed".
            TypedName = SelectedName;
            settingsOf = SelectedName;
            // A fresh ItemFormat means a skipped or failed read shows defaults, not the previous
            // schedule's values. Rows are passed as null because only the settings and notes are
            // wanted here.
            Settings = new ItemFormat();
            string notes = "";
            if (settingsOf != "")
            {
                Schedules.Read(settingsOf, null, ref notes, Settings);
            }
            ShowSettings();
            // With no schedule selected there is nothing to edit, so the settings group is
            // disabled.
            DefgroupBox4.Enabled = settingsOf != "";
        }

        /// <summary>
        /// Puts Settings into the panel.
        /// </summary>
        internal void ShowSettings()
        {
            // Each assignment below would otherwise run Settings_Changed and mark the schedule
            // changed just for being shown.
            loading = true;
            ItemFormat f = Settings;
            SelectIndex(Def_TransItem, f.ShowItemTransition);
            SelectIndex(Def_TransSlides, f.ShowSlideTransition);
            SelectIndex(comboImageMode, (int)f.BackgroundPictureMode);
            textBoxBackground.Text = f.BackgroundPicture ?? "";
            BackColourBtn.BackColor = f.ScreenColour1;
            // The text colour follows the background brightness: a dark colour such as navy
            // (brightness about 0.25) gets white text, and a light one gets black.
            BackColourBtn.ForeColor = f.ScreenColour1.GetBrightness() < 0.5f ? Color.White : Color.Black;
            // The tooltip shows the media path only for media option 2; otherwise it is empty.
            toolTip1.SetToolTip(AssignMediaBtn, f.MediaOption == 2 ? (f.MediaLocation ?? "") : "");
            SelectIndex(comboHead, f.ShowItemHeadings);
            SelectIndex(comboHeadAlign, f.ShowItemHeadingsAlign);
            SelectIndex(comboRegion, f.DisplayRegions);
            SelectIndex(comboVAlign, f.VerticalAlign);
            SelectIndex(comboLayout, f.DisplayRegionsLayout);
            checkBoxShadow.Checked = f.UseShadowFont > 0;
            checkBoxOutline.Checked = f.UseOutlineFont > 0;
            checkBoxNotations.Checked = f.ShowNotations > 0;
            checkBoxToZero.Checked = f.CapoZero > 0;
            SelectFont(comboFont1, f.FontName1);
            SelectFont(comboFont2, f.FontName2);
            // Assigning a NumericUpDown a Value outside Minimum..Maximum throws, so the size is
            // clamped. If Maximum were 100, a stored 500 would show 100, and the next panel edit
            // would write 100 back.
            upDownSize1.Value = Math.Max(upDownSize1.Minimum, Math.Min(upDownSize1.Maximum, f.FontSize1));
            upDownSize2.Value = Math.Max(upDownSize2.Minimum, Math.Min(upDownSize2.Maximum, f.FontSize2));
            // Stored horizontal alignment counts from 1 (1 left, 2 centre, 3 right, in the combo's
            // item order), while the combo counts from 0. Settings_Changed adds the 1 back.
            SelectIndex(comboAlign1, f.FontHAlign1 - 1);
            SelectIndex(comboAlign2, f.FontHAlign2 - 1);
            Colour1Btn.BackColor = f.FontColour1;
            Colour2Btn.BackColor = f.FontColour2;
            // The panel now matches Settings, so there is nothing to write yet.
            settingsChanged = false;
            loading = false;
        }

        private void Settings_Changed(object sender, EventArgs e)
        {
            // Shared handler for the panel's controls. It reads every control back, not only the
            // sender, so one handler serves them all.
            if (loading)
            {
                return;
            }
            ItemFormat f = Settings;
            // Math.Max turns -1 (nothing selected) into 0, the first option. Background, colours
            // and media are not read here; their buttons set them in Settings directly.
            f.ShowItemTransition = Math.Max(0, Def_TransItem.SelectedIndex);
            f.ShowSlideTransition = Math.Max(0, Def_TransSlides.SelectedIndex);
            f.BackgroundPictureMode = (CommonEnums.ImageMode)Math.Max(0, comboImageMode.SelectedIndex);
            f.ShowItemHeadings = Math.Max(0, comboHead.SelectedIndex);
            f.ShowItemHeadingsAlign = Math.Max(0, comboHeadAlign.SelectedIndex);
            f.DisplayRegions = Math.Max(0, comboRegion.SelectedIndex);
            f.VerticalAlign = Math.Max(0, comboVAlign.SelectedIndex);
            f.DisplayRegionsLayout = Math.Max(0, comboLayout.SelectedIndex);
            f.UseShadowFont = checkBoxShadow.Checked ? 1 : 0;
            f.UseOutlineFont = checkBoxOutline.Checked ? 1 : 0;
            f.ShowNotations = checkBoxNotations.Checked ? 1 : 0;
            f.CapoZero = checkBoxToZero.Checked ? 1 : 0;
            // With no font selected, the previous name is kept.
            f.FontName1 = comboFont1.SelectedItem == null ? f.FontName1 : comboFont1.SelectedItem.ToString();
            f.FontName2 = comboFont2.SelectedItem == null ? f.FontName2 : comboFont2.SelectedItem.ToString();
            f.FontSize1 = (int)upDownSize1.Value;
            f.FontSize2 = (int)upDownSize2.Value;
            // Converts the 0-based combo index back to the stored 1-based value, so Left is 1.
            f.FontHAlign1 = Math.Max(0, comboAlign1.SelectedIndex) + 1;
            f.FontHAlign2 = Math.Max(0, comboAlign2.SelectedIndex) + 1;
            settingsChanged = true;
        }

        /// <summary>
        /// Writes changed settings into the schedule they belong to (keeping its items and
        /// notes); the current schedule's settings in use are read again. False when they could
        /// not be written.
        /// </summary>
        internal bool SaveSettings()
        {
            // Nothing changed, no schedule shown, or its file no longer exists. The flag is
            // cleared and success is reported so callers go on with their action.
            if (!settingsChanged || settingsOf == "" || !Schedules.Exists(settingsOf))
            {
                settingsChanged = false;
                return true;
            }
            // A throwaway ListView receives the schedule's rows so they are written back
            // unchanged. The settings read with them go into a discarded ItemFormat because
            // Settings replaces them.
            ListView rows = new ListView();
            string notes = "";
            // The && stops the write if the read fails, so a schedule is not rewritten without its
            // rows and notes.
            bool ok = Schedules.Read(settingsOf, rows, ref notes, new ItemFormat()) && Schedules.Write(settingsOf, rows, notes, Settings);
            if (!ok)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.UpdateFileName_ErrorSavingWriteAccess), Text, false);
                return false;
            }
            settingsChanged = false;
            // Only a successful write tells the main window.
            ScheduleChanged(settingsOf);
            return true;
        }

        /// <summary>
        /// Marks a schedule's file changed: the main window reloads, and for the current schedule
        /// its settings in use are read again.
        /// </summary>
        private void ScheduleChanged(string InName)
        {
            // The main window reloads the schedule list when this is set.
            CommonValues.ScheduleSettingsChanged = true;
            // Only the schedule in use has settings held outside this form. Those settings are
            // read again and the worship list is told its format changed.
            if (string.Equals(InName, CommonValues.CurSchedule, StringComparison.OrdinalIgnoreCase))
            {
                string notes = "";
                Schedules.Read(InName, null, ref notes, CommonMethods.CurrentScheduleSettings);
                CommonValues.WorshipListFormatChanged = true;
            }
        }

        private void AddNewBtn_Click(object sender, EventArgs e)
        {
            // Pending edits go to the schedule still shown before FillList replaces the panel.
            SaveSettings();
            // The box shows the selected schedule's name until another is typed: a new schedule
            // then takes the next free default name.
            string name = TypedName;
            // An empty box, or one still showing the selected name, means no new name was typed.
            if (name == "" || name == SelectedName)
            {
                // The next free file name based on the default schedule name is turned back into a
                // plain schedule name.
                name = CommonMethods.GetFileName(CommonMethods.GetUniqueFileName(Schedules.FileOf(CommonValues.DefaultScheduleName)), false);
            }
            // On success the list is rebuilt with the new schedule selected and shown.
            if (IndexFileListActions.Add(Schedules, name, CommonValues.FullPathSchedulesTemplatesDir))
            {
                CommonValues.ScheduleSettingsChanged = true;
                FillList(name);
            }
        }

        private void RenameBtn_Click(object sender, EventArgs e)
        {
            SaveSettings();
            // The old name is taken before the rename, because FillList changes the selection
            // afterwards.
            string old = SelectedName;
            string name = TypedName;
            if (IndexFileListActions.Rename(Schedules, old, name))
            {
                // Renaming the schedule in use moves CurSchedule to the new name so the main
                // window still finds it.
                if (string.Equals(old, CommonValues.CurSchedule, StringComparison.OrdinalIgnoreCase))
                {
                    CommonValues.CurSchedule = name;
                }
                CommonValues.ScheduleSettingsChanged = true;
                FillList(name);
            }
        }

        private void CopyToBtn_Click(object sender, EventArgs e)
        {
            SaveSettings();
            string name = TypedName;
            // The copy is selected after the list is rebuilt.
            if (IndexFileListActions.Copy(Schedules, SelectedName, name))
            {
                CommonValues.ScheduleSettingsChanged = true;
                FillList(name);
            }
        }

        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            // No SaveSettings here: edits to a schedule being deleted have nowhere to go.
            string name = SelectedName;
            if (IndexFileListActions.Delete(Schedules, name))
            {
                // Deleting the schedule in use leaves no current schedule.
                if (string.Equals(name, CommonValues.CurSchedule, StringComparison.OrdinalIgnoreCase))
                {
                    CommonValues.CurSchedule = "";
                }
                // Pending edits belong to the deleted file and are dropped. FillList("") then
                // selects the first remaining schedule.
                settingsChanged = false;
                CommonValues.ScheduleSettingsChanged = true;
                FillList("");
            }
        }

        private void BackgroundImageBtn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.ManageSchedules_BackgroundImage_TTT);
            // The image formats come first; the second filter allows any file.
            openFileDialog1.Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = CommonValues.FullPathImagesDir;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SetBackgroundPicture(openFileDialog1.FileName);
            }
        }

        internal void SetBackgroundPicture(string InFile)
        {
            // Null is stored as "", so NoImageBtn_Click and a null file both mean no picture.
            Settings.BackgroundPicture = InFile ?? "";
            textBoxBackground.Text = Settings.BackgroundPicture;
            // Marked changed directly, since this is not one of the controls Settings_Changed
            // reads.
            settingsChanged = true;
        }

        private void NoImageBtn_Click(object sender, EventArgs e)
        {
            SetBackgroundPicture("");
        }

        private void BackColourBtn_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Settings.ScreenColour1;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                Settings.ScreenColour1 = colorDialog1.Color;
                // Both screen colours get the picked colour, so the background is one plain
                // colour.
                Settings.ScreenColour2 = colorDialog1.Color;
                BackColourBtn.BackColor = colorDialog1.Color;
                settingsChanged = true;
            }
        }

        private void ColourBtn_Click(object sender, EventArgs e)
        {
            // Shared by both region colour buttons. The sender decides the region, and any sender
            // other than Colour1Btn is treated as region 2.
            bool region1 = sender == Colour1Btn;
            colorDialog1.Color = region1 ? Settings.FontColour1 : Settings.FontColour2;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                if (region1)
                {
                    Settings.FontColour1 = colorDialog1.Color;
                }
                else
                {
                    Settings.FontColour2 = colorDialog1.Color;
                }
                ((Button)sender).BackColor = colorDialog1.Color;
                settingsChanged = true;
            }
        }

        /// <summary>
        /// The schedule's background media: a media file (option 2), or none when the choice is
        /// cancelled with no file.
        /// </summary>
        private void AssignMediaBtn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.ManageSchedules_AssignMedia);
            openFileDialog1.Filter = "All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = CommonValues.MediaDir;
            // The current media file is offered again only when media option 2 is set.
            openFileDialog1.FileName = Settings.MediaOption == 2 ? Path.GetFileName(Settings.MediaLocation ?? "") : "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only OK changes the media settings; Cancel leaves them as they were.
                Settings.MediaOption = 2;
                Settings.MediaLocation = openFileDialog1.FileName;
                toolTip1.SetToolTip(AssignMediaBtn, Settings.MediaLocation);
                settingsChanged = true;
            }
        }

        private void ApplyDefaultsBtn_Click(object sender, EventArgs e)
        {
            // The number of items changed is not shown here.
            ApplyDefaultsToItems(SelectedName);
        }

        /// <summary>
        /// Drops the own format of every item of a schedule except its InfoScreens, so the
        /// schedule's default settings apply to them. Returns the number of items changed, -1
        /// when the schedule could not be read or written.
        /// </summary>
        internal int ApplyDefaultsToItems(string InName)
        {
            // The panel's pending edits are written first, so the settings written below include
            // them. A failed save or an empty name gives -1.
            if (!SaveSettings() || InName == "")
            {
                return -1;
            }
            ListView rows = new ListView();
            string notes = "";
            // The settings are read into their own ItemFormat and written back as read; only the
            // rows change.
            ItemFormat settings = new ItemFormat();
            if (!Schedules.Read(InName, rows, ref notes, settings))
            {
                return -1;
            }
            int changed = 0;
            foreach (ListViewItem row in rows.Items)
            {
                // Rows with fewer than three columns, rows whose second column starts with "I",
                // and rows with an empty third column are left alone. Example: for three rows
                // where the first is an "I" row, the second has an empty third column and the
                // third has text in it, changed is 1.
                if (row.SubItems.Count > 2 && CommonMethods.Left(row.SubItems[1].Text, 1) != "I" && row.SubItems[2].Text != "")
                {
                    row.SubItems[2].Text = "";
                    changed++;
                }
            }
            // The file is written even when nothing changed.
            if (!Schedules.Write(InName, rows, notes, settings))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.UpdateFileName_ErrorSavingWriteAccess), Text, false);
                return -1;
            }
            ScheduleChanged(InName);
            return changed;
        }

        private void LoadTemplateBtn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.ManageSchedules_LoadTemplate_TTT);
            openFileDialog1.Filter = "Template (*.est)|*.est";
            openFileDialog1.InitialDirectory = CommonValues.FullPathSchedulesTemplatesDir;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadTemplate(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Applies a template's settings to the selected schedule after the user confirms
        /// (its format and media settings are replaced).
        /// </summary>
        internal bool LoadTemplate(string InTemplateFile)
        {
            // With no schedule shown there is nothing to apply to, so the user is not asked.
            if (settingsOf == "")
            {
                return false;
            }
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.ManageSchedules_LoadTemplateWarning_TTT) + Environment.NewLine
                + CommonMethods.GetuiUserDefault(ui.ManageSchedules_ConfirmApplyTemplate) + " '" + settingsOf + "'?", Text))
            {
                return false;
            }
            // The template is read into a new ItemFormat, so a failed read leaves Settings as it
            // was.
            ItemFormat settings = new ItemFormat();
            if (!IndexFileList.ReadTemplate(InTemplateFile, settings))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ManageBooklets_ErrorSaveCannotFind, CommonMethods.GetuiUserDefault(ui.ManageBooklets_ScheduleTitle)), Text, false);
                return false;
            }
            // Settings is replaced whole by the template's values.
            Settings = settings;
            ShowSettings();
            // ShowSettings cleared the flag, so it is set again to make SaveSettings write the
            // template's values.
            settingsChanged = true;
            if (!SaveSettings())
            {
                return false;
            }
            // The success message appears only after the schedule file has been written.
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ManageSchedules_TemplateApplied) + " '" + settingsOf + "'", Text);
            return true;
        }

        private void SaveTemplateBtn_Click(object sender, EventArgs e)
        {
            // Pending edits are written first, so the template is taken from the schedule as
            // saved.
            SaveSettings();
            if (SelectedName == "")
            {
                // With no schedule selected, SaveTemplate is called with empty names and no dialog
                // is shown.
                IndexFileListActions.SaveTemplate(Schedules, "", "", false);
                return;
            }
            saveFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.ManageSchedules_SaveTemplate_TTT);
            saveFileDialog1.Filter = "Template (*.est)|*.est";
            saveFileDialog1.InitialDirectory = CommonValues.FullPathSchedulesTemplatesDir;
            // The dialog does not ask about overwriting an existing template.
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.FileName = SelectedName + CommonValues.EST_Ext;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                IndexFileListActions.SaveTemplate(Schedules, SelectedName, saveFileDialog1.FileName, false);
            }
        }

        private void SaveDefaultTemplateBtn_Click(object sender, EventArgs e)
        {
            SaveSettings();
            // A null templates folder gives a bare file name, because of the ?? "" fallback.
            IndexFileListActions.SaveTemplate(Schedules, SelectedName, Path.Combine(CommonValues.FullPathSchedulesTemplatesDir ?? "", CommonValues.DefaultScheduleTemplateName), true);
        }

        private void OpenTemplatesFolderBtn_Click(object sender, EventArgs e)
        {
            // Opens the templates folder itself, not a file in it.
            CommonMethods.OpenLinkLocation(CommonValues.FullPathSchedulesTemplatesDir);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The form closes only if the pending edits were written; otherwise it stays open with
            // them still in the panel.
            if (SaveSettings())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
