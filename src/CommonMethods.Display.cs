/*
 * Turns an item's text into numbered slides and draws them on an ImageTransitionControl, along
 * with screen geometry, backgrounds, alerts and the clock. FormatDisplayLyrics parses
 * CompleteContent into sections, screens and regions, then fills ItemsAndNotationsList and the
 * Slide table. ShowDBSlide builds those slides when TotalSlides is below 1, clamps CurSlide, and
 * turns the slide into ScreenText blocks through BuildSlideTexts, which places them in fractions
 * of the screen. Verse symbol tables, screen sizes and the alert and clock settings are shared
 * through CommonValues. Alerts and the clock are also packed into delimited strings for stage and
 * remote screens, and each writer has a reader that depends on the same field order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Display helpers: screen sizes, slide building from an item's text, and drawing an item's
    /// slide, background, alert, reference and clock on an ImageTransitionControl.
    ///
    /// Slides (built by FormatDisplayLyrics): ItemsAndNotationsList[0] is an empty placeholder;
    /// each following entry is one text line with SubItems0 = section code (1..5000 verse,
    /// 5011.. pre-chorus, 5021.. chorus, 5031.. bridge, 5041 intro, 5051 tag, 5061 ending),
    /// SubItems1 = region ("1"/"2"), SubItems2 = the line, SubItems3 = its notation (chord) line,
    /// SubItems4 = slide number. Slide[s,0] = section code (negative on the 2nd and later screens
    /// of the same section), Slide[s,1]/[s,2] = first/last line of region 1 (0 = none),
    /// Slide[s,3]/[s,4] = first/last line of region 2 (0 = none). Picture items ("F", "P") keep the
    /// picture path in SubItems2 of line Slide[s,1].
    /// Item fonts: Contents[0] = region 1, Contents[1] = region 2.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>The format of the schedule now loaded (defaults for items without their own).</summary>
        internal static ItemFormat CurrentScheduleSettings
        {
            // Made on first use: a field initialiser would run inside CommonValues' own static
            // set-up (it calls CommonMethods), before the default colours an ItemFormat copies are set.
            get { return currentScheduleSettings ?? (currentScheduleSettings = new ItemFormat()); }
            // Assigning null is allowed: the next read of the getter then makes a new default
            // ItemFormat.
            set { currentScheduleSettings = value; }
        }
        /// <summary>
        /// Stays null until the property is first read or set, so that the lazy getter can create
        /// it.
        /// </summary>
        private static ItemFormat currentScheduleSettings;

        #region sizes

        /// <summary>
        /// Pixel font size for a screen of InWidth x InHeight from a size set for a 1024x768
        /// screen, times InFactor and InPercent/100 (at least 1).
        /// </summary>
        internal static int DisplayFontSize(int InFontSize, int InWidth, int InHeight, int InFactor, int InPercent)
        {
            // The scaling is done entirely by ImageTransitionControl.ScaledFontSize. Region fonts
            // and reference text both come through this wrapper, so they follow the same size rule
            // as the control.
            return ImageTransitionControl.ScaledFontSize(InFontSize, InWidth, InHeight, InFactor, InPercent);
        }

        /// <summary>
        /// Works out the position and size of screen InIndex from its monitor option (primary,
        /// secondary 1-3, custom, none) into LM_Top/Left/Width/Height (attached) or RM_* (remote).
        /// Index 0 of the attached screens is the live screen: its geometry also goes to LS_* and
        /// LS_Ratio, and with no secondary monitor it falls back to the primary one. Returns false
        /// when the screen is not to be shown (option none, or a missing secondary monitor).
        /// </summary>
        internal static bool SizeLyricsScreen(int InIndex, CommonEnums.MonitorAttachment InAttachment)
        {
            // The attached and remote screens keep separate option arrays, and InIndex has to be a
            // valid index in whichever array is used.
            bool attached = InAttachment == CommonEnums.MonitorAttachment.attached;
            int option = attached ? CommonValues.LM_MonitorOption[InIndex] : CommonValues.RM_MonitorOption[InIndex];
            Rectangle bounds;

            Screen primary = Screen.PrimaryScreen;
            // Only non-primary monitors are collected, in Screen.AllScreens order, so "secondary
            // 1" means the first non-primary screen the system reports.
            List<Screen> secondaries = new List<Screen>();
            foreach (Screen s in Screen.AllScreens)
            {
                if (!s.Primary)
                {
                    secondaries.Add(s);
                }
            }

            // The raw option number serves both as the enum value and as a 1-based index into
            // secondaries. For example, option 2 with two secondary monitors reads secondaries[1],
            // and with only one secondary monitor it fails the count test.
            switch ((CommonEnums.MonitorType)option)
            {
                case CommonEnums.MonitorType.Primary:
                    bounds = primary.Bounds;
                    break;
                case CommonEnums.MonitorType.Secondary1:
                case CommonEnums.MonitorType.Secondary2:
                case CommonEnums.MonitorType.Secondary3:
                    // The count test stops the index from going past the list when fewer monitors
                    // are connected than the option asks for.
                    if (secondaries.Count >= option)
                    {
                        bounds = secondaries[option - 1].Bounds;
                    }
                    else if (attached && InIndex == 0)
                    {
                        // The live screen always gets a place: on one monitor it covers the primary.
                        bounds = primary.Bounds;
                    }
                    else
                    {
                        // Returning false writes no geometry, so any earlier LM_/RM_ values for
                        // this index are left in place.
                        return false;
                    }
                    break;
                case CommonEnums.MonitorType.Custom:
                    // A custom position is taken as stored, and may be negative on a multi-monitor
                    // desktop. Width and height are raised to at least 1, so a stored 0 cannot
                    // give an empty rectangle.
                    bounds = new Rectangle(
                        attached ? CommonValues.LM_MonitorOptionLeft[InIndex] : CommonValues.RM_MonitorOptionLeft[InIndex],
                        attached ? CommonValues.LM_MonitorOptionTop[InIndex] : CommonValues.RM_MonitorOptionTop[InIndex],
                        Math.Max(1, attached ? CommonValues.LM_MonitorOptionWidth[InIndex] : CommonValues.RM_MonitorOptionWidth[InIndex]),
                        Math.Max(1, attached ? CommonValues.LM_MonitorOptionHeight[InIndex] : CommonValues.RM_MonitorOptionHeight[InIndex]));
                    break;
                // Covers the "none" option and any number that matches no known monitor type.
                default:
                    if (attached && InIndex == 0)
                    {
                        // When the live screen is set to none it still takes the first secondary
                        // monitor, or the primary one when there is no secondary.
                        bounds = secondaries.Count > 0 ? secondaries[0].Bounds : primary.Bounds;
                        break;
                    }
                    return false;
            }

            // Only attached index 0 also updates the LS_ live-screen values; remote screens write
            // only their RM_ arrays.
            if (attached)
            {
                CommonValues.LM_Top[InIndex] = bounds.Top;
                CommonValues.LM_Left[InIndex] = bounds.Left;
                CommonValues.LM_Width[InIndex] = bounds.Width;
                CommonValues.LM_Height[InIndex] = bounds.Height;
                if (InIndex == 0)
                {
                    CommonValues.LS_Top = bounds.Top;
                    CommonValues.LS_Left = bounds.Left;
                    CommonValues.LS_Width = bounds.Width;
                    CommonValues.LS_Height = bounds.Height;
                    // Width over height, with height raised to at least 1 so a zero height cannot
                    // divide by zero. For example, 1920x1080 gives about 1.778.
                    CommonValues.LS_Ratio = (float)bounds.Width / Math.Max(bounds.Height, 1);
                }
            }
            else
            {
                CommonValues.RM_Top[InIndex] = bounds.Top;
                CommonValues.RM_Left[InIndex] = bounds.Left;
                CommonValues.RM_Width[InIndex] = bounds.Width;
                CommonValues.RM_Height[InIndex] = bounds.Height;
            }
            return true;
        }

        #endregion

        #region slides from the item text

        /// <summary>
        /// Guards the one-time fill of the shared symbol tables, so two threads cannot both fill
        /// them at once.
        /// </summary>
        private static readonly object verseSymbolsLock = new object();

        /// <summary>
        /// Fills VerseSymbol/VerseTitle/SequenceSymbol once: "[n]" verses, "[chorus]".."[chorus 4]",
        /// "[prechorus]", "[bridge]", "[intro]", "[tag]", "[ending]", "[region 2]", "[new screen]",
        /// "[notes]"; sequence letters 1-9 for verses, p q m n (pre-chorus), c d f g (chorus),
        /// b w x y (bridge), i, t, e.
        /// </summary>
        private static void EnsureVerseSymbols()
        {
            // The check and the fill both happen inside the lock, so a second caller waits until
            // the first fill has finished and then returns early.
            lock (verseSymbolsLock)
            {
                // The CHORUS entry is written only by this fill, so a non-null value there shows
                // the tables are already complete.
                if (CommonValues.VerseSymbol[CommonValues.CHORUS] != null)
                {
                    return;
                }
                // Plain verses 1..DB_MAXNORMALVERSES get markers such as "[3]" and bare-number
                // titles.
                for (int i = 1; i <= CommonValues.DB_MAXNORMALVERSES; i++)
                {
                    CommonValues.VerseSymbol[i] = "[" + i.ToString() + "]";
                    CommonValues.VerseTitle[i] = i.ToString();
                    // Only verses 1-9 get a one-character sequence letter. Verse 10 and above get
                    // "", so they can never be named in a SongSequence string.
                    CommonValues.SequenceSymbol[i] = i < 10 ? i.ToString() : "";
                }
                string[] kinds = { "prechorus", "chorus", "bridge" };
                int[] bases = { CommonValues.PRECHORUS, CommonValues.CHORUS, CommonValues.BRIDGE };
                string[][] letters = { new[] { "p", "q", "m", "n" }, new[] { "c", "d", "f", "g" }, new[] { "b", "w", "x", "y" } };
                string[] titles = { "PreChorus", "Chorus", "Bridge" };
                // Each kind fills four consecutive codes from its base. For example, chorus with n
                // = 1 gives code CHORUS+1, marker "[chorus 2]", title "Chorus 2" and letter "d".
                for (int k = 0; k < 3; k++)
                {
                    for (int n = 0; n < 4; n++)
                    {
                        CommonValues.VerseSymbol[bases[k] + n] = "[" + kinds[k] + (n > 0 ? " " + (n + 1).ToString() : "") + "]";
                        CommonValues.VerseTitle[bases[k] + n] = titles[k] + (n > 0 ? " " + (n + 1).ToString() : "");
                        CommonValues.SequenceSymbol[bases[k] + n] = letters[k][n];
                    }
                }
                // Intro, tag and ending are single sections, each with one marker, title and
                // letter.
                CommonValues.VerseSymbol[CommonValues.INTRO] = "[intro]";
                CommonValues.VerseTitle[CommonValues.INTRO] = "Intro";
                CommonValues.SequenceSymbol[CommonValues.INTRO] = "i";
                CommonValues.VerseSymbol[CommonValues.TAG] = "[tag]";
                CommonValues.VerseTitle[CommonValues.TAG] = "Tag";
                CommonValues.SequenceSymbol[CommonValues.TAG] = "t";
                CommonValues.VerseSymbol[CommonValues.END] = "[ending]";
                CommonValues.VerseTitle[CommonValues.END] = "Ending";
                CommonValues.SequenceSymbol[CommonValues.END] = "e";
                // These three are control markers, not sections. They get no title or sequence
                // letter, so they never appear in a sequence or a heading.
                CommonValues.VerseSymbol[CommonValues.REGION2] = "[region 2]";
                CommonValues.VerseSymbol[CommonValues.NEWSCREEN] = "[new screen]";
                CommonValues.VerseSymbol[CommonValues.NOTE] = "[notes]";
            }
        }

        /// <summary>The section code of a marker line ("[2]", "[chorus 2]"...), 0 when it is none.</summary>
        private static int VerseCodeOfMarker(string InLine)
        {
            // Trimming and lower-casing make " [Chorus 2] " and "[CHORUS 2]" read the same.
            string t = InLine.Trim().ToLowerInvariant();
            // Anything under three characters, such as "[]", or text without both brackets, counts
            // as ordinary text.
            if (t.Length < 3 || !t.StartsWith("[") || !t.EndsWith("]"))
            {
                return 0;
            }
            string inner = t.Substring(1, t.Length - 2).Trim();
            int n;
            // A bare number is a verse marker only within 1..DB_MAXNORMALVERSES. For example,
            // "[0]" or "[999]" returns 0, so the line is kept as slide text.
            if (int.TryParse(inner, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
            {
                return (n >= 1 && n <= CommonValues.DB_MAXNORMALVERSES) ? n : 0;
            }
            // Compares the inner text with each stored marker between PRECHORUS and END, with the
            // brackets removed. Each double space becomes one, so "[chorus  2]" matches "chorus
            // 2". Codes with no symbol are skipped.
            for (int code = CommonValues.PRECHORUS; code <= CommonValues.END; code++)
            {
                string sym = CommonValues.VerseSymbol[code];
                if (sym != null && sym.Length > 2 && sym.Substring(1, sym.Length - 2) == inner.Replace("  ", " "))
                {
                    return code;
                }
            }
            // Spellings for the control markers that are not in the symbol table, including "-" as
            // a short form of a new screen.
            switch (inner)
            {
                case "region 2":
                case "region2":
                    return CommonValues.REGION2;
                case "new screen":
                case "newscreen":
                case "-":
                    return CommonValues.NEWSCREEN;
                case "notes":
                case "note":
                    return CommonValues.NOTE;
            }
            return 0;
        }

        /// <summary>
        /// One text line of a slide, together with the notation (chord) line that came just before
        /// it; Notation stays "" when there was none.
        /// </summary>
        private class SlideLine
        {
            public string Text = "";
            public string Notation = "";
        }

        /// <summary>
        /// One screen of a section. Index 0 holds the region 1 lines and index 1 the region 2
        /// lines.
        /// </summary>
        private class SectionScreen
        {
            public List<SlideLine>[] Regions = new List<SlideLine>[] { new List<SlideLine>(), new List<SlideLine>() };
        }

        /// <summary>
        /// Builds the slides of InItem from CompleteContent (section markers, "[region 2]",
        /// "[new screen]", "[notes]", chord lines ending in "»"). InUseSequence orders the sections
        /// by SongSequence (when set); without one the sections follow the text and SongSequence is
        /// set to that order. InBuildSlides false only fills the line list. InHeadings and
        /// InFitScreen are kept for the callers' use of the slide numbers. Picture items
        /// ("F", "P") are left as their loader built them.
        /// </summary>
        internal static void FormatDisplayLyrics(ref ItemSettings InItem, bool InBuildSlides, bool InUseSequence, bool InHeadings, bool InFitScreen)
        {
            // Picture items keep the slide table their loader built, so a rebuild must not touch
            // them.
            if (InItem == null || InItem.Type == "F" || InItem.Type == "P")
            {
                return;
            }
            // VerseCodeOfMarker reads the symbol tables, so they have to be filled before parsing
            // starts.
            EnsureVerseSymbols();

            // "\r\n" is replaced first, so a Windows line break becomes one newline and not two.
            string content = (InItem.CompleteContent ?? "").Replace("\r\n", "\n").Replace("\r", "\n");
            // Checked on the whole raw text, so a time code inside notes or a notation line also
            // sets the flag.
            InItem.hasTimeShortcode = content.IndexOf(CommonValues.InlineTimeSym, StringComparison.OrdinalIgnoreCase) >= 0;

            // Sections in the order they appear, each a list of screens with two regions.
            List<int> order = new List<int>();
            // Maps a section code to its screens. A repeated marker, such as a second "[chorus]",
            // adds a screen to the existing section. So order lists each code only once.
            Dictionary<int, List<SectionScreen>> sections = new Dictionary<int, List<SectionScreen>>();
            // The parse state: the current section code, the region index (0 or 1), whether notes
            // are being skipped, and a notation line waiting for its text line.
            int code = 1;
            int region = 0;
            bool inNotes = false;
            string pendingNotation = "";
            List<SectionScreen> current = null;

            foreach (string raw in content.Split('\n'))
            {
                string line = raw.TrimEnd();
                int marker = VerseCodeOfMarker(line);
                // Codes 1..END are section markers, and each one resets the region, notes mode and
                // waiting notation. The control markers are handled further down.
                if (marker > 0 && marker <= CommonValues.END)
                {
                    code = marker;
                    region = 0;
                    inNotes = false;
                    pendingNotation = "";
                    if (!sections.ContainsKey(code))
                    {
                        sections[code] = new List<SectionScreen>();
                        order.Add(code);
                    }
                    current = sections[code];
                    current.Add(new SectionScreen());
                    continue;
                }
                // After "[notes]" every line is dropped until the next section marker, including
                // any region or new-screen markers in between.
                if (marker == CommonValues.NOTE)
                {
                    inNotes = true;
                    continue;
                }
                if (inNotes)
                {
                    continue;
                }
                // Reached only before the first section marker has been seen.
                if (current == null)
                {
                    // Blank lines at the top are skipped so they do not create an empty verse 1.
                    if (line.Trim() == "")
                    {
                        continue;
                    }
                    // Text before any marker belongs to verse 1.
                    code = 1;
                    if (!sections.ContainsKey(code))
                    {
                        sections[code] = new List<SectionScreen>();
                        order.Add(code);
                    }
                    current = sections[code];
                    current.Add(new SectionScreen());
                }
                // Switches to region 2 for the rest of this screen; only a new screen or a section
                // marker goes back to region 1.
                if (marker == CommonValues.REGION2)
                {
                    region = 1;
                    continue;
                }
                // Starts another screen of the same section in region 1. A notation line still
                // waiting is carried over to the next text line.
                if (marker == CommonValues.NEWSCREEN)
                {
                    current.Add(new SectionScreen());
                    region = 0;
                    continue;
                }
                // A line ending in "»" is a notation line. It is held, without the mark, for the
                // next text line, and a second notation line before any text replaces the first.
                if (line.EndsWith("»"))
                {
                    pendingNotation = line.Substring(0, line.Length - 1).TrimEnd();
                    continue;
                }
                // Lines always go to the last screen opened, in the region chosen last.
                List<SlideLine> target = current[current.Count - 1].Regions[region];
                // Blank lines at the start of a region are dropped. Blank lines inside are kept,
                // and trailing ones are removed when the slides are built.
                if (line.Trim() == "" && target.Count == 0)
                {
                    continue;
                }
                // The dash substitute used in stored text is turned back into the display dashes.
                target.Add(new SlideLine { Text = line.Replace(CommonValues.DashesStringSubstitute, CommonValues.DashesString), Notation = pendingNotation });
                pendingNotation = "";
            }

            // The order of sections: the stored sequence if asked for and usable, else as written.
            List<int> playOrder = new List<int>();
            // Each letter of the sequence is looked up in SequenceSymbol after lower-casing. For
            // example, "1C2c" over sections 1, 2 and chorus plays 1, chorus, 2, chorus. Letters
            // with no symbol, or whose section is missing, are skipped.
            string sequence = InItem.SongSequence ?? "";
            if (InUseSequence && sequence != "")
            {
                foreach (char c in sequence)
                {
                    string s = c.ToString().ToLowerInvariant();
                    // The search stops at the first code whose letter matches, even if that
                    // section is not in this text.
                    for (int k = 1; k < CommonValues.DB_MAXVERSESARRAY; k++)
                    {
                        if (CommonValues.SequenceSymbol[k] == s)
                        {
                            if (sections.ContainsKey(k))
                            {
                                playOrder.Add(k);
                            }
                            break;
                        }
                    }
                }
            }
            // When no sequence is used, or none of its letters matched a section, the sections
            // play in written order.
            if (playOrder.Count == 0)
            {
                playOrder.AddRange(order);
                StringBuilder seq = new StringBuilder();
                foreach (int k in order)
                {
                    seq.Append(CommonValues.SequenceSymbol[k] ?? "");
                }
                // The written order is stored as the sequence only when there was none or it was
                // not in use. A stored sequence that matched nothing is kept as it is. For
                // example, sections 1, chorus, 2 give "1c2".
                if (sequence == "" || !InUseSequence)
                {
                    InItem.SongSequence = seq.ToString();
                }
            }
            // The basic sequence is always the written order, and it is filled only while it is
            // still "".
            if (InItem.SongBasicSequence == "")
            {
                StringBuilder basic = new StringBuilder();
                foreach (int k in order)
                {
                    basic.Append(CommonValues.SequenceSymbol[k] ?? "");
                }
                InItem.SongBasicSequence = basic.ToString();
            }

            // Lines and slides.
            InItem.ItemsAndNotationsList.Clear();
            // Entry 0 is a placeholder, so real lines start at 1 and 0 in the Slide table can mean
            // "no lines".
            InItem.ItemsAndNotationsList.Add(new ItemsAndNotationsLine());
            // Every per-slide and per-section table is cleared, so nothing from an earlier, longer
            // build remains.
            Array.Clear(InItem.Slide, 0, InItem.Slide.Length);
            Array.Clear(InItem.VersePresent, 0, InItem.VersePresent.Length);
            Array.Clear(InItem.SongVerses, 0, InItem.SongVerses.Length);
            Array.Clear(InItem.ChorusSlides, 0, InItem.ChorusSlides.Length);
            InItem.Region2Present = false;
            InItem.bothRegionsHaveText = false;
            // Slides are numbered from 1. The loop stops adding at 1000, so TotalSlides never goes
            // above 1000.
            int slide = 0;
            int chorusCount = 0;
            foreach (int k in playOrder)
            {
                // VersePresent marks only the sections that are actually played, not every section
                // written in the text.
                InItem.VersePresent[k] = true;
                List<SectionScreen> screens = sections[k];
                for (int j = 0; j < screens.Count && slide < 1000; j++)
                {
                    SectionScreen sc = screens[j];
                    // An empty screen is dropped only when its section has other screens, so a
                    // section whose only screen is empty still gets one blank slide.
                    if (sc.Regions[0].Count == 0 && sc.Regions[1].Count == 0 && screens.Count > 1)
                    {
                        continue;
                    }
                    slide++;
                    // The first screen of a section gets a positive code and later screens a
                    // negative one, each time the section is played. For example, a two-screen
                    // chorus played twice gives CHORUS, -CHORUS, CHORUS, -CHORUS.
                    InItem.Slide[slide, 0] = (j == 0) ? k : -k;
                    // SongVerses and VerseLineLoc hold the slide where the section first appears;
                    // later repeats do not overwrite it.
                    if (j == 0 && InItem.SongVerses[k] == 0)
                    {
                        InItem.SongVerses[k] = slide;
                        InItem.VerseLineLoc[k, 0] = slide;
                    }
                    // Records each appearance of the first chorus only (not chorus 2-4), up to the
                    // size of ChorusSlides.
                    if (k == CommonValues.CHORUS && j == 0 && chorusCount < InItem.ChorusSlides.Length)
                    {
                        InItem.ChorusSlides[chorusCount++] = slide;
                    }
                    for (int r = 0; r < 2; r++)
                    {
                        List<SlideLine> lines = sc.Regions[r];
                        // Trailing blank lines are removed from the shared lists themselves, so a
                        // section played again is already trimmed.
                        while (lines.Count > 0 && lines[lines.Count - 1].Text.Trim() == "")
                        {
                            lines.RemoveAt(lines.Count - 1);
                        }
                        if (lines.Count == 0)
                        {
                            continue;
                        }
                        // Region 1 uses columns 1-2 and region 2 uses columns 3-4. For example,
                        // three region-1 lines on the first slide give Slide[1,1] = 1 and
                        // Slide[1,2] = 3.
                        InItem.Slide[slide, 1 + 2 * r] = InItem.ItemsAndNotationsList.Count;
                        foreach (SlideLine sl in lines)
                        {
                            InItem.ItemsAndNotationsList.Add(new ItemsAndNotationsLine
                            {
                                Main = sl.Text,
                                SubItems0 = k.ToString(),
                                SubItems1 = (r + 1).ToString(),
                                SubItems2 = sl.Text,
                                SubItems3 = sl.Notation,
                                SubItems4 = slide.ToString()
                            });
                        }
                        // The last line index is taken after adding, which is Count-1.
                        InItem.Slide[slide, 2 + 2 * r] = InItem.ItemsAndNotationsList.Count - 1;
                        if (r == 1)
                        {
                            InItem.Region2Present = true;
                        }
                    }
                    // Set once any slide has text in both regions, and never cleared again during
                    // the build.
                    if (InItem.Slide[slide, 2] > 0 && InItem.Slide[slide, 4] > 0)
                    {
                        InItem.bothRegionsHaveText = true;
                    }
                }
            }
            // The single blank slide has code 1 and no line ranges, so SlideRegionText returns ""
            // for both regions.
            if (slide == 0)
            {
                // An empty item still has one (blank) slide.
                slide = 1;
                InItem.Slide[1, 0] = 1;
            }
            InItem.TotalSlides = slide;
            // Whether a verse 2 is played; SectionHeading uses the same VersePresent[2] test to
            // decide whether verse numbers are shown.
            InItem.Verse2Present = InItem.VersePresent[2];
            InItem.interlaceRegion2TextPresent = InItem.Region2Present;
            // Keeps the current position valid after a rebuild changes the slide count, for
            // example when a 12-slide item is shortened to 5 slides.
            if (InItem.CurSlide < 1)
            {
                InItem.CurSlide = 1;
            }
            if (InItem.CurSlide > InItem.TotalSlides)
            {
                InItem.CurSlide = InItem.TotalSlides;
            }
        }

        /// <summary>Overload for callers that measure with their own Graphics (same slides).</summary>
        internal static void FormatDisplayLyrics(ref ItemSettings InItem, bool InBuildSlides, bool InUseSequence, bool InHeadings, bool InFitScreen, ref Graphics InGraphics)
        {
            // The Graphics argument is not used, so both overloads build the same slides.
            FormatDisplayLyrics(ref InItem, InBuildSlides, InUseSequence, InHeadings, InFitScreen);
        }

        /// <summary>The text of one region of a slide, with its notation lines when shown.</summary>
        internal static string SlideRegionText(ItemSettings InItem, int InSlide, int InRegion, bool InShowNotations)
        {
            // The same 1..1000 range that FormatDisplayLyrics can fill.
            if (InSlide < 1 || InSlide > 1000)
            {
                return "";
            }
            // Region 2 reads columns 3 and 4; any other region number reads columns 1 and 2.
            int first = InItem.Slide[InSlide, InRegion == 2 ? 3 : 1];
            int last = InItem.Slide[InSlide, InRegion == 2 ? 4 : 2];
            // A 0 in either column means the region has no lines on this slide.
            if (last <= 0 || first <= 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            // Stops at the end of the line list even if the slide table points further.
            for (int i = first; i <= last && i < InItem.ItemsAndNotationsList.Count; i++)
            {
                ItemsAndNotationsLine l = InItem.ItemsAndNotationsList[i];
                // When notations are shown, each notation line goes above its text line; lines
                // with no notation add nothing.
                if (InShowNotations && l.SubItems3 != "")
                {
                    sb.Append(l.SubItems3).Append('\n');
                }
                sb.Append(l.SubItems2).Append('\n');
            }
            // Time codes are filled in each time the text is read, so a redraw shows the current
            // time.
            return ReplaceTimeShortcodes(sb.ToString().TrimEnd('\n'));
        }

        /// <summary>"[time]" becomes the time now; "[time hh:mm]" the minutes:seconds left until then.</summary>
        private static string ReplaceTimeShortcodes(string InText)
        {
            // A cheap text check avoids running the regular expression on slides that have no time
            // code.
            if (InText.IndexOf(CommonValues.InlineTimeSym, StringComparison.OrdinalIgnoreCase) < 0)
            {
                return InText;
            }
            // Matches "[time]" and "[time 9:30]"-style codes, ignoring case; any other text in
            // brackets is left alone.
            return Regex.Replace(InText, @"\[time\s*(\d{1,2}:\d{2})?\]", m =>
            {
                if (!m.Groups[1].Success)
                {
                    // A plain "[time]" shows the current 24-hour time.
                    return DateTime.Now.ToString("HH:mm");
                }
                DateTime target;
                if (DateTime.TryParseExact(m.Groups[1].Value, new[] { "H:mm", "HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out target))
                {
                    // The target is taken as today's time. For example, at 9:58:30 "[time 10:00]"
                    // gives "01:30", and once 10:00 has passed it shows "00:00".
                    target = DateTime.Today.Add(target.TimeOfDay);
                    TimeSpan left = target - DateTime.Now;
                    if (left < TimeSpan.Zero)
                    {
                        left = TimeSpan.Zero;
                    }
                    return ((int)left.TotalMinutes).ToString("00") + ":" + left.Seconds.ToString("00");
                }
                // A time that does not parse, such as "[time 25:99]", is left as typed.
                return m.Value;
            }, RegexOptions.IgnoreCase);
        }

        #endregion

        #region drawing a slide

        private static bool IsStageMonitor(ImageTransitionControl InScreen)
        {
            // Local and remote stage displays share the same black, clear, panel and clock rules.
            return InScreen.Monitor == ImageTransitionControl.MonitorStyle.StageDisplay || InScreen.Monitor == ImageTransitionControl.MonitorStyle.RemoteStageDisplay;
        }

        /// <summary>
        /// Right-to-left text swaps the sides: Left becomes Far and Right becomes Near. Centre and
        /// any unknown value give Center.
        /// </summary>
        private static StringAlignment HAlignOf(int InAlign, bool InRtl = false)
        {
            switch ((CommonEnums.HAlign)InAlign)
            {
                case CommonEnums.HAlign.Left:
                    return InRtl ? StringAlignment.Far : StringAlignment.Near;
                case CommonEnums.HAlign.Right:
                    return InRtl ? StringAlignment.Near : StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }

        /// <summary>
        /// The font name comes from the format, or from the item's own region font when the format
        /// has none. Bible items use the Bible sizes, and chorus slides use the chorus bold, italic
        /// and underline flags.
        /// </summary>
        private static Font RegionFont(ItemSettings InItem, int InRegion, bool InChorus, int InWidth, int InHeight, int InPercent = 100)
        {
            ItemFormat f = InItem.Format;
            string name = InRegion == 2 ? f.FontName2 : f.FontName1;
            if (string.IsNullOrEmpty(name))
            {
                ItemSettings.ItemContent c = InItem.Contents[InRegion == 2 ? 1 : 0];
                name = (c != null && c.Font != null) ? c.Font.Name : "";
            }
            int size = InItem.Type == "B" ? (InRegion == 2 ? f.BibleFontSize2 : f.BibleFontSize1) : (InRegion == 2 ? f.FontSize2 : f.FontSize1);
            // A FontSizeFactor of 0 or less counts as 100 percent.
            int factor = InItem.FontSizeFactor > 0 ? InItem.FontSizeFactor : 100;
            bool bold = InRegion == 2 ? (InChorus ? f.FontChorusBold2 : f.FontBold2) > 0 : (InChorus ? f.FontChorusBold1 : f.FontBold1) > 0;
            bool italic = InRegion == 2 ? (InChorus ? f.FontChorusItalic2 : f.FontItalic2) > 0 : (InChorus ? f.FontChorusItalic1 : f.FontItalic1) > 0;
            bool underline = InRegion == 2 ? (InChorus ? f.FontChorusUnderline2 : f.FontUnderline2) > 0 : (InChorus ? f.FontChorusUnderline1 : f.FontUnderline1) > 0;
            FontStyle style = (bold ? FontStyle.Bold : 0) | (italic ? FontStyle.Italic : 0) | (underline ? FontStyle.Underline : 0);
            // The item factor and the caller's percent are multiplied together. For example,
            // factor 120 and percent 50 give 60 percent of the scaled size.
            int px = DisplayFontSize(size, InWidth, InHeight, 1, factor * InPercent / 100);
            return ImageTransitionControl.MakeFont(name, px, style);
        }

        /// <summary>
        /// Stage-display items take their shadow and outline colours and sizes from the item's
        /// stage values; other items take them from the global main-font values.
        /// </summary>
        private static ScreenText RegionText(ItemSettings InItem, string InText, int InRegion, bool InChorus, RectangleF InArea, int InWidth, int InHeight, StringAlignment InLineAlign)
        {
            ItemFormat f = InItem.Format;
            bool stage = InItem.stageDisplay;
            return new ScreenText
            {
                Text = InText,
                Role = InRegion == 2 ? "Region2" : "Region1",
                Font = RegionFont(InItem, InRegion, InChorus, InWidth, InHeight),
                Colour = InRegion == 2 ? f.FontColour2 : f.FontColour1,
                Align = HAlignOf(InRegion == 2 ? f.FontHAlign2 : f.FontHAlign1, (InRegion == 2 ? f.FontRTL2 : f.FontRTL1) > 0),
                RightToLeft = (InRegion == 2 ? f.FontRTL2 : f.FontRTL1) > 0,
                LineAlign = InLineAlign,
                Area = InArea,
                Shadow = f.UseShadowFont > 0,
                ShadowColour = stage ? InItem.stageDisplayFontShadowColour : CommonValues.mainFontShadowColour,
                ShadowDepth = stage ? InItem.stageDisplayFontShadowDepth : CommonValues.mainFontShadowDepth,
                Outline = f.UseOutlineFont > 0,
                OutlineColour = stage ? InItem.stageDisplayFontOutlineColour : CommonValues.mainFontOutlineColour,
                OutlineWidth = stage ? InItem.stageDisplayFontOutlineWidth : CommonValues.mainFontOutlineWidth,
                FitToArea = f.AutoTextOverflow != 0
            };
        }

        /// <summary>Whether the data panel is drawn on this screen for this item.</summary>
        private static bool PanelShown(ItemSettings InItem, ImageTransitionControl InScreen, DisplayPanel InPanel)
        {
            // A missing panel is never drawn.
            if (InPanel == null)
            {
                return false;
            }
            // Items whose title starts with the set prefix never show the panel, on any screen.
            if (CommonValues.disableDataPanelWithPrefixStatus && CommonValues.disableDataPanelWithPrefixString != ""
                && (InItem.Title ?? "").StartsWith(CommonValues.disableDataPanelWithPrefixString, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Stage monitors use their own flags, chosen by subtitle mode, and ignore the item's
            // ShowDataPanel.
            if (IsStageMonitor(InScreen))
            {
                return (InScreen.subtitleMode ? InPanel.PanelStageMonitorSubtitleShowPanel : InPanel.PanelStageMonitorShowPanel) > 0;
            }
            // Other screens need both the panel's own option and the item format's option.
            return InPanel.PanelShowPanel > 0 && InItem.Format.ShowDataPanel != 0;
        }

        /// <summary>
        /// The text blocks of slide InSlide of InItem for a screen of InWidth x InHeight: heading,
        /// region 1, region 2 (top/bottom or left/right) and the data panel.
        /// </summary>
        internal static List<ScreenText> BuildSlideTexts(ItemSettings InItem, int InSlide, ImageTransitionControl InScreen, DisplayPanel InPanel, int InWidth, int InHeight)
        {
            List<ScreenText> texts = new List<ScreenText>();
            ItemFormat f = InItem.Format;
            // Subtitle mode is on when either the screen or the item asks for it.
            bool subtitle = InScreen.subtitleMode || InItem.SubtitleMode;
            bool showNotations = f.ShowNotations > 0;
            // The absolute value, because later screens of a section store a negative code.
            int sectionCode = Math.Abs(InItem.Slide[InSlide, 0]);
            bool chorus = sectionCode >= CommonValues.CHORUS && sectionCode <= CommonValues.CHORUS4;

            // All areas are fractions of the screen (0..1). The left and right margins are
            // percentages and the bottom margin is in pixels. For example, a 40-pixel bottom
            // margin on a 1080-pixel screen is about 0.037.
            float left = Math.Max(0, f.ScreenLeftMargin) / 100f;
            float right = Math.Max(0, f.ScreenRightMargin) / 100f;
            float top = 0.02f;
            float bottom = Math.Max(0, f.ScreenBottomMargin) / (float)Math.Max(InHeight, 1);
            bool panel = PanelShown(InItem, InScreen, InPanel);
            // The panel height is kept between 3 and 25 percent of the screen.
            float panelH = panel ? Math.Max(3, Math.Min(25, InPanel.PanelHeight)) / 100f : 0f;
            // The 0.01 leaves a gap above the panel. For example, top 0.02, bottom 0.037 and panel
            // 0.05 give a height of 0.883. Width and height are never below 0.05.
            RectangleF area = new RectangleF(left, top, Math.Max(0.05f, 1f - left - right), Math.Max(0.05f, 1f - top - bottom - panelH - 0.01f));
            if (subtitle)
            {
                // Subtitles use only the lowest 30 percent of the text area.
                area = new RectangleF(left, area.Bottom - area.Height * 0.3f, area.Width, area.Height * 0.3f);
            }

            // VerticalAlign 0 is top, 2 is bottom and anything else is centre; subtitles are
            // always aligned to the bottom.
            StringAlignment lineAlign = f.VerticalAlign == 0 ? StringAlignment.Near : f.VerticalAlign == 2 ? StringAlignment.Far : StringAlignment.Center;
            if (subtitle)
            {
                lineAlign = StringAlignment.Far;
            }

            // Heading: section titles (chorus, bridge...) always, verse numbers only with 2+ verses;
            // ShowItemHeadings 0 none, 1 every screen, 2/3 first screen of a section only.
            string heading = "";
            // Subtitles never get a heading.
            if (!subtitle && f.ShowItemHeadings > 0 && sectionCode > 0)
            {
                // A positive code marks the first screen of a section.
                bool firstScreen = InItem.Slide[InSlide, 0] > 0;
                // Setting 1 puts the heading on every screen; any other positive setting shows it
                // only on a section's first screen.
                if (f.ShowItemHeadings == 1 || firstScreen)
                {
                    heading = SectionHeading(f, sectionCode, InItem.VersePresent[2]);
                }
            }
            if (heading != "")
            {
                // The heading size is 55 percent of the set percentage, with that percentage at
                // least 20. For example, 100 gives 55 percent of the region 1 size, and a setting
                // of 10 is raised to 20, which gives 11 percent.
                Font hf = RegionFont(InItem, 1, false, InWidth, InHeight, Math.Max(20, f.HeadingFontPercentSize) * 55 / 100);
                FontStyle hs = (f.HeadingFontBold > 0 ? FontStyle.Bold : 0) | ((chorus ? f.HeadingFontChorusItalic : f.HeadingFontItalic) > 0 ? FontStyle.Italic : 0) | (f.HeadingFontUnderline > 0 ? FontStyle.Underline : 0);
                // The heading height is 1.4 times the font's pixel size over the screen height,
                // and at most 15 percent. For example, 40 px on 1080 gives about 0.052.
                float hh = Math.Min(0.15f, hf.Size * 1.4f / Math.Max(InHeight, 1));
                // The heading keeps the region 1 font's family and size, with the heading's own
                // style flags.
                texts.Add(new ScreenText
                {
                    Text = heading,
                    Role = "Heading",
                    Font = new Font(hf.FontFamily, hf.Size, hs, GraphicsUnit.Pixel),
                    Colour = f.FontColour1,
                    Align = f.ShowItemHeadingsAlign > 0 ? HAlignOf(f.ShowItemHeadingsAlign) : HAlignOf(f.FontHAlign1),
                    LineAlign = StringAlignment.Near,
                    Area = new RectangleF(area.X, area.Y, area.Width, hh),
                    Shadow = f.UseShadowFont > 0,
                    ShadowColour = CommonValues.mainFontShadowColour,
                    Outline = f.UseOutlineFont > 0,
                    OutlineColour = CommonValues.mainFontOutlineColour,
                    Wrap = false
                });
                // The regions below start under the heading and lose its height.
                area = new RectangleF(area.X, area.Y + hh, area.Width, Math.Max(0.05f, area.Height - hh));
            }

            string r1 = SlideRegionText(InItem, InSlide, 1, showNotations);
            // With DisplayRegions 1, region 2 is never shown, even when the slide has region 2
            // lines.
            string r2 = f.DisplayRegions == 1 ? "" : SlideRegionText(InItem, InSlide, 2, showNotations);
            if (r1 != "" && r2 != "")
            {
                // The block placed in the first area always aligns to its far edge and the one in
                // the second area to its near edge, so the two texts sit toward the split between
                // them. Swapping exchanges which region gets which area.
                bool swap = f.displayOrderOfRegions == 1;
                RectangleF a1, a2;
                if (f.DisplayRegionsLayout == (int)CommonEnums.LayoutOption.LeftRight)
                {
                    a1 = new RectangleF(area.X, area.Y, area.Width / 2f, area.Height);
                    a2 = new RectangleF(area.X + area.Width / 2f, area.Y, area.Width / 2f, area.Height);
                }
                else
                {
                    // FontVPosition2 from 11 to 89 is taken as a percentage of the whole screen
                    // height, not of the area. It is clamped so each part keeps at least 0.05. For
                    // example, 60 splits at 0.6.
                    float split = (f.FontVPosition2 > 10 && f.FontVPosition2 < 90) ? f.FontVPosition2 / 100f : 0.5f;
                    float splitY = Math.Max(area.Y + 0.05f, Math.Min(area.Bottom - 0.05f, split));
                    a1 = new RectangleF(area.X, area.Y, area.Width, splitY - area.Y);
                    a2 = new RectangleF(area.X, splitY, area.Width, area.Bottom - splitY);
                }
                texts.Add(RegionText(InItem, r1, 1, chorus, swap ? a2 : a1, InWidth, InHeight, swap ? StringAlignment.Near : StringAlignment.Far));
                texts.Add(RegionText(InItem, r2, 2, chorus, swap ? a1 : a2, InWidth, InHeight, swap ? StringAlignment.Far : StringAlignment.Near));
            }
            else if (r1 != "" || r2 != "")
            {
                // A single region fills the whole area and uses the format's vertical alignment.
                bool isR2 = r1 == "";
                texts.Add(RegionText(InItem, isR2 ? r2 : r1, isR2 ? 2 : 1, chorus, area, InWidth, InHeight, lineAlign));
            }

            if (panel)
            {
                // Panel blocks go after the region blocks.
                texts.AddRange(BuildPanelTexts(InItem, InSlide, InPanel, panelH, InWidth, InHeight));
            }
            return texts;
        }

        /// <summary>
        /// Numbered kinds add their number from the second one on. For example, CHORUS+2 gives
        /// HeadingTextChorus + " 3". A verse shows its number only when verse 2 is played, so an
        /// item with verses 1 and 3 only shows no numbers.
        /// </summary>
        private static string SectionHeading(ItemFormat InFormat, int InCode, bool InSeveralVerses)
        {
            if (InCode >= CommonValues.PRECHORUS && InCode <= CommonValues.PRECHORUS4)
                return InFormat.HeadingTextPreChorus + (InCode > CommonValues.PRECHORUS ? " " + (InCode - CommonValues.PRECHORUS + 1) : "");
            if (InCode >= CommonValues.CHORUS && InCode <= CommonValues.CHORUS4)
                return InFormat.HeadingTextChorus + (InCode > CommonValues.CHORUS ? " " + (InCode - CommonValues.CHORUS + 1) : "");
            if (InCode >= CommonValues.BRIDGE && InCode <= CommonValues.BRIDGE4)
                return InFormat.HeadingTextBridge + (InCode > CommonValues.BRIDGE ? " " + (InCode - CommonValues.BRIDGE + 1) : "");
            if (InCode == CommonValues.INTRO) return InFormat.HeadingTextIntro;
            if (InCode == CommonValues.TAG) return InFormat.HeadingTextTag;
            if (InCode == CommonValues.END) return InFormat.HeadingTextEnding;
            // Codes that are neither a named section nor a plain verse get no heading.
            return (InSeveralVerses && InCode <= CommonValues.DB_MAXNORMALVERSES) ? InCode.ToString() : "";
        }

        /// <summary>The data panel band: title/copyright on the left, item/slide numbers and prev/next on the right.</summary>
        private static List<ScreenText> BuildPanelTexts(ItemSettings InItem, int InSlide, DisplayPanel InPanel, float InPanelHeight, int InWidth, int InHeight)
        {
            List<ScreenText> texts = new List<ScreenText>();
            string leftText = "";
            if (InPanel.PanelTitle > 0)
            {
                leftText = InItem.Title;
            }
            if (InPanel.PanelCopyright > 0)
            {
                string copy = InItem.Copyright;
                // Licence details are added when they are required for all items or for this item.
                if (CommonValues.LicAdminEnforceDisplay || InItem.Show_LicAdim)
                {
                    string lic = (InItem.Show_LicAdminInfo1 + " " + InItem.Show_LicAdminInfo2).Trim();
                    copy = (copy + " " + lic).Trim();
                }
                if (copy != "")
                {
                    leftText = leftText + (leftText != "" ? "  -  " : "") + copy;
                }
            }
            string rightText = "";
            if (InPanel.PanelPrevNext > 0)
            {
                if (InItem.PrevTitle != "") rightText += "< " + InItem.PrevTitle + "  ";
                if (InItem.NextTitle != "") rightText += InItem.NextTitle + " >  ";
            }
            // For example, "[3/12] ", but only when the schedule count is known.
            if (InPanel.PanelItems > 0 && InItem.TotalItems > 0)
            {
                rightText += "[" + InItem.CurItemNo + "/" + InItem.TotalItems + "] ";
            }
            if (InPanel.PanelSlides > 0 && InItem.TotalSlides > 0)
            {
                // Uses the slide number passed in, which ShowDBSlide has already clamped.
                rightText += InSlide + "/" + InItem.TotalSlides;
            }
            Color colour = InPanel.PanelTextColourAsRegion1 > 0 ? InItem.Format.FontColour1 : InPanel.PanelTextColour;
            FontStyle style = (InPanel.PanelFontBold > 0 ? FontStyle.Bold : 0) | (InPanel.PanelFontItalic > 0 ? FontStyle.Italic : 0) | (InPanel.PanelFontUnderline > 0 ? FontStyle.Underline : 0);
            // The text is 55 percent of the band's pixel height, and at least 6. For example, a
            // band of 0.05 on a 1080-pixel screen gives about 29.7 px.
            float px = Math.Max(6f, InPanelHeight * InHeight * 0.55f);
            // The band sits at the very bottom, 1 percent in from each side.
            RectangleF band = new RectangleF(0.01f, 1f - InPanelHeight, 0.98f, InPanelHeight);
            // The first block paints the band; the second shares it.
            texts.Add(new ScreenText
            {
                Text = leftText,
                Role = "Panel",
                Font = ImageTransitionControl.MakeFont(InPanel.PanelFontName, px, style),
                Colour = colour,
                Align = StringAlignment.Near,
                Area = band,
                Wrap = false,
                Shadow = InPanel.PanelFontShadow > 0,
                ShadowColour = CommonValues.mainFontShadowColour,
                Outline = InPanel.PanelFontOutline > 0,
                OutlineColour = CommonValues.mainFontOutlineColour,
                BackColour = InPanel.PanelBackColourTransparent > 0 ? Color.Empty : InPanel.PanelBackColour
            });
            // The right block carries no background or outline, so it only draws text over the
            // band the left block painted.
            if (rightText != "")
            {
                texts.Add(new ScreenText
                {
                    Text = rightText.Trim(),
                    Role = "Panel",
                    Font = ImageTransitionControl.MakeFont(InPanel.PanelFontName, px, style),
                    Colour = colour,
                    Align = StringAlignment.Far,
                    Area = band,
                    Wrap = false,
                    Shadow = InPanel.PanelFontShadow > 0,
                    ShadowColour = CommonValues.mainFontShadowColour
                });
            }
            return texts;
        }

        /// <summary>The number of the transition to use for the action (0 = none).</summary>
        private static int TransitionFor(ItemSettings InItem, ImageTransitionControl InScreen, ImageTransitionControl.TransitionAction InAction, bool InItemChanged)
        {
            // Preview screens never animate.
            if (InScreen.Monitor == ImageTransitionControl.MonitorStyle.Preview)
            {
                return ImageTransitionControl.TransitionNone;
            }
            // Output screens follow the global switch that turns transitions off.
            if ((InScreen.outputScreen || InScreen.Monitor == ImageTransitionControl.MonitorStyle.Output) && CommonValues.DisableTransitions)
            {
                return ImageTransitionControl.TransitionNone;
            }
            switch (InAction)
            {
                case ImageTransitionControl.TransitionAction.None:
                    return ImageTransitionControl.TransitionNone;
                case ImageTransitionControl.TransitionAction.Fade:
                    return ImageTransitionControl.TransitionFade;
                default:
                    // AsStored and other actions use the item transition on an item change or the
                    // item's first showing, and the slide transition otherwise. A number outside
                    // the control's range gives none.
                    int t = (InItemChanged || InItem.FirstShowing) ? InItem.Format.ShowItemTransition : InItem.Format.ShowSlideTransition;
                    return (t >= 0 && t < ImageTransitionControl.TransitionCount) ? t : ImageTransitionControl.TransitionNone;
            }
        }

        /// <summary>
        /// Draws InItem's current slide on InScreen: black/clear state for the screen's kind, the
        /// slide picture (picture items) or text blocks, the data panel, and the reference line
        /// when InShowReference. InItemChanged picks the item transition instead of the slide
        /// transition when the action is AsStored. Returns false when there is nothing to draw on.
        /// </summary>
        internal static bool ShowDBSlide(ref ItemSettings InItem, ref ImageTransitionControl InScreen, bool InShowReference, ImageTransitionControl.TransitionAction InAction, bool InItemChanged, DisplayPanel InPanel)
        {
            if (InItem == null || InScreen == null || InScreen.IsDisposed)
            {
                return false;
            }
            // Sizes are raised to at least 1, so the fraction and font arithmetic never divides by
            // zero.
            int w = Math.Max(InScreen.Width, 1);
            int h = Math.Max(InScreen.Height, 1);

            bool black, clear;
            // Stage monitors follow their own black and clear flags, preview is never blanked, and
            // all other screens follow the live flags.
            if (IsStageMonitor(InScreen))
            {
                black = CommonValues.monitorShowLiveBlack;
                clear = CommonValues.monitorShowLiveClear;
            }
            else if (InScreen.Monitor == ImageTransitionControl.MonitorStyle.Preview)
            {
                black = false;
                clear = false;
            }
            else
            {
                black = CommonValues.ShowLiveBlack;
                clear = CommonValues.ShowLiveClear;
            }

            // Text items that have no slides yet are built on first showing, using their sequence.
            if (InItem.TotalSlides < 1 && InItem.Type != "F" && InItem.Type != "P")
            {
                FormatDisplayLyrics(ref InItem, true, true, true, true);
            }
            // CurSlide is kept within 1..TotalSlides; when TotalSlides is 0 the upper bound is
            // raised to 1.
            int slide = Math.Max(1, Math.Min(InItem.CurSlide, Math.Max(InItem.TotalSlides, 1)));

            Image picture = null;
            List<ScreenText> texts;
            if (InItem.Type == "F" || InItem.Type == "P")
            {
                // For picture items, line Slide[s,1] holds the picture path; 0 or a bad index
                // shows no picture.
                int line = InItem.Slide[slide, 1];
                if (line > 0 && line < InItem.ItemsAndNotationsList.Count)
                {
                    // LoadPicture gives a separate copy, or null when the file is missing or
                    // cannot be read.
                    picture = LoadPicture(InItem.ItemsAndNotationsList[line].SubItems2);
                }
                texts = new List<ScreenText>();
            }
            else
            {
                texts = BuildSlideTexts(InItem, slide, InScreen, InPanel, w, h);
            }

            int transition = TransitionFor(InItem, InScreen, InAction, InItemChanged);
            InScreen.SetBlackClear(black, clear);
            // While the screen is black or clear, the slide is set with transition 0, which means
            // no transition.
            InScreen.SetSlide(texts, picture, InItem.Format.BackgroundPictureMode, h, black || clear ? 0 : transition);
            // Cleared after the first draw, so later slides of the item use the slide transition.
            InItem.FirstShowing = false;

            if (InShowReference)
            {
                // The format's reference message is used first; otherwise the title is followed by
                // the Bible reference when there is one.
                string reference = InItem.MessagesFormat.ReferenceMessageString;
                if (string.IsNullOrEmpty(reference))
                {
                    reference = InItem.Title + (InItem.Book_Reference != "" ? "  " + InItem.Book_Reference : "");
                }
                if (!string.IsNullOrEmpty(reference))
                {
                    // The item's own duration is used when it is positive, otherwise the global
                    // reference duration.
                    InScreen.StartRef(ReferenceText(InItem, reference, w, h), InItem.MessagesFormat.ReferenceAlertDuration > 0 ? InItem.MessagesFormat.ReferenceAlertDuration : CommonValues.ReferenceAlertDuration,
                        CommonValues.ReferenceAlertScroll, CommonValues.ReferenceAlertFlash);
                }
            }
            return true;
        }

        private static ScreenText ReferenceText(ItemSettings InItem, string InText, int InWidth, int InHeight)
        {
            int vAlign = CommonValues.ReferenceAlertVerticalAlign;
            float bandH = 0.1f;
            // The band is 10 percent high. At the top it starts at 0.02, at the bottom it sits
            // above the panel height, and otherwise it is centred. For example, BottomBorderFactor
            // 0.05 puts it at 0.85.
            float y = vAlign == (int)CommonEnums.VAlign.Top ? 0.02f : vAlign == (int)CommonEnums.VAlign.Bottom ? 1f - bandH - (float)CommonValues.BottomBorderFactor : (1f - bandH) / 2f;
            FontStyle style = (CommonValues.ReferenceAlertBold ? FontStyle.Bold : 0) | (CommonValues.ReferenceAlertItalic ? FontStyle.Italic : 0) | (CommonValues.ReferenceAlertUnderline ? FontStyle.Underline : 0);
            return new ScreenText
            {
                Text = InText,
                Role = "Reference",
                Font = ImageTransitionControl.MakeFont(CommonValues.ReferenceAlertFontName, DisplayFontSize(CommonValues.ReferenceAlertFontSize, InWidth, InHeight, 1, 100), style),
                Colour = CommonValues.ReferenceAlertTextColour,
                BackColour = CommonValues.ReferenceAlertTransparent ? Color.Empty : CommonValues.ReferenceAlertBackColour,
                Align = HAlignOf(CommonValues.ReferenceAlertTextAlign),
                Area = new RectangleF(0f, Math.Max(0f, y), 1f, bandH),
                Shadow = CommonValues.ReferenceAlertShadow,
                Outline = CommonValues.ReferenceAlertOutline,
                Wrap = false
            };
        }

        /// <summary>
        /// FileShare.ReadWrite lets a picture open in another program still be read. The copy into
        /// a new Bitmap lets the file stream be closed, because an image read with Image.FromStream
        /// needs its stream for as long as the image exists.
        /// </summary>
        private static Image LoadPicture(string InFile)
        {
            try
            {
                if (!string.IsNullOrEmpty(InFile) && File.Exists(InFile))
                {
                    using (FileStream fs = new FileStream(InFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (Image img = Image.FromStream(fs))
                    {
                        return new Bitmap(img);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any failure, including a missing or unreadable file, gives null rather than an
            // exception.
            return null;
        }

        #endregion

        #region backgrounds

        /// <summary>A background picture path: as stored if it exists, else under the images folder.</summary>
        private static string BackgroundPicturePath(string InPicture)
        {
            // An empty name means no picture.
            if (string.IsNullOrEmpty(InPicture))
            {
                return "";
            }
            try
            {
                if (File.Exists(InPicture))
                {
                    return InPicture;
                }
                // A name that does not exist as given is tried relative to the images folder; if
                // neither exists the result is "".
                string dir = CommonValues.FullPathImagesDir ?? "";
                if (dir != "" && File.Exists(Path.Combine(dir, InPicture)))
                {
                    return Path.Combine(dir, InPicture);
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Sets InScreen's background from InItem's format (picture, or colours and pattern).
        /// Items without their own format take the schedule's background. InRedraw false skips
        /// nothing but is kept for the callers that clear a picture.
        /// </summary>
        internal static void SetShowBackground(ItemSettings InItem, ref ImageTransitionControl InScreen, bool InRedraw = true)
        {
            if (InScreen == null || InItem == null)
            {
                return;
            }
            ItemFormat f = InItem.Format;
            // The whole schedule format, colours included, replaces the item's format only when
            // the item uses the database default, has no picture of its own, the schedule has a
            // picture, and the item is not type "I".
            if (InItem.UseDatabaseDefaultFormat && f.BackgroundPicture == "" && CurrentScheduleSettings.BackgroundPicture != ""
                && InItem.Type != "I")
            {
                f = CurrentScheduleSettings;
            }
            InScreen.SetBackground(f.ScreenColour1, f.ScreenColour2, f.ScreenPatternStyle, BackgroundPicturePath(f.BackgroundPicture), f.BackgroundPictureMode);
        }

        /// <summary>Sets InScreen's background to the schedule's default background.</summary>
        internal static void SetDefaultBackScreen(ref ImageTransitionControl InScreen)
        {
            if (InScreen == null)
            {
                return;
            }
            ItemFormat f = CurrentScheduleSettings;
            InScreen.SetBackground(f.ScreenColour1, f.ScreenColour2, f.ScreenPatternStyle, BackgroundPicturePath(f.BackgroundPicture), f.BackgroundPictureMode);
        }

        /// <summary>
        /// Sets a colour background (pattern 11 = plain). InBackgroundID returns the identity of the
        /// background now set; nothing is redrawn when it is unchanged.
        /// </summary>
        internal static void SetDefaultBackScreen(ref ImageTransitionControl InScreen, Color InColour1, Color InColour2, int InPattern, ref string InBackgroundID)
        {
            if (InScreen == null)
            {
                return;
            }
            // The identity joins both ARGB colours, the pattern, an empty picture slot and BestFit
            // mode, for comparison with the screen's BackgroundID.
            string id = InColour1.ToArgb() + ";" + InColour2.ToArgb() + ";" + InPattern + ";;" + (int)CommonEnums.ImageMode.BestFit;
            // The background is set again when either the caller's copy or the screen's own
            // identity differs.
            if (id != InBackgroundID || id != InScreen.BackgroundID)
            {
                InScreen.SetBackground(InColour1, InColour2, InPattern, "", CommonEnums.ImageMode.BestFit);
            }
            // The caller always gets the screen's identity back, so its next call can compare
            // against it.
            InBackgroundID = InScreen.BackgroundID;
        }

        /// <summary>Copies the panel settings to every output's display panel.</summary>
        internal static void UpdateAllDisplayPanels(DisplayPanel InPanel)
        {
            if (InPanel == null)
            {
                return;
            }
            // The main panel gets every setting copied from InPanel.
            CopyDisplayPanel(InPanel, CommonValues.MainDisplayPanel);
            for (int i = 0; i < CommonValues.AttachedScreenDisplayPanel.Length; i++)
            {
                // The stage flags are saved before copying, so they can be put back afterwards.
                int stageShow = CommonValues.AttachedScreenDisplayPanel[i].PanelStageMonitorShowPanel;
                int stageSubtitle = CommonValues.AttachedScreenDisplayPanel[i].PanelStageMonitorSubtitleShowPanel;
                CopyDisplayPanel(InPanel, CommonValues.AttachedScreenDisplayPanel[i]);
                // The stage monitors keep their own show options.
                if (i > 0)
                {
                    CommonValues.AttachedScreenDisplayPanel[i].PanelStageMonitorShowPanel = stageShow;
                    CommonValues.AttachedScreenDisplayPanel[i].PanelStageMonitorSubtitleShowPanel = stageSubtitle;
                }
            }
            // The panel height as a fraction, for example 8 gives 0.08. ReferenceText and the
            // alert string use it to keep clear of the panel.
            CommonValues.BottomBorderFactor = InPanel.PanelHeight / 100.0;
        }

        /// <summary>
        /// Copies field by field; a DisplayPanel field not listed here is not copied.
        /// </summary>
        private static void CopyDisplayPanel(DisplayPanel InFrom, DisplayPanel InTo)
        {
            InTo.PanelPrevNext = InFrom.PanelPrevNext;
            InTo.PanelItems = InFrom.PanelItems;
            InTo.PanelSlides = InFrom.PanelSlides;
            InTo.PanelFontBold = InFrom.PanelFontBold;
            InTo.PanelFontItalic = InFrom.PanelFontItalic;
            InTo.PanelFontUnderline = InFrom.PanelFontUnderline;
            InTo.PanelFontOutline = InFrom.PanelFontOutline;
            InTo.PanelTextColour = InFrom.PanelTextColour;
            InTo.PanelBackColour = InFrom.PanelBackColour;
            InTo.PanelShowPanel = InFrom.PanelShowPanel;
            InTo.PanelStageMonitorShowPanel = InFrom.PanelStageMonitorShowPanel;
            InTo.PanelStageMonitorSubtitleShowPanel = InFrom.PanelStageMonitorSubtitleShowPanel;
            InTo.PanelHeight = InFrom.PanelHeight;
            InTo.PanelTextColourAsRegion1 = InFrom.PanelTextColourAsRegion1;
            InTo.PanelBackColourTransparent = InFrom.PanelBackColourTransparent;
            InTo.PanelCopyright = InFrom.PanelCopyright;
            InTo.PanelTitle = InFrom.PanelTitle;
            InTo.PanelFontName = InFrom.PanelFontName;
            InTo.PanelFontShadow = InFrom.PanelFontShadow;
        }

        #endregion

        #region stage displays and simple items

        /// <summary>
        /// Applies a stage display's own settings (LM_* attached, RM_* remote, index
        /// InItem.monitorIndex) to the item's format and rebuilds its slides for a screen of
        /// InWidth x InHeight. Items shown "background as live" keep their background.
        /// </summary>
        internal static void FormatTextForStageDisplay(ImageTransitionControl InScreen, ref ItemSettings InItem, int InWidth, int InHeight, CommonEnums.MonitorAttachment InAttachment)
        {
            // A monitor index outside the arrays falls back to stage display 0.
            int i = InItem.monitorIndex;
            bool a = InAttachment == CommonEnums.MonitorAttachment.attached;
            if (i < 0 || i >= (a ? CommonValues.LM_Region1Colour.Length : CommonValues.RM_Region1Colour.Length))
            {
                i = 0;
            }
            // The item's own format object is changed in place, so these stage values replace the
            // item's live look for this item object.
            ItemFormat f = InItem.Format;
            f.FontColour1 = a ? CommonValues.LM_Region1Colour[i] : CommonValues.RM_Region1Colour[i];
            f.FontColour2 = a ? CommonValues.LM_Region2Colour[i] : CommonValues.RM_Region2Colour[i];
            f.FontHighlightColour1 = a ? CommonValues.LM_Highlight1Colour[i] : CommonValues.RM_Highlight1Colour[i];
            f.FontHighlightColour2 = a ? CommonValues.LM_Highlight2Colour[i] : CommonValues.RM_Highlight2Colour[i];
            f.FontNotationsColour1 = a ? CommonValues.LM_NotationsColour[i] : CommonValues.RM_NotationsColour[i];
            // Both regions share the one notation colour set for the stage display.
            f.FontNotationsColour2 = f.FontNotationsColour1;
            f.ShowNotations = (a ? CommonValues.LM_ShowNotations[i] : CommonValues.RM_ShowNotations[i]) ? 1 : 0;
            // One size is used for both regions and for Bible text alike.
            int size = a ? CommonValues.LM_MainFontSize[i] : CommonValues.RM_MainFontSize[i];
            f.FontSize1 = size;
            f.FontSize2 = size;
            f.BibleFontSize1 = size;
            f.BibleFontSize2 = size;
            string n1 = a ? CommonValues.LM_FontName1[i] : CommonValues.RM_FontName1[i];
            string n2 = a ? CommonValues.LM_FontName2[i] : CommonValues.RM_FontName2[i];
            // An empty stage font name keeps the item's font.
            if (!string.IsNullOrEmpty(n1)) f.FontName1 = n1;
            if (!string.IsNullOrEmpty(n2)) f.FontName2 = n2;
            f.FontBold1 = f.FontBold2 = (a ? CommonValues.LM_FontBold[i] : CommonValues.RM_FontBold[i]) ? 1 : 0;
            f.FontItalic1 = f.FontItalic2 = (a ? CommonValues.LM_FontItalic[i] : CommonValues.RM_FontItalic[i]) ? 1 : 0;
            f.FontUnderline1 = f.FontUnderline2 = (a ? CommonValues.LM_FontUnderline[i] : CommonValues.RM_FontUnderline[i]) ? 1 : 0;
            f.UseShadowFont = (a ? CommonValues.LM_FontShadow[i] : CommonValues.RM_FontShadow[i]) ? 1 : 0;
            f.UseOutlineFont = (a ? CommonValues.LM_FontOutline[i] : CommonValues.RM_FontOutline[i]) ? 1 : 0;
            // Unless the item keeps the live background, it gets a plain colour (pattern 11) and
            // its picture is removed.
            if (!InItem.BackgroundAsLive)
            {
                Color back = a ? CommonValues.LM_BackColour[i] : CommonValues.RM_BackColour[i];
                f.ScreenColour1 = back;
                f.ScreenColour2 = back;
                f.ScreenPatternStyle = 11;
                f.BackgroundPicture = "";
            }
            // This makes RegionText use the stage shadow and outline values.
            InItem.stageDisplay = true;
            // Slides are built again so the new format and the stage screen's settings apply.
            FormatDisplayLyrics(ref InItem, true, true, true, true);
            if (InScreen != null)
            {
                SetShowBackground(InItem, ref InScreen);
            }
        }

        /// <summary>
        /// Shows a plain text (for example a connection message) as a one-slide item on InScreen,
        /// on InDefaultImage when that picture exists, else on the item's background colour.
        /// </summary>
        internal static void LoadSimpleItem(ref ImageTransitionControl InScreen, ref ItemSettings InItem, string InText, DisplayPanel InPanel, string InDefaultFormatString, string InDefaultImage)
        {
            // Resets the item but keeps its monitor index.
            InItem.Initialise(InItem.monitorIndex);
            InItem.Type = "T";
            InItem.ItemID = "T0";
            InItem.CompleteContent = InText ?? "";
            InItem.SongSequence = "";
            InItem.Format.FormatString = InDefaultFormatString ?? "";
            // Built without a sequence, so the text plays in written order and SongSequence is set
            // to that order.
            FormatDisplayLyrics(ref InItem, true, false, false, true);
            // The message always starts on its first slide.
            InItem.CurSlide = 1;
            if (InScreen == null)
            {
                return;
            }
            string picture = BackgroundPicturePath(InDefaultImage);
            if (picture != "")
            {
                // The default picture is used with the item's own colours and picture mode.
                InScreen.SetBackground(InItem.Format.ScreenColour1, InItem.Format.ScreenColour2, InItem.Format.ScreenPatternStyle, picture, InItem.Format.BackgroundPictureMode);
            }
            else
            {
                SetShowBackground(InItem, ref InScreen);
            }
            // Drawn with no reference line and no transition, as a new item.
            ShowDBSlide(ref InItem, ref InScreen, false, ImageTransitionControl.TransitionAction.None, true, InPanel);
        }

        #endregion

        #region alerts

        /// <summary>
        /// Copies the message or prefix alert settings into the Alert_* values the screens draw
        /// from, and marks that alert live.
        /// </summary>
        internal static void AlertSettings(CommonEnums.AlertType InType)
        {
            bool prefix = InType == CommonEnums.AlertType.Prefix;
            // A prefix alert joins its heading and details with a space and trims the result, so
            // an empty heading leaves no leading space.
            CommonValues.Alert_OriginalMessage = prefix
                ? (CommonValues.PrefixAlertHeading + " " + CommonValues.PrefixAlertDetails).Trim()
                : CommonValues.MessageAlertDetails;
            CommonValues.AlertTimeRemaining = prefix ? CommonValues.PrefixAlertDuration : CommonValues.MessageAlertDuration;
            CommonValues.Alert_Scroll = prefix ? CommonValues.PrefixAlertScroll : CommonValues.MessageAlertScroll;
            CommonValues.Alert_Flash = prefix ? CommonValues.PrefixAlertFlash : CommonValues.MessageAlertFlash;
            CommonValues.Alert_Transparent = prefix ? CommonValues.PrefixAlertTransparent : CommonValues.MessageAlertTransparent;
            CommonValues.Alert_UserFontShadow = prefix ? CommonValues.PrefixAlertShadow : CommonValues.MessageAlertShadow;
            CommonValues.Alert_UserFontOutline = prefix ? CommonValues.PrefixAlertOutline : CommonValues.MessageAlertOutline;
            CommonValues.Alert_TextColour = prefix ? CommonValues.PrefixAlertTextColour : CommonValues.MessageAlertTextColour;
            CommonValues.Alert_BackColour = prefix ? CommonValues.PrefixAlertBackColour : CommonValues.MessageAlertBackColour;
            CommonValues.Alert_TextAlign = prefix ? CommonValues.PrefixAlertTextAlign : CommonValues.MessageAlertTextAlign;
            CommonValues.Alert_VerticalAlign = prefix ? CommonValues.PrefixAlertVerticalAlign : CommonValues.MessageAlertVerticalAlign;
            CommonValues.Alert_Fontname = prefix ? CommonValues.PrefixAlertFontName : CommonValues.MessageAlertFontName;
            CommonValues.Alert_FontSize = prefix ? CommonValues.PrefixAlertFontSize : CommonValues.MessageAlertFontSize;
            CommonValues.Alert_FontBold = prefix ? CommonValues.PrefixAlertBold : CommonValues.MessageAlertBold;
            CommonValues.Alert_FontItalic = prefix ? CommonValues.PrefixAlertItalic : CommonValues.MessageAlertItalic;
            CommonValues.Alert_FontUnderline = prefix ? CommonValues.PrefixAlertUnderline : CommonValues.MessageAlertUnderline;
            FontStyle style = (CommonValues.Alert_FontBold ? FontStyle.Bold : 0) | (CommonValues.Alert_FontItalic ? FontStyle.Italic : 0) | (CommonValues.Alert_FontUnderline ? FontStyle.Underline : 0);
            try
            {
                // An empty font name uses the generic sans-serif family, and the size is at least
                // 6 points.
                CommonValues.Alert_UserFont = new Font(string.IsNullOrEmpty(CommonValues.Alert_Fontname) ? FontFamily.GenericSansSerif.Name : CommonValues.Alert_Fontname,
                    Math.Max(6, CommonValues.Alert_FontSize), style);
            }
            catch (Exception)
            {
                // If making the named font throws, the generic sans-serif family is used with the
                // same size and style.
                CommonValues.Alert_UserFont = new Font(FontFamily.GenericSansSerif, Math.Max(6, CommonValues.Alert_FontSize), style);
            }
            // Only the chosen kind is marked live; the other kind's live flag is left as it was.
            if (prefix)
            {
                CommonValues.PrefixAlertLive = true;
            }
            else
            {
                CommonValues.MessageAlertLive = true;
            }
        }

        /// <summary>
        /// Separates the fields of the alert string.
        /// </summary>
        private const char AlertFieldSeparator = '>';

        /// <summary>
        /// The alert now set up (Alert_* values) as one string for the stage displays and remote
        /// screens: time left, flags, colours, alignment, font, then the message (InMessage when
        /// given). ApplyRemoteSlideAlertString reads it back.
        /// </summary>
        internal static string SetRemoteSlideAlertString(ref ItemSettings InItem, string InMessage)
        {
            // An empty InMessage sends the message set up by AlertSettings.
            string message = string.IsNullOrEmpty(InMessage) ? CommonValues.Alert_OriginalMessage : InMessage;
            Font font = CommonValues.Alert_UserFont;
            // Field order: 0 time left, 1-5 scroll, flash, transparent, shadow and outline flags,
            // 6-7 ARGB colours, 8-9 alignments, 10 font name, 11 size in points, 12 style, 13
            // BottomBorderFactor, 14 message. ApplyRemoteSlideAlertString reads them by these
            // positions.
            string[] fields = new string[]
            {
                CommonValues.AlertTimeRemaining.ToString(CultureInfo.InvariantCulture),
                CommonValues.Alert_Scroll ? "1" : "0",
                CommonValues.Alert_Flash ? "1" : "0",
                CommonValues.Alert_Transparent ? "1" : "0",
                CommonValues.Alert_UserFontShadow ? "1" : "0",
                CommonValues.Alert_UserFontOutline ? "1" : "0",
                CommonValues.Alert_TextColour.ToArgb().ToString(CultureInfo.InvariantCulture),
                CommonValues.Alert_BackColour.ToArgb().ToString(CultureInfo.InvariantCulture),
                CommonValues.Alert_TextAlign.ToString(CultureInfo.InvariantCulture),
                CommonValues.Alert_VerticalAlign.ToString(CultureInfo.InvariantCulture),
                font != null ? font.Name.Replace(AlertFieldSeparator.ToString(), "") : "",
                font != null ? ((int)Math.Round(font.SizeInPoints)).ToString(CultureInfo.InvariantCulture) : "30",
                font != null ? ((int)font.Style).ToString(CultureInfo.InvariantCulture) : "0",
                CommonValues.BottomBorderFactor.ToString(CultureInfo.InvariantCulture),
                message ?? ""
            };
            // The message is the last field and the reader splits into at most 15 parts, so a ">"
            // inside the message is kept. The separator is removed from the font name so the
            // earlier fields stay in place.
            return string.Join(AlertFieldSeparator.ToString(), fields);
        }

        /// <summary>
        /// Starts on InScreen the alert described by InAlertString (made by
        /// SetRemoteSlideAlertString); an empty or unreadable string stops the alert. The string is
        /// consumed.
        /// </summary>
        internal static void ApplyRemoteSlideAlertString(ItemSettings InItem, ref ImageTransitionControl InScreen, ref string InAlertString)
        {
            if (InScreen == null)
            {
                return;
            }
            // Limiting the split to 15 parts keeps any ">" in the message inside field 14.
            string[] p = (InAlertString ?? "").Split(new[] { AlertFieldSeparator }, 15);
            // The string is cleared before it is checked, so an unreadable string is also
            // consumed.
            InAlertString = "";
            // A short string or an empty message stops the alert instead of starting one.
            if (p.Length < 15 || p[14] == "")
            {
                InScreen.RemoteGeneralAlertLive = false;
                return;
            }
            // A number field that does not parse reads as 0.
            Func<int, int> num = k => { int v; return int.TryParse(p[k], NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0; };
            double bottom;
            // An unreadable bottom factor leaves 0.
            double.TryParse(p[13], NumberStyles.Float, CultureInfo.InvariantCulture, out bottom);
            Font font;
            try
            {
                // The size is rebuilt in points, the unit the sender rounded, with at least 6.
                font = new Font(p[10] != "" ? p[10] : FontFamily.GenericSansSerif.Name, Math.Max(6, num(11)), (FontStyle)num(12));
            }
            catch (Exception)
            {
                // If the named font or style fails, the generic sans-serif family is used without
                // a style.
                font = new Font(FontFamily.GenericSansSerif, Math.Max(6, num(11)));
            }
            InScreen.StartAlert(InItem, p[14], num(0), font, p[1] == "1", p[2] == "1", p[3] == "1", p[4] == "1", p[5] == "1",
                Color.FromArgb(num(6)), Color.FromArgb(num(7)), num(8), num(9), bottom, false);
            InScreen.RemoteGeneralAlertLive = true;
        }

        #endregion

        #region clock

        /// <summary>The clock style 1-3 (0 or other = none).</summary>
        private static ClockDisplay ClockStyleOf(int InStyle)
        {
            // Style numbers 1-3 select a clock set-up; any other number gives null, which means no
            // clock.
            switch (InStyle)
            {
                case 1: return CommonValues.clockShow1;
                case 2: return CommonValues.clockShow2;
                case 3: return CommonValues.clockShow3;
                default: return null;
            }
        }

        /// <summary>
        /// The clock text now: the time (12 or 24 hour), or for countdowns the minutes:seconds
        /// left (countdown types 1-2 to ClockCountdownEndTime, 3 the countdown timer).
        /// </summary>
        internal static string ClockTextNow(ClockDisplay InStyle, int InCountdownType, DateTime InEnd)
        {
            // A countdown type of 0 or less shows the current time.
            if (InCountdownType <= 0)
            {
                return DateTime.Now.ToString(InStyle != null && InStyle.Clock12HourFormat ? "h:mm tt" : "HH:mm", CultureInfo.InvariantCulture);
            }
            TimeSpan left;
            // A type 3 timer that is paused, and has no end time, shows the stored time remaining.
            if (InCountdownType == 3 && !CommonValues.ClockCountdownTimerTicking && InEnd == DateTime.MinValue)
            {
                left = CommonValues.ClockCountdownTimerTimeRemaining;
            }
            else
            {
                left = InEnd - DateTime.Now;
            }
            if (left < TimeSpan.Zero)
            {
                // Once the end has passed, "0:00" shows until ClockHideAfter has gone by, then "".
                // For example, with a 5-minute limit it shows "0:00" at 3 minutes over and "" at
                // 6.
                if (-left > CommonValues.ClockHideAfter)
                {
                    return "";
                }
                left = TimeSpan.Zero;
            }
            // Times of an hour or more show hours, for example "1:05:09"; shorter ones show
            // minutes and seconds, for example "5:09", with unpadded minutes.
            return (left.TotalHours >= 1 ? ((int)left.TotalHours).ToString() + ":" + left.Minutes.ToString("00") : ((int)left.TotalMinutes).ToString()) + ":" + left.Seconds.ToString("00");
        }

        private static DateTime ClockEndNow()
        {
            // A type 3 timer has an end only while it is ticking; when paused it returns MinValue,
            // which ClockTextNow and SetRemoteClockDataString treat as "use the time remaining".
            if (CommonValues.ClockCountdownType == 3)
            {
                return CommonValues.ClockCountdownTimerTicking ? CommonValues.ClockCountdownTimerEndTime : DateTime.MinValue;
            }
            return CommonValues.ClockCountdownEndTime;
        }

        /// <summary>
        /// The clock as one string for the stage displays and remote screens: style number,
        /// countdown type, seconds left, then the style's look. "" when no clock is shown.
        /// </summary>
        internal static string SetRemoteClockDataString()
        {
            ClockDisplay style = ClockStyleOf(CommonValues.ClockSelectedStyle);
            if (style == null)
            {
                return "";
            }
            DateTime end = ClockEndNow();
            // Seconds are worked out for every countdown type, and go negative once the end has
            // passed; a paused timer sends its stored time remaining.
            int secondsLeft = end == DateTime.MinValue ? (int)CommonValues.ClockCountdownTimerTimeRemaining.TotalSeconds : (int)(end - DateTime.Now).TotalSeconds;
            string[] fields = new string[]
            {
                CommonValues.ClockSelectedStyle.ToString(CultureInfo.InvariantCulture),
                CommonValues.ClockCountdownType.ToString(CultureInfo.InvariantCulture),
                secondsLeft.ToString(CultureInfo.InvariantCulture),
                style.Clock12HourFormat ? "1" : "0",
                style.ClockTextColour.ToArgb().ToString(CultureInfo.InvariantCulture),
                style.ClockBackColour.ToArgb().ToString(CultureInfo.InvariantCulture),
                style.ClockTextAlign.ToString(CultureInfo.InvariantCulture),
                style.ClockVerticalAlign.ToString(CultureInfo.InvariantCulture),
                style.ClockFontSize.ToString(CultureInfo.InvariantCulture),
                (style.ClockBold ? "1" : "0") + (style.ClockItalic ? "1" : "0") + (style.ClockUnderline ? "1" : "0") + (style.ClockShadow ? "1" : "0") + (style.ClockTransparent ? "1" : "0"),
                style.ClockFontName ?? ""
            };
            // The font name is the last field and the reader splits into at most 11 parts, so a
            // ";" in the name is kept.
            return string.Join(";", fields);
        }

        /// <summary>
        /// Shows or hides the clock on InScreen. Without InClockData the local clock settings are
        /// used (ClockSelectedStyle, and the per-screen option: clockShowOnLiveScreens for the live
        /// and output screens, LM_ClockDisplay for stage displays); with it, the remote clock
        /// string from SetRemoteClockDataString ("" hides).
        /// </summary>
        internal static void ApplyClockChanged(ref ItemSettings InItem, ref ImageTransitionControl InScreen, string InClockData = null)
        {
            if (InScreen == null)
            {
                return;
            }
            if (InClockData != null)
            {
                // The split is limited to the 11 fields the writer sends, so field 10 keeps the
                // rest of the string.
                string[] p = InClockData.Split(new[] { ';' }, 11);
                if (p.Length < 11)
                {
                    InScreen.HideClock();
                    return;
                }
                Func<int, int> num = k => { int v; return int.TryParse(p[k], NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0; };
                ClockDisplay remote = new ClockDisplay
                {
                    Clock12HourFormat = p[3] == "1",
                    ClockTextColour = Color.FromArgb(num(4)),
                    ClockBackColour = Color.FromArgb(num(5)),
                    ClockTextAlign = num(6),
                    ClockVerticalAlign = num(7),
                    ClockFontSize = Math.Max(6, num(8)),
                    ClockBold = p[9].Length > 0 && p[9][0] == '1',
                    ClockItalic = p[9].Length > 1 && p[9][1] == '1',
                    ClockUnderline = p[9].Length > 2 && p[9][2] == '1',
                    ClockShadow = p[9].Length > 3 && p[9][3] == '1',
                    ClockTransparent = p[9].Length > 4 && p[9][4] == '1',
                    ClockFontName = p[10]
                };
                int type = num(1);
                // The end is rebuilt from the seconds left as counted on this machine's own clock,
                // so the two machines' clocks do not need to agree.
                DateTime end = DateTime.Now.AddSeconds(num(2));
                // The lambda holds the settings received, and the text is worked out again each
                // time the screen asks for it.
                InScreen.ShowClock(remote, () => ClockTextNow(remote, type, end));
                return;
            }

            ClockDisplay style = ClockStyleOf(CommonValues.ClockSelectedStyle);
            bool show = style != null;
            if (show)
            {
                if (IsStageMonitor(InScreen))
                {
                    // A stage display uses its item's monitor index, or 0 without an item; an
                    // index outside LM_ClockDisplay hides the clock.
                    int i = InItem != null ? InItem.monitorIndex : 0;
                    show = i >= 0 && i < CommonValues.LM_ClockDisplay.Length && CommonValues.LM_ClockDisplay[i] > 0;
                }
                else if (InScreen.Monitor != ImageTransitionControl.MonitorStyle.Preview)
                {
                    // Live and output screens follow the live-screen option; a preview shows the
                    // clock whenever a style is chosen.
                    show = CommonValues.clockShowOnLiveScreens;
                }
            }
            if (show)
            {
                ClockDisplay s = style;
                // The style is fixed when this is called, but the countdown type and end are read
                // again on each tick, so changes to the countdown show without calling this again.
                InScreen.ShowClock(s, () => ClockTextNow(s, CommonValues.ClockCountdownType, ClockEndNow()));
            }
            else
            {
                InScreen.HideClock();
            }
            // ClockLive follows only the live and output screens, not the stage or preview
            // screens.
            if (InScreen.Monitor == ImageTransitionControl.MonitorStyle.LiveScreen || InScreen.outputScreen)
            {
                CommonValues.ClockLive = show;
            }
        }

        #endregion
    }
}
