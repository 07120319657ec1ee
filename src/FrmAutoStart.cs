/*
 * Lets the user build a list of auto-start entries, each pairing an item from the left-hand
 * schedule list with a time of day. When OK is clicked, it writes that list to CommonValues
 * together with a preset time, a load-early count and a sort choice. Each entry is a small panel
 * in the flow layout panel holding a time picker, a name label and a delete button. The panel's
 * Tag string is what BtnOK_Click, SortList and the duplicate check read back. Sorting turns the
 * panel tags into strings, sorts them, rebuilds a ThreeStringsColumns list and recreates every row
 * through LoadAutoStartItemsList and AddOneItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;


namespace Veldatra
{
    /// <summary>
    /// Row identifiers are 20 characters long: characters 0-7 hold the time as HH:mm:ss, 8-13 the
    /// schedule index and 14-19 a per-row counter, with the last two fields produced by
    /// CommonMethods.Format6. Readers ignore any Tag whose length is not 20, and removal and tag
    /// updates match rows only on the counter field. Example: time 07:30:00, index 3 and counter 12
    /// give "07:30:00" + Format6("3") + Format6("12").
    /// </summary>
    public class FrmAutoStart : Form
    {
        /// <summary>
        /// Stays true for the whole constructor, so the radio buttons' CheckedChanged handlers and
        /// the re-sort button do not call SortList while the form is still being filled.
        /// </summary>
        bool initFormLoad = true;
        /// <summary>
        /// Set once in the constructor from the incoming list. When false, LoadAutoStartItemsList
        /// leaves the rows untouched and only refreshes the count label.
        /// </summary>
        bool listIsNotEmpty = false;
        /// <summary>
        /// Incremented for each row created and never reset, so every row built during this form's
        /// lifetime gets its own counter value, including rows recreated by a sort.
        /// </summary>
        int itemUniqueIdentifier = 0;
        /// <summary>
        /// Holds the identifier most recently built by AddOneItem.
        /// </summary>
        string itemIdentiferString = "";
        List<DateTimePicker> dateTimePickerAutoStart = new List<DateTimePicker>();
        /// <summary>
        /// Sort choice: 1 sorts by time, 2 by time starting after the current clock time, and any
        /// other value by schedule index. It is written back to CommonValues only in BtnOK_Click,
        /// so Cancel keeps the previous setting.
        /// </summary>
        int tempAutoStartSortListOption = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DateTimePicker dateTimePickerSource;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAutoStartControls;
        private System.Windows.Forms.ListView listViewSource;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button buttonAddSelectedItem;
        private System.Windows.Forms.Button buttonAddAllItems;
        private System.Windows.Forms.Label labelAutoStartStartTime;
        private System.Windows.Forms.Label labelAutoStartItems;
        private System.Windows.Forms.Label labelScheduleItems;
        private System.Windows.Forms.GroupBox groupBoxAutoStart;
        private System.Windows.Forms.Button buttonDeleteAll;
        private System.Windows.Forms.Label labelLoadEarly;
        private System.Windows.Forms.NumericUpDown numericUpDownLoadEarly;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonSortListByCurrentTime;
        private System.Windows.Forms.Button buttonReSortList;
        private System.Windows.Forms.RadioButton radioButtonSortListByNormalTime;
        private System.Windows.Forms.RadioButton radioButtonSortListByScheduleIndex;

        /// <summary>
        /// Each element of itemsList carries the display name in col1, the time string in col2 and
        /// the schedule index in col3; the same list feeds both the source list and the entry rows.
        /// The saved sort option decides which radio button starts checked.
        /// </summary>
        public FrmAutoStart(List<ThreeStringsColumns> itemsList)
        {
            InitializeComponent();
            AutoStart_Loadui();
            dateTimePickerSource.Value = CommonValues.AutoStartPresetTime;
            numericUpDownLoadEarly.Value = CommonValues.AutoStartLoadEarly;
            tempAutoStartSortListOption = CommonValues.AutoStartSortListOption;
            if (tempAutoStartSortListOption == 1)
            {
                radioButtonSortListByNormalTime.Checked = true;
            }
            else if (tempAutoStartSortListOption == 2)
            {
                radioButtonSortListByCurrentTime.Checked = true;
            }
            else
            {
                radioButtonSortListByScheduleIndex.Checked = true;
            }

            // Must run before LoadAutoStartItemsList: entries are accepted only if their index is
            // below listViewSource.Items.Count, so with no source items none would be added.
            LoadScheduleSourceList(itemsList);
            if (itemsList.Count > 0)
            {
                listIsNotEmpty = true;
            }
            else
            {
                listIsNotEmpty = false;
            }
            LoadAutoStartItemsList(itemsList);
            // Called explicitly because initFormLoad is still true here, which blocks the radio
            // handlers from sorting.
            SortList();
            initFormLoad = false;
        }

        bool initLoad = true;

        void FrmAutoStart_Load(object sender, EventArgs e)
        {
            initLoad = false;
        }

        /// <summary>
        /// Shows each item as its 1-based position followed by col1; for example, index 0 named
        /// "News" becomes "1.  News". The zero-based position in this list is the schedule index
        /// that entries store. The count is then appended to the localized heading.
        /// </summary>
        void LoadScheduleSourceList(List<ThreeStringsColumns> inList)
        {
            for (int n = 0; n < inList.Count; n++)
            {
                string str0 = (n + 1).ToString() + ".  " + inList[n].col1;
                listViewSource.Items.Add(str0);
            }
            labelScheduleItems.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_labelScheduleItems) + " (" + listViewSource.Items.Count.ToString() + ")";
        }
        /// <summary>
        /// Rebuilds every row from inList. Entries are kept only if col2 is 8 characters long and
        /// col3 parses to an index inside the source list. Each survivor is packed as time plus a
        /// 6-character index and handed to AddOneItem, which enforces the 200-row limit. The order
        /// of inList is preserved because the temporary ListBox is not sorted.
        /// </summary>
        void LoadAutoStartItemsList(List<ThreeStringsColumns> inList)
        {
            if (listIsNotEmpty)
            {
                // Disposes from the last index down, because disposing a child removes it from the
                // collection and a forward loop would skip controls.
                for (int k = flowLayoutPanelAutoStartControls.Controls.Count - 1; k >= 0; k--)
                {
                    flowLayoutPanelAutoStartControls.Controls[k].Dispose();
                }

                // Used only as an ordered string collection; it is never shown.
                ListBox tmpListBox = new ListBox();


                for (int i = 0; i < inList.Count; i++)
                {
                    string itemsList0 = inList[i].col2;   // Time
                    if (itemsList0.Length == 8)
                    {
                        int itemsList1 = CommonMethods.StringToInt(inList[i].col3);
                        if (itemsList1 >= 0 && itemsList1 < listViewSource.Items.Count)
                        {
                            // This check lets a 201st string through, but AddOneItem stops adding
                            // once 200 panels exist.
                            if (tmpListBox.Items.Count <= 200)
                            {
                                string sss = itemsList0 + CommonMethods.Format6(itemsList1.ToString());
                                tmpListBox.Items.Add(sss);
                            }
                        }
                    }
                }
                // Second pass unpacks each string (characters 0-7 are the time, 8-13 the index)
                // and re-checks the index against the source list before creating the row.
                for (int n = 0; n < tmpListBox.Items.Count; n++)
                {
                    string pqr = tmpListBox.Items[n].ToString().Substring(0, 8);
                    string pqr1 = tmpListBox.Items[n].ToString().Substring(8, 6);
                    int pqr2 = CommonMethods.StringToInt(tmpListBox.Items[n].ToString().Substring(8, 6));
                    if (pqr2 >= 0 && pqr2 < listViewSource.Items.Count)
                    {
                        string s = pqr + CommonMethods.Format6(pqr1);
                        AddOneItem(s);
                    }
                }
            }
            ShowAutoStartItemsTotal();
        }

        /// <summary>
        /// Runs before the dialog closes with OK, which is set by the button's DialogResult.
        /// Replaces CommonValues.AutoStartList with one entry per 20-character panel tag, in
        /// current display order, with the index in col1 and the time in col2, capped at 200. Times
        /// edited in a row's picker are included because the picker rewrites its panel's tag.
        /// </summary>
        void BtnOK_Click(object sender, EventArgs e)
        {
            CommonValues.AutoStartList = new List<TwoStringsColumns>();
            TwoStringsColumns itemsList = new TwoStringsColumns();
            foreach (Control s in flowLayoutPanelAutoStartControls.Controls)
            {
                if (s is Panel && s.Tag.ToString().Length == 20)
                {
                    string s1 = s.Tag.ToString().Substring(8, 6);   // schedule index
                    string s2 = s.Tag.ToString().Substring(0, 8);     // Time
                    if (CommonValues.AutoStartList.Count < 200)
                    {
                        itemsList = new TwoStringsColumns();
                        itemsList.col1 = s1;
                        itemsList.col2 = s2;
                        CommonValues.AutoStartList.Add(itemsList);
                    }
                }
            }
            CommonValues.AutoStartPresetTime = dateTimePickerSource.Value;
            CommonValues.AutoStartLoadEarly = CommonMethods.ObjToInt(numericUpDownLoadEarly.Value);
            CommonValues.AutoStartSortListOption = tempAutoStartSortListOption;
        }


        /// <summary>
        /// Loads localized captions and tooltips through CommonMethods.GetuiUserDefault. The entry
        /// count label is filled here too, so it shows (0) before any rows exist.
        /// </summary>
        void AutoStart_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_FormTitleText);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_BtnCancel);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_BtnOK);
            groupBoxAutoStart.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_groupBoxAutoStart);
            labelAutoStartStartTime.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_labelStartTime);
            buttonDeleteAll.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_buttonDeleteAll);
            labelLoadEarly.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_labelLoadEarly);
            buttonReSortList.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_buttonReSortList);
            ShowAutoStartItemsTotal();
            toolTip1.SetToolTip(buttonAddSelectedItem, CommonMethods.GetuiUserDefault(ControlId.AutoStart_buttonAddSelectedItem));
            toolTip1.SetToolTip(buttonAddAllItems, CommonMethods.GetuiUserDefault(ControlId.AutoStart_buttonAddAllItems));
            toolTip1.SetToolTip(dateTimePickerSource, CommonMethods.GetuiUserDefault(ControlId.AutoStart_dateTimePickerSource));
            toolTip1.SetToolTip(radioButtonSortListByScheduleIndex, CommonMethods.GetuiUserDefault(ControlId.AutoStart_radioButtonSortListByScheduleIndex));
            toolTip1.SetToolTip(radioButtonSortListByNormalTime, CommonMethods.GetuiUserDefault(ControlId.AutoStart_radioButtonSortListByNormalTime));
            toolTip1.SetToolTip(radioButtonSortListByCurrentTime, CommonMethods.GetuiUserDefault(ControlId.AutoStart_radioButtonListByCurrentTime));
            labelLoadEarly.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_labelLoadEarly);

        }

        /// <summary>
        /// CheckedChanged fires both on the button being unchecked and on the one being checked.
        /// Testing Checked makes each switch run SortList once rather than twice.
        /// </summary>
        private void radioButtonSortListByScheduleIndex_CheckedChanged(object sender, EventArgs e)
        {
            if (!initFormLoad)
            {
                if (((System.Windows.Forms.RadioButton)sender).Checked)
                {
                    SortList();
                }
            }
        }

        /// <summary>
        /// Same pattern as the schedule-index handler: sorts only when this button becomes checked
        /// after construction.
        /// </summary>
        private void radioButtonSortListByNormalTime_CheckedChanged(object sender, EventArgs e)
        {
            if (!initFormLoad)
            {
                if (((System.Windows.Forms.RadioButton)sender).Checked)
                {
                    SortList();
                }
            }
        }

        /// <summary>
        /// Same pattern again; the current-time order is computed against the clock at the moment
        /// of the switch.
        /// </summary>
        private void radioButtonSortListByCurrentTime_CheckedChanged(object sender, EventArgs e)
        {
            if (!initFormLoad)
            {
                if (((System.Windows.Forms.RadioButton)sender).Checked)
                {
                    SortList();
                }
            }
        }

        /// <summary>
        /// Re-applies the current sort, for example after times are edited in row pickers, or to
        /// recompute the current-time order against the clock.
        /// </summary>
        private void buttonReSortList_Click(object sender, EventArgs e)
        {
            if (!initFormLoad)
            {
                SortList();
            }
        }

        /// <summary>
        /// Turns each panel tag into a sort key, sorts the keys with a ListBox and rebuilds all
        /// rows. For schedule-index order the key is reordered to index, time, counter so the index
        /// field leads. For the time orders the tag is used as is, since zero-padded 24-hour
        /// HH:mm:ss sorts as text in time order. Counters are dropped when unpacking, so recreated
        /// rows get new ones.
        /// </summary>
        void SortList()
        {
            if (listViewSource.Items.Count == 0)
            {
                return;
            }
            ListBox tmpListBox = new ListBox();
            tmpListBox.Items.Clear();
            if (radioButtonSortListByNormalTime.Checked)
            {
                tempAutoStartSortListOption = 1;
            }
            else if (radioButtonSortListByCurrentTime.Checked)
            {
                tempAutoStartSortListOption = 2;
            }
            else
            {
                tempAutoStartSortListOption = 0;
            }

            // Sort the new list
            GetTotalAutoStartItems();
            ListBox outListBox1 = new ListBox();
            outListBox1.Items.Clear();
            foreach (Control s in flowLayoutPanelAutoStartControls.Controls)
            {
                if (s is Panel && s.Tag.ToString().Length == 20)
                {
                    string ssa = s.Tag.ToString().Substring(0, 20);
                    if (tempAutoStartSortListOption == 0)
                    {
                        string s5 = ssa.Substring(0, 8);
                        string s6 = ssa.Substring(8, 6);
                        string s7 = ssa.Substring(14, 6);
                        ssa = s6 + s5 + s7;
                    }
                    tmpListBox.Items.Add((string)ssa);
                }
            }
            // Marker for the current-time order: the current time followed by 12 X characters, 20
            // characters like a tag, so it sorts in among the rows by its time.
            string tmpTime = DateTime.Now.ToString("HH\\:mm\\:ss") + "XXXXXXXXXXXX";

            // Added only for option 2 with at least two rows; a single row has nothing to rotate.
            if (tempAutoStartSortListOption == 2 && tmpListBox.Items.Count > 1)
            {
                tmpListBox.Items.Add((string)tmpTime);
            }

            // Setting Sorted after the items were added makes the ListBox sort the items it
            // already holds.
            tmpListBox.Sorted = true;
            ListBox outListBox2 = new ListBox();
            outListBox2.Items.Clear();
            int inIndex = -1;
            for (int k = 0; k < tmpListBox.Items.Count; k++)
            {
                if (tmpListBox.Items[k].ToString() == tmpTime)
                {
                    inIndex = k;
                    break;
                }
            }

            // Rotates the list around the marker: rows after it come first, then rows before it,
            // and the marker itself is dropped. Example: rows at 08:00:00, 12:00:00 and 18:00:00
            // with the clock at 13:00:00 sort as 08, 12, marker, 18, and come out as 18:00:00,
            // 08:00:00, 12:00:00.
            if (inIndex >= 0)
            {
                if (inIndex + 1 < tmpListBox.Items.Count)
                {
                    for (int n = inIndex + 1; n < tmpListBox.Items.Count; n++)
                    {
                        outListBox2.Items.Add((string)tmpListBox.Items[n].ToString());
                    }
                }
                for (int n = 0; n < inIndex; n++)
                {
                    outListBox2.Items.Add((string)tmpListBox.Items[n].ToString());
                }
            }
            else // inIndex = -1
            {
                // With no marker, the sorted order is used unchanged.
                for (int n = 0; n < tmpListBox.Items.Count; n++)
                {
                    outListBox2.Items.Add((string)tmpListBox.Items[n].ToString());
                }
            }
            // Unpacks each key back into time (col2) and index (col3). For schedule-index keys the
            // index sits at characters 0-5 and the time at 6-13. col1 stays empty because
            // LoadAutoStartItemsList does not read it.
            List<ThreeStringsColumns> fuk = new List<ThreeStringsColumns>();
            ThreeStringsColumns itemsList = new ThreeStringsColumns();
            for (int j = 0; j < outListBox2.Items.Count; j++)
            {
                itemsList = new ThreeStringsColumns();
                itemsList.col1 = "";
                itemsList.col2 = tempAutoStartSortListOption == 0 ? outListBox2.Items[j].ToString().Substring(6, 8) : outListBox2.Items[j].ToString().Substring(0, 8);
                itemsList.col3 = tempAutoStartSortListOption == 0 ? outListBox2.Items[j].ToString().Substring(0, 6) : outListBox2.Items[j].ToString().Substring(8, 6);
                fuk.Add(itemsList);
            }
            LoadAutoStartItemsList(fuk);
        }

        void buttonAddSelectedItem_Click(object sender, EventArgs e)
        {
            AddOneItem();
        }
        void listViewSource_DoubleClick(object sender, EventArgs e)
        {
            AddOneItem();
        }

        /// <summary>
        /// Adds one row, or nothing when the source list is empty or 200 rows already exist. Given
        /// a packed string of at least 14 characters (time, then a 6-character index), the row is
        /// restored from it, and the time in seconds is added to today's midnight to give the
        /// picker a DateTime. Otherwise the selected source item is added with the time from
        /// dateTimePickerSource. Only the selected-item path refuses a schedule index that is
        /// already present.
        /// </summary>
        void AddOneItem(string inFormattedItemDetails = "")
        {
            if (listViewSource.Items.Count == 0)
            {
                return;
            }
            int fuk = GetTotalAutoStartItems();
            if (fuk >= 200)
            {
                return;
            }
            DateTime pickerDatetime;
            int selectedItemIndex;
            if (inFormattedItemDetails.Length >= 14)
            {
                DateTime crrDatetime = DateTime.Now;
                crrDatetime = crrDatetime.Date;
                pickerDatetime = crrDatetime.AddSeconds(CommonMethods.ConvertTimeStringToSeconds(inFormattedItemDetails.Substring(0, 8), false));
                selectedItemIndex = CommonMethods.StringToInt(inFormattedItemDetails.Substring(8, 6));
                // Restored rows are skipped when their index no longer fits the source list.
                if (selectedItemIndex >= 0 && selectedItemIndex < listViewSource.Items.Count)
                {
                    itemUniqueIdentifier++;
                    // Here the identifier already carries the real time, so the same string serves
                    // as the Tag of the panel and of its three child controls.
                    itemIdentiferString = pickerDatetime.ToString("HH\\:mm\\:ss") + CommonMethods.Format6(selectedItemIndex.ToString()) + CommonMethods.Format6(itemUniqueIdentifier.ToString());
                    Panel panelOuter = CreateOnePanel();
                    DateTimePicker nn = CreateOneDateTimePicker(itemIdentiferString, pickerDatetime);
                    nn.Parent = panelOuter;
                    // Children are laid out left to right, each placed 6 pixels after the previous
                    // one's right edge.
                    nn.Location = new System.Drawing.Point(6, 0);
                    Label mm = CreateOneLabel(itemIdentiferString, listViewSource.Items[selectedItemIndex].Text);
                    mm.Parent = panelOuter;
                    mm.Location = new System.Drawing.Point(nn.Left + nn.Width + 6, 0);
                    Button zz = CreateOneDeleteButton(itemIdentiferString);
                    zz.Parent = panelOuter;
                    zz.Location = new System.Drawing.Point(mm.Left + mm.Width + 6, 0);
                    panelOuter.Tag = itemIdentiferString;
                    flowLayoutPanelAutoStartControls.Controls.Add(panelOuter);
                }
            }
            else if (listViewSource.Items.Count > 0 && listViewSource.SelectedItems.Count > 0)
            {
                // The duplicate check is skipped when no rows exist, since there is nothing to
                // compare against.
                if (fuk > 0 && DuplicateAutoStartIndexFound(listViewSource.SelectedItems[0].Index)) { return; }
                itemUniqueIdentifier++;
                // In this path the child controls' tags begin with the literal text "HH:mm:ss"
                // rather than a time. The picker handler and the delete path read only characters
                // 8-19 and 14-19 of a child tag.
                itemIdentiferString = "HH:mm:ss" + CommonMethods.Format6(listViewSource.SelectedItems[0].Index.ToString()) + CommonMethods.Format6(itemUniqueIdentifier.ToString());
                Panel panelOuter = CreateOnePanel();
                DateTimePicker nn = CreateOneDateTimePicker(itemIdentiferString, dateTimePickerSource.Value);
                nn.Parent = panelOuter;
                nn.Location = new System.Drawing.Point(6, 0);
                Label mm = CreateOneLabel(itemIdentiferString, listViewSource.SelectedItems[0].Text);
                mm.Parent = panelOuter;
                mm.Location = new System.Drawing.Point(nn.Left + nn.Width + 6, 0);
                Button zz = CreateOneDeleteButton(itemIdentiferString);
                zz.Parent = panelOuter;
                zz.Location = new System.Drawing.Point(mm.Left + mm.Width + 6, 0);
                // The panel tag receives the picker's actual time plus the index and counter taken
                // from the identifier.
                panelOuter.Tag = nn.Value.ToString("HH\\:mm\\:ss") + itemIdentiferString.Substring(8, 12);
                flowLayoutPanelAutoStartControls.Controls.Add(panelOuter);
            }
            ShowAutoStartItemsTotal();
        }

        void buttonDeleteAll_Click(object sender, EventArgs e)
        {
            flowLayoutPanelAutoStartControls.Controls.Clear();
            ShowAutoStartItemsTotal();
        }

        /// <summary>
        /// Counts only Panel children, which are the rows; the 200-row limit and the count label
        /// both use this number.
        /// </summary>
        int GetTotalAutoStartItems()
        {
            int outInt = 0;
            foreach (object c in this.flowLayoutPanelAutoStartControls.Controls)
            {
                if (c is Panel)
                {
                    outInt++;
                }
            }
            return outInt;
        }

        /// <summary>
        /// Returns true when any row's index field equals the given source index, formatted the
        /// same way as the tags.
        /// </summary>
        bool DuplicateAutoStartIndexFound(int inIndex)
        {
            string inIndexStr = CommonMethods.Format6(inIndex.ToString());
            bool outBool = false;
            foreach (Control s in flowLayoutPanelAutoStartControls.Controls)
            {
                if (s is Panel)
                {
                    if (s.Tag.ToString().Length == 20)
                    {
                        if (s.Tag.ToString().Substring(8, 6) == inIndexStr)
                        {
                            outBool = true;
                            break;
                        }
                    }
                }
            }
            return outBool;
        }

        /// <summary>
        /// The source list is single-select, so selecting each item in turn makes it
        /// SelectedItems[0] for AddOneItem. Items whose index is already present are skipped, and
        /// nothing more is added after 200 rows.
        /// </summary>
        void buttonAddAllItems_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewSource.Items.Count; i++)
            {
                listViewSource.Items[i].Selected = true;
                AddOneItem();
            }
        }


        /// <summary>
        /// The handler is attached after the initializer has set Value, so the initial value does
        /// not trigger a tag update.
        /// </summary>
        DateTimePicker CreateOneDateTimePicker(string inIdentiferString, DateTime inDateTime)
        {
            DateTimePicker returnObject = new DateTimePicker //Creation of the datetimepicker ...
            {
                Format = DateTimePickerFormat.Custom,
                CustomFormat = "HH:mm:ss",
                Size = new System.Drawing.Size(67, 22),
                ShowUpDown = true,
                Tag = inIdentiferString,
                Value = inDateTime
            };
            returnObject.ValueChanged += OneDateTimePicker_ValueChanged;
            return returnObject;
        }

        /// <summary>
        /// Builds a new panel tag from the picker's new time and characters 8-19 (index and
        /// counter) of the picker's own tag, then hands it to AssignIdentifierStringToPanel. The
        /// picker's tag itself is not changed, and rows are not re-sorted until SortList runs.
        /// </summary>
        void OneDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            string inIdentiferString = ((DateTimePicker)sender).Tag.ToString().Substring(8, 12);
            string pickerDatetime = ((DateTimePicker)sender).Value.ToString("HH\\:mm\\:ss");
            AssignIdentifierStringToPanel(pickerDatetime + inIdentiferString);
        }

        /// <summary>
        /// Finds the first row whose counter (characters 14-19) matches and replaces its Tag; since
        /// counters are unique per row, only the owning panel matches.
        /// </summary>
        void AssignIdentifierStringToPanel(string inTagString)
        {
            string matchString = inTagString.Substring(14, 6);
            foreach (Control s in flowLayoutPanelAutoStartControls.Controls)
            {
                if (s is Panel)
                {
                    if (s.Tag.ToString().Length == 20 && s.Tag.ToString().Substring(14, 6) == matchString)
                    {
                        s.Tag = inTagString;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a read-only, borderless text box whose background copies the source list's,
        /// tagged with the row identifier.
        /// </summary>
        TextBox CreateOneTextBox(string inIdentiferString, string inText)
        {
            TextBox returnObject = new TextBox
            {
                Text = inText,
                AutoSize = false,
                ReadOnly = true,
                Size = new System.Drawing.Size(210, 20),
                BackColor = listViewSource.BackColor,
                BorderStyle = BorderStyle.None,
                Tag = inIdentiferString
            };
            return returnObject;
        }

        /// <summary>
        /// Fixed 210 by 20 label; AutoEllipsis shortens names that do not fit, and the background
        /// copies the source list's.
        /// </summary>
        Label CreateOneLabel(string inIdentiferString, string inText)
        {
            Label returnObject = new Label
            {
                Text = inText,
                AutoSize = false,
                AutoEllipsis = true,
                Padding = (new Padding { Top = 3 }),
                Size = new System.Drawing.Size(210, 20),
                BackColor = listViewSource.BackColor,
                BorderStyle = BorderStyle.None,
                Tag = inIdentiferString
            };
            return returnObject;
        }

        /// <summary>
        /// The button carries the row's identifier, so its click can locate the row by counter.
        /// </summary>
        Button CreateOneDeleteButton(string inIdentiferString)
        {
            Button returnObject = new Button
            {
                Text = "",
                Size = new System.Drawing.Size(22, 22),
                Image = global::Veldatra.Properties.Resources.Delete,
                Tag = inIdentiferString
            };
            returnObject.Click += OneButton_Click;
            return returnObject;
        }

        void OneButton_Click(object sender, EventArgs e)
        {
            RemoveAutoStartItem(((Button)sender).Tag.ToString());
        }

        /// <summary>
        /// Fixed 320 by 23 container for one row; with AutoSize off, every row in the flow layout
        /// has the same size.
        /// </summary>
        Panel CreateOnePanel()
        {
            Panel returnObject = new Panel
            {
                AutoSize = false,
                Size = new System.Drawing.Size(320, 23),
                Margin = new System.Windows.Forms.Padding(3, 3, 0, 1)
            };
            return returnObject;
        }

        /// <summary>
        /// Walks the flow panel's controls from the end because RemoveAt shifts later indices down.
        /// Matching uses the counter only, so the time and index fields of the button's tag do not
        /// matter. Removing a row's panel takes its picker, label and button out of view with it.
        /// </summary>
        void RemoveAutoStartItem(string inTagString)
        {
            string matchString = inTagString.Substring(14, 6);
            for (int i = this.flowLayoutPanelAutoStartControls.Controls.Count - 1; i >= 0; i--)
            {
                if (flowLayoutPanelAutoStartControls.Controls[i] is Panel || flowLayoutPanelAutoStartControls.Controls[i] is TextBox ||
                    flowLayoutPanelAutoStartControls.Controls[i] is DateTimePicker)
                {
                    if (flowLayoutPanelAutoStartControls.Controls[i].Tag.ToString().Length == 20 &&
                        flowLayoutPanelAutoStartControls.Controls[i].Tag.ToString().Substring(14, 6) == matchString)
                    {
                        flowLayoutPanelAutoStartControls.Controls.RemoveAt(i);
                    }
                }
            }
            ShowAutoStartItemsTotal();
        }

        void ShowAutoStartItemsTotal()
        {
            labelAutoStartItems.Text = CommonMethods.GetuiUserDefault(ControlId.AutoStart_labelAutoStartItems) + " (" + GetTotalAutoStartItems().ToString() + ")";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BtnOK's DialogResult closes the dialog with OK after BtnOK_Click runs, and BtnCancel is
        /// the form's CancelButton, so Escape or Cancel closes without writing anything back. The
        /// three sort radio buttons share groupBoxAutoStart, which makes them mutually exclusive.
        /// The load-early spinner allows 0 to 10, and double-clicking the single-select source list
        /// adds the selected item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAutoStart));
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.listViewSource = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.dateTimePickerSource = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanelAutoStartControls = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAddSelectedItem = new System.Windows.Forms.Button();
            this.buttonAddAllItems = new System.Windows.Forms.Button();
            this.labelAutoStartStartTime = new System.Windows.Forms.Label();
            this.labelAutoStartItems = new System.Windows.Forms.Label();
            this.labelScheduleItems = new System.Windows.Forms.Label();
            this.groupBoxAutoStart = new System.Windows.Forms.GroupBox();
            this.radioButtonSortListByScheduleIndex = new System.Windows.Forms.RadioButton();
            this.radioButtonSortListByNormalTime = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonDeleteAll = new System.Windows.Forms.Button();
            this.radioButtonSortListByCurrentTime = new System.Windows.Forms.RadioButton();
            this.labelLoadEarly = new System.Windows.Forms.Label();
            this.buttonReSortList = new System.Windows.Forms.Button();
            this.numericUpDownLoadEarly = new System.Windows.Forms.NumericUpDown();
            this.groupBoxAutoStart.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLoadEarly)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnOK.Location = new System.Drawing.Point(261, 450);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 13;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnCancel.Location = new System.Drawing.Point(357, 450);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 14;
            this.BtnCancel.Text = "Cancel";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // listViewSource
            // 
            this.listViewSource.AutoArrange = false;
            this.listViewSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewSource.FullRowSelect = true;
            this.listViewSource.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewSource.HideSelection = false;
            this.listViewSource.LabelWrap = false;
            this.listViewSource.Location = new System.Drawing.Point(15, 43);
            this.listViewSource.MultiSelect = false;
            this.listViewSource.Name = "listViewSource";
            this.listViewSource.ShowItemToolTips = true;
            this.listViewSource.Size = new System.Drawing.Size(209, 364);
            this.listViewSource.TabIndex = 20;
            this.toolTip1.SetToolTip(this.listViewSource, "Items");
            this.listViewSource.UseCompatibleStateImageBehavior = false;
            this.listViewSource.View = System.Windows.Forms.View.Details;
            this.listViewSource.DoubleClick += new System.EventHandler(this.listViewSource_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 185;
            // 
            // dateTimePickerSource
            // 
            this.dateTimePickerSource.CustomFormat = "HH:mm:ss";
            this.dateTimePickerSource.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSource.Location = new System.Drawing.Point(234, 61);
            this.dateTimePickerSource.Name = "dateTimePickerSource";
            this.dateTimePickerSource.ShowUpDown = true;
            this.dateTimePickerSource.Size = new System.Drawing.Size(67, 20);
            this.dateTimePickerSource.TabIndex = 15;
            this.dateTimePickerSource.Tag = "3";
            this.dateTimePickerSource.Value = new System.DateTime(2017, 7, 2, 0, 0, 0, 0);
            // 
            // flowLayoutPanelAutoStartControls
            // 
            this.flowLayoutPanelAutoStartControls.AutoScroll = true;
            this.flowLayoutPanelAutoStartControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelAutoStartControls.Location = new System.Drawing.Point(311, 43);
            this.flowLayoutPanelAutoStartControls.Name = "flowLayoutPanelAutoStartControls";
            this.flowLayoutPanelAutoStartControls.Padding = new System.Windows.Forms.Padding(0, 2, 10, 0);
            this.flowLayoutPanelAutoStartControls.Size = new System.Drawing.Size(345, 302);
            this.flowLayoutPanelAutoStartControls.TabIndex = 19;
            // 
            // buttonAddSelectedItem
            // 
            this.buttonAddSelectedItem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddSelectedItem.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddSelectedItem.Image")));
            this.buttonAddSelectedItem.Location = new System.Drawing.Point(234, 93);
            this.buttonAddSelectedItem.Name = "buttonAddSelectedItem";
            this.buttonAddSelectedItem.Size = new System.Drawing.Size(22, 22);
            this.buttonAddSelectedItem.TabIndex = 21;
            this.buttonAddSelectedItem.Click += new System.EventHandler(this.buttonAddSelectedItem_Click);
            // 
            // buttonAddAllItems
            // 
            this.buttonAddAllItems.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddAllItems.Image = global::Veldatra.Properties.Resources.multi_arrowr;
            this.buttonAddAllItems.Location = new System.Drawing.Point(234, 127);
            this.buttonAddAllItems.Name = "buttonAddAllItems";
            this.buttonAddAllItems.Size = new System.Drawing.Size(22, 22);
            this.buttonAddAllItems.TabIndex = 22;
            this.buttonAddAllItems.Click += new System.EventHandler(this.buttonAddAllItems_Click);
            // 
            // labelAutoStartStartTime
            // 
            this.labelAutoStartStartTime.AutoSize = true;
            this.labelAutoStartStartTime.Location = new System.Drawing.Point(319, 24);
            this.labelAutoStartStartTime.Name = "labelAutoStartStartTime";
            this.labelAutoStartStartTime.Size = new System.Drawing.Size(55, 13);
            this.labelAutoStartStartTime.TabIndex = 25;
            this.labelAutoStartStartTime.Text = "Start Time";
            // 
            // labelAutoStartItems
            // 
            this.labelAutoStartItems.AutoSize = true;
            this.labelAutoStartItems.Location = new System.Drawing.Point(394, 24);
            this.labelAutoStartItems.Name = "labelAutoStartItems";
            this.labelAutoStartItems.Size = new System.Drawing.Size(77, 13);
            this.labelAutoStartItems.TabIndex = 24;
            this.labelAutoStartItems.Text = "AutoStart Item ";
            // 
            // labelScheduleItems
            // 
            this.labelScheduleItems.AutoSize = true;
            this.labelScheduleItems.Location = new System.Drawing.Point(15, 24);
            this.labelScheduleItems.Name = "labelScheduleItems";
            this.labelScheduleItems.Size = new System.Drawing.Size(80, 13);
            this.labelScheduleItems.TabIndex = 26;
            this.labelScheduleItems.Text = "Schedule Items";
            // 
            // groupBoxAutoStart
            // 
            this.groupBoxAutoStart.Controls.Add(this.radioButtonSortListByScheduleIndex);
            this.groupBoxAutoStart.Controls.Add(this.radioButtonSortListByNormalTime);
            this.groupBoxAutoStart.Controls.Add(this.panel1);
            this.groupBoxAutoStart.Controls.Add(this.radioButtonSortListByCurrentTime);
            this.groupBoxAutoStart.Controls.Add(this.labelLoadEarly);
            this.groupBoxAutoStart.Controls.Add(this.buttonReSortList);
            this.groupBoxAutoStart.Controls.Add(this.numericUpDownLoadEarly);
            this.groupBoxAutoStart.Controls.Add(this.labelScheduleItems);
            this.groupBoxAutoStart.Controls.Add(this.labelAutoStartStartTime);
            this.groupBoxAutoStart.Controls.Add(this.listViewSource);
            this.groupBoxAutoStart.Controls.Add(this.labelAutoStartItems);
            this.groupBoxAutoStart.Controls.Add(this.dateTimePickerSource);
            this.groupBoxAutoStart.Controls.Add(this.flowLayoutPanelAutoStartControls);
            this.groupBoxAutoStart.Controls.Add(this.buttonAddAllItems);
            this.groupBoxAutoStart.Controls.Add(this.buttonAddSelectedItem);
            this.groupBoxAutoStart.Location = new System.Drawing.Point(12, 12);
            this.groupBoxAutoStart.Name = "groupBoxAutoStart";
            this.groupBoxAutoStart.Size = new System.Drawing.Size(672, 422);
            this.groupBoxAutoStart.TabIndex = 27;
            this.groupBoxAutoStart.TabStop = false;
            // 
            // radioButtonSortListByScheduleIndex
            // 
            this.radioButtonSortListByScheduleIndex.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSortListByScheduleIndex.Image = global::Veldatra.Properties.Resources.schedule;
            this.radioButtonSortListByScheduleIndex.Location = new System.Drawing.Point(311, 352);
            this.radioButtonSortListByScheduleIndex.Name = "radioButtonSortListByScheduleIndex";
            this.radioButtonSortListByScheduleIndex.Size = new System.Drawing.Size(23, 22);
            this.radioButtonSortListByScheduleIndex.TabIndex = 36;
            this.radioButtonSortListByScheduleIndex.TabStop = true;
            this.radioButtonSortListByScheduleIndex.UseVisualStyleBackColor = true;
            this.radioButtonSortListByScheduleIndex.CheckedChanged += new System.EventHandler(this.radioButtonSortListByScheduleIndex_CheckedChanged);
            // 
            // radioButtonSortListByNormalTime
            // 
            this.radioButtonSortListByNormalTime.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSortListByNormalTime.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonSortListByNormalTime.Image")));
            this.radioButtonSortListByNormalTime.Location = new System.Drawing.Point(335, 352);
            this.radioButtonSortListByNormalTime.Name = "radioButtonSortListByNormalTime";
            this.radioButtonSortListByNormalTime.Size = new System.Drawing.Size(23, 22);
            this.radioButtonSortListByNormalTime.TabIndex = 34;
            this.radioButtonSortListByNormalTime.TabStop = true;
            this.radioButtonSortListByNormalTime.UseVisualStyleBackColor = true;
            this.radioButtonSortListByNormalTime.CheckedChanged += new System.EventHandler(this.radioButtonSortListByNormalTime_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonDeleteAll);
            this.panel1.Location = new System.Drawing.Point(470, 351);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 24);
            this.panel1.TabIndex = 32;
            // 
            // buttonDeleteAll
            // 
            this.buttonDeleteAll.AutoSize = true;
            this.buttonDeleteAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDeleteAll.Location = new System.Drawing.Point(106, 0);
            this.buttonDeleteAll.Name = "buttonDeleteAll";
            this.buttonDeleteAll.Size = new System.Drawing.Size(80, 24);
            this.buttonDeleteAll.TabIndex = 27;
            this.buttonDeleteAll.Text = "Remove All";
            this.buttonDeleteAll.Click += new System.EventHandler(this.buttonDeleteAll_Click);
            // 
            // radioButtonSortListByCurrentTime
            // 
            this.radioButtonSortListByCurrentTime.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSortListByCurrentTime.Image = global::Veldatra.Properties.Resources.movedown___clock2;
            this.radioButtonSortListByCurrentTime.Location = new System.Drawing.Point(359, 352);
            this.radioButtonSortListByCurrentTime.Name = "radioButtonSortListByCurrentTime";
            this.radioButtonSortListByCurrentTime.Size = new System.Drawing.Size(23, 22);
            this.radioButtonSortListByCurrentTime.TabIndex = 35;
            this.radioButtonSortListByCurrentTime.TabStop = true;
            this.radioButtonSortListByCurrentTime.UseVisualStyleBackColor = true;
            this.radioButtonSortListByCurrentTime.CheckedChanged += new System.EventHandler(this.radioButtonSortListByCurrentTime_CheckedChanged);
            // 
            // labelLoadEarly
            // 
            this.labelLoadEarly.AutoSize = true;
            this.labelLoadEarly.Location = new System.Drawing.Point(350, 390);
            this.labelLoadEarly.Name = "labelLoadEarly";
            this.labelLoadEarly.Size = new System.Drawing.Size(127, 13);
            this.labelLoadEarly.TabIndex = 31;
            this.labelLoadEarly.Text = "Load item early (seconds)";
            // 
            // buttonReSortList
            // 
            this.buttonReSortList.Location = new System.Drawing.Point(383, 352);
            this.buttonReSortList.Name = "buttonReSortList";
            this.buttonReSortList.Size = new System.Drawing.Size(80, 22);
            this.buttonReSortList.TabIndex = 27;
            this.buttonReSortList.Text = "Sort";
            this.buttonReSortList.Click += new System.EventHandler(this.buttonReSortList_Click);
            // 
            // numericUpDownLoadEarly
            // 
            this.numericUpDownLoadEarly.Location = new System.Drawing.Point(311, 386);
            this.numericUpDownLoadEarly.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownLoadEarly.Name = "numericUpDownLoadEarly";
            this.numericUpDownLoadEarly.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownLoadEarly.TabIndex = 28;
            // 
            // FrmAutoStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(696, 493);
            this.Controls.Add(this.groupBoxAutoStart);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAutoStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmAutoStart_Load);
            this.groupBoxAutoStart.ResumeLayout(false);
            this.groupBoxAutoStart.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLoadEarly)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
