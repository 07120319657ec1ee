/*
 * Plain data classes describe a Bible version's metadata, a book with its chapters, single verses
 * and a search request. The static PreviewAreaSettings holds the one preview selection shared by
 * the whole process. BibleOneBookCompleteSet pairs a book's details with its verse list.
 * PreviewAreaSettings keeps a BibleSearch and a list of BibleVerseSet results, and its Init
 * returns most of that shared state to its start values.
 */
using System;
using System.Collections.Generic;
using static Veldatra.ItemSettings;

namespace Veldatra
{
    /// <summary>
    /// Every string property has an initializer, so a new instance has no null strings; Name and
    /// Title start as "Bible" and the rest start empty.
    /// </summary>
    internal class BibleOneVersionSet
    {
        public string Name { get; set; } = "Bible";
        public string Title { get; set; } = "Bible";
        public string Creator { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public string Publisher { get; set; } = "";
        public string Contributors { get; set; } = "";
        public string Date { get; set; } = "";
        public string Type { get; set; } = "";
        public string Format { get; set; } = "";
        public string Identifier { get; set; } = "";
        public string Source { get; set; } = "";
        public string Language { get; set; } = "";
        public string Coverage { get; set; } = "";
        public string Rights { get; set; } = "";
        public string FileName { get; set; } = "";
        public string LayoutFormat { get; set; } = "";
        public int DisplayOrder { get; set; } = 0;
        public string Voice { get; set; } = "";
        public int VoiceGender { get; set; } = 2;
        public string Settings { get; set; } = "";
    }

    /// <summary>
    /// BookName, BookNameShort and BookNameConcate have no initializer and stay null until
    /// assigned, unlike the strings in the version and verse classes.
    /// </summary>
    internal class BibleOneBookSet
    {
        public int BookNumber { get; set; }
        public string BookName { get; set; }
        public string BookNameShort { get; set; }
        public string BookNameConcate { get; set; }

        /// <summary>
        /// Nothing in this class keeps TotalChapters equal to Chapters.Count, so code that fills a
        /// book must set both.
        /// </summary>
        public int TotalChapters { get; set; }
        public List<BibleBookMaxChapterVerses> Chapters = new List<BibleBookMaxChapterVerses>();
    }
    /// <summary>
    /// Both fields are created with the instance, so BookDetails and VersesSet are never null on a
    /// new object.
    /// </summary>
    internal class BibleOneBookCompleteSet
    {
        public BibleOneBookSet BookDetails = new BibleOneBookSet();
        public List<BibleVerseSet> VersesSet = new List<BibleVerseSet>();
    }
    /// <summary>
    /// SequentialPassageOutput starts true and every string starts empty, so formatting code can
    /// append to them without null checks.
    /// </summary>
    internal class BibleVerseSet
    {
        public int Book { get; set; }
        public int Chapter { get; set; }
        public int Verse { get; set; }
        public string ChapterVerseHeading { get; set; } = "";
        public int OrderNumber { get; set; }
        public string BookName { get; set; } = "";
        public string BibleText { get; set; } = "";

        public bool SequentialPassageOutput { get; set; } = true;

        public string FormattedHeading { get; set; } = "";
        public string FormattedTextOutput { get; set; } = "";
        public string FormattedBibleVersions { get; set; } = "";
        public string FormattedChapterVerse { get; set; } = "";


        //Display sizes
        public double FontSizeHeading { get; set; } = 16;
        public double FontSizeText { get; set; } = 30;
    }
    /// <summary>
    /// Static members are shared by every caller in the process, so a change made in one place is
    /// seen everywhere else.
    /// </summary>
    internal static class PreviewAreaSettings
    {
        public static bool PageSettingsAvailable { get; set; } = false;
        public static string SelectedBibleFilename { get; set; } = "";
        public static int SelectedBookNumber { get; set; } = 0;        // 1 to BibleBookMax
        public static int SelectedChapter { get; set; } = 0;        // 1 to total chapters in the book
        public static bool ShowingSearchResults { get; set; } = false;
        public static string SearchPhrase { get; set; } = "";
        /// <summary>
        /// SearchItems has no initializer and Init sets it to null, so readers must check for null
        /// before using it.
        /// </summary>
        public static List<string> SearchItems { get; set; }
        public static BibleSearch BibleSearchRef { get; set; } = new BibleSearch();
        public static List<BibleVerseSet> BibleResults { get; set; } = new List<BibleVerseSet>();
        public static string FormattedSearchPassageString = "";

        /// <summary>
        /// Init leaves SearchPhrase and FormattedSearchPassageString as they were; only the members
        /// assigned here return to their start values.
        /// </summary>
        public static void Init()
        {
            PageSettingsAvailable = false;
            SelectedBibleFilename = "";
            SelectedBookNumber = 0;
            SelectedChapter = 0;
            ShowingSearchResults = false;
            SearchItems = null;

            // New instances are assigned rather than cleared, so code still holding the previous
            // BibleSearch or result list keeps the old objects and their contents.
            BibleSearchRef = new BibleSearch();
            BibleResults = new List<BibleVerseSet>();
        }
    }
    // Bible Table - Bible Structures
    internal class BibleSearch
    {
        public string FileName { get; set; } = "";  // the main bible window contents may be a loaded
        public string FileName2 { get; set; } = "";
        public string Name { get; set; } = "";
        public string Phrase { get; set; } = "";
        public string FormattedPassageString { get; set; } = "";
        public bool OnePassageOnly { get; set; } = true;  // search for a passage defined word changes - Phrase becomes - Bookname passage-reference(s)

        /// <summary>
        /// Has no initializer, so it starts false while OnePassageOnly starts true.
        /// </summary>
        public bool BookNameSuppliedOnly { get; set; }     // search for a defined word(s) within text
        public string BookName { get; set; } = "";    // name is optional used only when showing a search in Resuts Window
        public int BookNumber { get; set; }
        public int StartChapter { get; set; }
        public int StartVerse { get; set; }
        public int EndChapter { get; set; }
        public int EndVerse { get; set; }
    }
    /// <summary>
    /// Items of this type fill BibleOneBookSet.Chapters, and all three numbers start at zero.
    /// </summary>
    internal class BibleBookMaxChapterVerses
    {
        public int ChapterNumber { get; set; }
        public int StartAtOrderNumber { get; set; }
        public int LastVerseNumber { get; set; }
    }
}
