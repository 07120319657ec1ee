/*
 * Loads items into the preview and output sample screens and keeps the controls around them in
 * step. LoadItem is the hub: selecting a schedule or booklet row, or putting a Bible passage on
 * screen, fills CommonValues.PreviewItem or OutputItem and calls it. LoadItem sets the item's
 * data, fonts, slide count and current slide, then draws the slide, rebuilds the verse buttons and
 * refreshes the status bar. Which screen, toolbar or box array a call uses is decided by reference
 * identity with those two shared items, so an item object that is neither gets loaded but not
 * drawn by LoadItem. Each highlight method records in focusOnOutputArea which side it marked last,
 * and setFocus later reads that field to place the keyboard focus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Loading items into the preview and output and drawing them: LoadItem, ShowSlide, the slide
    /// boxes and thumbnails highlighted, verse buttons, the schedule icons, the status bar, the
    /// schedule/booklet selection and the Bible passages put straight on screen.
    /// </summary>
    public partial class FrmMain : Form
    {
        #region Loading an item

        /// <summary>
        /// Identity, not equality: a separate object whose content matches the output item still
        /// counts as not output, and null is never the output item.
        /// </summary>
        private bool IsOutputItem(ItemSettings InItem)
        {
            return InItem != null && ReferenceEquals(InItem, CommonValues.OutputItem);
        }

        /// <summary>
        /// Same identity test as IsOutputItem, against the shared preview item.
        /// </summary>
        private bool IsPreviewItem(ItemSettings InItem)
        {
            return InItem != null && ReferenceEquals(InItem, CommonValues.PreviewItem);
        }

        /// <summary>Loads an item (by its typed id) with the title it has in its list.</summary>
        private bool LoadItem(ref ItemSettings InItem, string InIDString, string InFormatString, int InSlide)
        {
            // Uses the row title stored on the item (InMainItemText) as the fallback title, with
            // "" when the item or that text is null, and always asks for the slide boxes to scroll
            // to the top.
            string title = InItem != null ? (InItem.InMainItemText ?? "") : "";
            return LoadItem(ref InItem, InIDString, InFormatString, InSlide, ref title, true);
        }

        /// <summary>
        /// Loads any item type into InItem by its typed id ("D" database item, "B" Bible passage,
        /// "I" info screen, "T"/"W" text and documents, "P" presentation, "F" slide show, "J"
        /// picture, "M" media, "G1" the gap item): its data and format (InFormatString when set,
        /// else its stored one), then builds its slides and shows slide InSlide (30000 = the last
        /// slide). The preview and output items are drawn on their sample screens with their
        /// slide boxes, verse buttons and labels. InTitle gives the title for items without one
        /// and returns the title loaded. False when nothing was loaded.
        /// </summary>
        private bool LoadItem(ref ItemSettings InItem, string InIDString, string InFormatString, int InSlide, ref string InTitle, bool InScrollToTop)
        {
            // A null item loads nothing: the caller gets false and no screen or status bar
            // changes.
            if (InItem == null)
            {
                return false;
            }
            // The side is fixed here, before the load, so which screen is drawn does not depend on
            // what LoadIndividualData does to the item.
            bool output = IsOutputItem(InItem);
            bool preview = IsPreviewItem(InItem);
            string id = CommonMethods.Trim(InIDString);
            // The type is the id's first character, so the gap item's id "G1" gives "G", which is
            // what the gap tests below compare with.
            string type = CommonMethods.Left(id, 1);
            // Music symbols are stripped from the fallback title before it can become the item's
            // title.
            string title = CommonMethods.RemoveMusicSym(InTitle ?? "");

            try
            {
                // Format "" when InFormatString is null, which per the summary means the item's
                // stored format is used.
                CommonMethods.LoadIndividualData(ref InItem, id, InFormatString ?? "", 1, ref title);
            }
            catch (Exception)
            {
                // A failing load is not passed on: the item keeps at least its type and id, so
                // Type is not empty and the rest of the method still formats and draws it.
                InItem.Type = type;
                InItem.IDString = id;
                InItem.ItemID = CommonMethods.Mid(id, 1);
            }
            // OutputStyleScreen records the item's side; ShowSlide and BuildVerseButtons read it
            // next to the identity test.
            InItem.OutputStyleScreen = output;
            InItem.GapItemOnDisplay = type == "G";
            if (type == "G")
            {
                // The gap background clears the item's content and title, and because this runs
                // before the title fallback below, the gap item can still get the caller's title
                // back.
                SetGapItemBackground(InItem);
            }
            // Only an empty title is filled, so a title loaded from the item's own data wins over
            // the one passed in.
            if (InItem.Title == "" && title != "")
            {
                InItem.Title = title;
            }
            // InTitle returns the title actually in use, which may differ from the one the caller
            // passed.
            InTitle = InItem.Title;

            SetItemFontSettings(ref InItem);
            // F and P items are shown as thumbnails (see ImplementHighlight), so only the other
            // types have their lyrics formatted into slides.
            if (type != "F" && type != "P")
            {
                CommonMethods.FormatDisplayLyrics(ref InItem, true, true, true, true);
            }
            // Clamped so an item with no slides still has slide 1 and CurSlide below never becomes
            // 0.
            if (InItem.TotalSlides < 1)
            {
                InItem.TotalSlides = 1;
            }
            // With 5 slides: InSlide 30000 or 9 gives 5, InSlide 0 or -2 gives 1, and InSlide 3
            // stays 3.
            if (InSlide >= 30000 || InSlide > InItem.TotalSlides)
            {
                InItem.CurSlide = InItem.TotalSlides;
            }
            else
            {
                InItem.CurSlide = InSlide < 1 ? 1 : InSlide;
            }

            if (preview)
            {
                // Individual formatting is offered only for schedule items and for database and
                // info-screen items; the second argument additionally requires that the item is
                // not on its database default format.
                bool allowFormat = InItem.Source == CommonEnums.ItemSource.Schedule || type == "D" || type == "I";
                AllowIndividualFormat(allowFormat, allowFormat && !InItem.UseDatabaseDefaultFormat);
                UpdateFormatFields();
                // Background first, then the slide boxes, then the slide, so ShowSlide draws on a
                // screen that already carries the item's background.
                CommonMethods.SetShowBackground(InItem, ref PreviewScreen);
                BuildVerseButtons(InItem, true);
                DisplayLyrics(InItem, InItem.CurSlide, InScrollToTop);
                ShowSlide(ref InItem, ImageTransitionControl.TransitionAction.None);
                DisplayItemInformation();
                DisplaySettingsLabel(InItem);
                DisplayPreviewItemMediaIcons();
                DisplayPreviewItemAutoRotateLabel();
                UpdateImagesHeading();
            }
            else if (output)
            {
                CommonMethods.SetShowBackground(InItem, ref OutputScreen);
                BuildVerseButtons(InItem, true);
                DisplayLyrics(InItem, InItem.CurSlide, InScrollToTop);
                // On output a gap item fades in when GapItemUseFade is set; every other item uses
                // its stored transition. The preview always switches with no transition.
                ShowSlide(ref InItem, (type == "G" && CommonValues.GapItemUseFade) ? ImageTransitionControl.TransitionAction.Fade : ImageTransitionControl.TransitionAction.AsStored);
                DisplaySettingsLabel(InItem);
                DisplayOutputItemMediaIcons();
                DisplayOutputItemAutoRotateLabel();
                DisplayPlayerPanel();
                PostitionBlackClearGapRotateLabels();
            }
            // Runs for every loaded item, including ones that are neither preview nor output.
            ShowStatusBarSummary();
            // True also after a load that threw and was caught above, as long as the id was not
            // empty.
            return InItem.Type != "";
        }

        /// <summary>
        /// The gap item's screen as the gap option says: black, the schedule's default
        /// background, or the user's logo picture (the default background when it is missing).
        /// </summary>
        private void SetGapItemBackground(ItemSettings InItem)
        {
            ItemFormat f = InItem.Format;
            // Content and title are cleared so the gap item shows only its background.
            InItem.CompleteContent = "";
            InItem.Title = "";
            switch (CommonValues.GapItemOption)
            {
                case CommonEnums.GapType.Black:
                    f.BackgroundPicture = "";
                    f.ScreenColour1 = Color.Black;
                    f.ScreenColour2 = Color.Black;
                    f.ScreenPatternStyle = 11;
                    break;
                // A User gap with no logo file set, or one missing on disk, jumps to the default
                // case and takes the schedule's background.
                case CommonEnums.GapType.User:
                    if (CommonValues.GapItemLogoFile != "" && File.Exists(CommonValues.GapItemLogoFile))
                    {
                        f.BackgroundPicture = CommonValues.GapItemLogoFile;
                        f.BackgroundPictureMode = CommonEnums.ImageMode.BestFit;
                        break;
                    }
                    goto default;
                // The default case also serves every gap option other than Black and User, copying
                // all five background fields from the current schedule settings.
                default:
                    f.BackgroundPicture = CommonMethods.CurrentScheduleSettings.BackgroundPicture;
                    f.BackgroundPictureMode = CommonMethods.CurrentScheduleSettings.BackgroundPictureMode;
                    f.ScreenColour1 = CommonMethods.CurrentScheduleSettings.ScreenColour1;
                    f.ScreenColour2 = CommonMethods.CurrentScheduleSettings.ScreenColour2;
                    f.ScreenPatternStyle = CommonMethods.CurrentScheduleSettings.ScreenPatternStyle;
                    break;
            }
            // The data panel is hidden and the item is marked as not using the database default
            // format.
            f.ShowDataPanel = 0;
            InItem.UseDatabaseDefaultFormat = false;
        }

        /// <summary>
        /// Draws the current slide of the preview or output item on its sample screen
        /// (IsReference adds the reference line). False when there is nothing to draw on.
        /// </summary>
        private bool ShowSlide(ref ItemSettings InItem, ImageTransitionControl.TransitionAction InAction, bool IsReference = false)
        {
            if (InItem == null)
            {
                return false;
            }
            // An item counts as output by identity or by its OutputStyleScreen flag, so a separate
            // object loaded with that flag set still draws on the output screen.
            bool output = IsOutputItem(InItem) || InItem.OutputStyleScreen;
            ImageTransitionControl screen = output ? OutputScreen : PreviewScreen;
            if (screen == null)
            {
                return false;
            }
            // The screen's style is set on every call, matching the side it is drawing for.
            screen.Monitor = output ? ImageTransitionControl.MonitorStyle.Output : ImageTransitionControl.MonitorStyle.Preview;
            if (InItem.Type == "")
            {
                // Nothing loaded: the default background only.
                CommonMethods.SetDefaultBackScreen(ref screen);
                // An empty text list clears any text left from the previous item; the height
                // passed is at least 1 even when the control has no height.
                screen.SetSlide(new List<ScreenText>(), null, CommonEnums.ImageMode.BestFit, Math.Max(screen.Height, 1), 0);
                return true;
            }
            // Loaded items go to the shared slide drawer with the main display panel setting, and
            // its result is returned as is.
            return CommonMethods.ShowDBSlide(ref InItem, ref screen, IsReference, InAction, false, CommonValues.MainDisplayPanel);
        }

        /// <summary>The item's region fonts, colours and alignment (Contents 0 and 1) from its format.</summary>
        private void SetItemFontSettings(ref ItemSettings InItem)
        {
            if (InItem == null)
            {
                return;
            }
            ItemFormat f = InItem.Format;
            // Region 0 uses the format's fields ending in 1 and region 1 those ending in 2; a
            // missing region is created and initialised first so the loop can always write into
            // it.
            for (int r = 0; r < 2; r++)
            {
                if (InItem.Contents[r] == null)
                {
                    InItem.Contents[r] = new ItemSettings.ItemContent();
                    InItem.Contents[r].Initialise();
                }
                ItemSettings.ItemContent c = InItem.Contents[r];
                string name = r == 0 ? f.FontName1 : f.FontName2;
                // Bible passages use their own font sizes; every other type uses the general ones.
                int size = InItem.Type == "B" ? (r == 0 ? f.BibleFontSize1 : f.BibleFontSize2) : (r == 0 ? f.FontSize1 : f.FontSize2);
                // Each flag counts as on when above 0 and the three are OR-ed, so bold 1, italic 1
                // and underline 0 give Bold | Italic.
                FontStyle style = ((r == 0 ? f.FontBold1 : f.FontBold2) > 0 ? FontStyle.Bold : FontStyle.Regular)
                    | ((r == 0 ? f.FontItalic1 : f.FontItalic2) > 0 ? FontStyle.Italic : FontStyle.Regular)
                    | ((r == 0 ? f.FontUnderline1 : f.FontUnderline2) > 0 ? FontStyle.Underline : FontStyle.Regular);
                FontStyle chorusStyle = ((r == 0 ? f.FontChorusBold1 : f.FontChorusBold2) > 0 ? FontStyle.Bold : FontStyle.Regular)
                    | ((r == 0 ? f.FontChorusItalic1 : f.FontChorusItalic2) > 0 ? FontStyle.Italic : FontStyle.Regular)
                    | ((r == 0 ? f.FontChorusUnderline1 : f.FontChorusUnderline2) > 0 ? FontStyle.Underline : FontStyle.Regular);
                c.Font = MakeItemFont(name, size, style);
                c.ChorusFont = MakeItemFont(name, size, chorusStyle);
                // Notations take two thirds of the size, at least 6: size 30 gives 20, size 6
                // gives 4, raised to 6.
                c.NotationsFont = MakeItemFont(name, Math.Max(6, size * 2 / 3), FontStyle.Regular);
                c.ForeColour = r == 0 ? f.FontColour1 : f.FontColour2;
                int align = r == 0 ? f.FontHAlign1 : f.FontHAlign2;
                // 1 gives Near and 3 gives Far; any other value, 0 included, centres the text.
                c.TextAlign = align == 1 ? StringAlignment.Near : align == 3 ? StringAlignment.Far : StringAlignment.Center;
                c.Shadow = f.UseShadowFont > 0;
            }
        }

        /// <summary>
        /// Builds a font of at least 6 points: an empty name uses the default font name, and if
        /// creating the font throws, the generic sans-serif family is used with the same size and
        /// style.
        /// </summary>
        private static Font MakeItemFont(string InName, int InSize, FontStyle InStyle)
        {
            float size = Math.Max(6, InSize);
            try
            {
                return new Font(string.IsNullOrEmpty(InName) ? CommonMethods.GetDefaultFontname() : InName, size, InStyle);
            }
            catch (Exception)
            {
                return new Font(FontFamily.GenericSansSerif, size, InStyle);
            }
        }

        /// <summary>Empties an item and shows the default background on its screen.</summary>
        private void ResetMainPictureBox(ref ItemSettings InItem)
        {
            if (InItem == null)
            {
                return;
            }
            // The side is read before Initialise so OutputStyleScreen can be restored after it.
            bool output = IsOutputItem(InItem);
            // Initialise keeps the item's monitor index; the fields below are then cleared
            // explicitly so the item counts as empty (Type "") whatever Initialise leaves behind.
            InItem.Initialise(InItem.monitorIndex);
            InItem.Type = "";
            InItem.ItemID = "";
            InItem.IDString = "";
            InItem.CompleteContent = "";
            InItem.CurItemNo = 0;
            InItem.OutputStyleScreen = output;
            InItem.TotalSlides = 0;
            ImageTransitionControl screen = output ? OutputScreen : PreviewScreen;
            // The default background is set before ShowSlide, which for an empty item only clears
            // the text; BuildVerseButtons then empties the verse toolbar, since an empty type gets
            // no buttons.
            CommonMethods.SetDefaultBackScreen(ref screen);
            ShowSlide(ref InItem, ImageTransitionControl.TransitionAction.None);
            BuildVerseButtons(InItem, true);
        }

        /// <summary>
        /// Sets the preview and output sample screens up like the live screen: its shape (from
        /// the live monitor), their kind, and the schedule's default background.
        /// </summary>
        private void SetMainDefaultBackScreen()
        {
            // The live screen is sized first; a ratio of zero or less is replaced by 4:3 before
            // the sample panels are resized from it.
            CommonMethods.SizeLyricsScreen(0, CommonEnums.MonitorAttachment.attached);
            if (CommonValues.LS_Ratio <= 0)
            {
                CommonValues.LS_Ratio = 4f / 3f;
            }
            PreviewScreen.Monitor = ImageTransitionControl.MonitorStyle.Preview;
            OutputScreen.Monitor = ImageTransitionControl.MonitorStyle.Output;
            OutputScreen.outputScreen = true;
            CommonMethods.SetDefaultBackScreen(ref PreviewScreen);
            // An output screen that shows an item keeps it; only an empty output gets the default
            // background.
            if (CommonValues.OutputItem.Type == "")
            {
                CommonMethods.SetDefaultBackScreen(ref OutputScreen);
            }
            ResizePreviewScreenPanel();
            ResizeOutputScreenPanel();
        }

        #endregion

        #region Selection in the schedule and booklet

        /// <summary>Selects schedule row InIndex (0-based) and shows it in the preview.</summary>
        private void ScheduleIndexChanged(int InIndex, bool InEnsureVisible)
        {
            // Out-of-range indexes, including -1 and any index on an empty list, change nothing.
            if (InIndex < 0 || InIndex >= WorshipListItems.Items.Count)
            {
                return;
            }
            // Clearing first leaves exactly one row selected, the one WorshipListIndexChanged
            // reads back through GetSelectedIndex.
            WorshipListItems.SelectedItems.Clear();
            WorshipListItems.Items[InIndex].Selected = true;
            WorshipListItems.Items[InIndex].Focused = true;
            if (InEnsureVisible)
            {
                WorshipListItems.EnsureVisible(InIndex);
            }
            WorshipListIndexChanged();
        }

        /// <summary>Shows the selected schedule row in the preview (its own format when it has one).</summary>
        private void WorshipListIndexChanged()
        {
            int index = CommonMethods.GetSelectedIndex(WorshipListItems);
            if (index < 0 || index >= WorshipListItems.Items.Count)
            {
                return;
            }
            ListViewItem row = WorshipListItems.Items[index];
            // Column 1 holds the typed id and column 2 the row's own format; rows with fewer
            // columns give "", which loads the item with its stored format.
            string idString = row.SubItems.Count > 1 ? row.SubItems[1].Text : "";
            string format = row.SubItems.Count > 2 ? row.SubItems[2].Text : "";
            string title = row.Text;
            CommonValues.PreviewItem.Source = CommonEnums.ItemSource.Schedule;
            // CurItemNo is 1-based: row 0 is item 1.
            CommonValues.PreviewItem.CurItemNo = index + 1;
            CommonValues.PreviewItem.TotalItems = WorshipListItems.Items.Count;
            CommonValues.PreviewItem.InMainItemText = title;
            CommonValues.PreviewItem.InSubItemItem1Text = idString;
            CommonValues.PreviewItem.OutputStyleScreen = false;
            // The wait cursor is reset in finally, so a throwing load cannot leave it showing.
            Cursor = Cursors.WaitCursor;
            try
            {
                LoadItem(ref CommonValues.PreviewItem, idString, format, 1, ref title, true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Shows the selected booklet row's item in the preview.</summary>
        private void PraiseBookListIndexChanged()
        {
            int index = CommonMethods.GetSelectedIndex(PraiseBookItems);
            if (index < 0 || index >= PraiseBookItems.Items.Count)
            {
                return;
            }
            ListViewItem row = PraiseBookItems.Items[index];
            // Column 2, when present and not empty, gives the title, else the row text; column 3
            // holds the typed id, and a row without one loads nothing.
            string title = row.SubItems.Count > 2 && row.SubItems[2].Text != "" ? row.SubItems[2].Text : row.Text;
            string idString = row.SubItems.Count > 3 ? row.SubItems[3].Text : "";
            if (idString == "")
            {
                return;
            }
            CommonValues.PreviewItem.Source = CommonEnums.ItemSource.Booklet;
            // Booklet items carry no schedule number, so CurItemNo is 0 and the status bar shows
            // no item count for them.
            CommonValues.PreviewItem.CurItemNo = 0;
            CommonValues.PreviewItem.TotalItems = PraiseBookItems.Items.Count;
            CommonValues.PreviewItem.InMainItemText = title;
            CommonValues.PreviewItem.InSubItemItem1Text = idString;
            CommonValues.PreviewItem.OutputStyleScreen = false;
            // Loaded with format "", so the item's stored format is used.
            LoadItem(ref CommonValues.PreviewItem, idString, "", 1, ref title, true);
        }

        /// <summary>Writes the booklet list to the current booklet's file (keeping its notes and settings).</summary>
        private void SavePraiseBook()
        {
            // The name is the current booklet, else the text in the booklet box; with neither, or
            // with no booklets folder, nothing is written.
            string name = CommonMethods.Trim(CommonValues.CurPraiseBook);
            if (name == "")
            {
                name = CommonMethods.Trim(PraiseBook.Text);
            }
            if (name == "" || string.IsNullOrEmpty(CommonValues.FullPathBookletsDir))
            {
                return;
            }
            string file = Path.Combine(CommonValues.FullPathBookletsDir, name + CommonValues.ESP_Ext);
            string notes = "", template = "";
            ItemFormat settings = new ItemFormat();
            // The existing file is read first so its notes, template and settings are written
            // back; when that read returns false, null settings are passed instead.
            bool existing = CommonMethods.LoadIndexFile(file, null, 0, ref notes, settings, ref template);
            try
            {
                // The write is the only step guarded, so a failure shows the write-access message
                // instead of throwing.
                CommonMethods.SaveIndexFile(file, ref PraiseBookItems, CommonEnums.UsageMode.Booklet, true, template, notes, existing ? settings : null);
            }
            catch (Exception)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorSave_WriteAccess, false), "", false);
            }
        }

        #endregion

        #region Slide boxes, thumbnails and focus

        /// <summary>True when the last area highlighted (and to be focused) is the output's.</summary>
        private bool focusOnOutputArea = false;

        /// <summary>
        /// Picks the highlighter by type and side: F items, and P items only when PowerPoint
        /// support is enabled, mark thumbnails; all other items, P included when it is disabled,
        /// mark text slide boxes.
        /// </summary>
        private void ImplementHighlight(ItemSettings InItem, bool InScrollToTop)
        {
            bool output = IsOutputItem(InItem);
            if (InItem.Type == "F")
            {
                if (output) HighlightOutputImageCanvas(true, InScrollToTop); else HighlightPreviewImageCanvas(true, InScrollToTop);
            }
            else if (CommonValues.PowerpointEnabled && InItem.Type == "P")
            {
                if (output) HighlightOutputPowerpointImageCanvas(true, InScrollToTop); else HighlightPreviewPowerpointImageCanvas(true, InScrollToTop);
            }
            else
            {
                if (output) HighlightOutputRichTextBox(true, InScrollToTop); else HighlightPreviewRichTextBox(true, InScrollToTop);
            }
        }

        /// <summary>Marks the preview item's current slide box (InSelect) and scrolls it into view.</summary>
        private void HighlightPreviewRichTextBox(bool InSelect, bool InScrollToTop = false)
        {
            focusOnOutputArea = false;
            HighlightSlideBoxes(Lyrics_PreviewRichTextBoxes, panelPreviewRichTextBox, CommonValues.PreviewItem, InSelect, InScrollToTop);
        }

        /// <summary>Marks the output item's current slide box (InSelect) and scrolls it into view.</summary>
        private void HighlightOutputRichTextBox(bool InSelect, bool InScrollToTop = false)
        {
            focusOnOutputArea = true;
            HighlightSlideBoxes(Lyrics_OutputRichTextBoxes, panelOutputRichTextBox, CommonValues.OutputItem, InSelect, InScrollToTop);
        }

        /// <summary>
        /// Box arrays are indexed by slide number: index 0 is skipped and the loop stops at the
        /// smaller of TotalSlides and the last array index, so 8 boxes (0 to 7) and 10 slides mark
        /// boxes 1 to 7, and TotalSlides 0 touches none.
        /// </summary>
        private void HighlightSlideBoxes(RichTextBox[] InBoxes, Panel InPanel, ItemSettings InItem, bool InSelect, bool InScrollToTop)
        {
            if (InBoxes == null || InItem == null)
            {
                return;
            }
            RichTextBox current = null;
            int last = Math.Min(InBoxes.Length - 1, Math.Max(InItem.TotalSlides, 0));
            for (int i = 1; i <= last; i++)
            {
                RichTextBox box = InBoxes[i];
                if (box == null || box.IsDisposed)
                {
                    continue;
                }
                // With InSelect false every box gets the normal colours, which clears any
                // highlight.
                bool selected = InSelect && i == InItem.CurSlide;
                Color back = selected ? CommonValues.TextRegionSlideBackColour : CommonValues.NormalTextRegionBackColour;
                Color fore = selected ? CommonValues.TextRegionSlideTextColour : SystemColors.WindowText;
                if (box.BackColor != back)
                {
                    box.BackColor = back;
                }
                if (box.ForeColor != fore)
                {
                    box.ForeColor = fore;
                }
                if (selected)
                {
                    current = box;
                }
            }
            if (InPanel == null)
            {
                return;
            }
            try
            {
                // On the first slide with InScrollToTop the panel goes to the top; otherwise the
                // marked box is scrolled into view only when it is a direct child of the panel,
                // and scroll errors are ignored.
                if (InScrollToTop && InItem.CurSlide <= 1)
                {
                    InPanel.AutoScrollPosition = new Point(0, 0);
                }
                else if (current != null && current.Parent == InPanel)
                {
                    InPanel.ScrollControlIntoView(current);
                }
            }
            catch (Exception)
            {
            }
        }

        private void HighlightPreviewImageCanvas(bool InSelect, bool InScrollToTop = false)
        {
            focusOnOutputArea = false;
            HighlightCanvases(slideShow_PreviewImagesCanvas, flowLayoutPanelPreviewImages, CommonValues.PreviewItem, InSelect, InScrollToTop);
        }

        private void HighlightOutputImageCanvas(bool InSelect, bool InScrollToTop = false)
        {
            focusOnOutputArea = true;
            HighlightCanvases(slideShow_OutputImagesCanvas, flowLayoutPanelOutputImages, CommonValues.OutputItem, InSelect, InScrollToTop);
        }

        /// <summary>
        /// The PowerPoint variants use the same thumbnail arrays and panels as the picture slide
        /// show ones.
        /// </summary>
        private void HighlightPreviewPowerpointImageCanvas(bool InSelect, bool InScrollToTop = false)
        {
            focusOnOutputArea = false;
            HighlightCanvases(slideShow_PreviewImagesCanvas, flowLayoutPanelPreviewImages, CommonValues.PreviewItem, InSelect, InScrollToTop);
        }

        private void HighlightOutputPowerpointImageCanvas(bool InSelect, bool InScrollToTop = false)
        {
            focusOnOutputArea = true;
            HighlightCanvases(slideShow_OutputImagesCanvas, flowLayoutPanelOutputImages, CommonValues.OutputItem, InSelect, InScrollToTop);
        }

        /// <summary>
        /// Selects the thumbnail of the item's current slide (the tiles in the panel, their Index
        /// being the slide number) and scrolls it into view.
        /// </summary>
        private void HighlightCanvases(ImageCanvas[] InCanvases, Panel InPanel, ItemSettings InItem, bool InSelect, bool InScrollToTop)
        {
            if (InPanel == null || InItem == null)
            {
                return;
            }
            // Thumbnails are taken from the panel's children first; the array is used only when
            // the panel has none, skipping null and disposed entries.
            List<ImageCanvas> tiles = new List<ImageCanvas>();
            foreach (Control c in InPanel.Controls)
            {
                ImageCanvas tile = c as ImageCanvas;
                if (tile != null)
                {
                    tiles.Add(tile);
                }
            }
            if (tiles.Count == 0 && InCanvases != null)
            {
                foreach (ImageCanvas tile in InCanvases)
                {
                    if (tile != null && !tile.IsDisposed)
                    {
                        tiles.Add(tile);
                    }
                }
            }
            ImageCanvas current = null;
            foreach (ImageCanvas tile in tiles)
            {
                // Tiles are matched by Index, not position; if several shared an Index all would
                // be selected and the last becomes the one scrolled to.
                bool selected = InSelect && tile.Index == InItem.CurSlide;
                if (tile.Selected != selected)
                {
                    tile.Selected = selected;
                }
                if (selected)
                {
                    current = tile;
                }
            }
            try
            {
                if (InScrollToTop && InItem.CurSlide <= 1)
                {
                    InPanel.AutoScrollPosition = new Point(0, 0);
                }
                else if (current != null && current.Parent == InPanel)
                {
                    InPanel.ScrollControlIntoView(current);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Puts the keyboard focus on the area last highlighted (the preview's or the output's).</summary>
        private void setFocus()
        {
            try
            {
                // Focus order: the thumbnail panel when visible and focusable, then the current
                // slide's box (slide 1 up to the array's last index), then the text panel; any
                // exception is swallowed.
                ItemSettings item = focusOnOutputArea ? CommonValues.OutputItem : CommonValues.PreviewItem;
                SelectableFlowLayoutPanel images = focusOnOutputArea ? flowLayoutPanelOutputImages : flowLayoutPanelPreviewImages;
                RichTextBox[] boxes = focusOnOutputArea ? Lyrics_OutputRichTextBoxes : Lyrics_PreviewRichTextBoxes;
                Panel textPanel = focusOnOutputArea ? panelOutputRichTextBox : panelPreviewRichTextBox;
                if (images != null && images.Visible && images.CanFocus)
                {
                    images.Focus();
                    return;
                }
                int s = item != null ? item.CurSlide : 0;
                if (s > 0 && s < boxes.Length && boxes[s] != null && !boxes[s].IsDisposed && boxes[s].CanFocus)
                {
                    boxes[s].Focus();
                    return;
                }
                if (textPanel != null && textPanel.CanFocus)
                {
                    textPanel.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Lays the preview slide boxes out again for the new width of their panel.</summary>
        private void ResizePreviewRichTextBox()
        {
            // Skipped while the form is still loading; otherwise the boxes are laid out again and
            // the preview's current slide marked again.
            if (InitFormLoad)
            {
                return;
            }
            FormatLyricsContainers(CommonValues.PreviewItem);
            HighlightPreviewRichTextBox(true);
        }

        /// <summary>
        /// The preview sample screen: a click puts the focus on the preview, and pictures dropped
        /// on it (files, or background thumbnails) become the background of the preview item.
        /// </summary>
        private void BuildPreviewScreenHandler()
        {
            // Each handler is removed before it is added, so repeated calls leave one subscription
            // per event.
            PreviewScreen.MouseUp -= PreviewScreen_MouseUp;
            PreviewScreen.MouseUp += PreviewScreen_MouseUp;
            PreviewScreen.DragEnter -= PreviewScreen_DragEnter;
            PreviewScreen.DragEnter += PreviewScreen_DragEnter;
            PreviewScreen.DragDrop -= PreviewScreen_DragDrop;
            PreviewScreen.DragDrop += PreviewScreen_DragDrop;
        }

        private void PreviewScreen_MouseUp(object sender, MouseEventArgs e)
        {
            FocusPreviewArea();
        }

        /// <summary>
        /// Accepts only a single dropped file that is an image format and exists; several files or
        /// anything else give "".
        /// </summary>
        private static string DroppedPicture(DragEventArgs e)
        {
            if (e.Data != null && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
                if (files != null && files.Length == 1 && CommonMethods.IsImageFormat(files[0]) && File.Exists(files[0]))
                {
                    return files[0];
                }
            }
            return "";
        }

        private void PreviewScreen_DragEnter(object sender, DragEventArgs e)
        {
            // The copy effect is shown only when the preview holds an item, so a picture cannot be
            // dropped on an empty preview.
            e.Effect = (DroppedPicture(e) != "" && CommonValues.PreviewItem.Type != "") ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void PreviewScreen_DragDrop(object sender, DragEventArgs e)
        {
            string picture = DroppedPicture(e);
            if (picture != "")
            {
                ApplyBackgroundPicture(picture);
            }
        }

        #endregion

        #region Verse buttons, icons and status bar

        /// <summary>
        /// One button per section of the item (verses, pre-chorus, chorus, bridge, intro, tag,
        /// ending, in that order) on the preview's or the output's verse toolbar.
        /// </summary>
        private void BuildVerseButtons(ItemSettings InItem, bool InRebuild = false)
        {
            if (InItem == null)
            {
                return;
            }
            // The preview item always uses the preview toolbar; any other item that is not the
            // output item picks by its OutputStyleScreen flag.
            bool output = IsOutputItem(InItem) || (!IsPreviewItem(InItem) && InItem.OutputStyleScreen);
            ToolStrip strip = output ? toolStripOutputVerseButtons : toolStripPreviewVerseButtons;
            if (strip == null)
            {
                return;
            }
            strip.SuspendLayout();
            try
            {
                // Old buttons are removed from the end and disposed, so no button of a previous
                // item stays on the strip.
                for (int i = strip.Items.Count - 1; i >= 0; i--)
                {
                    ToolStripItem old = strip.Items[i];
                    strip.Items.RemoveAt(i);
                    old.Dispose();
                }
                // Gap items, slide shows, presentations, empty items and items with no slides get
                // an empty toolbar.
                if (InItem.Type != "" && InItem.Type != "F" && InItem.Type != "P" && InItem.Type != "G" && InItem.TotalSlides > 0)
                {
                    // Index 0 of VersePresent is skipped; each set entry from 1 on becomes a
                    // button, in index order.
                    for (int code = 1; code < InItem.VersePresent.Length; code++)
                    {
                        if (InItem.VersePresent[code])
                        {
                            createVerseButton(ref strip, code);
                        }
                    }
                }
            }
            finally
            {
                strip.ResumeLayout();
            }
        }

        /// <summary>The schedule icon of an item type (the live variant is one more).</summary>
        private static int ScheduleIconOfItem(string InIDString)
        {
            // The first character is the type and the rest the path; if GetExtension throws, ext
            // stays empty and the plain icon variant is used.
            string type = CommonMethods.Left(InIDString ?? "", 1);
            string path = CommonMethods.Mid(InIDString ?? "", 1);
            string ext = "";
            try
            {
                ext = Path.GetExtension(path).ToLowerInvariant();
            }
            catch (Exception)
            {
            }
            switch (type)
            {
                case "D": return (int)CommonEnums.ItemIcon.DB;
                case "B": return (int)CommonEnums.ItemIcon.HB;
                case "T": return (int)CommonEnums.ItemIcon.TX;
                case "I": return (int)CommonEnums.ItemIcon.INF;
                // Word and PowerPoint items pick one of two icons by extension, media items by
                // whether the path is audio, and unknown types use the text icon.
                case "W": return ext == ".docx" ? (int)CommonEnums.ItemIcon.WDX : (int)CommonEnums.ItemIcon.WD;
                case "P": return (ext == ".pptx" || ext == ".ppsx") ? (int)CommonEnums.ItemIcon.PPX : (int)CommonEnums.ItemIcon.PP;
                case "F": return (int)CommonEnums.ItemIcon.FD;
                case "J": return (int)CommonEnums.ItemIcon.JPG;
                case "M": return CommonMethods.GetMediaType(path) == CommonEnums.MediaBackgroundStyle.Audio ? (int)CommonEnums.ItemIcon.AUD : (int)CommonEnums.ItemIcon.MD;
                default: return (int)CommonEnums.ItemIcon.TX;
            }
        }

        /// <summary>
        /// The schedule icons and the live marker (column 6 "O"): the row of the item on output
        /// gets the live icon; ad hoc output marks no row.
        /// </summary>
        private void UpdateWorshipShowIcons()
        {
            // The live row is StartPresAt only for output from the schedule with an item number;
            // otherwise live is 0, and since rows are numbered from 1 no row matches.
            bool fromSchedule = CommonValues.OutputItem.Source == CommonEnums.ItemSource.Schedule && CommonValues.OutputItem.CurItemNo > 0;
            int live = fromSchedule ? CommonValues.StartPresAt : 0;
            WorshipListItems.BeginUpdate();
            try
            {
                for (int i = 0; i < WorshipListItems.Items.Count; i++)
                {
                    ListViewItem row = WorshipListItems.Items[i];
                    // Rows are padded to 12 columns so column 6 can always be written.
                    while (row.SubItems.Count < 12)
                    {
                        row.SubItems.Add("");
                    }
                    bool isLive = (i + 1) == live;
                    // A live row uses its type's icon index plus one.
                    int icon = ScheduleIconOfItem(row.SubItems[1].Text) + (isLive ? 1 : 0);
                    if (row.ImageIndex != icon)
                    {
                        row.ImageIndex = icon;
                    }
                    string marker = isLive ? "O" : "";
                    if (row.SubItems[6].Text != marker)
                    {
                        row.SubItems[6].Text = marker;
                    }
                }
            }
            finally
            {
                WorshipListItems.EndUpdate();
            }
            // The live row is scrolled into view after EndUpdate; a StartPresAt outside the list
            // is ignored.
            if (live > 0 && live <= WorshipListItems.Items.Count)
            {
                WorshipListItems.Items[live - 1].EnsureVisible();
            }
        }

        /// <summary>
        /// Slide 3 of 12 gives " [3/12]"; empty or slideless items give "".
        /// </summary>
        private static string SlidePosition(ItemSettings InItem)
        {
            if (InItem == null || InItem.Type == "" || InItem.TotalSlides < 1)
            {
                return "";
            }
            return " [" + InItem.CurSlide + "/" + InItem.TotalSlides + "]";
        }

        /// <summary>
        /// The status bar: the schedule (or booklet) and the database with their sizes, the
        /// preview and output items with their slide, the gap / ad hoc state, the monitor mode
        /// and the keyboard layout.
        /// </summary>
        private void ShowStatusBarSummary()
        {
            try
            {
                string items = CommonMethods.GetuiUserDefault(ui.Main_Items, false);
                if (CommonValues.VeldaTraMode == CommonEnums.UsageMode.Booklet)
                {
                    StatusBarPanel1.Text = CommonMethods.GetuiUserDefault(ui.Main_PraiseBook, false) + ": " + (CommonValues.CurPraiseBook ?? "") + " (" + PraiseBookItems.Items.Count + " " + items + ")";
                }
                else
                {
                    StatusBarPanel1.Text = CommonMethods.GetuiUserDefault(ui.Main_Worship, false) + ": " + (CommonValues.CurSchedule ?? "") + " (" + WorshipListItems.Items.Count + " " + items + ")";
                }
                StatusBarPanel2.Text = CommonMethods.GetuiUserDefault(ui.Main_Folder, false) + ": " + ItemsDatabaseList.Text + " (" + ItemsList.Items.Count + " " + items + ")";
                StatusBarPanel3.Text = (CommonValues.PreviewItem.Title ?? "") + SlidePosition(CommonValues.PreviewItem);

                // A numbered output item shows its number over the schedule's row count, then
                // title and slide; an item with CurItemNo 0 shows only title and slide, and an
                // empty output shows "".
                StatusBarOutputPaneMess1 = CommonValues.OutputItem.Type == "" ? "" : (CommonValues.OutputItem.CurItemNo > 0 ? CommonValues.OutputItem.CurItemNo + "/" + WorshipListItems.Items.Count + "  " : "") + (CommonValues.OutputItem.Title ?? "") + SlidePosition(CommonValues.OutputItem);
                StatusBarPanel4.Text = StatusBarOutputPaneMess1;

                List<string> states = new List<string>();
                if (CommonValues.GapItemOption != CommonEnums.GapType.None)
                {
                    states.Add(CommonMethods.GetuiUserDefault(ui.Main_StatusBarGapWord, false));
                }
                // Output that did not come from the schedule is flagged as ad hoc.
                if (CommonValues.OutputItem.Type != "" && CommonValues.OutputItem.Source != CommonEnums.ItemSource.Schedule)
                {
                    states.Add(CommonMethods.GetuiUserDefault(ui.Main_StatusBarGapAdhoc, false));
                }
                StatusBarOutputPaneMess2 = string.Join(" / ", states.ToArray());
                StatusBarPanel5.Text = StatusBarOutputPaneMess2;

                // DualMonitorMode is recomputed from the current screen count on each call, so
                // this also updates that shared flag.
                CommonValues.DualMonitorMode = Screen.AllScreens.Length > 1 && !CommonValues.LiveScreenAsSingleMonitor;
                StatusBarPanelScreens.Image = CommonValues.DualMonitorMode ? DualMonIcon : SingleMonIcon;
                StatusBarPanelScreens.ToolTipText = CommonMethods.GetuiUserDefault(CommonValues.DualMonitorMode ? ui.gf_DualMonitorMode : ui.gf_SingleMonitorMode, false);
                // Any keyboard option above 0 shows the second icon, but only options 1 and 2 get
                // a tooltip.
                StatusBarPanelKeyboard.Image = CommonValues.KeyBoardOption > 0 ? Keyboard2Icon : Keyboard1Icon;
                StatusBarPanelKeyboard.ToolTipText = CommonValues.KeyBoardOption == 1 ? CommonMethods.GetuiUserDefault(ui.Main_AlternateKeys, false)
                    : CommonValues.KeyBoardOption == 2 ? CommonMethods.GetuiUserDefault(ui.Main_CustomKeys, false) : "";
                if (StatusBarPanelScreens.Image != null || StatusBarPanelKeyboard.Image != null)
                {
                    StatusBarPanelScreens.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    StatusBarPanelKeyboard.DisplayStyle = ToolStripItemDisplayStyle.Image;
                }
                // Tooltips carry the full text, as the fixed-width panels set by SetStatusbarSize
                // can cut it off.
                StatusBarPanel3.ToolTipText = StatusBarPanel3.Text;
                StatusBarPanel4.ToolTipText = StatusBarPanel4.Text;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Shares the width of the status bar out among its text panels.</summary>
        private void SetStatusbarSize()
        {
            try
            {
                // 24 pixels are held back besides the two icon panels; under 50 free pixels the
                // widths are left as they are.
                int free = statusStripMain.ClientSize.Width - StatusBarPanelScreens.Width - StatusBarPanelKeyboard.Width - 24;
                if (free < 50)
                {
                    return;
                }
                ToolStripStatusLabel[] panels = { StatusBarPanel1, StatusBarPanel2, StatusBarPanel3, StatusBarPanel4, StatusBarPanel5 };
                int[] shares = { 20, 20, 20, 25, 15 };
                for (int i = 0; i < panels.Length; i++)
                {
                    panels[i].AutoSize = false;
                    panels[i].TextAlign = ContentAlignment.MiddleLeft;
                    // The shares add up to 100: 600 free pixels give 120, 120, 120, 150 and 90.
                    int width = free * shares[i] / 100;
                    if (panels[i].Width != width)
                    {
                        panels[i].Width = width;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Bible passages put straight on screen

        /// <summary>
        /// Shows a Bible passage in InItem (the output for ad hoc passages and for the verses
        /// added beyond a passage): either a stored Bible passage string ("heading;file1;file2;
        /// groups") or an ad hoc one (version digit + "book;chapter;verse;endchapter;endverse;"
        /// groups, read with the ad hoc panel's Bibles, swapped when so set). InFormat is the
        /// format to show it with ("" = the default). The other screens are told of the output's
        /// new item.
        /// </summary>
        private void CopyAdhocBiblesPassageForDisplay(ref ItemSettings InItem, string InPassage, string InFormat)
        {
            string passage = CommonMethods.Trim(InPassage);
            if (passage == "" || InItem == null)
            {
                return;
            }
            // A leading B is dropped, so both typed ids and bare passage strings are accepted.
            if (passage.StartsWith("B"))
            {
                passage = passage.Substring(1);
            }
            string stored;
            string heading = "", file1 = "", file2 = "", groups = "";
            // An ad hoc string splits into four fields too, but its second field is a chapter
            // number where a stored string has a Bible file name.
            bool adhoc = !CommonMethods.SplitBibleString(passage, ref heading, ref file1, ref file2, ref groups) || CommonMethods.StringToInt(file1, true) >= 0;
            if (!adhoc)
            {
                stored = passage;
            }
            else
            {
                // Ad hoc strings: the first character is the version digit and the rest the
                // groups.
                string version = passage.Substring(0, 1);
                groups = passage.Substring(1);
                file1 = CommonValues.adHocBiblesR1 != null ? CommonValues.adHocBiblesR1.BibleFileName : "";
                // The second Bible comes from the region 2 combo box, its selected index shifted
                // down by one.
                file2 = CommonMethods.BiblesAdminDatabase != null
                    ? CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(comboBoxAdhocBiblesVersionRegion2.SelectedIndex - 1, InUseBibleDataType.filename)
                    : "";
                // Version "2" puts the second Bible first and the swap setting swaps again, so
                // with both set the original order returns; with no second Bible neither swap
                // happens.
                if (version == "2" && file2 != "")
                {
                    string t = file1; file1 = file2; file2 = t;
                }
                if (CommonValues.AdhocBiblesSwapRegions && file2 != "")
                {
                    string t = file1; file1 = file2; file2 = t;
                }
                // Semicolons in the heading become commas, since ';' separates the stored string's
                // fields.
                heading = (adhocBiblesFormattedHeading ?? "").Replace(";", ",");
                stored = "1" + heading + ";" + file1 + ";" + file2 + ";" + groups;
            }

            bool output = IsOutputItem(InItem);
            int itemNo = InItem.CurItemNo;
            CommonEnums.ItemSource source = InItem.Source;
            // Ad hoc passages become a standalone Bible item with no schedule number, keyed by "B"
            // plus the stored string; stored passages keep the item's source and number.
            if (adhoc)
            {
                source = CommonEnums.ItemSource.HolyBibles;
                itemNo = 0;
                InItem.InMainItemText = "";
                InItem.InSubItemItem1Text = "B" + stored;
            }
            InItem.Source = source;
            InItem.CurItemNo = itemNo;
            // The additional-passage flag is saved around LoadItem and put back afterwards, so the
            // load cannot change it.
            bool additional = InItem.isAdditionalBiblePassage;
            if (output)
            {
                // The output background is applied before the load so the passage is drawn on it.
                ApplyOutputDefaultBackgroundIfRequired();
            }
            string title = "";
            LoadItem(ref InItem, "B" + stored, InFormat ?? "", 1, ref title, true);
            InItem.isAdditionalBiblePassage = additional;
            if (output)
            {
                if (adhoc)
                {
                    // Only ad hoc passages refresh the schedule icons; their source is no longer
                    // Schedule, so the live marker leaves the schedule row.
                    UpdateWorshipShowIcons();
                }
                // All screens are told the output item changed before the keyboard focus moves to
                // the output area.
                NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);
                FocusOutputArea();
            }
        }

        #endregion
    }
}
