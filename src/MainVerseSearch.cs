using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Veldatra
{
    /// <summary>
    /// Verse look-up for the main window and the ad hoc Bibles panel: reads the references users
    /// type ("John 3:16-17", "3:16,18; 4:1-5", "Ps 23", "Rom 8.28") into the passage strings
    /// OneBibleDef reads, loads those passages, and searches a Bible for words with the All, Any
    /// or Exact match option. It keeps the last reference read so that a passage string can be
    /// loaded again from the same Bibles.
    /// </summary>
    internal static class MainVerseSearch
    {
        /// <summary>
        /// Why the last reference could not be read (None when it could).
        /// </summary>
        internal enum ReferenceError { None = 0, EmptyReference = 1, UnknownBook = 2, ChapterPastEnd = 3, VersePastEnd = 4, NotAReference = 5 }

        /// <summary>
        /// Results stop at this count, as OneBibleDef.GetPassages does.
        /// </summary>
        internal const int MaxSearchResults = 5000;

        internal static ReferenceError LastReferenceError = ReferenceError.None;

        /// <summary>
        /// How the words of a search phrase must match a verse: All of them, Any of them, or the
        /// Exact phrase. Case is ignored, and a word also matches inside a longer word, as in
        /// OneBibleDef's own search.
        /// </summary>
        internal static CommonEnums.HBMatch WordMatch = CommonEnums.HBMatch.All;

        /// <summary>
        /// The last search given to FormatBibleQuery (its FileName and FileName2 are the Region 1
        /// and Region 2 Bibles that passage strings are loaded from).
        /// </summary>
        internal static BibleSearch LastSearch = new BibleSearch();

        private static OneBibleDef LastBible;
        private static OneBibleDef LoadedBible;

        // An optional book name (which may start with 1-3, as in "1 John") and the numbers after
        // it. Anything else in the text means it is not a reference.
        private static readonly Regex BookAndNumbers = new Regex(@"^\s*(?<book>(?:[1-3]\s*)?[^\d\s:;,.\-–][^\d:;,\-–]*?)?\s*(?<refs>\d[\d\s:.,\-–]*)?\s*$");
        // One comma-separated item: C, C:V, C:V-V, C:V-C:V, C-C, C-C:V ('.' may stand for ':').
        private static readonly Regex ReferenceItem = new Regex(@"^(\d+)(?:\s*[:.]\s*(\d+))?(?:\s*[-–]\s*(\d+)(?:\s*[:.]\s*(\d+))?)?$");

        /// <summary>
        /// Fills InSearch from its Phrase; see CommonMethods.FormatBibleQuery. A part with no book
        /// name takes the book of the part before it, and the first part takes BookNumber (the
        /// book chosen in the list). Reading stops at the first part in error, keeping the parts
        /// read before it.
        /// </summary>
        internal static BibleSearch ParseReference(OneBibleDef InBible, BibleSearch InSearch)
        {
            if (InSearch == null)
            {
                InSearch = new BibleSearch();
            }

            LastReferenceError = ReferenceError.None;
            LastBible = InBible;
            LastSearch = InSearch;
            if (InBible != null && string.IsNullOrEmpty(InSearch.FileName))
            {
                InSearch.FileName = InBible.BibleFullPath;
            }

            StringBuilder passages = new StringBuilder();
            bool first = true;
            int book = InSearch.BookNumber;
            string phrase = (InSearch.Phrase ?? "").Replace('：', ':').Replace('－', '-').Trim();

            InSearch.BookNameSuppliedOnly = false;
            if (phrase == "" || InBible == null)
            {
                LastReferenceError = ReferenceError.EmptyReference;
            }
            else
            {
                foreach (string onePart in phrase.Split(';'))
                {
                    string part = onePart.Trim();
                    if (part == "")
                    {
                        continue;
                    }

                    Match m = BookAndNumbers.Match(part);
                    if (!m.Success)
                    {
                        LastReferenceError = ReferenceError.NotAReference;
                        break;
                    }

                    string bookText = m.Groups["book"].Value.Trim().TrimEnd('.').Trim();
                    if (bookText != "")
                    {
                        book = FindBook(InBible, bookText);
                    }
                    if (book < 1 || book > 66 || InBible.GetBookName(book) == "")
                    {
                        LastReferenceError = ReferenceError.UnknownBook;
                        break;
                    }

                    string refs = m.Groups["refs"].Value.Trim();
                    if (refs == "")
                    {
                        // A book name alone opens its first chapter.
                        InSearch.BookNameSuppliedOnly = true;
                        refs = "1";
                    }

                    if (!AddPartPassages(InBible, book, refs, passages, InSearch, ref first))
                    {
                        break;
                    }
                }
            }

            InSearch.FormattedPassageString = passages.ToString();
            InSearch.OnePassageOnly = InSearch.FormattedPassageString != "";
            if (!InSearch.OnePassageOnly && LastReferenceError == ReferenceError.None)
            {
                LastReferenceError = ReferenceError.EmptyReference;
            }
            return InSearch;
        }

        /// <summary>
        /// Adds the groups of one part's comma-separated items. A bare number after an item with
        /// a verse is another verse of the same chapter ("3:16,18"); otherwise it is a chapter
        /// ("23, 24"). Start chapters and verses must exist; ends past the last chapter or verse
        /// are brought back to it.
        /// </summary>
        private static bool AddPartPassages(OneBibleDef InBible, int InBook, string InRefs, StringBuilder InPassages, BibleSearch InSearch, ref bool IsFirst)
        {
            int maxChapter = InBible.GetMaxChapterInBook(InBook);
            int lastChapter = -1;
            bool verseContext = false;

            foreach (string oneItem in InRefs.Split(','))
            {
                string item = oneItem.Trim();
                if (item == "")
                {
                    continue;
                }

                Match m = ReferenceItem.Match(item);
                if (!m.Success)
                {
                    LastReferenceError = ReferenceError.NotAReference;
                    return false;
                }

                int a = CommonMethods.StringToInt(m.Groups[1].Value);
                bool hasB = m.Groups[2].Success;
                bool hasC = m.Groups[3].Success;
                bool hasD = m.Groups[4].Success;
                int b = hasB ? CommonMethods.StringToInt(m.Groups[2].Value) : 0;
                int c = hasC ? CommonMethods.StringToInt(m.Groups[3].Value) : 0;
                int d = hasD ? CommonMethods.StringToInt(m.Groups[4].Value) : 0;

                int startChapter, startVerse, endChapter, endVerse;
                if (!hasB && !hasD && verseContext)
                {
                    // verses of the chapter named before: "3:16,18" or "3:16,18-20"
                    startChapter = endChapter = lastChapter;
                    startVerse = a;
                    endVerse = hasC ? c : a;
                }
                else if (!hasB)
                {
                    // whole chapters ("3", "3-4") or a chapter up to a verse ("3-4:2")
                    startChapter = a;
                    startVerse = 1;
                    endChapter = hasC ? c : a;
                    endVerse = hasD ? d : 0;
                }
                else
                {
                    startChapter = a;
                    startVerse = b;
                    endChapter = hasD ? c : a;
                    endVerse = hasD ? d : (hasC ? c : b);
                }

                if (startChapter < 1 || startVerse < 1)
                {
                    LastReferenceError = ReferenceError.NotAReference;
                    return false;
                }
                if (startChapter > maxChapter)
                {
                    LastReferenceError = ReferenceError.ChapterPastEnd;
                    return false;
                }
                if (startVerse > InBible.GetMaxVerseInChapter(InBook, startChapter))
                {
                    LastReferenceError = ReferenceError.VersePastEnd;
                    return false;
                }

                if (endChapter < startChapter)
                {
                    endChapter = startChapter;
                }
                if (endChapter > maxChapter)
                {
                    endChapter = maxChapter;
                }
                if (endVerse != 0)
                {
                    int maxVerse = InBible.GetMaxVerseInChapter(InBook, endChapter);
                    if (endVerse > maxVerse)
                    {
                        endVerse = maxVerse;
                    }
                    if (endChapter == startChapter && endVerse < startVerse)
                    {
                        endVerse = startVerse;
                    }
                }

                InPassages.Append(InBook + ";" + startChapter + ";" + startVerse + ";" + endChapter + ";" + endVerse + ";");
                if (IsFirst)
                {
                    IsFirst = false;
                    InSearch.BookNumber = InBook;
                    InSearch.BookName = InBible.GetBookName(InBook);
                    InSearch.StartChapter = startChapter;
                    InSearch.StartVerse = startVerse;
                    InSearch.EndChapter = endChapter;
                    InSearch.EndVerse = endVerse;
                }

                lastChapter = endChapter;
                verseContext = hasB || hasD || verseContext;
            }

            return true;
        }

        /// <summary>
        /// The number of the book a typed name stands for: the first book whose name starts with
        /// it (spaces and case ignored, so "1jo" is 1 John), else a book whose short name or
        /// usual English abbreviation it is ("Phlm"). 0 when none.
        /// </summary>
        private static int FindBook(OneBibleDef InBible, string InName)
        {
            int book = InBible.GetBookNumber(InName);
            if (book > 0)
            {
                return book;
            }

            string name = InName.Replace(" ", "");
            for (int x = 1; x <= 66; x++)
            {
                string shortName = (InBible.GetShortBookName(x) ?? "").Replace(" ", "");
                if ((shortName != "" && string.Equals(shortName, name, StringComparison.CurrentCultureIgnoreCase))
                    || string.Equals(OneBibleDef.GetEngShortName(x).Replace(" ", ""), name, StringComparison.OrdinalIgnoreCase))
                {
                    return x;
                }
            }
            return 0;
        }

        /// <summary>
        /// Loads the passages of a passage string ("book;chapter;verse;endchapter;endverse;"
        /// groups) through OneBibleDef, one book at a time. The first verse carries the whole
        /// formatted text and, for sequential output, the heading ("John 3:16-17; Romans 8:28").
        /// </summary>
        internal static List<BibleVerseSet> LoadPassages(OneBibleDef InBible, string InPassages, bool SequentialPassageOutput)
        {
            List<BibleVerseSet> all = new List<BibleVerseSet>();
            if (InBible == null || string.IsNullOrEmpty(InPassages))
            {
                return all;
            }

            string rest = InPassages;
            string run = "";
            string runBook = "";
            while (rest != "")
            {
                string bookField = CommonMethods.ExtractOneInfo(ref rest, ';', true, false).Trim();
                string group = bookField + ";";
                for (int i = 0; i < 4; i++)
                {
                    group += CommonMethods.ExtractOneInfo(ref rest, ';', true, false).Trim() + ";";
                }

                if (bookField != runBook && run != "")
                {
                    AddBookPassages(InBible, run, SequentialPassageOutput, all);
                    run = "";
                }
                runBook = bookField;
                run += group;
            }
            if (run != "")
            {
                AddBookPassages(InBible, run, SequentialPassageOutput, all);
            }

            return all;
        }

        private static void AddBookPassages(OneBibleDef InBible, string InRun, bool SequentialPassageOutput, List<BibleVerseSet> InAll)
        {
            List<BibleVerseSet> found = InBible.LoadBibleVersesfromOneBook(new List<BibleVerseSet>(), InRun, "", false, SequentialPassageOutput);
            if (found == null || found.Count == 0)
            {
                return;
            }

            if (InAll.Count > 0)
            {
                InAll[0].FormattedTextOutput += found[0].FormattedTextOutput;
                if (SequentialPassageOutput && found[0].FormattedHeading != "")
                {
                    InAll[0].FormattedHeading += "; " + found[0].FormattedHeading;
                }
            }

            foreach (BibleVerseSet verse in found)
            {
                verse.OrderNumber = InAll.Count;
                InAll.Add(verse);
            }
        }

        /// <summary>
        /// The verses holding the words of InPhrase (see WordMatch) in one book (InBookNumber) or
        /// in the whole Bible (0), in Bible order, at most MaxSearchResults. Each verse is
        /// headed "Book C:V" (in sequential output only the first verse of each book names the
        /// book), and the first verse carries the formatted text of them all.
        /// </summary>
        internal static List<BibleVerseSet> FindWords(OneBibleDef InBible, string InPhrase, CommonEnums.HBMatch InMatch, int InBookNumber, bool SequentialPassageOutput)
        {
            List<BibleVerseSet> results = new List<BibleVerseSet>();
            string phrase = (InPhrase ?? "").Trim();
            if (InBible == null || phrase == "")
            {
                return results;
            }

            int book = (InBookNumber >= 1 && InBookNumber <= 66 && InBible.GetBookName(InBookNumber) != "") ? InBookNumber : 0;
            List<string> words = InMatch == CommonEnums.HBMatch.Exact
                ? new List<string> { phrase }
                : phrase.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Distinct(StringComparer.CurrentCultureIgnoreCase).ToList();

            List<Bible> hits;
            if (InMatch == CommonEnums.HBMatch.Any)
            {
                Dictionary<string, Bible> byReference = new Dictionary<string, Bible>();
                foreach (string word in words)
                {
                    foreach (Bible hit in InBible.GetPassages(new List<Bible>(), book, 1, 1, 0, 0, word))
                    {
                        string key = hit.BOOK + ":" + hit.CHAPTER + ":" + hit.VERSE;
                        if (!byReference.ContainsKey(key))
                        {
                            byReference.Add(key, hit);
                        }
                    }
                }
                hits = byReference.Values
                    .OrderBy(h => CommonMethods.StringToInt(h.BOOK))
                    .ThenBy(h => CommonMethods.StringToInt(h.CHAPTER))
                    .ThenBy(h => CommonMethods.StringToInt(h.VERSE))
                    .ToList();
            }
            else
            {
                // The longest word finds the fewest verses; the others are then checked in those.
                string firstWord = words.OrderByDescending(w => w.Length).First();
                hits = InBible.GetPassages(new List<Bible>(), book, 1, 1, 0, 0, firstWord);
                if (InMatch == CommonEnums.HBMatch.All)
                {
                    hits = hits.Where(h => words.All(w => (h.BIBLETEXT ?? "").IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
                }
            }

            StringBuilder text = new StringBuilder();
            int lastBook = 0;
            int lastChapter = 0;
            for (int i = 0; i < hits.Count && i < MaxSearchResults; i++)
            {
                int b = CommonMethods.StringToInt(hits[i].BOOK);
                int c = CommonMethods.StringToInt(hits[i].CHAPTER);
                int v = CommonMethods.StringToInt(hits[i].VERSE);
                string bookName = InBible.GetBookName(b);
                string chapterVerse = c + ":" + v;

                results.Add(new BibleVerseSet
                {
                    Book = b,
                    Chapter = c,
                    Verse = v,
                    BookName = bookName,
                    BibleText = hits[i].BIBLETEXT,
                    ChapterVerseHeading = (b != lastBook || !SequentialPassageOutput) ? bookName + " " + chapterVerse : chapterVerse,
                    SequentialPassageOutput = SequentialPassageOutput,
                    OrderNumber = i
                });

                string verseNumber = (b != lastBook || c != lastChapter) ? chapterVerse : v.ToString();
                text.Append("<sup>" + verseNumber + "</sup> " + hits[i].BIBLETEXT + "\n");
                lastBook = b;
                lastChapter = c;
            }

            if (results.Count > 0)
            {
                results[0].FormattedTextOutput = text.ToString();
            }
            return results;
        }

        /// <summary>
        /// The Bible at InFullPath: the one the last reference was read with, or one the program
        /// already holds (main, Region 2 and ad hoc Bibles), else loaded from the file (and kept
        /// for the next call). Null when there is no such file.
        /// </summary>
        internal static OneBibleDef GetBible(string InFullPath)
        {
            if (string.IsNullOrEmpty(InFullPath))
            {
                return null;
            }

            foreach (OneBibleDef held in new OneBibleDef[] { LastBible, LoadedBible, CommonValues.MainBibleR1, CommonValues.MainBibleR2, CommonValues.adHocBiblesR1 })
            {
                if (held != null && string.Equals(held.BibleFullPath, InFullPath, StringComparison.OrdinalIgnoreCase))
                {
                    return held;
                }
            }

            if (!File.Exists(InFullPath))
            {
                return null;
            }

            LoadedBible = new OneBibleDef(InFullPath);
            return LoadedBible;
        }
    }
}
