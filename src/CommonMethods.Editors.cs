using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// Helpers of the item editors (FrmEditItem, FrmInfoScreen) and of the find window.
    ///
    /// Lyrics in the editors: an item's contents hold both regions in one text (see
    /// CommonMethods.Display.cs): section markers ("[1]", "[chorus]", ...), the region-1 lines of a
    /// screen, then "[region 2]" and the region-2 lines of the same screen, "[new screen]" between
    /// the screens of one section, "[notes]" and lines that are not shown. The editors show the two
    /// regions in two boxes, each with the section markers (and "[new screen]") of its own text:
    /// SplitLyricsRegions gives the two boxes from the contents, JoinLyricsRegions the contents from
    /// the two boxes, and CheckLyricsIndicators says what in the boxes cannot be joined.
    /// </summary>
    internal static partial class CommonMethods
    {
        private class LyricsScreen
        {
            public List<string>[] Regions = { new List<string>(), new List<string>() };
        }

        private class LyricsSection
        {
            public int Code;
            /// <summary>False for text before any marker (verse 1 without its marker).</summary>
            public bool Explicit;
            public List<LyricsScreen> Screens = new List<LyricsScreen> { new LyricsScreen() };
            /// <summary>The lines of a "[notes]" section, as written.</summary>
            public List<string> NoteLines = new List<string>();
        }

        /// <summary>
        /// The section code of a marker line ("[2]" 2, "[chorus]" CommonValues.CHORUS,
        /// "[region 2]" REGION2, "[new screen]" NEWSCREEN, "[notes]" NOTE), 0 for any other line.
        /// </summary>
        internal static int SectionCodeOfLine(string InLine)
        {
            EnsureVerseSymbols();
            return VerseCodeOfMarker(InLine ?? "");
        }

        /// <summary>
        /// The marker line of a section code as the editors write it ("[3]", "[chorus 2]").
        /// </summary>
        internal static string SectionMarker(int InCode)
        {
            EnsureVerseSymbols();
            return (InCode > 0 && InCode < CommonValues.DB_MAXVERSESARRAY) ? (CommonValues.VerseSymbol[InCode] ?? "") : "";
        }

        /// <summary>
        /// The name of a section in messages and lists: the number of a verse, else its title
        /// ("Chorus", "Bridge 2").
        /// </summary>
        internal static string SectionTitle(int InCode)
        {
            EnsureVerseSymbols();
            if (InCode > 0 && InCode <= CommonValues.DB_MAXNORMALVERSES)
            {
                return InCode.ToString();
            }
            return (InCode > 0 && InCode < CommonValues.DB_MAXVERSESARRAY) ? (CommonValues.VerseTitle[InCode] ?? "") : "";
        }

        /// <summary>
        /// Reads a lyrics text into its sections. With InRegions false every line is region 1 and
        /// a "[region 2]" line only sets InRegion2MarkerFound.
        /// </summary>
        private static List<LyricsSection> ParseLyrics(string InText, bool InRegions, out bool InRegion2MarkerFound)
        {
            InRegion2MarkerFound = false;
            List<LyricsSection> sections = new List<LyricsSection>();
            LyricsSection current = null;
            int region = 0;
            string text = (InText ?? "").Replace("\r\n", "\n").Replace("\r", "\n");
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.TrimEnd();
                int code = SectionCodeOfLine(line);
                if (code > 0 && code <= CommonValues.END)
                {
                    current = new LyricsSection { Code = code, Explicit = true };
                    sections.Add(current);
                    region = 0;
                    continue;
                }
                if (code == CommonValues.NOTE)
                {
                    current = new LyricsSection { Code = CommonValues.NOTE, Explicit = true };
                    sections.Add(current);
                    continue;
                }
                if (current != null && current.Code == CommonValues.NOTE)
                {
                    current.NoteLines.Add(line);
                    continue;
                }
                if (code == CommonValues.REGION2)
                {
                    InRegion2MarkerFound = true;
                    if (InRegions)
                    {
                        region = 1;
                    }
                    continue;
                }
                if (current == null)
                {
                    if (line.Trim() == "" && code != CommonValues.NEWSCREEN)
                    {
                        continue;
                    }
                    current = new LyricsSection { Code = 1, Explicit = false };
                    sections.Add(current);
                }
                if (code == CommonValues.NEWSCREEN)
                {
                    current.Screens.Add(new LyricsScreen());
                    region = 0;
                    continue;
                }
                current.Screens[current.Screens.Count - 1].Regions[region].Add(line);
            }
            foreach (LyricsSection s in sections)
            {
                foreach (LyricsScreen sc in s.Screens)
                {
                    foreach (List<string> lines in sc.Regions)
                    {
                        TrimBlankLines(lines);
                    }
                }
                TrimBlankLines(s.NoteLines);
            }
            return sections;
        }

        private static void TrimBlankLines(List<string> InLines)
        {
            while (InLines.Count > 0 && InLines[InLines.Count - 1].Trim() == "")
            {
                InLines.RemoveAt(InLines.Count - 1);
            }
            while (InLines.Count > 0 && InLines[0].Trim() == "")
            {
                InLines.RemoveAt(0);
            }
        }

        private static bool RegionHasText(LyricsSection InSection, int InRegion)
        {
            foreach (LyricsScreen sc in InSection.Screens)
            {
                if (sc.Regions[InRegion].Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The texts of the two region boxes of an editor from an item's contents. Region 2 holds
        /// only the sections that have region-2 text, each under its marker.
        /// </summary>
        internal static void SplitLyricsRegions(string InContents, out string OutRegion1, out string OutRegion2)
        {
            bool region2Marker;
            List<LyricsSection> sections = ParseLyrics(InContents, true, out region2Marker);
            List<string> r1 = new List<string>();
            List<string> r2 = new List<string>();
            foreach (LyricsSection s in sections)
            {
                if (s.Code == CommonValues.NOTE)
                {
                    r1.Add(SectionMarker(CommonValues.NOTE));
                    r1.AddRange(s.NoteLines);
                    continue;
                }
                if (s.Explicit)
                {
                    r1.Add(SectionMarker(s.Code));
                }
                for (int j = 0; j < s.Screens.Count; j++)
                {
                    if (j > 0)
                    {
                        r1.Add(SectionMarker(CommonValues.NEWSCREEN));
                    }
                    r1.AddRange(s.Screens[j].Regions[0]);
                }
                if (RegionHasText(s, 1))
                {
                    if (s.Explicit)
                    {
                        r2.Add(SectionMarker(s.Code));
                    }
                    int last = s.Screens.Count - 1;
                    while (last > 0 && s.Screens[last].Regions[1].Count == 0)
                    {
                        last--;
                    }
                    for (int j = 0; j <= last; j++)
                    {
                        if (j > 0)
                        {
                            r2.Add(SectionMarker(CommonValues.NEWSCREEN));
                        }
                        r2.AddRange(s.Screens[j].Regions[1]);
                    }
                }
            }
            OutRegion1 = string.Join("\r\n", r1.ToArray());
            OutRegion2 = string.Join("\r\n", r2.ToArray());
        }

        /// <summary>
        /// An item's contents from the two region boxes of an editor (check them first with
        /// CheckLyricsIndicators): each section of region 1 in its order, and in each of its
        /// screens the region-2 lines of the same section and screen after "[region 2]".
        /// </summary>
        internal static string JoinLyricsRegions(string InRegion1, string InRegion2)
        {
            bool marker;
            List<LyricsSection> sections1 = ParseLyrics(InRegion1, false, out marker);
            List<LyricsSection> sections2 = ParseLyrics(InRegion2, false, out marker);
            List<string> lines = new List<string>();
            foreach (LyricsSection s in sections1)
            {
                if (s.Code == CommonValues.NOTE)
                {
                    lines.Add(SectionMarker(CommonValues.NOTE));
                    lines.AddRange(s.NoteLines);
                    continue;
                }
                LyricsSection other = sections2.Find(x => x.Code == s.Code && x.Explicit == s.Explicit);
                if (s.Explicit)
                {
                    lines.Add(SectionMarker(s.Code));
                }
                int screens = Math.Max(s.Screens.Count, other == null ? 0 : other.Screens.Count);
                for (int j = 0; j < screens; j++)
                {
                    if (j > 0)
                    {
                        lines.Add(SectionMarker(CommonValues.NEWSCREEN));
                    }
                    if (j < s.Screens.Count)
                    {
                        lines.AddRange(s.Screens[j].Regions[0]);
                    }
                    if (other != null && j < other.Screens.Count && other.Screens[j].Regions[0].Count > 0)
                    {
                        lines.Add(SectionMarker(CommonValues.REGION2));
                        lines.AddRange(other.Screens[j].Regions[0]);
                    }
                }
            }
            return string.Join("\r\n", lines.ToArray());
        }

        /// <summary>
        /// The section codes of a lyrics text in their order (text before any marker counts as
        /// verse 1; notes are left out).
        /// </summary>
        internal static List<int> LyricsSectionCodes(string InText)
        {
            bool marker;
            List<int> codes = new List<int>();
            foreach (LyricsSection s in ParseLyrics(InText, true, out marker))
            {
                if (s.Code != CommonValues.NOTE && !codes.Contains(s.Code))
                {
                    codes.Add(s.Code);
                }
            }
            return codes;
        }

        /// <summary>
        /// The section codes named by the letters of a sequence ("1c2c" gives 1, CHORUS, 2,
        /// CHORUS); letters that name no section are passed over.
        /// </summary>
        internal static List<int> SequenceLettersToCodes(string InSequence)
        {
            EnsureVerseSymbols();
            List<int> codes = new List<int>();
            foreach (char c in (InSequence ?? "").ToLowerInvariant())
            {
                string s = c.ToString();
                for (int k = 1; k < CommonValues.DB_MAXVERSESARRAY; k++)
                {
                    if (CommonValues.SequenceSymbol[k] == s)
                    {
                        codes.Add(k);
                        break;
                    }
                }
            }
            return codes;
        }

        /// <summary>
        /// The sequence letters of a list of section codes; codes without a letter (verses above
        /// 9) are passed over.
        /// </summary>
        internal static string SequenceTitlesToLetters(List<int> InCodes)
        {
            EnsureVerseSymbols();
            StringBuilder sequence = new StringBuilder();
            foreach (int code in InCodes)
            {
                if (code > 0 && code < CommonValues.DB_MAXVERSESARRAY)
                {
                    sequence.Append(CommonValues.SequenceSymbol[code] ?? "");
                }
            }
            return sequence.ToString();
        }

        /// <summary>
        /// A sequence made from the sections present: the intro, then each verse followed by its
        /// pre-chorus and the first chorus (when the song has them), the bridges and other
        /// choruses after the last verse, then the tag and the ending. Without verses the sections
        /// keep their written order.
        /// </summary>
        internal static List<int> SmartSequence(List<int> InCodes)
        {
            List<int> verses = InCodes.FindAll(c => c >= 1 && c <= CommonValues.DB_MAXNORMALVERSES);
            if (verses.Count == 0)
            {
                return new List<int>(InCodes);
            }
            List<int> result = new List<int>();
            if (InCodes.Contains(CommonValues.INTRO))
            {
                result.Add(CommonValues.INTRO);
            }
            List<int> afterVerse = new List<int>();
            if (InCodes.Contains(CommonValues.PRECHORUS))
            {
                afterVerse.Add(CommonValues.PRECHORUS);
            }
            if (InCodes.Contains(CommonValues.CHORUS))
            {
                afterVerse.Add(CommonValues.CHORUS);
            }
            foreach (int v in verses)
            {
                result.Add(v);
                result.AddRange(afterVerse);
            }
            foreach (int c in InCodes)
            {
                if (!result.Contains(c) && c != CommonValues.TAG && c != CommonValues.END)
                {
                    result.Add(c);
                    if (c >= CommonValues.BRIDGE && c <= CommonValues.BRIDGE4 && afterVerse.Count > 0)
                    {
                        result.AddRange(afterVerse);
                    }
                }
            }
            foreach (int c in new int[] { CommonValues.TAG, CommonValues.END })
            {
                if (InCodes.Contains(c))
                {
                    result.Add(c);
                }
            }
            return result;
        }

        /// <summary>
        /// Why the two region boxes and the sequence of an editor cannot be saved, "" when they
        /// can: no contents; a "[region 2]" line (the regions have their own boxes); a section
        /// marked twice in one box (text before the first marker of region 1 is verse 1); text
        /// before the first marker of region 2 when region 1 starts with a marker; a region-2
        /// section that region 1 lacks; a sequence letter naming a section that region 1 lacks.
        /// InInfoScreen picks the InfoScreen window's texts.
        /// </summary>
        internal static string CheckLyricsIndicators(string InRegion1, string InRegion2, string InSequence, bool InInfoScreen)
        {
            if ((InRegion1 ?? "").Trim() == "" && (InRegion2 ?? "").Trim() == "")
            {
                return GetuiUserDefault(InInfoScreen ? ui.InfoScreen_NoContents : ui.EditItem_NoContents);
            }
            bool marker1, marker2;
            List<LyricsSection> sections1 = ParseLyrics(InRegion1, false, out marker1);
            List<LyricsSection> sections2 = ParseLyrics(InRegion2, false, out marker2);
            if (marker1 || marker2)
            {
                return GetuiUserDefault(InInfoScreen ? ui.InfoScreen_Region2NotAllowed : ui.EditItem_Region2NotAllowed);
            }

            foreach (List<LyricsSection> sections in new List<LyricsSection>[] { sections1, sections2 })
            {
                List<int> seen = new List<int>();
                foreach (LyricsSection s in sections)
                {
                    if (s.Code == CommonValues.NOTE)
                    {
                        continue;
                    }
                    if (seen.Contains(s.Code))
                    {
                        return SectionMessage(s.Code, InInfoScreen ? ui.InfoScreen_DuplicateVerse : ui.EditItem_DuplicateVerse,
                            InInfoScreen ? ui.InfoScreen_DuplicateHeading : ui.EditItem_DuplicateHeading);
                    }
                    seen.Add(s.Code);
                }
            }

            LyricsSection first1 = sections1.Find(s => s.Code != CommonValues.NOTE);
            LyricsSection first2 = sections2.Find(s => s.Code != CommonValues.NOTE);
            if (first2 != null && !first2.Explicit && first1 != null && first1.Explicit)
            {
                if (first1.Code <= CommonValues.DB_MAXNORMALVERSES)
                {
                    return GetuiUserDefault(InInfoScreen ? ui.InfoScreen_IndicatorRequiredVerse : ui.EditItem_IndicatorRequiredVerse, SectionTitle(first1.Code));
                }
                return GetuiUserDefault(InInfoScreen ? ui.InfoScreen_IndicatorRequiredHeading : ui.EditItem_IndicatorRequiredHeading) + SectionTitle(first1.Code);
            }

            foreach (LyricsSection s in sections2)
            {
                if (s.Code != CommonValues.NOTE && !sections1.Exists(x => x.Code == s.Code))
                {
                    return GetuiUserDefault(InInfoScreen ? ui.InfoScreen_VerseMissing : ui.EditItem_VerseMissing, SectionTitle(s.Code));
                }
            }

            foreach (int code in SequenceLettersToCodes(InSequence))
            {
                if (!sections1.Exists(x => x.Code == code))
                {
                    return SectionMessage(code, InInfoScreen ? ui.InfoScreen_SequenceVerse : ui.EditItem_SequenceVerse,
                        InInfoScreen ? ui.InfoScreen_SequenceHeading : ui.EditItem_SequenceHeading);
                }
            }
            return "";
        }

        private static string SectionMessage(int InCode, ui InVerseMessage, ui InHeadingMessage)
        {
            return GetuiUserDefault(InCode <= CommonValues.DB_MAXNORMALVERSES ? InVerseMessage : InHeadingMessage, SectionTitle(InCode));
        }

        /// <summary>
        /// The songs of the ticked databases (InParams.CheckedDatabasesNames: lower-case file names
        /// without extension; an empty list means every database in use) that match the find
        /// options: the phrase (every word of it, case and accents ignored) in one of the ticked
        /// fields (an empty phrase matches all), with notations only, with a music file only
        /// (media in the item's format or a media file named after its title), the key and timing
        /// chosen, last changed between the dates. Each song's itemid is its list ID ("D" + file
        /// + title + author) and its foldername the database name; the list is sorted by title.
        /// </summary>
        internal static List<OneItemsItemStructure> FindDatabaseItems(FindItemContents InParams)
        {
            List<OneItemsItemStructure> found = new List<OneItemsItemStructure>();
            if (ItemsAdminDatabase == null)
            {
                return found;
            }
            List<string> ticked = InParams.CheckedDatabasesNames ?? new List<string>();
            string[] words = ConvertDiacritics(InParams.FindSearchPhrase ?? "").ToLowerInvariant()
                .Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (OneItemAdminItemStructure db in ItemsAdminDatabase.ListDatabases(true))
            {
                string dbKey = System.IO.Path.GetFileNameWithoutExtension(db.filename ?? "").ToLowerInvariant();
                if (ticked.Count > 0 && !ticked.Contains(dbKey))
                {
                    continue;
                }
                List<OneItemsItemStructure> items = new List<OneItemsItemStructure>();
                new ItemsDatabase(db.filename, false).ListAllItems(ref items, 1, true);
                foreach (OneItemsItemStructure item in items)
                {
                    if (!ItemMatchesFind(item, InParams, words))
                    {
                        continue;
                    }
                    item.itemid = GenerateDbItemId(db.filename, item.title1, item.author);
                    item.foldername = db.name;
                    found.Add(item);
                }
            }
            found.Sort((a, b) => string.Compare(a.title1, b.title1, StringComparison.CurrentCultureIgnoreCase));
            return found;
        }

        /// <summary>
        /// The sung words of a contents text: marker lines and chord lines left out.
        /// </summary>
        private static string LyricsWordsOnly(string InContents)
        {
            StringBuilder words = new StringBuilder();
            foreach (string line in (InContents ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                if (SectionCodeOfLine(line) == 0 && !line.TrimEnd().EndsWith(CommonValues.NotationSym))
                {
                    words.Append(line).Append('\n');
                }
            }
            return words.ToString();
        }

        private static bool ItemMatchesFind(OneItemsItemStructure InItem, FindItemContents InParams, string[] InWords)
        {
            if (InParams.FindItemNotationsOnly && (InItem.notations ?? "").Trim() == "" && (InItem.contents ?? "").IndexOf(CommonValues.NotationSym, StringComparison.Ordinal) < 0)
            {
                return false;
            }
            if (InParams.FindItemMediaOnly && StringToInt(GetXMLNodeInfo(InItem.formatdata, "MediaOption")) <= 0
                && GetMediaFileType(InItem.title1, InItem.title2) == CommonEnums.MediaBackgroundStyle.None)
            {
                return false;
            }
            if ((InParams.FindItemWithKey ?? "").Trim() != "" && !string.Equals((InItem.songkey ?? "").Trim(), InParams.FindItemWithKey.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if ((InParams.FindItemWithTiming ?? "").Trim() != "" && (InItem.timing ?? "").Trim() != InParams.FindItemWithTiming.Trim())
            {
                return false;
            }
            if (InParams.FindItemUseDates && (InItem.lastmodified < InParams.FindItemDateFrom.Date || InItem.lastmodified >= InParams.FindItemDateTo.Date.AddDays(1)))
            {
                return false;
            }
            if (InWords.Length == 0)
            {
                return true;
            }

            List<string> fields = new List<string>();
            if (InParams.FindItemInTitle) { fields.Add(InItem.title1); fields.Add(InItem.title2); }
            if (InParams.FindItemInContents) { fields.Add(LyricsWordsOnly(InItem.contents)); }
            if (InParams.FindItemInAuthor) { fields.Add(InItem.author); }
            if (InParams.FindItemInCopyright) { fields.Add(InItem.copyright); }
            if (InParams.FindItemInBookRef) { fields.Add(InItem.bookreference); }
            if (InParams.FindItemInUserRef) { fields.Add(InItem.userreference); }
            if (InParams.FindItemInCcliSongNumber) { fields.Add(InItem.cclisongnumber); }
            if (InParams.FindItemInLicAdmin) { fields.Add(InItem.licenceadmin1); fields.Add(InItem.licenceadmin2); }
            if (InParams.FindItemInItemNumber && InItem.songnumber > 0 && InWords.Length == 1 && InWords[0] == InItem.songnumber.ToString(CultureInfo.InvariantCulture))
            {
                return true;
            }
            string text = ConvertDiacritics(string.Join("\n", fields.ToArray())).ToLowerInvariant();
            foreach (string word in InWords)
            {
                if (text.IndexOf(word, StringComparison.Ordinal) < 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
