/*
 * Reads the usage records between two picked dates into `Usages`, then rebuilds two lists from
 * them: one row per record, and one row per song with its use count. The toolbar view buttons
 * switch which of the two lists is visible. Deleting takes the record ids stored in the ticked or
 * selected rows, removes them from the database and reloads both lists. A report copies the
 * visible list's header and cells as tab-separated lines, then writes them either as a text file
 * or as RTF paragraphs. The result is opened after a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The song usage log (UsagesAdmin): the songs recorded as used between two dates, either
    /// in full (date, schedule, title, author, number, licence number, user reference,
    /// database, licence administrators) or as occurrences (how often each song was used).
    /// Ticked records can be deleted; the list shown can be written as an RTF report or a
    /// tab-delimited text file in the outputs folder.
    /// </summary>
    public partial class FrmUsages : Form
    {
        // The window's messages (language table 15801-15804) have no ControlId names.
        private const ui Usages_ConfirmDelete = (ui)15801;
        private const ui Usages_Deleted = (ui)15802;
        private const ui Usages_ConfirmReport = (ui)15803;
        private const ui Usages_ErrorReport = (ui)15804;

        /// <summary>
        /// The records of the period shown, in date order.
        /// </summary>
        internal List<OneUsageItem> Usages = new List<OneUsageItem>();

        public FrmUsages()
        {
            InitializeComponent();
        }

        private void FrmUsages_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.Usages_FormTitleText);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.Usages_BtnCancel);
            BtnApply.Text = CommonMethods.GetuiUserDefault(ui.Usages_BtnApply);
            labelPeriodFrom.Text = CommonMethods.GetuiUserDefault(ui.Usages_labelPeriodFrom);
            labelPeriodTo.Text = CommonMethods.GetuiUserDefault(ui.Usages_labelPeriodTo);
            BtnOccurrences.Text = CommonMethods.GetuiUserDefault(ui.Usages_BtnOccurrences);
            BtnUsages.Text = CommonMethods.GetuiUserDefault(ui.Usages_BtnUsages);
            BtnGenerateRTF.ToolTipText = CommonMethods.GetuiUserDefault(ui.Usages_BtnGenerateRTF_TTT);
            BtnGenerateTab.ToolTipText = CommonMethods.GetuiUserDefault(ui.Usages_BtnGenerateTab_TTT);
            BtnDelete.ToolTipText = CommonMethods.GetuiUserDefault(ui.Usages_BtnDelete_TTT);
            BtnOpenFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Usages_BtnOpenFolder_TTT);
            checkBoxUsagesTickAll.Text = CommonMethods.GetuiUserDefault(ui.Usages_checkBoxUsagesTickAll);
            columnHeaderDate.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderDate);
            columnHeaderSchedule.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderSchedule);
            columnHeaderTitle.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderTitle);
            columnHeaderAuthor.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderAuthor);
            columnHeaderSongNumber.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderSongNumber);
            columnHeaderLicence.Text = CommonMethods.GetuiUserDefault(ui.Usages_AdminHeading);
            columnHeaderUserReference.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderUserReference);
            columnHeaderDatabase.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderDatabase);
            columnHeaderAdmin1.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderAdmin1);
            columnHeaderAdmin2.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderAdmin2);
            columnHeaderOccurrence.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderOccurrence);
            columnHeaderOccurrenceTitle.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderOccurrenceTitle);
            columnHeaderOccurrenceAuthor.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderOccurrenceAuthor);
            columnHeaderOccurrenceDatabase.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderOccurrenceDatabase);
            columnHeaderOccurrenceSongNumber.Text = CommonMethods.GetuiUserDefault(ui.Usages_columnHeaderOccurrenceSongNumber);
            CMenuUsageDetails_SelectAll.Text = CommonMethods.GetuiUserDefault(ui.Usages_CMenuUsageDetails_SelectAll);
            CMenuUsageDetails_UnselectAll.Text = CommonMethods.GetuiUserDefault(ui.Usages_CMenuUsageDetails_UnselectAll);
            CMenuUsageDetails_Clear.Text = CommonMethods.GetuiUserDefault(ui.Usages_CMenuUsageDetails_Clear);
            CMenuUsageDetails_Report.Text = CommonMethods.GetuiUserDefault(ui.Usages_CMenuUsageDetails_Report);

            // The last three months, today included.
            dateTimePickerTo.Value = DateTime.Today;
            // `AddMonths` keeps the day of the month where it can, and otherwise uses the last day
            // of the earlier month. A day 31 three months after a 30-day month gives day 30.
            dateTimePickerFrom.Value = DateTime.Today.AddMonths(-3);
            // Both lists are filled as soon as the window opens.
            LoadUsages();
        }

        /// <summary>
        /// Reads the records between the two dates (both included) and fills both lists.
        /// </summary>
        internal void LoadUsages()
        {
            // `.Date` drops any time part, so both ends are whole days when passed to
            // `ListUsages`.
            DateTime from = dateTimePickerFrom.Value.Date;
            DateTime to = dateTimePickerTo.Value.Date;
            // A reversed range is swapped, so picking From after To still lists the records in
            // between.
            if (from > to)
            {
                DateTime swap = from; from = to; to = swap;
            }
            // Without a usages database, both lists end up empty.
            Usages = CommonMethods.UsagesAdminDatabase == null ? new List<OneUsageItem>() : CommonMethods.UsagesAdminDatabase.ListUsages(from, to);

            listViewUsages.BeginUpdate();
            listViewUsages.Items.Clear();
            foreach (OneUsageItem u in Usages)
            {
                // The year-month-day date text sorts correctly as plain text.
                ListViewItem row = listViewUsages.Items.Add(u.worshipdate.ToString("yyyy-MM-dd"));
                row.SubItems.Add(u.worshiplist);
                row.SubItems.Add(u.songtitle);
                row.SubItems.Add(u.songauthor);
                // A song number of zero or less is shown blank, both here and in the occurrences
                // list.
                row.SubItems.Add(u.songnumber > 0 ? u.songnumber.ToString() : "");
                row.SubItems.Add(u.cclisongnumber);
                row.SubItems.Add(u.userreference);
                row.SubItems.Add(u.databasename);
                row.SubItems.Add(u.admin1);
                row.SubItems.Add(u.admin2);
                // The record id is kept as text. `TickedUsageIds` reads it back to choose what to
                // delete.
                row.Tag = u.sysid.ToString();
            }
            listViewUsages.EndUpdate();

            listViewOccurrences.BeginUpdate();
            listViewOccurrences.Items.Clear();
            foreach (OneUsageItem[] group in Occurrences(Usages))
            {
                // The first column is the number of records for that song in the period.
                ListViewItem row = listViewOccurrences.Items.Add(group.Length.ToString());
                // The title, author, database and number all come from the group's first record.
                // Other records of the same song may have a different database or number.
                row.SubItems.Add(group[0].songtitle);
                row.SubItems.Add(group[0].songauthor);
                row.SubItems.Add(group[0].databasename);
                row.SubItems.Add(group[0].songnumber > 0 ? group[0].songnumber.ToString() : "");
            }
            listViewOccurrences.EndUpdate();
            // If the tick-all box was ticked, unticking it fires its handler, which unticks every
            // new row. If it was already unticked, nothing else runs.
            checkBoxUsagesTickAll.Checked = false;
        }

        /// <summary>
        /// The records grouped by song (title and author), most used first, then by title.
        /// </summary>
        internal static List<OneUsageItem[]> Occurrences(List<OneUsageItem> InUsages)
        {
            // The key joins the title with the trimmed author through a control character, so
            // "ab"+"c" and "a"+"bc" do not merge. The key is then lowercased, so "Amazing
            // Grace"/"Newton " and "amazing grace"/"Newton" fall into one group. `GroupBy` keeps
            // the source order within each group, so `g[0]` is that song's first record in
            // `Usages`. Ties in count are ordered by title, ignoring case.
            return InUsages.GroupBy(u => (u.songtitle + "\u0001" + u.songauthor.Trim()).ToLowerInvariant())
                .Select(g => g.ToArray())
                .OrderByDescending(g => g.Length)
                .ThenBy(g => g[0].songtitle, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// The current view is read from the toolbar button's checked state. `WriteReport` uses it
        /// to choose which list to export.
        /// </summary>
        private bool ShowingOccurrences
        {
            get { return BtnOccurrences.Checked; }
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            // Rereads the database for the dates now picked. The current view stays as it is.
            LoadUsages();
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            // Both view buttons share this handler, and the sender decides which view is shown.
            bool occurrences = sender == BtnOccurrences;
            BtnOccurrences.Checked = occurrences;
            BtnUsages.Checked = !occurrences;
            listViewOccurrences.Visible = occurrences;
            listViewUsages.Visible = !occurrences;
            // The occurrences list has no checkboxes and its rows carry no record ids. Ticking and
            // deleting are therefore turned off in that view.
            checkBoxUsagesTickAll.Enabled = !occurrences;
            BtnDelete.Enabled = !occurrences;
        }

        private void checkBoxUsagesTickAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row in the details list to match the box, including rows not on screen.
            foreach (ListViewItem row in listViewUsages.Items)
            {
                row.Checked = checkBoxUsagesTickAll.Checked;
            }
        }

        private void CMenuUsageDetails_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in listViewUsages.Items)
            {
                row.Checked = true;
            }
        }

        private void CMenuUsageDetails_UnselectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in listViewUsages.Items)
            {
                row.Checked = false;
            }
        }

        /// <summary>
        /// Deletes the ticked records (the selected ones when none is ticked) after confirmation.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            List<string> ids = TickedUsageIds();
            // Nothing ticked or selected means nothing happens and no question is asked.
            if (ids.Count == 0)
            {
                return;
            }
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(Usages_ConfirmDelete), Text))
            {
                return;
            }
            // `DeleteUsages` also reloads both lists before the message appears.
            DeleteUsages(ids);
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(Usages_Deleted), Text);
        }

        internal List<string> TickedUsageIds()
        {
            // Ticked rows take priority. Only when none is ticked are the highlighted rows used.
            List<ListViewItem> rows = listViewUsages.CheckedItems.Cast<ListViewItem>().ToList();
            if (rows.Count == 0)
            {
                rows = listViewUsages.SelectedItems.Cast<ListViewItem>().ToList();
            }
            return rows.Select(r => (string)r.Tag).ToList();
        }

        internal bool DeleteUsages(List<string> InIds)
        {
            // With no usages database, the result is false without any call. The lists are
            // reloaded in every case, so they show what the database now holds.
            bool ok = CommonMethods.UsagesAdminDatabase != null && CommonMethods.UsagesAdminDatabase.DeleteListOfUsages(InIds);
            LoadUsages();
            return ok;
        }

        /// <summary>
        /// The report file for the period shown: "Usages yyyy-MM-dd - yyyy-MM-dd" in the outputs
        /// folder, with the given extension.
        /// </summary>
        internal string ReportFileName(string InExtension)
        {
            // The dates are taken from the pickers in the order they are shown.
            string name = "Usages " + dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + " - " + dateTimePickerTo.Value.ToString("yyyy-MM-dd");
            // If no outputs folder is set, the result is a bare file name.
            return Path.Combine(CommonValues.FullPathOutputsDir ?? "", name + InExtension);
        }

        private void BtnGenerateRTF_Click(object sender, EventArgs e)
        {
            GenerateReport(CommonValues.RTF_Ext);
        }

        private void BtnGenerateTab_Click(object sender, EventArgs e)
        {
            GenerateReport(CommonValues.TEXT_Ext);
        }

        private void GenerateReport(string InExtension)
        {
            string file = ReportFileName(InExtension);
            // The file name is passed into the confirmation text, so the user sees where the
            // report will go.
            if (!CommonMethods.ShowMessageOKCancel(CommonMethods.GetuiUserDefault(Usages_ConfirmReport, file), Text))
            {
                return;
            }
            // Only the text extension selects tab-delimited output. Any other extension goes to
            // RTF.
            if (!WriteReport(file, InExtension == CommonValues.TEXT_Ext))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(Usages_ErrorReport, file), Text, false);
                return;
            }
            // Opens the new report only after it was written successfully.
            CommonMethods.OpenLinkLocation(file);
        }

        /// <summary>
        /// Writes the list shown (occurrences or full details) to InFile: an RTF report with a
        /// heading and the period, or (InTabDelimited) a text file of tab-separated columns
        /// under a header line. False when the file could not be written.
        /// </summary>
        internal bool WriteReport(string InFile, bool InTabDelimited)
        {
            // Only the list now visible is exported.
            ListView list = ShowingOccurrences ? listViewOccurrences : listViewUsages;
            List<string> lines = new List<string>();
            // The first line holds the column header texts, which were set from the language table
            // when the window loaded.
            lines.Add(string.Join("\t", list.Columns.Cast<ColumnHeader>().Select(c => c.Text)));
            foreach (ListViewItem row in list.Items)
            {
                // `SubItems` starts with the row's own text, so each line begins with the date or
                // the count.
                lines.Add(string.Join("\t", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            }
            try
            {
                if (InTabDelimited)
                {
                    // A failure to write is caught below and reported as false.
                    File.WriteAllLines(InFile, lines, Encoding.UTF8);
                    return true;
                }
                RtfDocument rtf = new RtfDocument("Arial");
                rtf.PageSize = RtfDocument.PageA4;
                // The window title is the report heading.
                rtf.AddParagraph(Text, "", 14, Color.Black, true, false, false, 4);
                rtf.AddParagraph(labelPeriodFrom.Text + " " + dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "   "
                    + labelPeriodTo.Text + " " + dateTimePickerTo.Value.ToString("yyyy-MM-dd"), "", 10, Color.Black, false, false, false, 8);
                for (int i = 0; i < lines.Count; i++)
                {
                    // The header line (`i == 0`) gets true in the same flag position as the
                    // heading paragraph. The data lines get false.
                    rtf.AddParagraph(lines[i], "", 9, Color.Black, i == 0, false, false, 2);
                }
                // The result reflects what `Save` reports.
                return rtf.Save(InFile);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void BtnOpenFolder_Click(object sender, EventArgs e)
        {
            // Opens the outputs folder itself, where `ReportFileName` places reports.
            CommonMethods.OpenLinkLocation(CommonValues.FullPathOutputsDir);
        }
    }
}
