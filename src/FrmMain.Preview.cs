/*
 * Drives the preview and output side panels of the main window. DisplayLyrics is the central path:
 * it picks the preview or output controls through IsOutputItem, fills one rich text box per slide
 * or one thumbnail per picture slide, sizes them with FormatLyricsContainers, and then marks the
 * current slide. Clicks on those boxes, tiles and verse buttons change CurSlide on the matching
 * item and hand over to MoveSlide or Main_JumpToVerse. The Ind_* format fields are filled by
 * UpdateFormatFields, which raises UpdatingFormatFields while it runs so that UpdateFormatData
 * does not write the same values back. The Bible section shares CommonValues.HB_VersesLocation:
 * HB_LoadBookText writes the verse positions and HB_StartBuildStringProcess reads them to turn a
 * text selection into a passage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The preview and output panels around the sample screens: the slide boxes (one rich text
    /// box per slide, or one thumbnail per picture of a slide show), the item label and
    /// information, the individual format fields (Ind_*) and storing a changed format, items
    /// shown without a list, the verse buttons' clicks, the message pad, the presentation
    /// slide followed, and building a Bible passage from the text picked in the Bible panel.
    /// </summary>
    public partial class FrmMain
    {
        #region slide boxes

        /// <summary>
        /// Fills the slide boxes of the item (the output's when InItem is the output item, else
        /// the preview's): one box per slide holding its section mark and region texts, or for
        /// picture items one thumbnail per slide. InSlide (when above 0) becomes the current
        /// slide, which is then marked. InMode 1 also redraws the screen with InTransition, 2
        /// first builds the slides again from the item's text (after the text changed).
        /// </summary>
        private void DisplayLyrics(ItemSettings InItem, int InSlide, bool InScrollToTop = false, int InMode = 0, ImageTransitionControl.TransitionAction InTransition = ImageTransitionControl.TransitionAction.AsStored)
        {
            // A null item leaves both panels untouched.
            if (InItem == null)
            {
                return;
            }
            // Every control used below is chosen from this one flag, so the output item never
            // draws into the preview panels or the other way round.
            bool output = IsOutputItem(InItem);
            // Picture item types F and P have no lyric text, so they are never reformatted, even
            // with InMode 2.
            if (InMode == 2 && InItem.Type != "F" && InItem.Type != "P")
            {
                // This must run before CurSlide is clamped, because reformatting can change
                // TotalSlides.
                CommonMethods.FormatDisplayLyrics(ref InItem, true, true, true, true);
            }
            if (InSlide > 0)
            {
                // The slide is clamped to the slide count and never falls below 1. For example,
                // InSlide 7 with 5 slides gives 5, and InSlide 3 with 0 slides gives 1. An InSlide
                // of 0 keeps the current slide.
                InItem.CurSlide = Math.Min(InSlide, Math.Max(1, InItem.TotalSlides));
            }

            Panel textPanel = output ? panelOutputRichTextBox : panelPreviewRichTextBox;
            SelectableFlowLayoutPanel imagesPanel = output ? flowLayoutPanelOutputImages : flowLayoutPanelPreviewImages;
            bool pictures = InItem.Type == "F" || InItem.Type == "P";
            if (pictures)
            {
                // The thumbnails are rebuilt every time. FillSlideThumbnails clears the old tiles
                // itself.
                FillSlideThumbnails(InItem, output ? slideShow_OutputImagesCanvas : slideShow_PreviewImagesCanvas, imagesPanel);
            }
            else
            {
                FillSlideBoxes(InItem, output ? Lyrics_OutputRichTextBoxes : Lyrics_PreviewRichTextBoxes, textPanel);
                if (imagesPanel != null)
                {
                    // A text item removes any tiles left from a previous picture item, so the
                    // hidden tiles panel holds no stale images.
                    ClearSlideThumbnails(output ? slideShow_OutputImagesCanvas : slideShow_PreviewImagesCanvas, imagesPanel);
                }
            }
            if (textPanel != null)
            {
                // Only one of the two panels is visible at a time. The text boxes are kept and
                // hidden, not disposed.
                textPanel.Visible = !pictures;
            }
            if (imagesPanel != null)
            {
                imagesPanel.Visible = pictures;
                if (pictures)
                {
                    imagesPanel.BringToFront();
                }
            }
            // The layout runs after the panels' visibility is set and after the boxes are filled,
            // because each box is measured from its current text.
            FormatLyricsContainers(InItem);
            if (InMode >= 1)
            {
                // Redrawing the screen comes before the highlight, so the mark follows the slide
                // actually shown.
                ShowSlide(ref InItem, InTransition);
            }
            ImplementHighlight(InItem, InScrollToTop);
        }

        /// <summary>One rich text box per slide (made when first needed, boxes past the last slide hidden).</summary>
        private void FillSlideBoxes(ItemSettings InItem, RichTextBox[] InBoxes, Panel InPanel)
        {
            // Each array's slot 0 is never used; slide s lives in slot s.
            if (InBoxes == null || InPanel == null)
            {
                return;
            }
            // The number of filled boxes is capped by the array size. For example, 40 slides with
            // an array of length 31 fill only slots 1 to 30, and a negative TotalSlides fills
            // none.
            int total = Math.Min(Math.Max(InItem.TotalSlides, 0), InBoxes.Length - 1);
            InPanel.SuspendLayout();
            try
            {
                for (int s = 1; s < InBoxes.Length; s++)
                {
                    RichTextBox box = InBoxes[s];
                    // Boxes past the last slide are hidden and emptied, not removed, so they can
                    // be reused by the next item.
                    if (s > total)
                    {
                        if (box == null)
                        {
                            // Boxes are created in slot order, so the first null slot past the
                            // last slide means no later slot was ever made.
                            break;
                        }
                        if (!box.IsDisposed)
                        {
                            box.Visible = false;
                            box.Text = "";
                        }
                        continue;
                    }
                    if (box == null || box.IsDisposed)
                    {
                        // A new box is made only when its slot is empty or was disposed. Its click
                        // handler is attached only here, so a reused box never gets a second
                        // handler.
                        box = new RichTextBox();
                        box.ReadOnly = true;
                        box.ScrollBars = RichTextBoxScrollBars.None;
                        box.WordWrap = true;
                        box.DetectUrls = false;
                        box.TabStop = false;
                        box.Cursor = Cursors.Hand;
                        box.BackColor = CommonValues.NormalTextRegionBackColour;
                        // The box takes its font name and style from the panel, but its size from
                        // the preview area setting.
                        box.Font = new Font(InPanel.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, InPanel.Font.Style);
                        box.MouseUp += new MouseEventHandler(SlideBox_MouseUp);
                        InBoxes[s] = box;
                        InPanel.Controls.Add(box);
                    }
                    else if (box.Parent != InPanel)
                    {
                        // A box created for one panel and now held in the other array's panel is
                        // moved under this panel.
                        InPanel.Controls.Add(box);
                    }
                    // The border is set on every fill, so a change of the line-between-screens
                    // setting shows on the next redraw.
                    box.BorderStyle = CommonValues.PreviewArea_LineBetweenScreens ? BorderStyle.FixedSingle : BorderStyle.None;
                    // The Tag carries the slide number that SlideBox_MouseUp reads back when the
                    // box is clicked.
                    box.Tag = s;
                    box.Text = SlideBoxText(InItem, s);
                    box.Visible = true;
                }
            }
            finally
            {
                InPanel.ResumeLayout();
            }
        }

        /// <summary>The text of a slide box: the section mark on the first screen of a song section, then region 1 and region 2.</summary>
        private string SlideBoxText(ItemSettings InItem, int InSlide)
        {
            bool notations = CommonValues.PreviewArea_ShowNotations;
            // Both regions are read with the same notations setting, so the two texts of a box
            // match.
            string region1 = CommonMethods.SlideRegionText(InItem, InSlide, 1, notations);
            string region2 = CommonMethods.SlideRegionText(InItem, InSlide, 2, notations);
            StringBuilder text = new StringBuilder();
            // Column 0 of the item's Slide table holds the slide's section code.
            int code = InItem.Slide[InSlide, 0];
            // The section mark is added only for item types D and I, and only when the code is a
            // valid index into VerseSymbol with a non-empty symbol. Any other code adds nothing.
            if ((InItem.Type == "D" || InItem.Type == "I") && code > 0 && code < CommonValues.VerseSymbol.Length && !string.IsNullOrEmpty(CommonValues.VerseSymbol[code]))
            {
                text.Append(CommonValues.VerseSymbol[code]).Append('\n');
            }
            text.Append(region1);
            // Empty regions add no blank lines. With only region 2 present, the text starts
            // directly with region 2; with both present, they are separated by one newline.
            if (region2 != "")
            {
                if (region1 != "")
                {
                    text.Append('\n');
                }
                text.Append(region2);
            }
            return text.ToString();
        }

        /// <summary>One thumbnail per picture slide (tile Index = slide number).</summary>
        private void FillSlideThumbnails(ItemSettings InItem, ImageCanvas[] InTiles, Panel InPanel)
        {
            if (InTiles == null || InPanel == null)
            {
                return;
            }
            // Old tiles are disposed first, so every slot not filled below stays null.
            ClearSlideThumbnails(InTiles, InPanel);
            // The thumbnail size is a multiplier with a minimum of 1. A setting of 3 gives tiles
            // of 120 by 90 pixels, and a setting of 0 or below gives 40 by 30.
            int size = Math.Max(1, CommonValues.slideshowThumbnailsSize);
            int total = Math.Min(Math.Max(InItem.TotalSlides, 0), InTiles.Length - 1);
            InPanel.SuspendLayout();
            try
            {
                for (int s = 1; s <= total; s++)
                {
                    // Column 1 of the Slide table is the line in ItemsAndNotationsList whose
                    // SubItems2 holds the picture of that slide.
                    int line = InItem.Slide[s, 1];
                    string picture = line > 0 && line < InItem.ItemsAndNotationsList.Count ? InItem.ItemsAndNotationsList[line].SubItems2 : "";
                    // A slide whose line is out of range or has no picture gets no tile, and its
                    // slot stays null. The following tiles keep their own slide numbers, so their
                    // captions can skip numbers.
                    if (picture == "")
                    {
                        continue;
                    }
                    ImageCanvas tile = new ImageCanvas();
                    tile.Size = new Size(40 * size, 30 * size);
                    // Index is what SlideBox_MouseUp reads back, so it must be the slide number,
                    // not the tile's position in the panel.
                    tile.Index = s;
                    tile.Caption = s.ToString();
                    tile.HighlightColour = CommonValues.TextRegionSlideBackColour;
                    tile.Cursor = Cursors.Hand;
                    tile.LoadImage(picture);
                    tile.MouseUp += new MouseEventHandler(SlideBox_MouseUp);
                    InTiles[s] = tile;
                    InPanel.Controls.Add(tile);
                }
            }
            finally
            {
                InPanel.ResumeLayout();
            }
        }

        /// <summary>
        /// Removes each tile from whatever parent holds it, disposes it and clears its slot. Every
        /// slot, including 0, is emptied, so the array is ready for a fresh fill.
        /// </summary>
        private void ClearSlideThumbnails(ImageCanvas[] InTiles, Panel InPanel)
        {
            for (int i = 0; i < InTiles.Length; i++)
            {
                if (InTiles[i] != null)
                {
                    if (InTiles[i].Parent != null)
                    {
                        InTiles[i].Parent.Controls.Remove(InTiles[i]);
                    }
                    InTiles[i].Dispose();
                    InTiles[i] = null;
                }
            }
        }

        /// <summary>A slide box or thumbnail clicked: that slide is shown (and, on the output, sent live).</summary>
        private void SlideBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Only left clicks move the slide. Other buttons are ignored.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Control control = sender as Control;
            // Tiles report their slide through Index and text boxes through Tag. A sender that is
            // not a control gives a slide from a null Tag, which the range check below rejects
            // when it is under 1.
            int slide = control is ImageCanvas ? ((ImageCanvas)control).Index : CommonMethods.ObjToInt(control != null ? control.Tag : null);
            // The side is decided by the clicked control's parent panel. Anything not under an
            // output panel counts as the preview.
            bool output = control != null && (control.Parent == panelOutputRichTextBox || control.Parent == flowLayoutPanelOutputImages);
            ItemSettings item = output ? CommonValues.OutputItem : CommonValues.PreviewItem;
            // Clicks on a box left over from a longer item, with a slide number past TotalSlides,
            // are ignored.
            if (slide < 1 || slide > item.TotalSlides)
            {
                return;
            }
            item.CurSlide = slide;
            // MoveSlide with Refresh redraws the slide just set in CurSlide instead of stepping to
            // the next one.
            MoveSlide(item, CommonEnums.KeyDirection.Refresh);
        }

        /// <summary>
        /// Lays the item's slide boxes out one under the other across its panel, each as tall as
        /// its text (at least one line).
        /// </summary>
        private void FormatLyricsContainers(ItemSettings InItem)
        {
            if (InItem == null)
            {
                return;
            }
            bool output = IsOutputItem(InItem);
            RichTextBox[] boxes = output ? Lyrics_OutputRichTextBoxes : Lyrics_PreviewRichTextBoxes;
            Panel panel = output ? panelOutputRichTextBox : panelPreviewRichTextBox;
            if (panel == null || boxes == null)
            {
                return;
            }
            // The same count cap as in FillSlideBoxes applies, so only the boxes that were filled
            // are laid out.
            int total = Math.Min(Math.Max(InItem.TotalSlides, 0), boxes.Length - 1);
            // AutoScrollPosition is zero or negative when the panel is scrolled. Adding its Y
            // value keeps the boxes aligned with the current scroll position instead of jumping
            // back to the top.
            Point scroll = panel.AutoScrollPosition;
            // The width leaves room for a vertical scroll bar. For example, a 300-pixel panel with
            // a 17-pixel scroll bar gives boxes 281 pixels wide, with a minimum of 20.
            int width = Math.Max(20, panel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2);
            int top = 0;
            panel.SuspendLayout();
            try
            {
                for (int s = 1; s <= total; s++)
                {
                    RichTextBox box = boxes[s];
                    // Hidden boxes take no space, so the visible ones stay packed one under
                    // another.
                    if (box == null || box.IsDisposed || !box.Visible)
                    {
                        continue;
                    }
                    // Wrapped lines count too: the text is measured at the box's width.
                    int border = box.BorderStyle == BorderStyle.None ? 2 : 6;
                    // An empty box is measured as a single space, so it still gets one line of
                    // height. The measuring width is 10 pixels narrower than the box, with a
                    // minimum of 10.
                    Size text = TextRenderer.MeasureText(box.Text == "" ? " " : box.Text, box.Font, new Size(Math.Max(10, width - 10), int.MaxValue),
                        TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
                    // The height is at least one font line, plus 2 pixels for a borderless box or
                    // 6 for a bordered one.
                    int height = Math.Max(box.Font.Height, text.Height) + border;
                    box.SetBounds(0, top + scroll.Y, width, height);
                    // A 1-pixel gap is left between boxes.
                    top += box.Height + 1;
                }
            }
            finally
            {
                panel.ResumeLayout();
            }
            // Auto scroll is switched on after layout resumes, so the panel can scroll over the
            // new total height.
            panel.AutoScroll = true;
        }

        #endregion

        #region item label and information

        /// <summary>
        /// The name line above the preview or output slides: "n/N  title" for schedule items
        /// (n its place in the schedule), the title for others, with the item's type picture.
        /// </summary>
        private void DisplaySettingsLabel(ItemSettings InItem)
        {
            if (InItem == null)
            {
                return;
            }
            // The name line is a list view with a single row, so it can show the type picture next
            // to the text.
            ListView label = IsOutputItem(InItem) ? OutputPanelDisplayName : PreviewPanelDisplayName;
            if (label == null)
            {
                return;
            }
            string title = CommonMethods.RemoveMusicSym(InItem.Title ?? "");
            // A Bible item with a blank title shows its passage reference instead.
            if (InItem.Type == "B" && CommonMethods.Trim(InItem.Title) == "")
            {
                title = InItem.BibleReference;
            }
            string text = "";
            // An empty type means no item, and the label is cleared.
            if (InItem.Type != "")
            {
                // Only items with a schedule position above 0 get the number prefix. For example,
                // item 3 of 12 titled Title shows "3/12  Title".
                text = (InItem.CurItemNo > 0 ? InItem.CurItemNo.ToString() + "/" + WorshipListItems.Items.Count.ToString() + "  " : "") + title;
            }
            label.BeginUpdate();
            try
            {
                label.Items.Clear();
                if (text != "")
                {
                    ListViewItem row = new ListViewItem(text);
                    row.ImageIndex = GetItemTypeImageIndex(InItem.Type);
                    // The tooltip adds the slide position. On slide 2 of 5 it reads the label text
                    // followed by "  (2/5)".
                    row.ToolTipText = text + (InItem.TotalSlides > 0 ? "  (" + InItem.CurSlide.ToString() + "/" + InItem.TotalSlides.ToString() + ")" : "");
                    label.Items.Add(row);
                }
            }
            finally
            {
                label.EndUpdate();
            }
        }

        /// <summary>
        /// The preview information tab: the details of the item in preview (titles, author,
        /// copyright, references, key, capo, timing, database or file) and the schedule notes.
        /// </summary>
        private void DisplayItemInformation()
        {
            if (PreviewInformation == null)
            {
                return;
            }
            ItemSettings item = CommonValues.PreviewItem;
            StringBuilder info = new StringBuilder();
            // Each detail line is the field's user-facing caption, a space and the trimmed value.
            // Blank values add no line.
            Action<ui, string> line = (id, value) =>
            {
                if (CommonMethods.Trim(value) != "")
                {
                    info.Append(CommonMethods.GetuiUserDefault(id, false)).Append(' ').Append(value.Trim()).Append('\n');
                }
            };
            if (item.Type != "")
            {
                line(ui.EditItem_label2, CommonMethods.RemoveMusicSym(item.Title ?? ""));
                // The second title is shown only when it differs from the first.
                if (item.Title2 != item.Title)
                {
                    line(ui.EditItem_label3, item.Title2);
                }
                line(ui.EditItem_label4, item.Author);
                line(ui.EditItem_label5, item.Copyright);
                // A zero item number or capo counts as blank and is left out.
                line(ui.EditItem_label7, item.ItemNumber > 0 ? item.ItemNumber.ToString() : "");
                line(ui.EditItem_label8, item.Book_Reference);
                line(ui.EditItem_label9, item.User_Reference);
                line(ui.EditItem_label11, item.SongKey);
                line(ui.EditItem_label6, item.Capo > 0 ? item.Capo.ToString() : "");
                line(ui.EditItem_label12, item.Timing);
                line(ui.EditItem_label10, item.Show_LicAdminInfo1);
                line(ui.EditItem_label17, item.SongSequence);
                // Items of type D show their folder through the caption line. Other types show
                // their bare path, when it is not empty.
                if (item.Type == "D")
                {
                    line(ui.EditItem_label1, item.FolderName);
                }
                else if (item.Path != "")
                {
                    info.Append(item.Path).Append('\n');
                }
                string media = CommonMethods.GetMediaLocation(item);
                if (media != "")
                {
                    info.Append(media).Append('\n');
                }
            }
            if (CommonMethods.Trim(CommonValues.CurScheduleNotes) != "")
            {
                // A blank line separates the schedule notes from the item details, but only when
                // there are item details.
                if (info.Length > 0)
                {
                    info.Append('\n');
                }
                info.Append(CommonMethods.GetuiUserDefault(ui.Main_WL_ScheduleNotes, false)).Append(":\n").Append(CommonValues.CurScheduleNotes.Trim()).Append('\n');
            }
            // Link detection is switched on before the text is set, so links in the notes or paths
            // are marked.
            PreviewInformation.DetectUrls = true;
            PreviewInformation.Text = info.ToString();
        }

        #endregion

        #region individual format fields

        /// <summary>Marks the item of a drop-down button whose Tag (or, without Tags, position) is the value.</summary>
        private void SelectDropDownValue(ref ToolStripDropDownButton InButton, int InValue, params ToolStripMenuItem[] InItems)
        {
            if (InButton == null || InItems == null)
            {
                return;
            }
            for (int i = 0; i < InItems.Length; i++)
            {
                if (InItems[i] == null)
                {
                    continue;
                }
                // An item with a Tag is matched by the Tag's number, where a Tag that cannot be
                // read as a number becomes -999. An item without a Tag is matched by its position
                // from 0. The first match wins, and a value with no match leaves the button
                // unchanged.
                bool match = InItems[i].Tag != null ? CommonMethods.ObjToInt(InItems[i].Tag, -999) == InValue : i == InValue;
                if (match)
                {
                    CommonMethods.AssignDropDownItem(ref InButton, InItems[i].Name, InItems);
                    return;
                }
            }
        }

        /// <summary>
        /// Clamps the value into the control's range before setting it. With a range of 0 to 100,
        /// the value 150 becomes 100 and -5 becomes 0. The value is assigned only when it differs,
        /// so an unchanged field raises no change event.
        /// </summary>
        private static void SetFormatUpDownValue(NumericUpDown InUpDown, int InValue)
        {
            if (InUpDown == null)
            {
                return;
            }
            decimal value = Math.Max(InUpDown.Minimum, Math.Min(InUpDown.Maximum, InValue));
            if (InUpDown.Value != value)
            {
                InUpDown.Value = value;
            }
        }

        /// <summary>
        /// Selects the given index only when it lies within the list and is not already selected.
        /// An out-of-range value, such as a stored index larger than the list, leaves the current
        /// choice.
        /// </summary>
        private static void SetFormatComboIndex(ToolStripComboBox InCombo, int InIndex)
        {
            if (InCombo != null && InIndex >= 0 && InIndex < InCombo.Items.Count && InCombo.SelectedIndex != InIndex)
            {
                InCombo.SelectedIndex = InIndex;
            }
        }

        /// <summary>Shows the preview item's format in the individual format fields (Ind_*).</summary>
        private void UpdateFormatFields()
        {
            ItemFormat f = CommonValues.PreviewItem.Format;
            if (f == null)
            {
                return;
            }
            // The previous flag value is restored in finally, so a nested call does not switch the
            // guard off early.
            bool wasUpdating = UpdatingFormatFields;
            // While this flag is set, UpdateFormatData returns at once, so the field change events
            // raised below do not store the format again.
            UpdatingFormatFields = true;
            try
            {
                SelectDropDownValue(ref Ind_Head, f.ShowItemHeadings, Ind_HeadNoTitles, Ind_HeadAllTitles, Ind_HeadFirstScreen, Ind_HeadNoTitlesAtAll);
                SelectDropDownValue(ref Ind_HeadAlign, f.ShowItemHeadingsAlign, Ind_HeadAlignAsR1, Ind_HeadAlignAsR2, Ind_HeadAlignLeft, Ind_HeadAlignCentre, Ind_HeadAlignRight);
                Ind_Shadow.Checked = f.UseShadowFont > 0;
                Ind_Outline.Checked = f.UseOutlineFont > 0;
                Ind_Notations.Checked = f.ShowNotations > 0;
                Ind_ToZero.Checked = f.CapoZero > 0;
                Ind_NoImage.Enabled = f.BackgroundPicture != "";
                Ind_BackColour.BackColor = f.ScreenColour1;
                Ind_R1Colour.ForeColor = f.FontColour1;
                Ind_R1Colour.BackColor = f.ScreenColour1;
                Ind_R2Colour.ForeColor = f.FontColour2;
                Ind_R2Colour.BackColor = f.ScreenColour1;
                Ind_R1Bold.Checked = f.FontBold1 > 0;
                Ind_R1Underline.Checked = f.FontUnderline1 > 0;
                Ind_R2Bold.Checked = f.FontBold2 > 0;
                Ind_R2Underline.Checked = f.FontUnderline2 > 0;
                // The three-way italics choice is derived from two flags. Chorus-only italics
                // gives 2, italics on gives 1, and neither gives 0.
                SelectDropDownValue(ref Ind_R1Italics, (f.FontItalic1 == 0 && f.FontChorusItalic1 > 0) ? 2 : (f.FontItalic1 > 0 ? 1 : 0), Ind_R1Italics0, Ind_R1Italics1, Ind_R1Italics2);
                SelectDropDownValue(ref Ind_R2Italics, (f.FontItalic2 == 0 && f.FontChorusItalic2 > 0) ? 2 : (f.FontItalic2 > 0 ? 1 : 0), Ind_R2Italics0, Ind_R2Italics1, Ind_R2Italics2);
                // When the alignment items have no Tags, they are matched by position, so the
                // stored value is lowered by one. For example, a stored 2 selects index 1, the
                // second item.
                SelectDropDownValue(ref Ind_R1Align, Ind_R1AlignLeft.Tag != null ? f.FontHAlign1 : f.FontHAlign1 - 1, Ind_R1AlignLeft, Ind_R1AlignCentre, Ind_R1AlignRight);
                SelectDropDownValue(ref Ind_R2Align, Ind_R2AlignLeft.Tag != null ? f.FontHAlign2 : f.FontHAlign2 - 1, Ind_R2AlignLeft, Ind_R2AlignCentre, Ind_R2AlignRight);
                SelectDropDownValue(ref Ind_Region, f.DisplayRegions, Ind_ShowRegion1, Ind_ShowRegion2, Ind_ShowRegionBoth);
                SelectDropDownValue(ref Ind_VAlign, f.VerticalAlign, Ind_VAlignTop, Ind_VAlignCentre, Ind_VAlignBottom);
                SelectDropDownValue(ref Ind_Layout, f.DisplayRegionsLayout, Ind_LayoutTopBottom, Ind_LayoutInterlace, Ind_LayoutLeftRight);
                SelectDropDownValue(ref Ind_ImageMode, (int)f.BackgroundPictureMode, Ind_ImageTile, Ind_ImageCentre, Ind_ImageBestFit, Ind_ImageStretchFit);
                SelectDropDownValue(ref Ind_ShowDataPanel, f.ShowDataPanel, Ind_ShowDataPanel0, Ind_ShowDataPanel1, Ind_ShowDataPanel2);
                SelectDropDownValue(ref Ind_AutoTextOverflow, f.AutoTextOverflow, Ind_AutoTextOverflow0, Ind_AutoTextOverflow1, Ind_AutoTextOverflow2);
                SelectDropDownValue(ref Ind_UseLargestFontSize, f.UseLargestFontSize, Ind_UseLargestFontSize0, Ind_UseLargestFontSize1, Ind_UseLargestFontSize2);
                SelectDropDownValue(ref Ind_LineBetweenRegions, f.LineBetweenRegions, Ind_LineBetweenRegions0, Ind_LineBetweenRegions1, Ind_LineBetweenRegions2);
                SelectDropDownValue(ref Ind_WordWrapLeftAlignIndent, f.WordWrapLeftAlignIndent, Ind_WordWrapLeftAlignIndent0, Ind_WordWrapLeftAlignIndent1, Ind_WordWrapLeftAlignIndent2);
                SetFormatUpDownValue(Ind_LeftUpDown, f.ScreenLeftMargin);
                SetFormatUpDownValue(Ind_RightUpDown, f.ScreenRightMargin);
                SetFormatUpDownValue(Ind_BottomUpDown, f.ScreenBottomMargin);
                // Bible items keep their own pair of font sizes, so the size fields show those
                // instead of the general sizes.
                bool bible = CommonValues.PreviewItem.Type == "B";
                SetFormatUpDownValue(Ind_Reg1SizeUpDown, bible ? f.BibleFontSize1 : f.FontSize1);
                SetFormatUpDownValue(Ind_Reg2SizeUpDown, bible ? f.BibleFontSize2 : f.FontSize2);
                SetFormatUpDownValue(Ind_Reg1TopUpDown, f.FontVPosition1);
                SetFormatUpDownValue(Ind_Reg2TopUpDown, f.FontVPosition2);
                if (Ind_Reg1FontsList != null)
                {
                    Ind_Reg1FontsList.Text = f.FontName1;
                }
                if (Ind_Reg2FontsList != null)
                {
                    Ind_Reg2FontsList.Text = f.FontName2;
                }
                SetFormatComboIndex(Ind_TransItem, f.ShowItemTransition);
                SetFormatComboIndex(Ind_TransSlides, f.ShowSlideTransition);
                AssignMediaText(ref Ind_AssignMedia, f.MediaOption);
                BuildTemplatesList(false);
            }
            catch (Exception)
            {
            }
            finally
            {
                UpdatingFormatFields = wasUpdating;
            }
        }

        /// <summary>
        /// After a change of the preview item's format (Ind_* fields): its individual format
        /// string is made again and stored where the item came from (its schedule row, its song in
        /// the database, its info screen file), and the preview (and the output, when it shows the
        /// same item) is drawn again. InReformat also builds the slide texts again (for changes
        /// that alter the text: fonts, notations, capo to 0).
        /// </summary>
        private void UpdateFormatData(bool InReformat = true)
        {
            // Changes raised while UpdateFormatFields fills the fields, or during form loading,
            // are not stored.
            if (UpdatingFormatFields || InitFormLoad)
            {
                return;
            }
            ItemSettings preview = CommonValues.PreviewItem;
            // Only type G items are stored without an item ID. Any other item without an ID, or no
            // item at all, is skipped.
            if (preview.Type == "" || (preview.ItemID == "" && preview.Type != "G"))
            {
                return;
            }
            // From now on the item uses its own format string instead of the database default.
            preview.UseDatabaseDefaultFormat = false;
            string format = CommonMethods.GenerateNewFormatString(preview, false, CommonEnums.UsageMode.IndividualFormat);
            preview.Format.FormatString = format;

            switch (preview.Source)
            {
                case CommonEnums.ItemSource.Schedule:
                    {
                        int index = CommonMethods.GetSelectedIndex(WorshipListItems);
                        // The schedule row is written only when the selected row's column 1
                        // matches the item's IDString, ignoring case. Column 2 then gets the
                        // format and the schedule is saved. If another row is selected, nothing is
                        // stored in the schedule.
                        if (index >= 0 && string.Equals(WorshipListItems.Items[index].SubItems[1].Text, preview.IDString, StringComparison.OrdinalIgnoreCase))
                        {
                            WorshipListItems.Items[index].SubItems[2].Text = format;
                            SaveSchedule();
                        }
                        break;
                    }
                case CommonEnums.ItemSource.ItemsList:
                case CommonEnums.ItemSource.Booklet:
                    // For list and booklet items, only type D items are stored in the database.
                    // Other types keep the new format only in memory.
                    if (preview.Type == "D")
                    {
                        CommonMethods.SaveFormatStringToDatabase(preview.ItemID, format);
                    }
                    break;
                case CommonEnums.ItemSource.InfoScreens:
                case CommonEnums.ItemSource.Documents:
                    SaveInfoFilePreview(false);
                    break;
            }

            // Font settings and background are applied before any redraw, so the reformat and
            // ShowSlide below use the new format.
            SetItemFontSettings(ref CommonValues.PreviewItem);
            CommonMethods.SetShowBackground(CommonValues.PreviewItem, ref PreviewScreen);
            if (InReformat)
            {
                DisplayLyrics(CommonValues.PreviewItem, 0, false, 2, ImageTransitionControl.TransitionAction.None);
            }
            ShowSlide(ref CommonValues.PreviewItem, ImageTransitionControl.TransitionAction.None);
            DisplayPreviewItemMediaIcons();

            ItemSettings output = CommonValues.OutputItem;
            // The output is updated only when it shows the same item, compared by IDString
            // ignoring case. It gets its own copy of the format, not a shared reference.
            if (output.Type != "" && string.Equals(output.IDString, preview.IDString, StringComparison.OrdinalIgnoreCase))
            {
                output.Format = CommonMethods.CopyItemFormat(preview.Format);
                output.UseDatabaseDefaultFormat = false;
                SetItemFontSettings(ref CommonValues.OutputItem);
                CommonMethods.SetShowBackground(CommonValues.OutputItem, ref OutputScreen);
                if (InReformat)
                {
                    DisplayLyrics(CommonValues.OutputItem, 0, false, 2, ImageTransitionControl.TransitionAction.None);
                }
                ShowSlide(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None);
                // The other screens are told only after the output panel has been redrawn.
                NotifyOutputs(CommonEnums.OutputShowAction.FormatChanged);
            }
        }

        #endregion

        #region reloading and items outside the lists

        /// <summary>Shows the preview item again from the list it came from (after settings changed).</summary>
        private void ReLoadPreviewItem(CommonEnums.ItemSource InSource)
        {
            // Each listed source reselects its own list entry. For item and info screen lists, the
            // current slide is passed so the same slide stays shown.
            switch (InSource)
            {
                case CommonEnums.ItemSource.Schedule:
                    WorshipListIndexChanged();
                    return;
                case CommonEnums.ItemSource.ItemsList:
                    ItemsListIndexChanged(CommonValues.PreviewItem.CurSlide, true);
                    return;
                case CommonEnums.ItemSource.Booklet:
                    PraiseBookListIndexChanged();
                    return;
                case CommonEnums.ItemSource.InfoScreens:
                    InfoScreensListIndexChanged(CommonValues.PreviewItem.CurSlide, true);
                    return;
                case CommonEnums.ItemSource.HolyBibles:
                    // A Bible item is rebuilt only when a passage is stored. Otherwise nothing is
                    // reloaded.
                    if (MainHB_CurSelectedPassages != "")
                    {
                        HB_SelectedPassagesChanged(MainHB_CurSelectedPassages, ref MainHB_CurSelectedTitle);
                    }
                    return;
            }
            // Sources not listed above reload the item by type plus ID. The stored format is
            // passed only when the item does not use the database default, otherwise an empty
            // format.
            ItemSettings preview = CommonValues.PreviewItem;
            if (preview.Type != "")
            {
                string title = preview.Title;
                string format = preview.UseDatabaseDefaultFormat ? "" : preview.Format.FormatString;
                LoadItem(ref CommonValues.PreviewItem, preview.Type + preview.ItemID, format, preview.CurSlide, ref title, false);
            }
        }

        /// <summary>
        /// Shows an item that is in no list (a front page info screen, the blank screen) on the
        /// preview or output item InItem. CreateBlank first writes a blank info screen InIDString
        /// ("I" + file) in the present format of InItem; that file is removed again once loaded.
        /// The screens are told when it is the output item.
        /// </summary>
        private void LoadTemporaryItemForDisplay(ref ItemSettings InItem, string InIDString, string InTitle, CommonEnums.ItemSource InSource, bool CreateBlank)
        {
            string id = CommonMethods.Trim(InIDString);
            string blankFile = "";
            // A blank screen is written only when the id starts with I, using a copy of InItem's
            // current format so the blank looks like the screen it replaces.
            if (CreateBlank && CommonMethods.Left(id, 1) == "I")
            {
                blankFile = CommonMethods.Mid(id, 1);
                ItemSettings blank = new ItemSettings();
                blank.Title = InTitle ?? "";
                blank.Format = CommonMethods.CopyItemFormat(InItem.Format);
                blank.UseDatabaseDefaultFormat = false;
                if (!CommonMethods.SaveXMLInfoScreen(blank, blankFile, true, false, false))
                {
                    // When saving fails, the file name is cleared, so no file is deleted later and
                    // LoadItem simply finds nothing to read.
                    blankFile = "";
                }
            }
            bool output = IsOutputItem(InItem);
            InItem.Source = InSource;
            // A temporary item has no schedule position, so DisplaySettingsLabel shows no number
            // prefix for it.
            InItem.CurItemNo = 0;
            InItem.OutputStyleScreen = output;
            InItem.InMainItemText = InTitle ?? "";
            InItem.InSubItemItem1Text = id;
            string title = InTitle ?? "";
            LoadItem(ref InItem, id, "", 1, ref title, true);
            if (blankFile != "")
            {
                // The blank file is deleted only after LoadItem has read it.
                CommonMethods.DeleteFile(blankFile);
            }
            if (output)
            {
                // All screens are told of the new item, including this one, because it was loaded
                // outside the normal list paths.
                NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);
                if (CommonValues.LiveScreenRunning)
                {
                    // While the live screen runs, the next item change uses the stored transition.
                    CommonValues.MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.AsStored;
                }
                UpdateWorshipShowIcons();
                PopulateRotateList();
            }
        }

        /// <summary>Shows the message pad window (made again when it was closed for good).</summary>
        private void ShowMessagePad()
        {
            // The message handler is attached only when the window is created, so showing the pad
            // again adds no second handler.
            if (MessagePad == null || MessagePad.IsDisposed)
            {
                MessagePad = new FrmMessagePad();
                MessagePad.OnMessage += new FrmMessagePad.Message(AlertWindow_OnMessage);
            }
            if (!MessagePad.Visible)
            {
                // The pad is shown with this form as owner, so it stays above the main window.
                MessagePad.Show(this);
            }
            MessagePad.BringToFront();
            MessagePad.Activate();
        }

        /// <summary>
        /// The presentation on the output moved to slide InSlide (followed by timerPowerpoint): the
        /// output panel shows that slide and the other screens are told. The slide is kept in
        /// curMainPPTSlide so the timer only reacts to the next change.
        /// </summary>
        private void OutputPanel_ShowSlide(int InSlide)
        {
            // The slide is recorded before any check, so even a change that is ignored below is
            // not reported again by the timer.
            curMainPPTSlide = InSlide;
            ItemSettings output = CommonValues.OutputItem;
            // Only presentation items of type P follow the slide. Numbers outside 1 to TotalSlides
            // and the slide already shown are ignored.
            if (output.Type != "P" || InSlide < 1 || InSlide > output.TotalSlides || InSlide == output.CurSlide)
            {
                return;
            }
            output.CurSlide = InSlide;
            ShowSlide(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.AsStored);
            // The thumbnail highlight and label are refreshed after ShowSlide, so they match the
            // slide now on screen.
            HighlightOutputPowerpointImageCanvas(true, false);
            DisplaySettingsLabel(CommonValues.OutputItem);
            // Only the other screens are told, because the output panel has already been updated
            // here.
            NotifyOutputs(CommonEnums.OutputShowAction.SlideChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.OtherScreensOnly);
            ShowStatusBarSummary();
        }

        /// <summary>
        /// A verse button (made by createVerseButton, its Tag the section code) clicked: the
        /// preview, or the output when the button is on the output's bar, jumps to that section.
        /// </summary>
        private void PreviewBtnVerse_Click(object sender, EventArgs e)
        {
            ToolStripItem button = sender as ToolStripItem;
            if (button == null)
            {
                return;
            }
            int code = CommonMethods.ObjToInt(button.Tag);
            // Buttons without a positive section code in their Tag do nothing.
            if (code <= 0)
            {
                return;
            }
            // Buttons on the output's verse bar act on the output item. Every other button acts on
            // the preview item.
            bool output = button.Owner != null && button.Owner == toolStripOutputVerseButtons;
            Main_JumpToVerse(output ? CommonValues.OutputItem : CommonValues.PreviewItem, code);
        }

        #endregion

        #region Bible passage picked in the text

        /// <summary>
        /// Makes the passage of the verses selected in MainBibleText (the verse under the caret
        /// when nothing is selected) the Bible passage in preview: the selection is widened to
        /// whole verses, MainHB_CurSelectedPassages / MainHB_CurSelectedTitle are built from
        /// CommonValues.HB_VersesLocation (rows 1..[0,0]: book, chapter, verse, text start and
        /// length of each verse shown) and the preview loads it. False when no verse is picked.
        /// </summary>
        private bool HB_StartBuildStringProcess()
        {
            // While HB_LoadBookText is filling the text, the in-progress flag makes this method
            // return false, so text and selection changes during loading do not build a passage.
            if (MainBibleText.Text == "" || MainHB_SearchInProgress)
            {
                return false;
            }
            // Row 0, column 0 holds the number of verse rows. It is capped by the table size, so a
            // stale count cannot read past the table.
            int rows = Math.Min(CommonValues.HB_VersesLocation[0, 0], CommonValues.HB_VersesLocation.GetLength(0) - 1);
            if (rows < 1)
            {
                return false;
            }
            int selStart = MainBibleText.SelectionStart;
            // A bare caret counts as a one-character selection, so the verse under it is picked.
            int selEnd = selStart + Math.Max(MainBibleText.SelectedText.Length, 1);

            List<int> picked = new List<int>();
            for (int r = 1; r <= rows; r++)
            {
                if (CommonValues.HB_VersesLocation[r, (int)CommonEnums.HBLoc.Verse] < 1)
                {
                    continue;
                }
                int start = CommonValues.HB_VersesLocation[r, (int)CommonEnums.HBLoc.Start];
                // Each stored length includes the two line breaks after the verse, so subtracting
                // 2 gives the end of the verse text. For example, a verse at 0 with stored length
                // 22 spans 0 to 20, and the next verse starts at 22.
                int end = start + Math.Max(CommonValues.HB_VersesLocation[r, (int)CommonEnums.HBLoc.Length] - 2, 1);
                // A verse is picked when its span overlaps the selection. A selection from 15 to
                // 30 picks both the verse at 0 to 20 and the verse at 22 onward.
                if (start < selEnd && end > selStart)
                {
                    picked.Add(r);
                    // Picking stops at HB_MaxVersesSelection verses, with a minimum of one, so a
                    // very large selection is cut to the first verses.
                    if (picked.Count >= Math.Max(1, CommonValues.HB_MaxVersesSelection))
                    {
                        break;
                    }
                }
            }
            if (picked.Count == 0)
            {
                return false;
            }

            // Whole verses are shown selected.
            int first = picked[0];
            int last = picked[picked.Count - 1];
            int selFrom = CommonValues.HB_VersesLocation[first, (int)CommonEnums.HBLoc.Start];
            // The widened selection ends at the end of the last verse's text, without its trailing
            // line breaks.
            int selTo = CommonValues.HB_VersesLocation[last, (int)CommonEnums.HBLoc.Start] + Math.Max(CommonValues.HB_VersesLocation[last, (int)CommonEnums.HBLoc.Length] - 2, 0);
            // The selection is changed only when the positions fit the current text. Otherwise the
            // passage is still built, but the user's selection stays as it was.
            if (selFrom >= 0 && selTo <= MainBibleText.TextLength && selTo >= selFrom)
            {
                MainBibleText.Select(selFrom, selTo - selFrom);
            }

            // Runs of verses next to each other become one passage group each.
            StringBuilder groups = new StringBuilder();
            List<string> headings = new List<string>();
            int i = 0;
            while (i < picked.Count)
            {
                int r0 = picked[i];
                int j = i;
                // A run continues while the rows are next to each other and in the same book. For
                // example, picked rows 3, 4, 5 and 8 give two groups, rows 3 to 5 and row 8.
                while (j + 1 < picked.Count && picked[j + 1] == picked[j] + 1
                    && PassageBook(picked[j + 1]) == PassageBook(r0))
                {
                    j++;
                }
                int r1 = picked[j];
                int book = PassageBook(r0);
                int ch = CommonValues.HB_VersesLocation[r0, (int)CommonEnums.HBLoc.Chapter];
                int v = CommonValues.HB_VersesLocation[r0, (int)CommonEnums.HBLoc.Verse];
                // The end chapter and verse come from the run's last row, so a run can cross a
                // chapter, for example from 3:35 to 4:2.
                int ech = CommonValues.HB_VersesLocation[r1, (int)CommonEnums.HBLoc.Chapter];
                int ev = CommonValues.HB_VersesLocation[r1, (int)CommonEnums.HBLoc.Verse];
                // Each group is written as book;chapter;verse;end chapter;end verse; and the
                // groups are added one after another.
                groups.Append(book).Append(';').Append(ch).Append(';').Append(v).Append(';').Append(ech).Append(';').Append(ev).Append(';');
                // Without a Region 1 Bible, the heading uses the book number instead of a name.
                string bookName = CommonValues.MainBibleR1 != null ? CommonValues.MainBibleR1.GetBookName(book) : book.ToString();
                headings.Add(CommonMethods.FormatPassageReference(bookName, ch, v, ech, ev));
                i = j + 1;
            }

            // The stored passage string is "1", then the joined headings in storable form, then
            // the groups. The title is built from that string.
            MainHB_CurSelectedPassages = "1" + CommonMethods.BibleStringHeadingForStoring(string.Join("; ", headings)) + groups.ToString();
            MainHB_CurSelectedTitle = CommonMethods.BibleStringBuildTitle(MainHB_CurSelectedPassages);
            HB_SelectedPassagesChanged(MainHB_CurSelectedPassages, ref MainHB_CurSelectedTitle);
            // The format is read after HB_SelectedPassagesChanged, so it holds the format of the
            // passage just loaded into the preview.
            MainHB_CurSelectedFormat = CommonValues.PreviewItem.Format.FormatString;
            return true;
        }

        /// <summary>The Bible and book whose text MainBibleText shows ("" when it shows something else).</summary>
        private string HB_LoadedBookKey = "";

        /// <summary>Another book chosen in the Bible panel: its text is shown.</summary>
        private void MainBookLookup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The book list is numbered from 0 and books from 1, so index 0 loads book 1. An index
            // of -1 gives 0, which HB_LoadBookText ignores.
            HB_LoadBookText(MainBookLookup.SelectedIndex + 1);
        }

        /// <summary>
        /// Shows book InBook of the Region 1 Bible (CommonValues.MainBibleR1) in MainBibleText, one
        /// paragraph "C:V text" per verse, and records in CommonValues.HB_VersesLocation where each
        /// verse is (HBLoc columns: version, book, chapter, verse, start, length), so a typed
        /// passage can be found and highlighted (DoMainBibleQueryPassage) and a selection read as a
        /// passage (HB_StartBuildStringProcess). Nothing is done when that book is shown already.
        /// </summary>
        private void HB_LoadBookText(int InBook)
        {
            OneBibleDef bible = CommonValues.MainBibleR1;
            if (bible == null || InBook < 1)
            {
                return;
            }
            // The key combines the Bible file and the book number, so the same book number in
            // another Bible loads again.
            string key = (bible.BibleFullPath ?? "") + "|" + InBook.ToString();
            if (key == HB_LoadedBookKey && MainBibleText.Text != "")
            {
                return;
            }
            List<BibleVerseSet> verses = new List<BibleVerseSet>();
            // If reading the Bible fails, the verse list stays empty. The text is then cleared and
            // the key reset, so the next call tries again.
            try
            {
                int chapters = bible.GetMaxChapterInBook(InBook);
                if (chapters > 0)
                {
                    verses = bible.GetChapterVerses(InBook, 1, chapters);
                }
            }
            catch (Exception)
            {
            }
            // The flag is set before the text changes and cleared in finally, so it is reset even
            // if filling the text throws.
            MainHB_SearchInProgress = true;
            try
            {
                StringBuilder text = new StringBuilder();
                int count = 0;
                foreach (BibleVerseSet verse in verses)
                {
                    // Rows run from 1 to HB_PassagesMax - 1, because row 0 holds the count. Verses
                    // beyond that are not shown.
                    if (count >= CommonValues.HB_PassagesMax - 1)
                    {
                        break;
                    }
                    string line = verse.Chapter.ToString() + ":" + verse.Verse.ToString() + " " + CommonMethods.Trim(verse.BibleText);
                    count++;
                    // The version stored for each row is the one selected in the Region 1 versions
                    // list at load time.
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.VersionNo] = BibleVersionsRegion1.SelectedIndex;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Book] = InBook;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Chapter] = verse.Chapter;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Verse] = verse.Verse;
                    // The start is the text length before this verse is appended, so each row
                    // points to where its line begins in MainBibleText.
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Start] = text.Length;
                    // The two characters added to the length are the two line breaks that follow
                    // each verse. Readers subtract them again.
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Length] = line.Length + 2;
                    text.Append(line).Append("\n\n");
                }
                // The count is written after the rows, so a reader sees only rows this call has
                // filled.
                CommonValues.HB_VersesLocation[0, 0] = count;
                MainBibleText.Text = text.ToString();
                MainBibleText.SelectionStart = 0;
                MainBibleText.SelectionLength = 0;
                // An empty result leaves no key, so the same book is not treated as already shown.
                HB_LoadedBookKey = count > 0 ? key : "";
            }
            finally
            {
                MainHB_SearchInProgress = false;
            }
        }

        /// <summary>The book of a verse row (the book chosen in the book list when the row has none).</summary>
        private int PassageBook(int InRow)
        {
            // A row with book 0 or below falls back to the book chosen in the list, with a minimum
            // of book 1.
            int book = CommonValues.HB_VersesLocation[InRow, (int)CommonEnums.HBLoc.Book];
            return book > 0 ? book : Math.Max(1, MainBookLookup.SelectedIndex + 1);
        }

        #endregion
    }
}
