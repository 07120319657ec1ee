using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace Veldatra
{
    /// <summary>
    /// Bible helpers: verse text clean-up, reading Access (.mdb) Bibles, and the passage and word
    /// searches the main window and the ad hoc Bibles panel run (MainVerseSearch does the work).
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// ObjToInt with the "blank means -1" choice the Bible readers pass: an empty or invalid
        /// value gives -1 when Minus1IfBlank is set, otherwise 0.
        /// </summary>
        internal static int ObjToInt(object InObject, bool Minus1IfBlank)
        {
            return ObjToInt(InObject, Minus1IfBlank ? -1 : 0);
        }

        // Notes whose content is not Bible text: Strong's numbers, morphology, footnotes, notes and
        // headings (as MyBible modules mark them). They go with their content.
        private static readonly Regex BibleNonTextTags = new Regex(@"<(S|m|f|n|h)\b[^>]*>.*?</\1\s*>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex BibleBreakTags = new Regex(@"<(br|pb)\b[^>]*/?>", RegexOptions.IgnoreCase);
        private static readonly Regex BibleAnyTag = new Regex(@"</?[A-Za-z][^<>]*>");
        private static readonly Regex BibleSpaces = new Regex(@"[ \t]{2,}");

        /// <summary>
        /// Leaves the plain words of a verse: notes that are not Bible text (Strong's numbers,
        /// morphology, footnotes, headings) are removed with their content, line and paragraph
        /// breaks become spaces, and any other mark-up (words of Christ, italics, emphasis and the
        /// like) is removed keeping its text. A missing verse (null) becomes "".
        /// </summary>
        internal static void RemoveAllBibleHighlighting(ref string InText)
        {
            if (string.IsNullOrEmpty(InText))
            {
                InText = "";
                return;
            }

            if (InText.IndexOf('<') < 0)
            {
                return;
            }

            string text = BibleNonTextTags.Replace(InText, "");
            text = BibleBreakTags.Replace(text, " ");
            text = BibleAnyTag.Replace(text, "");
            InText = BibleSpaces.Replace(text, " ").Trim();
        }

        /// <summary>
        /// Runs a query on an Access (.mdb) file given by a Jet OLE DB connection string and
        /// returns the rows, or null when the file cannot be read. Where there is no Jet provider
        /// (Linux, macOS) the same file is read through ODBC with the MDB Tools driver.
        /// </summary>
        internal static DataSet GetOleDbRecordSet(string InConnectionString, string InSQL)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
            {
                string dataSource = "";
                try
                {
                    DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                    builder.ConnectionString = InConnectionString;
                    if (builder.ContainsKey("Data Source"))
                    {
                        dataSource = builder["Data Source"].ToString();
                    }
                }
                catch (Exception)
                {
                    return null;
                }

                return OneBibleDef.GetRecordSet("Driver={MDBTools};DBQ=" + dataSource + ";", InSQL);
            }

            try
            {
                using (OleDbConnection connection = new OleDbConnection(InConnectionString))
                {
                    connection.Open();
                    OleDbDataAdapter adapter = new OleDbDataAdapter(InSQL, connection);
                    DataSet dataSet = new DataSet();
                    adapter.Fill(dataSet);
                    return dataSet;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the reference typed by the user (Phrase, with BookName/BookNumber from the book
        /// list when the text names no book) and fills the start and end of the first passage and
        /// FormattedPassageString, the "book;chapter;verse;endchapter;endverse;" groups that
        /// OneBibleDef reads. Text that is not a reference leaves FormattedPassageString empty and
        /// OnePassageOnly false (MainVerseSearch.LastReferenceError tells why).
        /// </summary>
        internal static BibleSearch FormatBibleQuery(OneBibleDef InBibleDef, BibleSearch InBibleSearch)
        {
            return MainVerseSearch.ParseReference(InBibleDef, InBibleSearch);
        }

        /// <summary>
        /// The verses a search asks for, from the Bible in its FileName: the passages of
        /// FormattedPassageString (or of Phrase when it was not formatted yet) when OnePassageOnly,
        /// otherwise the verses holding the words of Phrase under MainVerseSearch.WordMatch,
        /// within BookNumber when it is set. Sequential output gives a running passage (book name
        /// on the first verse only); otherwise each verse carries its own "Book C:V" heading, as a
        /// results list needs.
        /// </summary>
        internal static List<BibleVerseSet> LoadBibleVerses(BibleSearch InBibleSearch, bool SequentialPassageOutput)
        {
            List<BibleVerseSet> results = new List<BibleVerseSet>();
            if (InBibleSearch == null)
            {
                return results;
            }

            OneBibleDef bible = MainVerseSearch.GetBible(InBibleSearch.FileName);
            if (bible == null)
            {
                return results;
            }

            if (InBibleSearch.OnePassageOnly)
            {
                string passages = InBibleSearch.FormattedPassageString;
                if (passages == "")
                {
                    passages = MainVerseSearch.ParseReference(bible, InBibleSearch).FormattedPassageString;
                }
                return MainVerseSearch.LoadPassages(bible, passages, SequentialPassageOutput);
            }

            return MainVerseSearch.FindWords(bible, InBibleSearch.Phrase, MainVerseSearch.WordMatch, InBibleSearch.BookNumber, SequentialPassageOutput);
        }

        /// <summary>
        /// Loads a passage string of the form "&lt;version&gt;&lt;FormattedPassageString&gt;": the
        /// version digit 1 reads the Region 1 Bible (FileName) and 2 the Region 2 Bible (FileName2)
        /// of the last reference formatted by FormatBibleQuery. The passage is given as a running
        /// text, with its heading ("John 3:16-17") on the first verse.
        /// </summary>
        internal static List<BibleVerseSet> LoadBibleVerses(string InBibleString)
        {
            if (string.IsNullOrEmpty(InBibleString))
            {
                return new List<BibleVerseSet>();
            }

            string version = InBibleString.Substring(0, 1);
            string passages = InBibleString.Substring(1);
            BibleSearch lastSearch = MainVerseSearch.LastSearch;
            OneBibleDef bible = MainVerseSearch.GetBible(version == "2" ? lastSearch.FileName2 : lastSearch.FileName);
            if (bible == null)
            {
                return new List<BibleVerseSet>();
            }

            return MainVerseSearch.LoadPassages(bible, passages, true);
        }
    }
}
