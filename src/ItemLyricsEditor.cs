/*
 * Edits an item's lyrics as two text boxes, a Verses list of the sections found in Region 1, a
 * sequence of section codes and a rotate pattern. LoadContents fills everything while the loading
 * flag is raised, so no ContentChanged fires; after that each user edit ends in Changed, and the
 * host reads the results back through CheckContents, GetContents, GetSequence and
 * GetRotatePattern. Region 1 text drives verseCodes through RefreshVerses, and verseCodes and
 * sequenceCodes together give PlayOrder, which RefreshRotateRows mirrors into the rotate grid. T
 * reads forInfoScreen at each call, so ForInfoScreen should be set before Loadui runs.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The lyrics part of the item editors (FrmEditItem and FrmInfoScreen): the Region 1 and
    /// Region 2 text boxes with their section-marker buttons, the Verses and Sequence lists, and
    /// the Rotate Style tab. The contents are split into the two boxes and joined again with
    /// CommonMethods.SplitLyricsRegions / JoinLyricsRegions, and checked with
    /// CheckLyricsIndicators; the sequence is kept as letters (CommonValues.SequenceSymbol).
    ///
    /// Rotate pattern (as CommonMethods.ValidateRotatePattern reads it): "" for none; a number
    /// alone, the seconds each slide is shown (Simple); or "code,m:ss" entries separated by ";",
    /// the start time of each section in the order it is shown (Sequence).
    /// </summary>
    public partial class ItemLyricsEditor : UserControl
    {
        /// <summary>Raised when the user changes anything that is saved with the item.</summary>
        public event EventHandler ContentChanged;

        /// <summary>
        /// Read by T at every lookup and passed to CheckLyricsIndicators, so changing it after
        /// Loadui leaves the other window's texts on screen until Loadui runs again.
        /// </summary>
        private bool forInfoScreen = false;
        /// <summary>
        /// True only while LoadContents runs; Changed checks it so the TextChanged, CheckedChanged
        /// and ValueChanged events raised by filling the controls are not reported as user edits.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// Section codes in sequence order; a code may appear more than once, since each add
        /// appends. GetSequence turns them into letters for saving.
        /// </summary>
        private List<int> sequenceCodes = new List<int>();
        /// <summary>
        /// Codes of the sections found in Region 1, in the order returned; the Verses list items
        /// match it by index, which Verses_Add_Click relies on.
        /// </summary>
        private List<int> verseCodes = new List<int>();

        public ItemLyricsEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True in the InfoScreen window: its texts and messages are used.
        /// </summary>
        public bool ForInfoScreen
        {
            get { return forInfoScreen; }
            set { forInfoScreen = value; }
        }

        internal string Region1Text
        {
            get { return tbLyrics1.Text; }
            set { tbLyrics1.Text = value ?? ""; }
        }

        internal string Region2Text
        {
            get { return tbLyrics2.Text; }
            set { tbLyrics2.Text = value ?? ""; }
        }

        internal bool WordWrap
        {
            get { return tbLyrics1.WordWrap; }
            set
            {
                tbLyrics1.WordWrap = value;
                tbLyrics2.WordWrap = value;
            }
        }

        /// <summary>
        /// Picks the EditItem or InfoScreen key by the current flag and returns the user's text for
        /// it.
        /// </summary>
        private string T(ui InEditItem, ui InInfoScreen)
        {
            return CommonMethods.GetuiUserDefault(forInfoScreen ? InInfoScreen : InEditItem);
        }

        /// <summary>
        /// Rewrites every caption and tooltip for the current window; the two calls at the end
        /// rebuild the lists from the kept codes, so the section titles are taken again as well.
        /// </summary>
        internal void Loadui()
        {
            tabLeft_Region1.Text = T(ui.EditItem_tabLeft_Region1, ui.InfoScreen_tabLeft_Region1);
            tabRight_Region2.Text = T(ui.EditItem_tabRight_Region2, ui.InfoScreen_tabRight_Region2);
            tabRight_Rotate.Text = T(ui.EditItem_tabRight_Rotate, ui.InfoScreen_tabRight_Rotate);
            label16.Text = T(ui.EditItem_label16, ui.InfoScreen_label16);
            label17.Text = T(ui.EditItem_label17, ui.InfoScreen_label17);
            Verses_Add.Text = T(ui.EditItem_Verses_Add_TTT, ui.InfoScreen_Verses_Add_TTT);
            Verses_SmartAdd.Text = T(ui.EditItem_Verses_SmartAdd_TTT, ui.InfoScreen_Verses_SmartAdd_TTT);
            OrderList_Delete.Text = T(ui.EditItem_OrderList_Delete_TTT, ui.InfoScreen_OrderList_Delete_TTT);
            toolTip1.SetToolTip(OrderList_Up, T(ui.EditItem_OrderList_Up_TTT, ui.InfoScreen_OrderList_Up_TTT));
            toolTip1.SetToolTip(OrderList_Down, T(ui.EditItem_OrderList_Down_TTT, ui.InfoScreen_OrderList_Down_TTT));
            Rotate_Equal.Text = T(ui.EditItem_Rotate_Equal, ui.InfoScreen_Rotate_Equal);
            Rotate_Multiple.Text = T(ui.EditItem_Rotate_Multiple, ui.InfoScreen_Rotate_Multiple);
            toolTip1.SetToolTip(Rotate_Equal, T(ui.EditItem_Rotate_Equal_TTT, ui.InfoScreen_Rotate_Equal_TTT));
            toolTip1.SetToolTip(Rotate_SlidesGapUpDown, T(ui.EditItem_Rotate_SlidesGapUpDown_TTT, ui.InfoScreen_Rotate_SlidesGapUpDown_TTT));
            label21.Text = T(ui.EditItem_label21, ui.InfoScreen_label21);
            // The grid headers reuse the label17 and label21 texts, so the columns and the labels
            // above them always read the same.
            RotateColumnSection.HeaderText = T(ui.EditItem_label17, ui.InfoScreen_label17);
            RotateColumnStart.HeaderText = T(ui.EditItem_label21, ui.InfoScreen_label21);
            btnClearMediaPositions.Text = T(ui.EditItem_btnClearMediaPositions, ui.InfoScreen_btnClearMediaPositions);

            R1Btn1.ToolTipText = T(ui.EditItem_R1Btn1_TTT, ui.InfoScreen_R1Btn1_TTT);
            R1BtnPreChorus.ToolTipText = T(ui.EditItem_R1BtnPreChorus_TTT, ui.InfoScreen_R1BtnPreChorus_TTT);
            R1BtnChorus.ToolTipText = T(ui.EditItem_R1BtnChorus_TTT, ui.InfoScreen_R1BtnChorus_TTT);
            R1BtnBridge.ToolTipText = T(ui.EditItem_R1BtnBridge_TTT, ui.InfoScreen_R1BtnBridge_TTT);
            R1BtnIntro.ToolTipText = T(ui.EditItem_R1BtnIntro_TTT, ui.InfoScreen_R1BtnIntro_TTT);
            R1BtnTag.ToolTipText = T(ui.EditItem_R1BtnTag_TTT, ui.InfoScreen_R1BtnTag_TTT);
            R1BtnEnding.ToolTipText = T(ui.EditItem_R1BtnEnding_TTT, ui.InfoScreen_R1BtnEnding_TTT);
            R1BtnNewScreen.ToolTipText = T(ui.EditItem_R1BtnNewScreen_TTT, ui.InfoScreen_R1BtnNewScreen_TTT);
            R1BtnNotations.ToolTipText = T(ui.EditItem_R1BtnNotations_TTT, ui.InfoScreen_R1BtnNotations_TTT);
            R2Btn1.ToolTipText = T(ui.EditItem_R2Btn1_TTT, ui.InfoScreen_R2Btn1_TTT);
            R2BtnPreChorus.ToolTipText = T(ui.EditItem_R2BtnPreChorus_TTT, ui.InfoScreen_R2BtnPreChorus_TTT);
            R2BtnChorus.ToolTipText = T(ui.EditItem_R2BtnChorus_TTT, ui.InfoScreen_R2BtnChorus_TTT);
            R2BtnBridge.ToolTipText = T(ui.EditItem_R2BtnBridge_TTT, ui.InfoScreen_R2BtnBridge_TTT);
            R2BtnIntro.ToolTipText = T(ui.EditItem_R2BtnIntro_TTT, ui.InfoScreen_R2BtnIntro_TTT);
            R2BtnTag.ToolTipText = T(ui.EditItem_R2BtnTag_TTT, ui.InfoScreen_R2BtnTag_TTT);
            R2BtnEnding.ToolTipText = T(ui.EditItem_R2BtnEnding_TTT, ui.InfoScreen_R2BtnEnding_TTT);
            R2BtnNewScreen.ToolTipText = T(ui.EditItem_R2BtnNewScreen_TTT, ui.InfoScreen_R2BtnNewScreen_TTT);
            R2BtnNotations.ToolTipText = T(ui.EditItem_R2BtnNotations_TTT, ui.InfoScreen_R2BtnNotations_TTT);
            CMRegion1_Copy.Text = T(ui.EditItem_CMRegion1_Copy, ui.InfoScreen_CMRegion1_Copy);
            CMRegion1_Paste.Text = T(ui.EditItem_CMRegion1_Paste, ui.InfoScreen_CMRegion1_Paste);
            CMRegion2_Copy.Text = T(ui.EditItem_CMRegion2_Copy, ui.InfoScreen_CMRegion2_Copy);
            CMRegion2_Paste.Text = T(ui.EditItem_CMRegion2_Paste, ui.InfoScreen_CMRegion2_Paste);
            ShowVerses();
            ShowSequence();
        }

        #region loading and reading back

        /// <summary>
        /// Shows an item's contents in the two boxes, its sequence and its rotate pattern.
        /// </summary>
        internal void LoadContents(string InContents, string InSequence, string InRotatePattern)
        {
            // Raised before any control is filled; the finally resets it even when a step throws,
            // otherwise later edits would never raise ContentChanged.
            loading = true;
            try
            {
                string region1, region2;
                // A null contents string is treated as empty, giving two empty boxes.
                CommonMethods.SplitLyricsRegions(InContents ?? "", out region1, out region2);
                tbLyrics1.Text = region1;
                tbLyrics2.Text = region2;
                // Puts the cursors at the top, so marker buttons and imports insert at the start
                // until the user clicks elsewhere.
                tbLyrics1.SelectionStart = 0;
                tbLyrics2.SelectionStart = 0;
                // Called directly as well, because the TextChanged handler skips its work when the
                // section codes are unchanged.
                RefreshVerses();
                // The sequence is loaded after the verses and before the rotate pattern, because
                // the Equal branch of LoadRotatePattern rebuilds its rows from both lists.
                sequenceCodes = CommonMethods.SequenceLettersToCodes(InSequence);
                ShowSequence();
                LoadRotatePattern(InRotatePattern ?? "");
                // Region 2 tab is shown after each load.
                tabRight.SelectedTab = tabRight_Region2;
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>Why the boxes cannot be saved (the message to show), "" when they can.</summary>
        internal string CheckContents()
        {
            // The sequence is passed as letters, the same form GetSequence saves.
            return CommonMethods.CheckLyricsIndicators(tbLyrics1.Text, tbLyrics2.Text, GetSequence(), forInfoScreen);
        }

        internal string GetContents()
        {
            // The reverse of the split done in LoadContents.
            return CommonMethods.JoinLyricsRegions(tbLyrics1.Text, tbLyrics2.Text);
        }

        internal string GetSequence()
        {
            return CommonMethods.SequenceTitlesToLetters(sequenceCodes);
        }

        /// <summary>
        /// The one place that reports edits; the null test skips raising when no host has
        /// subscribed.
        /// </summary>
        private void Changed()
        {
            if (!loading && ContentChanged != null)
            {
                ContentChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region lyrics boxes

        /// <summary>
        /// Only Region 1 feeds the Verses list and the rotate rows; Region 2 edits only mark the
        /// item changed.
        /// </summary>
        private void tbLyrics1_TextChanged(object sender, EventArgs e)
        {
            RefreshVerses();
            Changed();
        }

        private void tbLyrics2_TextChanged(object sender, EventArgs e)
        {
            Changed();
        }

        /// <summary>
        /// Inserts a section marker on its own line at the cursor of the box of the button: the
        /// next verse number, or the first of its kind not yet in that box ("[chorus]", then
        /// "[chorus 2]"...), "[new screen]" or "[notes]".
        /// </summary>
        private void MarkerButton_Click(object sender, EventArgs e)
        {
            // The handler expects a ToolStripButton whose Tag holds the section kind as a number.
            ToolStripButton button = (ToolStripButton)sender;
            // The box is chosen by toolbar: buttons of toolStripR2 write to Region 2, any other to
            // Region 1.
            TextBox box = button.Owner == toolStripR2 ? tbLyrics2 : tbLyrics1;
            int kind = CommonMethods.ObjToInt(button.Tag);
            List<int> present = CommonMethods.LyricsSectionCodes(box.Text);
            int code = kind;
            // Verses count up from 1 past the numbers already in the box: with verses 1 and 2
            // present the code becomes 3. The loop stops at DB_MAXNORMALVERSES, so when every
            // number is taken that last number is inserted again.
            if (kind == 1)
            {
                while (present.Contains(code) && code < CommonValues.DB_MAXNORMALVERSES)
                {
                    code++;
                }
            }
            else if (kind == CommonValues.PRECHORUS || kind == CommonValues.CHORUS || kind == CommonValues.BRIDGE)
            {
                // Kinds with numbered copies try kind up to kind + 3: with chorus and chorus 2
                // present, code ends at kind + 2. If all four are present, kind + 3 is inserted
                // again; any other kind is inserted unchanged.
                while (present.Contains(code) && code < kind + 3)
                {
                    code++;
                }
            }
            // An empty marker text is ignored by InsertLine.
            InsertLine(box, CommonMethods.SectionMarker(code));
        }

        /// <summary>
        /// Inserts at the start of the cursor's line rather than at the cursor, so a marker never
        /// splits a line of text.
        /// </summary>
        private static void InsertLine(TextBox InBox, string InLine)
        {
            if (InLine == "")
            {
                return;
            }
            int start = InBox.SelectionStart;
            string text = InBox.Text;
            // Searches back from the character before the cursor for the previous line feed; none
            // found gives -1 + 1 = 0. For "ab\r\ncd" with the cursor between c and d (5), the
            // search from 4 finds 3, so lineStart is 4 and the marker goes before "cd".
            int lineStart = start > 0 ? text.LastIndexOf('\n', Math.Min(start, text.Length) - 1) + 1 : 0;
            string insert = InLine + "\r\n";
            InBox.Text = text.Substring(0, lineStart) + insert + text.Substring(lineStart);
            // The cursor lands just after the new marker line, so a second click inserts below the
            // first; Focus returns the keyboard from the toolbar to the box.
            InBox.SelectionStart = lineStart + insert.Length;
            InBox.Focus();
        }

        /// <summary>
        /// One handler serves all four menu items: the Region 2 items act on Region 2, the others
        /// on Region 1; Copy acts only when text is selected, the rest paste.
        /// </summary>
        private void CMRegion_Click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;
            TextBox box = (item == CMRegion2_Copy || item == CMRegion2_Paste) ? tbLyrics2 : tbLyrics1;
            if (item == CMRegion1_Copy || item == CMRegion2_Copy)
            {
                if (box.SelectionLength > 0)
                {
                    box.Copy();
                }
            }
            else
            {
                box.Paste();
            }
        }

        /// <summary>Puts text in at the cursor of Region 1 (for the editors' import).</summary>
        internal void InsertRegion1Text(string InText)
        {
            // Line ends are first reduced to LF and then all widened to CRLF, so "a\r\nb\nc"
            // becomes "a\r\nb\r\nc" without doubling existing CRLFs; any selected text is
            // replaced.
            tbLyrics1.SelectedText = (InText ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// The editors' Import: the text of a chosen text or document file goes in at the cursor
        /// of Region 1.
        /// </summary>
        internal void ImportFile(OpenFileDialog InDialog)
        {
            if (InDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string file = InDialog.FileName;
            // The extension is compared in lower case, so ".TXT" is read as plain text; every
            // other extension goes to the document extractor.
            string text = Path.GetExtension(file).ToLowerInvariant() == ".txt" ? CommonMethods.LoadFileContents(file, 0) : CommonMethods.ExtractDocTextContents(file);
            // An empty result leaves the box untouched.
            if (text != "")
            {
                InsertRegion1Text(text);
            }
        }

        /// <summary>
        /// Moves every chord of the notation lines (lines ending in "»") of both boxes up or down
        /// by InStep semitones.
        /// </summary>
        internal void Transpose(int InStep)
        {
            // Each box is rewritten whole, which raises TextChanged, so the host hears of the
            // change and Region 1's sections are checked again.
            tbLyrics1.Text = TransposeNotationLines(tbLyrics1.Text, InStep);
            tbLyrics2.Text = TransposeNotationLines(tbLyrics2.Text, InStep);
        }

        /// <summary>Transposes the lyrics and the item's key box together.</summary>
        internal void Transpose(int InStep, ComboBox InKey)
        {
            Transpose(InStep);
            // An empty key box is left alone; otherwise the trimmed key is transposed like a chord
            // line, and the trimmed result replaces the box text.
            if (InKey.Text.Trim() != "")
            {
                InKey.Text = TransposeChords(InKey.Text.Trim(), InStep);
            }
        }

        /// <summary>
        /// Fills an editor's Recent Edits menu with the entries of the main window's edit history
        /// whose id starts with InTypeLetter (songs or InfoScreens); each entry's Tag is the id
        /// without that letter.
        /// </summary>
        internal static void FillEditHistoryMenu(ToolStripMenuItem InMenu, string InTypeLetter, EventHandler InClick)
        {
            // Cleared on every call, so refilling never duplicates entries.
            InMenu.DropDownItems.Clear();
            // History rows are read from index 1, bounded by both the number kept and the user's
            // maximum.
            for (int i = 1; i <= CommonValues.TotalMainEditHistory && i <= CommonValues.MaxUserEditHistory; i++)
            {
                string id = CommonValues.MainEditHistoryList[i, 0] ?? "";
                if (CommonMethods.Left(id, 1) != InTypeLetter)
                {
                    continue;
                }
                // The caption comes from column 1 of the row, or the id itself when that is null.
                ToolStripMenuItem entry = new ToolStripMenuItem(CommonValues.MainEditHistoryList[i, 1] ?? id);
                entry.Tag = CommonMethods.Mid(id, 1);
                entry.Click += InClick;
                InMenu.DropDownItems.Add(entry);
            }
            // A disabled "-" item keeps the drop-down from opening empty.
            if (InMenu.DropDownItems.Count == 0)
            {
                InMenu.DropDownItems.Add(new ToolStripMenuItem("-") { Enabled = false });
            }
        }

        private static string TransposeNotationLines(string InText, int InStep)
        {
            // CRLF is reduced to LF before splitting, so lines carry no trailing \r; the rejoin
            // writes every break back as CRLF.
            string[] lines = (InText ?? "").Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                // TrimEnd lets trailing spaces after the notation symbol still mark the line.
                if (lines[i].TrimEnd().EndsWith(CommonValues.NotationSym))
                {
                    lines[i] = TransposeChords(lines[i], InStep);
                }
            }
            return string.Join("\r\n", lines);
        }

        /// <summary>
        /// The index of a note in either table is its semitone above C, and both tables line up, so
        /// one offset gives either spelling.
        /// </summary>
        private static readonly string[] SharpNotes = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };
        private static readonly string[] FlatNotes = { "C", "Db", "D", "Eb", "E", "F", "Gb", "G", "Ab", "A", "Bb", "B" };
        /// <summary>
        /// Only capital A-G not preceded by a letter or # start a match, so in "Bm7/F#" B and F#
        /// are found, while a second capital directly after a letter is skipped.
        /// </summary>
        private static readonly Regex ChordRoot = new Regex(@"(?<![A-Za-z#])([A-G])(#|b)?");

        /// <summary>
        /// Each chord root or bass note (A-G with # or b) of a line moved by InStep semitones:
        /// sharps going up, flats going down. Also used for the key of the item.
        /// </summary>
        internal static string TransposeChords(string InLine, int InStep)
        {
            return ChordRoot.Replace(InLine ?? "", m =>
            {
                // The natural letter always exists in SharpNotes, so this is 0 to 11 before the
                // accidental: "Bb" gives 11 - 1 = 10.
                int note = Array.IndexOf(SharpNotes, m.Groups[1].Value);
                if (m.Groups[2].Value == "#")
                {
                    note++;
                }
                else if (m.Groups[2].Value == "b")
                {
                    note--;
                }
                int offset = note;
                // The offset shifted by IncrementChord indexes the note tables directly.
                CommonMethods.IncrementChord(ref offset, InStep);
                // The step's sign picks the spelling: an offset of 6 prints F# when going up and
                // Gb when going down; a zero step uses the sharp table.
                return InStep >= 0 ? SharpNotes[offset] : FlatNotes[offset];
            });
        }

        #endregion

        #region verses and sequence

        /// <summary>
        /// Compares the joined code strings so the list and grid are rebuilt only when the sections
        /// or their order change, not on every keystroke.
        /// </summary>
        private void RefreshVerses()
        {
            List<int> codes = CommonMethods.LyricsSectionCodes(tbLyrics1.Text);
            if (string.Join(",", codes) == string.Join(",", verseCodes))
            {
                return;
            }
            verseCodes = codes;
            ShowVerses();
            // The rotate rows follow the sections, since PlayOrder reads verseCodes.
            RefreshRotateRows();
        }

        private void ShowVerses()
        {
            Verses.BeginUpdate();
            Verses.Items.Clear();
            foreach (int code in verseCodes)
            {
                Verses.Items.Add(CommonMethods.SectionTitle(code));
            }
            Verses.EndUpdate();
        }

        private void ShowSequence()
        {
            // Clearing the list drops its selection, so the index is kept and restored while it is
            // still in range.
            int selected = OrderList.SelectedIndex;
            OrderList.BeginUpdate();
            OrderList.Items.Clear();
            foreach (int code in sequenceCodes)
            {
                OrderList.Items.Add(CommonMethods.SectionTitle(code));
            }
            OrderList.EndUpdate();
            if (selected >= 0 && selected < OrderList.Items.Count)
            {
                OrderList.SelectedIndex = selected;
            }
        }

        /// <summary>
        /// Redraws the list, then the rotate rows that depend on it, then reports the edit.
        /// </summary>
        private void SequenceChanged()
        {
            ShowSequence();
            RefreshRotateRows();
            Changed();
        }

        private void Verses_Add_Click(object sender, EventArgs e)
        {
            if (Verses.SelectedIndices.Count == 0)
            {
                return;
            }
            // Selected sections are appended in list order; adding one again gives it a second
            // place in the sequence.
            foreach (int index in Verses.SelectedIndices)
            {
                // The list index maps into verseCodes because ShowVerses fills the list from it in
                // the same order.
                int code = verseCodes[index];
                // A verse with no sequence letter (above 9) cannot be in a sequence.
                if (CommonMethods.SequenceTitlesToLetters(new List<int> { code }) != "")
                {
                    sequenceCodes.Add(code);
                }
            }
            SequenceChanged();
        }

        private void Verses_DoubleClick(object sender, EventArgs e)
        {
            Verses_Add_Click(sender, e);
        }

        private void Verses_SmartAdd_Click(object sender, EventArgs e)
        {
            // Replaces the whole sequence; codes without a sequence letter are dropped by the same
            // test Verses_Add_Click uses.
            sequenceCodes = CommonMethods.SmartSequence(verseCodes).FindAll(c => CommonMethods.SequenceTitlesToLetters(new List<int> { c }) != "");
            SequenceChanged();
        }

        private void OrderList_Up_Click(object sender, EventArgs e)
        {
            int index = OrderList.SelectedIndex;
            if (index > 0)
            {
                int code = sequenceCodes[index];
                sequenceCodes.RemoveAt(index);
                sequenceCodes.Insert(index - 1, code);
                // The selection is cleared before the rebuild so ShowSequence does not restore the
                // old index, then set to the moved item's new place.
                OrderList.SelectedIndex = -1;
                SequenceChanged();
                OrderList.SelectedIndex = index - 1;
            }
        }

        private void OrderList_Down_Click(object sender, EventArgs e)
        {
            int index = OrderList.SelectedIndex;
            // The last item cannot move down.
            if (index >= 0 && index < sequenceCodes.Count - 1)
            {
                int code = sequenceCodes[index];
                sequenceCodes.RemoveAt(index);
                sequenceCodes.Insert(index + 1, code);
                OrderList.SelectedIndex = -1;
                SequenceChanged();
                OrderList.SelectedIndex = index + 1;
            }
        }

        private void OrderList_Delete_Click(object sender, EventArgs e)
        {
            int index = OrderList.SelectedIndex;
            if (index >= 0)
            {
                sequenceCodes.RemoveAt(index);
                OrderList.SelectedIndex = -1;
                SequenceChanged();
                if (sequenceCodes.Count > 0)
                {
                    // Selects the item now at the deleted place, or the new last one: deleting
                    // index 2 of three leaves two items and selects index 1.
                    OrderList.SelectedIndex = Math.Min(index, sequenceCodes.Count - 1);
                }
            }
        }

        #endregion

        #region rotate

        /// <summary>The sections in the order they are shown: the sequence, else as written.</summary>
        private List<int> PlayOrder()
        {
            // Sequence codes no longer found in Region 1 are skipped; if none are left, every
            // section is used in written order.
            List<int> order = sequenceCodes.FindAll(c => verseCodes.Contains(c));
            return order.Count > 0 ? order : new List<int>(verseCodes);
        }

        private void LoadRotatePattern(string InPattern)
        {
            // Grid and gap are reset first, so an empty pattern leaves no rows from an earlier
            // item and a zero gap.
            RotateGrid.Rows.Clear();
            Rotate_SlidesGapUpDown.Value = 0;
            // Empty entries from doubled or trailing ";" are ignored.
            string[] entries = InPattern.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // Any comma makes the whole pattern timed: "1,0:00;2,0:30" loads as Multiple, "8" as
            // Equal with an 8 second gap.
            bool timings = Array.Exists(entries, x => x.Contains(","));
            if (timings)
            {
                foreach (string entry in entries)
                {
                    int comma = entry.IndexOf(',');
                    // An entry with nothing before its comma is skipped.
                    if (comma > 0)
                    {
                        // Rows are loaded as stored, in stored order; RefreshRotateRows later
                        // rebuilds them if they differ from the play order.
                        int code = CommonMethods.StringToInt(entry.Substring(0, comma).Trim());
                        AddRotateRow(code, entry.Substring(comma + 1).Trim());
                    }
                }
                // The CheckedChanged this raises is silenced by the loading flag.
                Rotate_Multiple.Checked = true;
            }
            else
            {
                int gap = entries.Length > 0 ? CommonMethods.StringToInt(entries[0].Trim()) : 0;
                // Clamped into the control's range, because setting Value outside Minimum..Maximum
                // throws.
                Rotate_SlidesGapUpDown.Value = Math.Max(Rotate_SlidesGapUpDown.Minimum, Math.Min(Rotate_SlidesGapUpDown.Maximum, gap));
                Rotate_Equal.Checked = true;
                // In Equal mode the grid is built from the play order with empty start times.
                RefreshRotateRows();
            }
            ShowRotateOption();
        }

        private void AddRotateRow(int InCode, string InStart)
        {
            int row = RotateGrid.Rows.Add(CommonMethods.SectionTitle(InCode), InStart);
            // The code is kept in the row's Tag; GetRotatePattern reads the code from there, not
            // from the title cell.
            RotateGrid.Rows[row].Tag = InCode;
        }

        /// <summary>
        /// One row per section shown, in the order shown; a row keeps its start time when the
        /// same section is still at its place.
        /// </summary>
        private void RefreshRotateRows()
        {
            List<int> order = PlayOrder();
            List<int> codes = new List<int>();
            List<string> starts = new List<string>();
            foreach (DataGridViewRow row in RotateGrid.Rows)
            {
                codes.Add(CommonMethods.ObjToInt(row.Tag));
                starts.Add(CommonMethods.ObjToString(row.Cells[1].Value));
            }
            // When the rows already match the play order the grid and its times are left
            // untouched.
            if (string.Join(",", codes) == string.Join(",", order))
            {
                return;
            }
            RotateGrid.Rows.Clear();
            for (int i = 0; i < order.Count; i++)
            {
                // A row keeps its time only when the same code sits at the same index: rows 1, 2,
                // C with times and a new order 1, C, 2 keep row 0's time and blank the other two.
                AddRotateRow(order[i], (i < codes.Count && codes[i] == order[i]) ? starts[i] : "");
            }
        }

        /// <summary>
        /// Shared by both option buttons, so switching either way reports the edit.
        /// </summary>
        private void Rotate_Option_CheckedChanged(object sender, EventArgs e)
        {
            ShowRotateOption();
            Changed();
        }

        private void ShowRotateOption()
        {
            Rotate_SlidesGapUpDown.Enabled = Rotate_Equal.Checked;
            RotateGrid.Enabled = Rotate_Multiple.Checked;
            btnClearMediaPositions.Enabled = Rotate_Multiple.Checked;
        }

        private void Rotate_SlidesGapUpDown_ValueChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void RotateGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Changed();
        }

        private void btnClearMediaPositions_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in RotateGrid.Rows)
            {
                // Rows stay, but with no valid time each is left out, so the pattern becomes "".
                row.Cells[1].Value = "";
            }
            Changed();
        }

        /// <summary>
        /// The rotate pattern of the Rotate Style tab; start times are kept as m:ss, rows
        /// without a valid time are left out.
        /// </summary>
        internal string GetRotatePattern()
        {
            if (Rotate_Equal.Checked)
            {
                int gap = (int)Rotate_SlidesGapUpDown.Value;
                // A zero gap means no rotation and is saved as "".
                return gap > 0 ? gap.ToString(CultureInfo.InvariantCulture) : "";
            }
            List<string> entries = new List<string>();
            foreach (DataGridViewRow row in RotateGrid.Rows)
            {
                // Rows returning -1 are left out of the pattern.
                int seconds = StartSeconds(CommonMethods.ObjToString(row.Cells[1].Value));
                if (seconds >= 0)
                {
                    // Times are written normalised: "75" and "0:75" both become 1:15, giving an
                    // entry such as "3,1:15".
                    entries.Add(CommonMethods.ObjToInt(row.Tag).ToString(CultureInfo.InvariantCulture) + ","
                        + (seconds / 60).ToString(CultureInfo.InvariantCulture) + ":" + (seconds % 60).ToString("00", CultureInfo.InvariantCulture));
                }
            }
            // With no valid rows the result is "", the same as no pattern.
            return string.Join(";", entries.ToArray());
        }

        /// <summary>Seconds of "m:ss" or "ss", -1 when empty or not a time.</summary>
        private static int StartSeconds(string InText)
        {
            string text = (InText ?? "").Trim();
            if (text == "")
            {
                return -1;
            }
            string[] parts = text.Split(':');
            int minutes = 0, seconds;
            // More than one colon is refused; NumberStyles.None accepts digits only, so signs,
            // spaces, decimals, an empty part as in "1:" and values too big for int all give -1.
            // "2:05" gives 125 and "45" gives 45.
            if (parts.Length > 2 || (parts.Length == 2 && !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out minutes))
                || !int.TryParse(parts[parts.Length - 1], NumberStyles.None, CultureInfo.InvariantCulture, out seconds))
            {
                return -1;
            }
            return minutes * 60 + seconds;
        }

        #endregion
    }
}
