/*
 * Loads one Bible text into memory tables indexed by book (1 to 66), chapter and verse, then
 * answers lookups, range and phrase searches, and exports. The file kind is chosen first by
 * extension and then by searching the file text. The constructor registers SQLite helpers, splits
 * the path, and calls Init, which runs one loader. On success the loader fills BBBooksList,
 * BBMaxVerses and, except for SQLite sources, BBContents, then rebuilds Books with GetBooks. For
 * DatabaseType.MyBible the verse text stays on disk, and each lookup opens a new SQLiteConnection
 * from dbConnection against the table named in MyBibleVersesTableNameAlt. Strings of ';'-separated
 * reference numbers link GetPrevNextChapterVerseString, LoadBibleVersesfromOneBook, DoSearch and
 * GetPassagesFromBibleString, and GetBookName(List, bool) finishes their results from Books.
 */
namespace Veldatra
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Veldatra uses an XmlBible format. This class accepts XmlBible, Zephania and Opensong formats.
    /// It also converts them to the standard Veldatra format
    /// </summary>
    public class OneBibleDef
    {
        /// <summary>
        /// Sizes of the three lookup tables. Loops over books run from 1 to 66, chapters up to 150
        /// and verses up to 176. The clamps in GetPassages, GetMaxChapterInBook and
        /// GetMaxVerseInChapter use those same upper values, so each dimension is one larger than
        /// its highest 1-based index.
        /// </summary>
        private const int MaxBooksIndex = 67;
        private const int MaxChaptersIndex = 151;
        private const int MaxVersesIndex = 177;
        private const int MaxInfoIndex = 14;

        /// <summary>
        /// Every cell is a string, so the MaxChapters column holds text such as "50" and readers
        /// parse it back with ObjToInt or Convert.ToInt32. A null BookName cell marks a book as
        /// absent: GetBooks, GetBookByName and GetBookName skip or blank such rows. Some loaders
        /// address the columns by the literals 0, 1 and 2 instead of BookIndexType, and the
        /// positions match.
        /// </summary>
        public string[,] BBBooksList = new string[MaxBooksIndex, 5]; /* BookName, ShortName, MaxChapters, MyBibleNumber, MyBibleBookColor */
        /// <summary>
        /// Highest verse number recorded for each book and chapter; zero means the loader stored
        /// nothing for that chapter. GetPrevNextChapterVerseString uses these counts to cross
        /// chapter boundaries, and GetMaxVerseInChapter returns them for every source that is not
        /// SQLite.
        /// </summary>
        public int[,] BBMaxVerses = new int[MaxBooksIndex, MaxChaptersIndex];
        /// <summary>
        /// Set to true in Init when exactly 66 named books were loaded. Nothing in this class sets
        /// it back, so it starts false and stays false when a load fails.
        /// </summary>
        public bool ValidBible;
        /// <summary>
        /// Metadata for the loaded text. Loaders fill it, Init may overwrite several fields from
        /// the admin database, and both exports write it back out, so a change to how a field is
        /// used must be kept consistent in all three places.
        /// </summary>
        internal BibleOneVersionSet BBInfo = new BibleOneVersionSet();

        /// <summary>
        /// Chosen by Init before the loader runs. DatabaseType.MyBible makes GetOneVerse,
        /// GetChapterVerses, GetMaxChapterInBook, GetMaxVerseInChapter and GetPassages query the
        /// SQLite file instead of BBContents, because LoadMyBible does not copy verse text into
        /// memory.
        /// </summary>
        internal DatabaseType DataType;
        /// <summary>
        /// Name of the SQLite table that holds verses. LoadMyBible sets it to "verses" and, when
        /// that table is empty, swaps in another table whose name starts with "verses". Every later
        /// verse query places this name inside double quotes.
        /// </summary>
        internal string MyBibleVersesTableNameAlt = "";

        /// <summary>
        /// Element and attribute names written by ExportVeldaTraXMLBible. LoadZefania compares
        /// upper-cased node names against the upper-case constants, and LoadMyBible reuses the
        /// lower-case description and language constants as keys for its info table.
        /// </summary>
        private const string XMLBIBLE_XMLBIBLE = "XMLBIBLE";


        // information section
        private const string XMLBIBLE_biblename = "biblename";
        private const string XMLBIBLE_INFORMATION = "INFORMATION";
        private const string XMLBIBLE_title = "title";
        private const string XMLBIBLE_creator = "creator";
        private const string XMLBIBLE_subject = "subject";
        private const string XMLBIBLE_description = "description";
        private const string XMLBIBLE_publisher = "publisher";
        private const string XMLBIBLE_contributors = "contributors";
        private const string XMLBIBLE_date = "date";
        private const string XMLBIBLE_type = "type";
        private const string XMLBIBLE_format = "format";
        private const string XMLBIBLE_identifier = "identifier";
        private const string XMLBIBLE_source = "source";
        private const string XMLBIBLE_language = "language";
        private const string XMLBIBLE_coverage = "coverage";
        private const string XMLBIBLE_rights = "rights";

        // bible book section
        private const string XMLBIBLE_BIBLEBOOK = "BIBLEBOOK";
        private const string XMLBIBLE_bnumber = "bnumber";
        private const string XMLBIBLE_bname = "bname";
        private const string XMLBIBLE_bsname = "bsname";

        // chapter section
        private const string XMLBIBLE_CHAPTER = "CHAPTER";
        private const string XMLBIBLE_cnumber = "cnumber";

        // verse section
        private const string XMLBIBLE_VERS = "VERS";
        private const string XMLBIBLE_vnumber = "vnumber";

        /// <summary>
        /// Init looks for these markers case-insensitively anywhere in the file text to choose
        /// between the Zefania and Veldatra types. Both markers lead to the same parser.
        /// </summary>
        private const string XMLBIBLE_ZEFANIAFORMAT = "Zefania XML Bible";
        /// <summary>
        /// Also assigned to BBInfo.Format by LoadMyBible, so a database source reports the same
        /// format as an exported XML file.
        /// </summary>
        private const string XMLBIBLE_VELDATRAFORMAT = "Veldatra XML Bible";
        /// <summary>
        /// Subject text given to BBInfo by LoadMyBible and LoadVeldaTraMDB, which have no subject
        /// field of their own to read.
        /// </summary>
        private const string XMLBIBLE_SUBJECTDESCRIPTION = "The Holy Bible";

        /// <summary>
        /// Holds one entry for each book index from 1 to 66 whose long name is not null, rebuilt by
        /// GetBooks at the end of each successful load. Init counts it to decide validity.
        /// GetBookName(List, bool) indexes it by book number minus one, which relies on every
        /// earlier book being present.
        /// </summary>
        private List<BibleOneBookSet> Books = new List<BibleOneBookSet>();

        /// <summary>
        /// Verse text by book, chapter and verse, where null means there is no verse. The array is
        /// allocated in full with every instance: 67 × 151 × 177 gives 1,790,709 references, even
        /// for DatabaseType.MyBible sources that leave it empty.
        /// </summary>
        private string[,,] BBContents = new string[MaxBooksIndex, MaxChaptersIndex, MaxVersesIndex];
        /// <summary>
        /// Folder of the loaded file. Init compares it case-insensitively with
        /// CommonValues.FullPathBiblesDir to decide whether admin-database metadata applies.
        /// </summary>
        private string BiblePath = "";
        public string BibleFileName = "";
        public string BibleFullPath = "";
        public string BibleFullName = "";
        /// <summary>
        /// Copied from BBInfo.Identifier as the last step of Init, after any admin-database
        /// override. LoadMyBible reads this field, but during the constructor it is still empty at
        /// that point.
        /// </summary>
        public string BibleIdentifier = "";

        /// <summary>
        /// Parsed document shared by LoadZefania and LoadOpenSong; each Load call replaces the
        /// previous content.
        /// </summary>
        private XmlDocument XmlBible = new XmlDocument();
        /// <summary>
        /// SQLite connection string built by LoadMyBible from BibleFullPath. The
        /// DatabaseType.MyBible lookup methods create a new connection from it on every call, so it
        /// must be set before any of them run.
        /// </summary>
        private string dbConnection = "";

        /// <summary>
        /// Verse counter. LoadZefania resets it at each chapter, while LoadOpenSong adds to it
        /// across the whole file without resetting.
        /// </summary>
        private int TotalVerses;
        /// <summary>
        /// Holds whichever SQLite connection is currently in use. Each DatabaseType.MyBible method
        /// assigns a new connection here and disposes of it in its own finally block, so no
        /// connection stays open between calls.
        /// </summary>
        private SQLiteConnection mySQLiteConnection;

        /// <summary>
        /// Construction does all the loading. The SQLite helpers are registered first so that
        /// connections opened later by LoadMyBible or the lookup methods can use them. The path is
        /// then split into file name and folder, which Init and the loaders read.
        /// </summary>
        public OneBibleDef(string InBibleFullPath)
        {
            SQLiteFunction.RegisterFunction(typeof(TOUPPER));
            SQLiteFunction.RegisterFunction(typeof(CollationCaseInsensitive));

            this.BibleFullPath = InBibleFullPath;

            this.BibleFileName = Path.GetFileName(InBibleFullPath);
            this.BiblePath = CommonMethods.GetDirName(InBibleFullPath);

            // Init runs the chosen loader synchronously, so creating an instance reads the whole
            // file or database before the constructor returns.
            this.Init();
        }

        /// <summary>
        /// Column positions in the second dimension of BBBooksList. Callers cast them to int
        /// because the array is indexed by int.
        /// </summary>
        private enum BookIndexType : int
        {
            BookName = 0,
            ShortName = 1,
            MaxChapters = 2,
            MyBibleNumber = 3,
            MyBibleBookColour = 4
        }

        // Database Type
        internal enum DatabaseType : int
        {
            /// <summary>
            /// NotKnown is kept when the extension is not recognised and the text matches none of
            /// the content tests in Init. Books then stays empty and ValidBible stays false.
            /// </summary>
            NotKnown = 0,
            Veldatra = 1,
            Zefania = 2,
            OpenSong = 3,
            /// <summary>
            /// The only type whose verse text is read from disk on demand instead of from
            /// BBContents.
            /// </summary>
            MyBible = 4,
            SimpleText = 5,
            Mdb = 6,
        }

        /// <summary>
        /// Picks a loader by file extension or, for other extensions, by searching the file text.
        /// It then decides validity from the book count, supplies a fallback name and identifier,
        /// applies admin-database metadata for files in the shared Bibles folder, and publishes the
        /// identifier. The order matters: the admin override comes after the fallback so that it
        /// wins, and BibleIdentifier is copied last so it sees both.
        /// </summary>
        private void Init()
        {
            string tx = "";

            // Extensions are compared in lower case, so ".MDB" and ".SQLite3" also match.
            switch (Path.GetExtension(this.BibleFileName).ToLower())
            {
                case ".mdb":
                    this.DataType = DatabaseType.Mdb;
                    this.LoadVeldaTraMDB();
                    break;

                // ".mdbx" takes the same Jet database path as ".mdb".
                case ".mdbx":
                    this.DataType = DatabaseType.Mdb;
                    this.LoadVeldaTraMDB();
                    break;
                case ".sqlite3":
                    this.DataType = DatabaseType.MyBible;
                    this.LoadMyBible();
                    // Load MyBible file
                    break;

                default:
                    this.DataType = DatabaseType.NotKnown;
                    // A missing or unreadable file returns false, which leaves DataType at
                    // NotKnown with nothing loaded.
                    if (LoadFileContents(this.BibleFullPath, ref tx))
                    {
                        // The tests run in this order and the first match wins. A file containing
                        // the three OpenSong tags is read as OpenSong. Otherwise, any file whose
                        // text contains both "1:1" and "60:10" is read as plain text before the
                        // XML markers are checked.
                        if (tx.ToLower().Contains("<bible>") && tx.ToLower().Contains("<b n") && tx.ToLower().Contains("<v n"))
                        {
                            this.DataType = DatabaseType.OpenSong;
                            this.LoadOpenSong(tx);

                        }
                        else if (tx.ToLower().Contains("1:1") && tx.ToLower().Contains("60:10"))
                        {
                            this.DataType = DatabaseType.SimpleText;
                            this.LoadSimpleTextBible(tx);
                        }
                        else if (tx.ToLower().Contains(XMLBIBLE_ZEFANIAFORMAT.ToLower()))
                        {
                            this.DataType = DatabaseType.Zefania;
                            this.LoadZefania(tx);
                        }
                        else if (tx.ToLower().Contains(XMLBIBLE_VELDATRAFORMAT.ToLower()))
                        {
                            this.DataType = DatabaseType.Veldatra;
                            // Veldatra XML shares the Zefania parser; only DataType differs.
                            this.LoadZefania(tx);
                        }
                    }
                    break;
            }

            // Books counts only non-null names at indices 1 to 66, so a count of 66 means every
            // book slot was named.
            if (this.Books.Count == 66)
            {
                ValidBible = true;
                // Fallback when the loader found no name: the file name becomes the name, and its
                // first six characters become the identifier. For example "MyTranslation" gives
                // the identifier "MyTran", while a four-letter name is kept whole.
                if (this.BBInfo.Name == "")
                {
                    this.BBInfo.Name = CommonMethods.GetFileName(this.BibleFileName, false);
                    this.BBInfo.Identifier = this.BBInfo.Name.Length > 6 ? this.BBInfo.Name.Substring(0, 6) : this.BBInfo.Name;
                }
            }

            if (CommonValues.FullPathBiblesDir != null)
            {
                // Only files directly inside the configured Bibles folder take metadata from the
                // admin database. The fields are copied exactly as returned, replacing whatever
                // the loader or the fallback above set, including empty values.
                if (this.BiblePath.ToLower() == CommonValues.FullPathBiblesDir.ToLower())
                {
                    OneBibleAdminItemStructure tbf = new OneBibleAdminItemStructure();
                    CommonMethods.BiblesAdminDatabase.GetOneBibleByFileName(ref tbf, this.BibleFileName, false);
                    this.BBInfo.Name = tbf.name;
                    this.BBInfo.Description = tbf.description;
                    this.BBInfo.Language = tbf.language;
                    this.BBInfo.Rights = tbf.copyright;
                    this.BBInfo.Identifier = tbf.identifier;
                }
            }

            this.BibleIdentifier = this.BBInfo.Identifier;
        }


        /// <summary>
        /// Returns "startChapter;startVerse;endChapter;endVerse;" for a window of verses inside one
        /// book. AdvanceBy 0 echoes the position. A positive value covers AdvanceBy verses starting
        /// at the verse after the current one, and a negative value covers that many verses ending
        /// at the verse before it. Chapter boundaries are crossed using BBMaxVerses, and the window
        /// is pinned at the first or last verse of the book.
        /// </summary>
        internal string GetPrevNextChapterVerseString(
            int bookindex,
            int chapterindex,
            int verseindex,
            int AdvanceBy = 0) // 0 = just get the chapter verse, -ve means backwards
        {
            int chaptervaluetostart = chapterindex;
            int versevaluetostart = verseindex;
            int chaptervaluetoend = chapterindex;
            int versevaluetoend = verseindex;

            // Verse 0 stands for the whole chapter: the end becomes the last verse, and any
            // stepping starts from there. For example, chapter 3 with 36 verses and AdvanceBy 0
            // gives "3;0;3;36;".
            if (verseindex == 0)
            {
                int maxverse = CommonMethods.ObjToInt(this.BBMaxVerses[bookindex, chapterindex]);
                if (maxverse > 0)
                {
                    versevaluetoend = maxverse;
                    verseindex = maxverse;
                }
            }

            // Guard: the book must be 1 to 66, the chapter within the book's recorded chapter
            // count, and the verse non-zero after the adjustment above. Anything else skips
            // straight to building the string from the unchanged values.
            if (bookindex > 0 && bookindex < MaxBooksIndex && chapterindex > 0 && chapterindex <= CommonMethods.ObjToInt(BBBooksList[bookindex, (int)BookIndexType.MaxChapters]) && verseindex > 0)
            {
                int newchapterindex = chapterindex;
                int newverseindex = verseindex;

                if (AdvanceBy > 0)
                {
                    // At the last verse of the last chapter there is nothing further, so start and
                    // end both stay on the current verse.
                    if ((chapterindex != CommonMethods.ObjToInt((object)BBBooksList[bookindex, (int)BookIndexType.MaxChapters])) || (verseindex != CommonMethods.ObjToInt((object)this.BBMaxVerses[bookindex, chapterindex])))
                    {
                        // Step once to the verse after the current one, wrapping to verse 1 of the
                        // next chapter. That step counts as the first verse of the window, which
                        // is why AdvanceBy is reduced by one.
                        if ((verseindex + 1) > CommonMethods.ObjToInt((object)this.BBMaxVerses[bookindex, chapterindex]))
                        {
                            chapterindex += 1;
                            verseindex = 1;
                        }
                        else
                        {
                            verseindex += 1;
                        }

                        AdvanceBy--;

                        // Walk forward by subtracting whole chapters. With chapter 1 of 31 verses
                        // and chapter 2 of 25, starting at 1:30 with AdvanceBy 3: the step gives
                        // 1:31, and the remaining 2 makes newverseindex 33. That exceeds 31, so 31
                        // is subtracted and the loop moves to chapter 2 with verse 2, giving
                        // "1;31;2;2;".
                        newverseindex = verseindex + AdvanceBy;
                        newchapterindex = chapterindex;
                        for (; newchapterindex <= CommonMethods.ObjToInt((object)BBBooksList[bookindex, (int)BookIndexType.MaxChapters]); newchapterindex++)
                        {
                            if (newverseindex <= CommonMethods.ObjToInt((object)this.BBMaxVerses[bookindex, newchapterindex]))
                            {
                                break;
                            }
                            else
                            {
                                newverseindex -= CommonMethods.ObjToInt((object)this.BBMaxVerses[bookindex, newchapterindex]);

                                // Running past the last chapter pins the end to that chapter's
                                // last verse, so the window never leaves the book.
                                if (newchapterindex == CommonMethods.ObjToInt((object)BBBooksList[bookindex, (int)BookIndexType.MaxChapters]))
                                {
                                    newverseindex = CommonMethods.ObjToInt((object)this.BBMaxVerses[bookindex, newchapterindex]);
                                    break;
                                }
                            }
                        }

                        chaptervaluetostart = chapterindex;
                        versevaluetostart = verseindex;
                        chaptervaluetoend = newchapterindex;
                        versevaluetoend = newverseindex;
                    }
                    else
                    {
                        chaptervaluetostart = chapterindex;
                        versevaluetostart = verseindex;
                        chaptervaluetoend = chapterindex;
                        versevaluetoend = verseindex;
                    }

                }
                else if (AdvanceBy < 0)
                {
                    // At 1:1 there is nothing earlier, and the values stay as they were.
                    if ((chapterindex != 1) || (verseindex != 1))
                    {
                        // Step back once, wrapping to the last verse of the previous chapter. As
                        // in the forward case, this verse is the window's end and counts as one of
                        // the requested verses.
                        if ((verseindex - 1) < 1)
                        {
                            chapterindex -= 1;
                            verseindex = CommonMethods.ObjToInt((object)this.BBMaxVerses[bookindex, chapterindex]);
                        }
                        else
                        {
                            verseindex -= 1;
                        }

                        AdvanceBy++; // AdvanceBy negative so add 1

                        // Walk backward by adding the previous chapter's verse count while the
                        // verse is not positive. With chapter 1 of 31 verses, starting at 2:2 with
                        // AdvanceBy -3: the step gives 2:1 and newverseindex becomes -1. Adding 31
                        // gives 30 in chapter 1, so the result is "1;30;2;1;".
                        newverseindex = verseindex + AdvanceBy;
                        newchapterindex = chapterindex;
                        for (; newchapterindex > 0; newchapterindex--)
                        {
                            if (newverseindex > 0)
                            {
                                break;
                            }
                            else
                            {
                                // Running past chapter 1 pins the start to 1:1.
                                if (newchapterindex == 1)
                                {
                                    newverseindex = 1;
                                    break;
                                }
                                newverseindex += CommonMethods.ObjToInt((object)this.BBMaxVerses[bookindex, newchapterindex - 1]);
                            }
                        }

                        // Backward windows put the walked-to position first, so start precedes end
                        // in reading order.
                        chaptervaluetostart = newchapterindex;
                        versevaluetostart = newverseindex;
                        chaptervaluetoend = chapterindex;
                        versevaluetoend = verseindex;
                    }
                }
            }

            // Every path returns through this line, so the result always has four fields, each
            // followed by a semicolon.
            string returnString = chaptervaluetostart.ToString() + ";" + versevaluetostart.ToString() + ";" + chaptervaluetoend.ToString() + ";" + versevaluetoend.ToString() + ";";
            return returnString;
        }

        /// <summary>
        /// Writes the loaded text as a new SQLite database with books, info and verses tables, and
        /// returns its path. The path comes from CommonMethods.GetUniqueFileName applied to the
        /// export folder plus the source file name with a .SQLite3 extension. Each stage catches
        /// its own exceptions, so the path is returned whether or not rows were written.
        /// </summary>
        internal string ExportToMyBibleFormat(string ExportFolder, bool EnsureUnique = true)
        {
            string FullExportPathName = CommonMethods.GetUniqueFileName(Path.Combine(ExportFolder, Path.GetFileNameWithoutExtension(this.BibleFileName) + ".SQLite3"), CommonEnums.EndIncrementStyle.Dash, 0);

            string localConnection;
            localConnection = "";

            try
            {
                // The path is placed inside single quotes in the connection string.
                localConnection = string.Format("datasource='{0}'", FullExportPathName);
            }
            catch (Exception ex1)
            {

            }

            try
            {

                // Opening a connection to a file that does not exist creates it; this is how the
                // new database file comes into being.
                using (var myConnection = new SQLiteConnection(localConnection))
                {
                    myConnection.Open();

                    // create tables
                    using (SQLiteCommand tcommand = new SQLiteCommand(myConnection))
                    {
                        // The three tables follow the layout LoadMyBible reads back: info as
                        // name/value pairs, books keyed by book_number, and verses keyed by book,
                        // chapter and verse together.
                        tcommand.CommandText = "CREATE TABLE books(book_number NUMERIC NOT NULL, short_name TEXT NOT NULL, long_name TEXT NOT NULL, book_color TEXT NOT NULL, sorting_order NUMERIC NOT NULL DEFAULT 0, PRIMARY KEY(book_number))";
                        tcommand.Prepare();
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "CREATE TABLE info( name TEXT NOT NULL, value TEXT NOT NULL, PRIMARY KEY(name))";
                        tcommand.Prepare();
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "CREATE TABLE verses( book_number NUMERIC NOT NULL, chapter NUMERIC NOT NULL, verse NUMERIC NOT NULL, text TEXT NOT NULL DEFAULT '', PRIMARY KEY(book_number, chapter, verse) )";
                        tcommand.Prepare();
                        tcommand.ExecuteNonQuery();

                        //  Info table
                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        // Parameters are positional question marks, bound in the order they are
                        // added. The first insert starts with an empty collection. Each later
                        // insert clears the collection first, otherwise the old pair would still
                        // be bound ahead of the new one.
                        tcommand.Prepare();
                        tcommand.Parameters.AddWithValue("@name", "description");
                        // The description key carries the name; LoadMyBible reads it back into
                        // both Name and Description.
                        tcommand.Parameters.AddWithValue("@value", BBInfo.Name);
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        tcommand.Prepare();
                        tcommand.Parameters.Clear();
                        tcommand.Parameters.AddWithValue("@name", "language");
                        tcommand.Parameters.AddWithValue("@value", BBInfo.Language);
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        tcommand.Prepare();
                        tcommand.Parameters.Clear();
                        tcommand.Parameters.AddWithValue("@name", "chapter_string");
                        // From here on the info rows are fixed labels and flags, except
                        // detailed_info, which carries the rights text.
                        tcommand.Parameters.AddWithValue("@value", "Chapter");
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        tcommand.Prepare();
                        tcommand.Parameters.Clear();
                        tcommand.Parameters.AddWithValue("@name", "introduction_string");
                        tcommand.Parameters.AddWithValue("@value", "Introduction");
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        tcommand.Prepare();
                        tcommand.Parameters.Clear();
                        tcommand.Parameters.AddWithValue("@name", "russian_numbering");
                        tcommand.Parameters.AddWithValue("@value", "false");
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        tcommand.Prepare();
                        tcommand.Parameters.Clear();
                        tcommand.Parameters.AddWithValue("@name", "contains_accents");
                        tcommand.Parameters.AddWithValue("@value", "false");
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        tcommand.Prepare();
                        tcommand.Parameters.Clear();
                        tcommand.Parameters.AddWithValue("@name", "detailed_info");
                        // Rights is stored under detailed_info, which LoadMyBible maps back to
                        // Rights.
                        tcommand.Parameters.AddWithValue("@value", BBInfo.Rights);
                        tcommand.ExecuteNonQuery();

                        tcommand.CommandText = "INSERT INTO info ( name, value ) VALUES ( ?,? ) ";
                        tcommand.Prepare();
                        tcommand.Parameters.Clear();
                        tcommand.Parameters.AddWithValue("@name", "chapter_string_ps");
                        tcommand.Parameters.AddWithValue("@value", "Psalm");
                        tcommand.ExecuteNonQuery();
                    }
                    // The connection is closed and reopened between the schema, book and verse
                    // stages, so each stage runs on its own open.
                    myConnection.Close();

                    // create Biblebook records
                    myConnection.Open();
                    using (SQLiteCommand tcommand = new SQLiteCommand(myConnection))
                    {
                        MyBibleBooks mybblbooks = new MyBibleBooks();

                        // Walks book indices 1 to 66. A book whose long or short name is null
                        // makes Trim throw; the inner catch absorbs this, so that book gets no row
                        // while later books are still written.
                        for (int x = 1; x < MaxBooksIndex; x++)
                        {
                            try
                            {
                                mybblbooks = this.ConvertBookNumberToMyBibleRef(x);
                                if (mybblbooks.book_number > 0)
                                {
                                    tcommand.CommandText = "INSERT INTO books ( book_number, book_color, long_name, short_name, sorting_order ) VALUES ( ?,?,?,?,? ) ";
                                    tcommand.Prepare();
                                    tcommand.Parameters.Clear();
                                    tcommand.Parameters.AddWithValue("@book_number", mybblbooks.book_number);
                                    tcommand.Parameters.AddWithValue("@book_color", mybblbooks.book_color);
                                    tcommand.Parameters.AddWithValue("@long_name", BBBooksList[x, (int)BookIndexType.BookName].Trim());
                                    tcommand.Parameters.AddWithValue("@short_name", BBBooksList[x, (int)BookIndexType.ShortName].Trim());
                                    // sorting_order is ten times the stored code; for example
                                    // Genesis 10 gives 100 and Revelation 730 gives 7300.
                                    tcommand.Parameters.AddWithValue("@sorting_order", mybblbooks.book_number * 10);
                                    tcommand.ExecuteNonQuery();
                                }
                            }
                            catch (Exception ex1)
                            {

                            }
                        }

                    }
                    myConnection.Close();

                    // create bible passage records
                    myConnection.Open();

                    // All verse inserts share one transaction and commit together at the end
                    // instead of once per row. Per-verse failures are caught inside the loop, so
                    // the commit is still reached.
                    using (var transaction = myConnection.BeginTransaction())
                    {
                        SQLiteCommand command = new SQLiteCommand(myConnection);
                        for (int mybblbbmaxbooks = 1; mybblbbmaxbooks < MaxBooksIndex; mybblbbmaxbooks++)
                        {
                            // Convert.ToInt32 of a null string gives 0, so a book with no chapter
                            // count writes no verses. Counts outside 0 to 150 are also treated as
                            // 0.
                            int mybblbbmaxchapters = Convert.ToInt32(BBBooksList[mybblbbmaxbooks, (int)BookIndexType.MaxChapters]);
                            if (mybblbbmaxchapters < 0 || mybblbbmaxchapters > 150)
                            {
                                mybblbbmaxchapters = 0;
                            }

                            int mybblbooknumber = ConvertBookNumberToMyBibleRef(mybblbbmaxbooks).book_number;

                            for (int mybblbbchapter = 1; mybblbbchapter <= mybblbbmaxchapters; mybblbbchapter++)
                            {
                                // Every slot from 1 to 176 is probed and only non-null ones are
                                // written, so gaps in numbering are kept. The text is read from
                                // BBContents directly rather than through GetOneVerse, and is
                                // written without tag removal.
                                for (int mybblbbverse = 1; mybblbbverse < MaxVersesIndex; mybblbbverse++)
                                {
                                    try
                                    {
                                        if (this.BBContents[mybblbbmaxbooks, mybblbbchapter, mybblbbverse] != null)
                                        {
                                            command.CommandText = "INSERT INTO verses ( book_number, chapter, verse, text ) VALUES ( ?,?,?,? ) ";
                                            command.Prepare();
                                            command.Parameters.Clear();
                                            command.Parameters.AddWithValue("@book_number", mybblbooknumber);
                                            command.Parameters.AddWithValue("@chapter", mybblbbchapter);
                                            command.Parameters.AddWithValue("@verse", mybblbbverse);
                                            command.Parameters.AddWithValue("@text", this.BBContents[mybblbbmaxbooks, mybblbbchapter, mybblbbverse]);
                                            command.ExecuteNonQuery();
                                        }
                                    }
                                    catch (Exception ex1)
                                    {
                                    }
                                }
                            }
                        }

                        transaction.Commit();
                    }

                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {

            }

            return FullExportPathName;
        }


        /// <summary>
        /// Writes the loaded Bible as Veldatra XML, with an INFORMATION block followed by
        /// BIBLEBOOK/CHAPTER/VERS elements. It returns the path, or "" on any exception. Empty
        /// books, chapters with no verses, and empty verses are omitted.
        /// </summary>
        internal string ExportVeldaTraXMLBible(string ExportFolder, bool EnsureUnique = true)
        {
            // Uses the same unique-name rule as the SQLite export, with a .xml extension.
            string FullExportPathName = CommonMethods.GetUniqueFileName(Path.Combine(ExportFolder, Path.GetFileNameWithoutExtension(this.BibleFileName) + ".xml"), CommonEnums.EndIncrementStyle.Dash, 0);

            CommonMethods.CreateNewFile(FullExportPathName);

            int x, y, z;
            string tempBookName;
            string tempShortBookName;
            string tverse;
            int MaxChaptersInCurrentBook = 0;
            int MaxVersesInCurrentChapter = 0;

            try
            {
                // The writer uses UTF-8 with indentation. The nesting below must stay balanced,
                // with one WriteEndElement for each WriteStartElement, or the document will not
                // close correctly.
                XmlTextWriter writer = new XmlTextWriter(FullExportPathName, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement(XMLBIBLE_XMLBIBLE); // begin xmlbible element

                // information section of the BIBLE
                writer.WriteStartElement(XMLBIBLE_INFORMATION);
                // The title element takes BBInfo.Title, which the XML, OpenSong, SQLite and MDB
                // loaders set equal to the name.
                writer.WriteElementString(XMLBIBLE_title, BBInfo.Title);
                writer.WriteElementString(XMLBIBLE_creator, BBInfo.Creator);
                writer.WriteElementString(XMLBIBLE_subject, BBInfo.Subject);
                writer.WriteElementString(XMLBIBLE_description, BBInfo.Description);

                writer.WriteElementString(XMLBIBLE_publisher, BBInfo.Publisher);
                writer.WriteElementString(XMLBIBLE_contributors, BBInfo.Contributors);
                writer.WriteElementString(XMLBIBLE_date, BBInfo.Date);
                writer.WriteElementString(XMLBIBLE_type, BBInfo.Type);
                // The format element is always written as the Veldatra marker, so Init
                // recognises the exported file as Veldatra on reload.
                writer.WriteElementString(XMLBIBLE_format, XMLBIBLE_VELDATRAFORMAT);
                writer.WriteElementString(XMLBIBLE_identifier, BBInfo.Identifier);
                writer.WriteElementString(XMLBIBLE_source, BBInfo.Source);
                writer.WriteElementString(XMLBIBLE_language, BBInfo.Language);
                writer.WriteElementString(XMLBIBLE_coverage, BBInfo.Coverage);
                writer.WriteElementString(XMLBIBLE_rights, BBInfo.Rights);
                writer.WriteEndElement();
                // end of INFORMATION section

                // loop through all books and verses
                for (x = 1; x <= 66; x++)
                {
                    // A book is written only when GetBookName is not empty. Its bnumber attribute
                    // is the 1-to-66 index itself, not a MyBible code, which is the number
                    // LoadZefania expects when reading the file back.
                    tempBookName = GetBookName(x);
                    tempShortBookName = GetShortBookName(x);
                    // For DatabaseType.MyBible, GetMaxChapterInBook, GetMaxVerseInChapter and
                    // GetOneVerse each run a query on a fresh connection. Exporting such a source
                    // therefore makes one query per verse, plus one per chapter and one per book.
                    MaxChaptersInCurrentBook = GetMaxChapterInBook(x);
                    if (tempBookName != "")
                    {
                        // Write out biblebook record
                        writer.WriteStartElement(XMLBIBLE_BIBLEBOOK);

                        writer.WriteAttributeString(XMLBIBLE_bnumber, x.ToString());
                        writer.WriteAttributeString(XMLBIBLE_bname, tempBookName);
                        writer.WriteAttributeString(XMLBIBLE_bsname, tempShortBookName);

                        for (y = 1; y <= MaxChaptersInCurrentBook; y++)
                        {
                            // Chapters with no recorded verses are left out entirely instead of
                            // being written as empty elements.
                            MaxVersesInCurrentChapter = this.GetMaxVerseInChapter(x, y);
                            if (MaxVersesInCurrentChapter > 0)
                            {
                                // Write out chapter record
                                writer.WriteStartElement(XMLBIBLE_CHAPTER);
                                writer.WriteAttributeString(XMLBIBLE_cnumber, y.ToString());


                                for (z = 1; z <= MaxVersesInCurrentChapter; z++)
                                {
                                    // Verses are read with tag removal on, so the exported text
                                    // has passed through RemoveAllBibleHighlighting. Empty results
                                    // are skipped, which leaves gaps in the verse numbers.
                                    tverse = this.GetOneVerse(x, y, z, true);
                                    if (tverse != "")
                                    {
                                        // Write out vers record
                                        writer.WriteStartElement(XMLBIBLE_VERS);
                                        writer.WriteAttributeString(XMLBIBLE_vnumber, z.ToString());
                                        writer.WriteString(tverse);
                                        writer.WriteEndElement();
                                    }
                                }

                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();

                    }
                }

                writer.WriteEndElement(); // end XMLBIBLE

                writer.WriteEndDocument();

                writer.Flush();
                // Closing releases the file handle so the returned path can be opened by the
                // caller.
                writer.Close();

                return FullExportPathName;

            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Parses Zefania or Veldatra XML into BBInfo, BBBooksList, BBMaxVerses and BBContents.
        /// An XML load failure returns an empty info set and leaves every table unfilled.
        /// </summary>
        internal BibleOneVersionSet LoadZefania(string Contents)
        {
            string tempBookShortName = "";
            string tempBookLongName = "";
            int tempBookNumber = 0;
            int currentChapterNumber = 0;
            int z = 0;

            try
            {
                // The text Init has already read is parsed from memory instead of reopening the
                // file.
                System.Xml.XmlReader rd = XmlReader.Create(new StringReader(Contents));
                XmlBible.Load(rd);
            }
            catch (Exception ex)
            {
                // On a parse failure Books is not rebuilt, so Init sees a count of 0 and
                // ValidBible stays false.
                return new BibleOneVersionSet();
            }

            // parse XML
            foreach (XmlNode node1 in XmlBible.DocumentElement.ChildNodes)
            {
                // Only direct children of the root are examined. Names are compared in upper case,
                // so element names in any case match.
                if (node1.Name.ToUpper() == XMLBIBLE_INFORMATION)
                {
                    // information section of the BIBLE
                    string txt = "";
                    foreach (XmlNode node2 in node1.ChildNodes)
                    {
                        try
                        {
                            // The field value is the text of the element's last child node. An
                            // element with no children has a null LastChild; the resulting
                            // exception is caught, and that field keeps its previous value.
                            txt = node2.LastChild.Value;

                            switch (node2.Name.ToUpper())
                            {
                                // The title element is read into Name, not Title.
                                case "TITLE":
                                    BBInfo.Name = txt;
                                    break;

                                case "IDENTIFIER":
                                    BBInfo.Identifier = txt;
                                    break;

                                case "DESCRIPTION":
                                    BBInfo.Description = txt;
                                    break;

                                case "PUBLISHER":
                                    BBInfo.Publisher = txt;
                                    break;

                                case "CONTRIBUTORS":
                                    BBInfo.Contributors = txt;
                                    break;

                                case "DATE":
                                    BBInfo.Date = txt;
                                    break;

                                case "TYPE":
                                    BBInfo.Type = txt;
                                    break;

                                case "FORMAT":
                                    BBInfo.Format = txt;
                                    break;

                                case "SOURCE":
                                    BBInfo.Source = txt;
                                    break;

                                case "LANGUAGE":
                                    BBInfo.Language = txt;
                                    break;

                                case "COVERAGE":
                                    BBInfo.Coverage = txt;
                                    break;

                                case "RIGHTS":
                                    BBInfo.Rights = txt;
                                    break;

                                case "CREATOR":
                                    BBInfo.Creator = txt;
                                    break;

                                case "SUBJECT":
                                    BBInfo.Subject = txt;
                                    break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else if (node1.Name.ToUpper() == XMLBIBLE_BIBLEBOOK)
                {
                    // BIBLEBOOK section
                    try
                    {
                        // These are reset for each book so that values from a previous BIBLEBOOK
                        // do not carry into one that lacks an attribute.
                        tempBookShortName = "";
                        tempBookLongName = "";
                        tempBookNumber = 0;
                        // Attributes are matched by name, in any case and any order.
                        for (z = 0; z < node1.Attributes.Count; z++)
                        {
                            if (node1.Attributes[z].Name.ToUpper() == "BSNAME")
                            {
                                tempBookShortName = node1.Attributes[z].Value;
                            }
                            else if (node1.Attributes[z].Name.ToUpper() == "BNAME")
                            {
                                tempBookLongName = node1.Attributes[z].Value;
                            }
                            else if (node1.Attributes[z].Name.ToUpper() == "BNUMBER")
                            {
                                // toint expects plain digits; for example "43" gives 43.
                                tempBookNumber = toint(node1.Attributes[z].Value);
                            }
                        }

                        // A book without a bnumber attribute keeps number 0 and is stored in row
                        // 0, which GetBooks and the exports do not scan. Its chapters and verses
                        // also land in row 0.
                        BBBooksList[tempBookNumber, (int)BookIndexType.BookName] = tempBookLongName;
                        BBBooksList[tempBookNumber, (int)BookIndexType.ShortName] = tempBookShortName;
                        MyBibleBooks tx = new MyBibleBooks();
                        // The MyBible code and colour are derived from the book's position, not
                        // read from the file.
                        tx = ConvertBookNumberToMyBibleRef(tempBookNumber);
                        BBBooksList[tempBookNumber, (int)BookIndexType.MyBibleNumber] = tx.book_number.ToString();
                        BBBooksList[tempBookNumber, (int)BookIndexType.MyBibleBookColour] = tx.book_color;

                    }
                    catch (Exception ex)
                    {
                    }

                    int verseVnumber = 0;

                    //parse chapters within BIBLE BOOK section
                    foreach (XmlNode node2 in node1.ChildNodes)
                    {
                        if (node2.Name.ToUpper() == XMLBIBLE_CHAPTER)
                        {
                            int maxvalue = 0;
                            int tempVHighestValueInChapter = 0;
                            // The chapter number comes from the first attribute, whatever its
                            // name.
                            currentChapterNumber = toint(node2.Attributes[0].Value);
                            TotalVerses = 0;
                            // maxvalue is 0 here, so any positive chapter number is written.
                            // MaxChapters therefore ends up as the number of the last CHAPTER
                            // element in the book, which is the highest only when chapters appear
                            // in ascending order.
                            if (maxvalue < currentChapterNumber)
                            {
                                BBBooksList[tempBookNumber, (int)BookIndexType.MaxChapters] = currentChapterNumber.ToString();
                            }
                            foreach (XmlNode node3 in node2.ChildNodes)
                            {
                                if (node3.Name.ToUpper() == XMLBIBLE_VERS)
                                {
                                    TotalVerses++;
                                    try
                                    {
                                        // The verse number is taken only when vnumber is the first
                                        // attribute. Otherwise the verse is stored in slot 0,
                                        // which the readers that start at verse 1 ignore.
                                        if (node3.Attributes[0].Name.ToUpper() == "VNUMBER")
                                        {
                                            verseVnumber = toint(node3.Attributes[0].Value);
                                        }
                                        else
                                        {
                                            verseVnumber = 0;
                                        }

                                        if (tempVHighestValueInChapter < verseVnumber)
                                        {
                                            tempVHighestValueInChapter = verseVnumber;
                                        }

                                        // The text is the value of the verse's last child node.
                                        // For a verse holding only text this is the whole verse,
                                        // and an empty VERS element stores "".
                                        this.BBContents[tempBookNumber, currentChapterNumber, verseVnumber] = node3.LastChild == null ? ("") : (node3.LastChild.Value);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                else if (node3.Name.ToUpper() == "CAPTION")
                                {
                                    try
                                    {
                                        // A CAPTION whose first attribute is vref with value "1"
                                        // replaces the book's long name with the caption text.
                                        if (node3.Attributes[0].Name.ToUpper() == "VREF" && node3.Attributes[0].Value.ToString() == "1")
                                        {
                                            this.BBBooksList[tempBookNumber, (int)BookIndexType.BookName] = node3.LastChild != null ? node3.LastChild.Value.ToString() : "";
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }

                            }
                            // This records the highest vnumber in the chapter, not the count, so a
                            // chapter holding verses 1, 2 and 4 records 4.
                            this.BBMaxVerses[tempBookNumber, currentChapterNumber] = tempVHighestValueInChapter;
                        }
                    }
                }
            }

            // Books is rebuilt from BBBooksList so that Init can count the result.
            this.Books = this.GetBooks();

            // Veldatra keeps the title equal to the name. A missing identifier falls back to the
            // first 3 characters of the name.
            this.BBInfo.Title = this.BBInfo.Name; // Veldatra style
            if (this.BBInfo.Identifier == "")
            {
                this.BBInfo.Identifier = this.BBInfo.Name.Length > 3 ? this.BBInfo.Name.Substring(0, 3) : this.BBInfo.Name;
            }
            return this.BBInfo;
        }

        /// <summary>
        /// Parses OpenSong XML, where b, c and v elements hold books, chapters and verses. Books
        /// are numbered by the order of the b elements, starting at 1, because only each b
        /// element's first attribute, used as the name, is read. The name and identifier come from
        /// the file name.
        /// </summary>
        internal BibleOneVersionSet LoadOpenSong(string Contents)
        {
            string tempBookLongName = "";
            int tempBookNumber = 0;
            int currentChapterNumber = 0;

            // Load the XML File
            try
            {
                System.Xml.XmlReader rd = XmlReader.Create(new StringReader(Contents));
                XmlBible.Load(rd);
            }
            catch (Exception ex)
            {
                return new BibleOneVersionSet();
            }

            // parse XML
            this.BBInfo.Name = Path.GetFileNameWithoutExtension(this.BibleFullPath);
            this.BBInfo.Title = this.BBInfo.Name;
            // The identifier is the first three characters of the file name; for example "MyText"
            // gives "MyT".
            this.BBInfo.Identifier = this.BBInfo.Name.Length > 3 ? this.BBInfo.Name.Substring(0, 3) : this.BBInfo.Name;


            foreach (XmlNode node1 in this.XmlBible.DocumentElement.ChildNodes)
            {
                if (node1.Name.ToUpper() == "B")
                {
                    // BIBLEBOOK section
                    try
                    {
                        tempBookLongName = "";

                        // The counter advances before the name is read. A b element whose
                        // attribute read fails still uses up a number, so later books keep their
                        // positional numbers.
                        tempBookNumber++;
                        tempBookLongName = node1.Attributes[0].Value;
                        this.BBBooksList[tempBookNumber, 0] = tempBookLongName;
                        // Short names start blank and are filled by LoadBookShortNames after
                        // parsing.
                        this.BBBooksList[tempBookNumber, 1] = "";

                        MyBibleBooks tx = new MyBibleBooks();
                        tx = ConvertBookNumberToMyBibleRef(tempBookNumber);
                        BBBooksList[tempBookNumber, (int)BookIndexType.MyBibleNumber] = tx.book_number.ToString();
                        BBBooksList[tempBookNumber, (int)BookIndexType.MyBibleBookColour] = tx.book_color;
                    }
                    catch
                    {
                    }

                    int verseVnumber = 0;

                    //parse chapters within BIBLE BOOK section
                    foreach (XmlNode node2 in node1.ChildNodes)
                    {
                        if (node2.Name.ToUpper() == "C")
                        {
                            int maxvalue = 0;
                            int tempVHighestValueInChapter = 0;
                            // The chapter number comes from the first attribute of each c element.
                            // The same last-wins rule for MaxChapters applies as in LoadZefania.
                            currentChapterNumber = toint(node2.Attributes[0].Value);
                            if (maxvalue < currentChapterNumber)
                            {
                                BBBooksList[tempBookNumber, (int)BookIndexType.MaxChapters] = currentChapterNumber.ToString();
                            }

                            foreach (XmlNode node3 in node2.ChildNodes)
                            {
                                if (node3.Name.ToUpper() == "V")
                                {
                                    TotalVerses++;
                                    try
                                    {
                                        // The verse number is read only from a first attribute
                                        // named n; otherwise the verse goes to slot 0.
                                        if (node3.Attributes[0].Name.ToUpper() == "N")
                                        {
                                            verseVnumber = toint(node3.Attributes[0].Value);
                                        }
                                        else
                                        {
                                            verseVnumber = 0;
                                        }

                                        // The highest verse number is updated before the text is
                                        // read. A v element with no child node therefore counts
                                        // toward BBMaxVerses, but its text read throws and no text
                                        // is stored.
                                        if (tempVHighestValueInChapter < verseVnumber)
                                        {
                                            tempVHighestValueInChapter = verseVnumber;
                                        }

                                        BBContents[tempBookNumber, currentChapterNumber, verseVnumber] = node3.LastChild.Value;
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }
                            this.BBMaxVerses[tempBookNumber, currentChapterNumber] = tempVHighestValueInChapter;
                        }
                    }
                }
            }

            // OpenSong books carry no short names, so LoadBookShortNames supplies English
            // abbreviations or copies the long names.
            this.LoadBookShortNames();
            this.Books = this.GetBooks();

            return this.BBInfo;
        }

        /// <summary>
        /// Parses a plain text file made of optional header lines (name, then rights, then
        /// description) followed by one verse per line in the form "Book Chapter:Verse Text". Books
        /// are numbered in the order the book name changes, up to 66. Identifier stays empty unless
        /// Init or the admin database sets one.
        /// </summary>
        internal BibleOneVersionSet LoadSimpleTextBible(string Contents)
        {
            int BodystartLn = -1;
            BBInfo.Name = "";

            // Load the simple text File
            // simple text file - ignore any tabs/extra spaces
            List<string> tBfile = new List<string>();

            using (StringReader tx = new StringReader(Contents))
            {
                string tLine = tx.ReadLine();
                while (tLine != null)
                {
                    // Tabs become spaces so that the space-based splitting below treats them
                    // alike.
                    tBfile.Add(tLine.Replace("\t", " "));
                    tLine = tx.ReadLine();
                }
            }

            //look for start of actual bible
            for (int z = 0; z < tBfile.Count; z++)
            {
                // The body starts at the first line containing "1:1" whose next two lines contain
                // "1:2" and "1:3"; the bounds checks keep the look-ahead inside the list. Without
                // such a run no verses are loaded, and Init finds no books.
                if (tBfile[z].Contains("1:1") && z + 1 < tBfile.Count && tBfile[z + 1].Contains("1:2") && z + 2 < tBfile.Count && tBfile[z + 2].Contains("1:3"))
                {
                    BodystartLn = z;
                }

                if (BodystartLn >= 0)
                {
                    break;
                }
            }

            // If the text contains "1:1" then treat it as an unformatted text bible file
            if (BodystartLn >= 0)
            {
                int ln = 0;

                // read book name
                string t = tBfile[ln].Trim();
                // Leading blank lines are skipped. The first non-blank line before the body is
                // taken as the Bible's name.
                while (t == "" && ln < BodystartLn)
                {
                    ln++;
                    t = tBfile[ln].Trim();
                }
                if (ln < BodystartLn)
                {
                    if (t != "")
                    {
                        // assign line as the name of the bible
                        if (t.EndsWith(")") && t.LastIndexOf("(") >= 0)
                        {
                            int g = (t.Length - t.LastIndexOf("("));
                            BBInfo.Name = t.Substring(0, t.Length - g).Trim();
                            BBInfo.Identifier = "";
                        }
                        else
                        {
                            BBInfo.Name = t;
                            BBInfo.Identifier = "";
                        }
                    }
                    ln++;

                    if (ln < BodystartLn)
                    {
                        // read rights
                        t = tBfile[ln].Trim();
                        // The next non-blank line after the name is the rights text.
                        while (t == "" && ln < BodystartLn)
                        {
                            ln++;
                            t = tBfile[ln].Trim();
                        }
                        if (ln < BodystartLn)
                        {
                            if (t != "")
                            {
                                BBInfo.Rights = t;
                            }

                            ln++;

                            // read description
                            for (int x = ln; x < BodystartLn; x++)
                            {
                                BBInfo.Description += tBfile[x].Trim() + (x + 1 < BodystartLn ? (tBfile[x].Trim() == "" ? "" : " ") : "");
                            }
                            this.BBInfo.Description = this.BBInfo.Description.Trim();
                        }

                    }
                }

                // loop through bible text 
                string tempBookLongName = "";
                string tempBookChapter = "";
                string tempBookVerse = "";
                string tempBookContents = "";

                int tempBookNumber = 0;
                int tempChapterNumber = 0;
                int tempVHighestValueInChapter = 0;
                int tempVerseNumber = 0;
                int tempVHighestVerseValueInChapter = 0;
                int t2 = -1;
                string lastBookNameRead = "";

                for (int x = BodystartLn; x < tBfile.Count; x++)
                {
                    t = tBfile[x].Trim();
                    if (t != "")
                    {
                        tempBookLongName = "";
                        tempBookChapter = "";
                        tempBookVerse = "";
                        tempBookContents = "";

                        // Splitting example for "Genesis 1:1 In the beginning". The text before
                        // ':' is "Genesis 1". From ":1 In the beginning", the characters after ':'
                        // up to the first space give verse "1", and the rest is the text. The last
                        // space in "Genesis 1" separates chapter "1" from book "Genesis", which
                        // also keeps names such as "1 Samuel" whole.
                        t2 = t.IndexOf(":");
                        if (t2 > 0)
                        {
                            // get book
                            tempBookLongName = t.Substring(0, t2).Trim();
                            t = t.Substring(t2);
                            t2 = t.IndexOf(" ");
                            if (t2 > 1)
                            {
                                // get verse
                                tempBookVerse = t.Substring(1, t2).Trim();
                                t = t.Substring(t2).Trim();
                            }

                            t2 = tempBookLongName.LastIndexOf(" ");
                            if (t2 > 0)
                            {
                                // get chapter
                                tempBookChapter = tempBookLongName.Substring(t2).Trim();
                                tempBookLongName = tempBookLongName.Substring(0, t2).Trim();
                                // The text is kept only when the chapter split succeeded;
                                // otherwise the line fails the check below.
                                tempBookContents = t;
                            }
                        }

                        // tempVerseNumber receives the chapter number and
                        // tempVHighestValueInChapter the verse number. Both must be positive, and
                        // a book name must be present, for the line to be stored.
                        tempVerseNumber = CommonMethods.StringToInt(tempBookChapter, true);
                        tempVHighestValueInChapter = CommonMethods.StringToInt(tempBookVerse, true);



                        // check enough valid data received
                        if (tempBookLongName != "" && tempVerseNumber > 0 && tempVHighestValueInChapter > 0)
                        {
                            // A new book starts whenever the name differs from the previous valid
                            // line's name, so a name that reappears later becomes a new book
                            // number. Once 66 books are filled, the next new name stops the loop.
                            if (tempBookLongName != lastBookNameRead)
                            {
                                // new Book or just started
                                tempBookNumber++;
                                if (tempBookNumber >= MaxBooksIndex)
                                {
                                    break;
                                }

                                this.BBBooksList[tempBookNumber, (int)BookIndexType.BookName] = tempBookLongName;
                                this.BBBooksList[tempBookNumber, (int)BookIndexType.ShortName] = "";
                                lastBookNameRead = tempBookLongName;

                                tempChapterNumber = 0;
                                tempVHighestVerseValueInChapter = 0;
                            }

                            // within Book
                            if (tempChapterNumber < tempVerseNumber)
                            {
                                tempChapterNumber = tempVerseNumber;
                                this.BBBooksList[tempBookNumber, (int)BookIndexType.MaxChapters] = tempVerseNumber.ToString();
                                tempVHighestVerseValueInChapter = 0;
                            }

                            if (tempVHighestVerseValueInChapter < tempVHighestValueInChapter)
                            {
                                tempVHighestVerseValueInChapter = tempVHighestValueInChapter;
                            }

                            this.BBMaxVerses[tempBookNumber, tempVerseNumber] = tempVHighestVerseValueInChapter;
                            // A repeated reference overwrites the earlier text.
                            this.BBContents[tempBookNumber, tempVerseNumber, tempVHighestValueInChapter] = tempBookContents;
                        }
                    }
                }
            }

            this.LoadBookShortNames();
            this.Books = this.GetBooks();

            return this.BBInfo;
        }

        /// <summary>
        /// Reads metadata, book names and verse numbering from an SQLite file in the MyBible
        /// layout, but leaves the verse text in the database. Later lookups query it through
        /// dbConnection and MyBibleVersesTableNameAlt. Book rows are indexed by the 1-to-66 number
        /// that ConvertMyBibleReftoBookNumber gives for each stored code. Any exception outside the
        /// per-row catches returns an empty set without rebuilding Books.
        /// </summary>
        internal BibleOneVersionSet LoadMyBible()
        {
            string tempBookShortName = "";
            string tempBookLongName = "";
            int tempBookNumber = 0;
            int currentChapterNumber = 0;
            int tempVerseNumber = 0;
            int tempBookNumberIndex = 0;
            MyBibleBooks mbb = new MyBibleBooks();
            string foundBookBackGroundColor = "";

            MyBibleVersesTableNameAlt = "verses";
            try
            {
                dbConnection = string.Format("datasource='{0}'", BibleFullPath);
            }
            catch (Exception ex)
            {
                return new BibleOneVersionSet();
            }

            try
            {
                mySQLiteConnection = new SQLiteConnection(dbConnection);

                try
                {
                    mySQLiteConnection.Open();

                    using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                    {
                        // Only three info keys are used: description fills both Name and
                        // Description, language fills Language, and detailed_info fills Rights.
                        // Other keys are ignored.
                        string query = string.Format("SELECT * FROM {0} ", "info");
                        command.CommandText = query;
                        command.Prepare();
                        SQLiteDataReader myDR = command.ExecuteReader();

                        while (myDR.Read())
                        {
                            try
                            {
                                string datafoundname = CommonMethods.ObjToString(myDR["name"]);
                                string datafoundvalue = CommonMethods.ObjToString(myDR["value"]);

                                switch (datafoundname.ToLower())
                                {
                                    case XMLBIBLE_description:
                                        BBInfo.Name = datafoundvalue;
                                        BBInfo.Description = datafoundvalue;
                                        break;

                                    case XMLBIBLE_language:
                                        BBInfo.Language = datafoundvalue;
                                        break;

                                    case "detailed_info":
                                        BBInfo.Rights = datafoundvalue;
                                        break;
                                }
                            }
                            catch (Exception e)
                            {
                            }
                        }

                        // Within the constructor BibleIdentifier is still empty here, because Init
                        // copies it only after this loader returns. The identifier therefore
                        // becomes the upper-cased file name without its extension; for example
                        // "mytext.sqlite3" gives "MYTEXT".
                        BBInfo.Identifier = BibleIdentifier != "" ? BibleIdentifier : Path.GetFileNameWithoutExtension(BibleFileName).ToUpper();
                        BBInfo.Creator = "";
                        // Fields the format does not provide are cleared, and Format is set to the
                        // Veldatra marker.
                        BBInfo.Format = XMLBIBLE_VELDATRAFORMAT;
                        BBInfo.Subject = XMLBIBLE_SUBJECTDESCRIPTION;
                        BBInfo.Publisher = "";
                        BBInfo.Contributors = "";
                        BBInfo.Date = "";
                        BBInfo.Type = "";
                        BBInfo.Source = "";
                        BBInfo.Coverage = "";

                        mySQLiteConnection.Close();
                    }

                    //load book details
                    mySQLiteConnection.Open();
                    bool foundBookColorColumn = false;
                    using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                    {
                        command.CommandText = string.Format("PRAGMA table_info({0})", "books");
                        SQLiteDataReader myColumns = command.ExecuteReader();
                        int nameIndex = myColumns.GetOrdinal("Name");

                        while (myColumns.Read() && !foundBookColorColumn)
                        {
                            if (myColumns.GetString(nameIndex).Equals("book_color"))
                            {
                                foundBookColorColumn = true;
                            }
                        }
                    }
                    mySQLiteConnection.Close();
                    mySQLiteConnection.Open();

                    using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                    {
                        string query = string.Format("SELECT * FROM {0} " + " order by book_number", "books");
                        command.CommandText = query;
                        command.Prepare();
                        SQLiteDataReader myDR = command.ExecuteReader();

                        while (myDR.Read())
                        {
                            try
                            {
                                mbb = new MyBibleBooks();
                                tempBookShortName = CommonMethods.ObjToString(myDR["short_name"]);
                                tempBookLongName = CommonMethods.ObjToString(myDR["long_name"]);
                                tempBookNumberIndex = CommonMethods.ObjToInt(myDR["book_number"]);
                                // The stored code maps to a book index. An unknown code maps to 0,
                                // so that book lands in row 0, where GetBooks does not look.
                                mbb = this.ConvertMyBibleReftoBookNumber(tempBookNumberIndex);
                                tempBookNumber = mbb.book_number;
                                // Colours come from the file when the column exists, otherwise
                                // from the fixed table in ConvertMyBibleReftoBookNumber.
                                if (foundBookColorColumn)
                                {
                                    foundBookBackGroundColor = CommonMethods.ObjToString(myDR["book_color"]);
                                }
                                else
                                {
                                    foundBookBackGroundColor = mbb.book_color;
                                }
                                BBBooksList[tempBookNumber, (int)BookIndexType.BookName] = tempBookLongName;
                                BBBooksList[tempBookNumber, (int)BookIndexType.ShortName] = tempBookShortName;
                                // The stored code is kept as text; the verse queries format it
                                // directly into their WHERE clauses.
                                BBBooksList[tempBookNumber, (int)BookIndexType.MyBibleNumber] = tempBookNumberIndex.ToString();
                                BBBooksList[tempBookNumber, (int)BookIndexType.MyBibleBookColour] = foundBookBackGroundColor.ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    mySQLiteConnection.Close();

                    //Check to see if main table name is in lower case, if so use alternative version found
                    //Load verse count details
                    mySQLiteConnection.Open();
                    using (SQLiteCommand tcommand = mySQLiteConnection.CreateCommand())
                    {
                        // When the verses table is empty, the loader looks for another table whose
                        // name starts with "verses", taking the first in name order. That table is
                        // then used for every later verse query.
                        tcommand.CommandText = string.Format("SELECT COUNT(*) FROM {0};", "verses");

                        if ((Int64)tcommand.ExecuteScalar() == 0)
                        {
                            tcommand.CommandText = string.Format("SELECT name FROM sqlite_master WHERE type = 'table' AND name LIKE '{0}%' AND name <> '{0}' ORDER BY name;", "verses");
                            object tx2 = tcommand.ExecuteScalar();

                            if (tx2.ToString() != null && tx2.ToString() != "")
                            {
                                MyBibleVersesTableNameAlt = tx2.ToString();
                            }

                        }

                        mySQLiteConnection.Close();

                        //Load verse count details
                        mySQLiteConnection.Open();
                        using (SQLiteCommand command2 = new SQLiteCommand(mySQLiteConnection))
                        {
                            // Rows are sorted numerically, and each row overwrites the book's
                            // MaxChapters and the chapter's BBMaxVerses, so the last row of each
                            // wins. For example, rows 1:1, 1:2 and 2:1 for one book leave
                            // MaxChapters "2", chapter 1 at 2 and chapter 2 at 1. No text is
                            // copied.
                            string query2 = string.Format("SELECT * FROM \"{0}\" " + "order by CAST(book_number AS INTEGER), CAST(chapter AS INTEGER), CAST(verse AS INTEGER)", MyBibleVersesTableNameAlt);
                            command2.CommandText = query2;
                            command2.Prepare();
                            SQLiteDataReader myDR2 = command2.ExecuteReader();

                            while (myDR2.Read())
                            {
                                try
                                {
                                    tempBookNumberIndex = CommonMethods.ObjToInt(myDR2["book_number"]);
                                    mbb = this.ConvertMyBibleReftoBookNumber(tempBookNumberIndex);
                                    tempBookNumber = mbb.book_number;
                                    currentChapterNumber = CommonMethods.ObjToInt(myDR2["chapter"]);
                                    tempVerseNumber = CommonMethods.ObjToInt(myDR2["verse"]);

                                    this.BBBooksList[tempBookNumber, (int)BookIndexType.MaxChapters] = currentChapterNumber.ToString();
                                    this.BBMaxVerses[tempBookNumber, currentChapterNumber] = tempVerseNumber;
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            mySQLiteConnection.Close();
                        }
                    }

                }
                finally
                {
                    // The connection held in the field is disposed of whether the stages finish or
                    // throw.
                    if (mySQLiteConnection != null)
                    {
                        mySQLiteConnection.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                return new BibleOneVersionSet();
            }

            // Books is rebuilt only on success. The three-character identifier fallback applies
            // only if the identifier above came out empty.
            this.Books = this.GetBooks();

            this.BBInfo.Title = this.BBInfo.Name; // Veldatra style
            if (this.BBInfo.Identifier == "")
            {
                this.BBInfo.Identifier = this.BBInfo.Name.Length > 3 ? this.BBInfo.Name.Substring(0, 3) : this.BBInfo.Name;
            }
            return this.BBInfo;
        }

        /// <summary>
        /// Maps a stored MyBible book code to this class's 1-to-66 index and a colour string. The
        /// codes are not consecutive; for example Esther is 190 after Nehemiah's 160. Any code not
        /// in the table, such as 170 or 0, gives book_number 0 and an empty colour.
        /// </summary>
        internal MyBibleBooks ConvertMyBibleReftoBookNumber(int InMyBibleNumber)
        {
            switch (InMyBibleNumber)
            {
                case 10: return new MyBibleBooks { book_number = 1, book_color = "#ccccff" }; /* 10  Genesis OLD TESTAMENT Pentateuch */
                case 20: return new MyBibleBooks { book_number = 2, book_color = "#ccccff" }; /* 20  Exodus	 OLD TESTAMENT Pentateuch */
                case 30: return new MyBibleBooks { book_number = 3, book_color = "#ccccff" }; /* 30  Leviticus	 OLD TESTAMENT Pentateuch */
                case 40: return new MyBibleBooks { book_number = 4, book_color = "#ccccff" }; /* 40  Numbers	 OLD TESTAMENT Pentateuch */
                case 50: return new MyBibleBooks { book_number = 5, book_color = "#ccccff" }; /* 50  Deuteronomy	 OLD TESTAMENT Pentateuch */
                case 60: return new MyBibleBooks { book_number = 6, book_color = "#ffcc99" }; /* 60  Joshua	 OLD TESTAMENT History */
                case 70: return new MyBibleBooks { book_number = 7, book_color = "#ffcc99" }; /* 70  Judges	 OLD TESTAMENT History */
                case 80: return new MyBibleBooks { book_number = 8, book_color = "#ffcc99" }; /* 80  Ruth	 OLD TESTAMENT History */
                case 90: return new MyBibleBooks { book_number = 9, book_color = "#ffcc99" }; /* 90  1 Samuel	 OLD TESTAMENT History */
                case 100: return new MyBibleBooks { book_number = 10, book_color = "#ffcc99" }; /* 100  2 Samuel	 OLD TESTAMENT History */
                case 110: return new MyBibleBooks { book_number = 11, book_color = "#ffcc99" }; /* 110  1 Kings	 OLD TESTAMENT History */
                case 120: return new MyBibleBooks { book_number = 12, book_color = "#ffcc99" }; /* 120  2 Kings	 OLD TESTAMENT History */
                case 130: return new MyBibleBooks { book_number = 13, book_color = "#ffcc99" }; /* 130  1 Chronicles	 OLD TESTAMENT History */
                case 140: return new MyBibleBooks { book_number = 14, book_color = "#ffcc99" }; /* 140  2 Chronicles	 OLD TESTAMENT History */
                case 150: return new MyBibleBooks { book_number = 15, book_color = "#ffcc99" }; /* 150  Ezra	 OLD TESTAMENT History */
                case 160: return new MyBibleBooks { book_number = 16, book_color = "#ffcc99" }; /* 160  Nehemiah	 OLD TESTAMENT History */
                case 190: return new MyBibleBooks { book_number = 17, book_color = "#ffcc99" }; /* 190  Esther	 OLD TESTAMENT History */
                case 220: return new MyBibleBooks { book_number = 18, book_color = "#66ff99" }; /* 220  Job	 OLD TESTAMENT Wisdom literature */
                case 230: return new MyBibleBooks { book_number = 19, book_color = "#66ff99" }; /* 230  Psalms	 OLD TESTAMENT Wisdom literature */
                case 240: return new MyBibleBooks { book_number = 20, book_color = "#66ff99" }; /* 240  Proverbs	 OLD TESTAMENT Wisdom literature */
                case 250: return new MyBibleBooks { book_number = 21, book_color = "#66ff99" }; /* 250  Ecclesiastes	 OLD TESTAMENT Wisdom literature */
                case 260: return new MyBibleBooks { book_number = 22, book_color = "#66ff99" }; /* 260  Songs of Solomon	 OLD TESTAMENT Wisdom literature */
                case 290: return new MyBibleBooks { book_number = 23, book_color = "#ff9fb4" }; /* 290  Isaiah	 MAJOR PROPHETS */
                case 300: return new MyBibleBooks { book_number = 24, book_color = "#ff9fb4" }; /* 300  Jeremiah	 MAJOR PROPHETS */
                case 310: return new MyBibleBooks { book_number = 25, book_color = "#ff9fb4" }; /* 310  Lamentations	 MAJOR PROPHETS */
                case 330: return new MyBibleBooks { book_number = 26, book_color = "#ff9fb4" }; /* 330  Ezekiel	 MAJOR PROPHETS */
                case 340: return new MyBibleBooks { book_number = 27, book_color = "#ff9fb4" }; /* 340  Daniel	 MAJOR PROPHETS */
                case 350: return new MyBibleBooks { book_number = 28, book_color = "#ffff99" }; /* 350  Hosea	 Minor Prophets */
                case 360: return new MyBibleBooks { book_number = 29, book_color = "#ffff99" }; /* 360  Joel	 Minor Prophets */
                case 370: return new MyBibleBooks { book_number = 30, book_color = "#ffff99" }; /* 370  Amos	 Minor Prophets */
                case 380: return new MyBibleBooks { book_number = 31, book_color = "#ffff99" }; /* 380  Obadiah	 Minor Prophets */
                case 390: return new MyBibleBooks { book_number = 32, book_color = "#ffff99" }; /* 390  Jonah	 Minor Prophets */
                case 400: return new MyBibleBooks { book_number = 33, book_color = "#ffff99" }; /* 400  Micah	 Minor Prophets */
                case 410: return new MyBibleBooks { book_number = 34, book_color = "#ffff99" }; /* 410  Nahum	 Minor Prophets */
                case 420: return new MyBibleBooks { book_number = 35, book_color = "#ffff99" }; /* 420  Habakkuk	 Minor Prophets */
                case 430: return new MyBibleBooks { book_number = 36, book_color = "#ffff99" }; /* 430  Zephaniah	 Minor Prophets */
                case 440: return new MyBibleBooks { book_number = 37, book_color = "#ffff99" }; /* 440  Haggai	 Minor Prophets */
                case 450: return new MyBibleBooks { book_number = 38, book_color = "#ffff99" }; /* 450  Zechariah	 Minor Prophets */
                case 460: return new MyBibleBooks { book_number = 39, book_color = "#ffff99" }; /* 460  Malachi	 Minor Prophets */
                case 470: return new MyBibleBooks { book_number = 40, book_color = "#ff6600" }; /* 470  Matthew	 NEW TESTAMENT Gospels */
                case 480: return new MyBibleBooks { book_number = 41, book_color = "#ff6600" }; /* 480  Mark	 NEW TESTAMENT Gospels */
                case 490: return new MyBibleBooks { book_number = 42, book_color = "#ff6600" }; /* 490  Luke	 NEW TESTAMENT Gospels */
                case 500: return new MyBibleBooks { book_number = 43, book_color = "#ff6600" }; /* 500  John	 NEW TESTAMENT Gospels */
                case 510: return new MyBibleBooks { book_number = 44, book_color = "#00ffff" }; /* 510  Acts	 NEW TESTAMENT Church History */
                case 520: return new MyBibleBooks { book_number = 45, book_color = "#ffff00" }; /* 520  Romans	 NEW TESTAMENT Epistles */
                case 530: return new MyBibleBooks { book_number = 46, book_color = "#ffff00" }; /* 530  1 Corinthians	 NEW TESTAMENT Epistles */
                case 540: return new MyBibleBooks { book_number = 47, book_color = "#ffff00" }; /* 540  2 Corinthians	 NEW TESTAMENT Epistles */
                case 550: return new MyBibleBooks { book_number = 48, book_color = "#ffff00" }; /* 550  Galatians	 NEW TESTAMENT Epistles */
                case 560: return new MyBibleBooks { book_number = 49, book_color = "#ffff00" }; /* 560  Ephesians	 NEW TESTAMENT Epistles */
                case 570: return new MyBibleBooks { book_number = 50, book_color = "#ffff00" }; /* 570  Philippians	 NEW TESTAMENT Epistles */
                case 580: return new MyBibleBooks { book_number = 51, book_color = "#ffff00" }; /* 580  Colossians	 NEW TESTAMENT Epistles */
                case 590: return new MyBibleBooks { book_number = 52, book_color = "#ffff00" }; /* 590  1 Thessalonians	 NEW TESTAMENT Epistles */
                case 600: return new MyBibleBooks { book_number = 53, book_color = "#ffff00" }; /* 600  2 Thessalonians	 NEW TESTAMENT Epistles */
                case 610: return new MyBibleBooks { book_number = 54, book_color = "#ffff00" }; /* 610  1 Timothy	 NEW TESTAMENT Epistles */
                case 620: return new MyBibleBooks { book_number = 55, book_color = "#ffff00" }; /* 620  2 Timothy	 NEW TESTAMENT Epistles */
                case 630: return new MyBibleBooks { book_number = 56, book_color = "#ffff00" }; /* 630  Titus	 NEW TESTAMENT Epistles */
                case 640: return new MyBibleBooks { book_number = 57, book_color = "#ffff00" }; /* 640  Philemon	 NEW TESTAMENT Epistles */
                case 650: return new MyBibleBooks { book_number = 58, book_color = "#ffff00" }; /* 650  Hebrews	 NEW TESTAMENT Epistles */
                case 660: return new MyBibleBooks { book_number = 59, book_color = "#00ff00" }; /* 660  James	 NEW TESTAMENT Epistles */
                case 670: return new MyBibleBooks { book_number = 60, book_color = "#00ff00" }; /* 670  1 Peter	 NEW TESTAMENT Epistles */
                case 680: return new MyBibleBooks { book_number = 61, book_color = "#00ff00" }; /* 680  2 Peter	 NEW TESTAMENT Epistles */
                case 690: return new MyBibleBooks { book_number = 62, book_color = "#00ff00" }; /* 690  1 John	 NEW TESTAMENT General Epistles */
                case 700: return new MyBibleBooks { book_number = 63, book_color = "#00ff00" }; /* 700  2 John	 NEW TESTAMENT General Epistles */
                case 710: return new MyBibleBooks { book_number = 64, book_color = "#00ff00" }; /* 710  3 John	 NEW TESTAMENT General Epistles */
                case 720: return new MyBibleBooks { book_number = 65, book_color = "#00ff00" }; /* 720  Jude	 NEW TESTAMENT General Epistles */
                case 730: return new MyBibleBooks { book_number = 66, book_color = "#ff7c80" }; /* 730  Revelation of John	 NEW TESTAMENT Apocalyptic */
                default: return new MyBibleBooks { book_number = 0, book_color = "" };
            }
        }

        /// <summary>
        /// Inverse of ConvertMyBibleReftoBookNumber for indices 1 to 66, returning the same
        /// colours, so converting an index and back yields the original index. Any other input
        /// gives 0 and an empty colour. The loaders use it to fill the MyBibleNumber and colour
        /// columns, and the SQLite export uses it to write book rows.
        /// </summary>
        internal MyBibleBooks ConvertBookNumberToMyBibleRef(int InBookNumber)
        {
            switch (InBookNumber)
            {
                case 1: return new MyBibleBooks { book_number = 10, book_color = "#ccccff" }; /* 10  Genesis OLD TESTAMENT Pentateuch */
                case 2: return new MyBibleBooks { book_number = 20, book_color = "#ccccff" }; /* 20  Exodus	 OLD TESTAMENT Pentateuch */
                case 3: return new MyBibleBooks { book_number = 30, book_color = "#ccccff" }; /* 30  Leviticus	 OLD TESTAMENT Pentateuch */
                case 4: return new MyBibleBooks { book_number = 40, book_color = "#ccccff" }; /* 40  Numbers	 OLD TESTAMENT Pentateuch */
                case 5: return new MyBibleBooks { book_number = 50, book_color = "#ccccff" }; /* 50  Deuteronomy	 OLD TESTAMENT Pentateuch */
                case 6: return new MyBibleBooks { book_number = 60, book_color = "#ffcc99" }; /* 60  Joshua	 OLD TESTAMENT History */
                case 7: return new MyBibleBooks { book_number = 70, book_color = "#ffcc99" }; /* 70  Judges	 OLD TESTAMENT History */
                case 8: return new MyBibleBooks { book_number = 80, book_color = "#ffcc99" }; /* 80  Ruth	 OLD TESTAMENT History */
                case 9: return new MyBibleBooks { book_number = 90, book_color = "#ffcc99" }; /* 90  1 Samuel	 OLD TESTAMENT History */
                case 10: return new MyBibleBooks { book_number = 100, book_color = "#ffcc99" }; /* 100  2 Samuel	 OLD TESTAMENT History */
                case 11: return new MyBibleBooks { book_number = 110, book_color = "#ffcc99" }; /* 110  1 Kings	 OLD TESTAMENT History */
                case 12: return new MyBibleBooks { book_number = 120, book_color = "#ffcc99" }; /* 120  2 Kings	 OLD TESTAMENT History */
                case 13: return new MyBibleBooks { book_number = 130, book_color = "#ffcc99" }; /* 130  1 Chronicles	 OLD TESTAMENT History */
                case 14: return new MyBibleBooks { book_number = 140, book_color = "#ffcc99" }; /* 140  2 Chronicles	 OLD TESTAMENT History */
                case 15: return new MyBibleBooks { book_number = 150, book_color = "#ffcc99" }; /* 150  Ezra	 OLD TESTAMENT History */
                case 16: return new MyBibleBooks { book_number = 160, book_color = "#ffcc99" }; /* 160  Nehemiah	 OLD TESTAMENT History */
                case 17: return new MyBibleBooks { book_number = 190, book_color = "#ffcc99" }; /* 190  Esther	 OLD TESTAMENT History */
                case 18: return new MyBibleBooks { book_number = 220, book_color = "#66ff99" }; /* 220  Job	 OLD TESTAMENT Wisdom literature */
                case 19: return new MyBibleBooks { book_number = 230, book_color = "#66ff99" }; /* 230  Psalms	 OLD TESTAMENT Wisdom literature */
                case 20: return new MyBibleBooks { book_number = 240, book_color = "#66ff99" }; /* 240  Proverbs	 OLD TESTAMENT Wisdom literature */
                case 21: return new MyBibleBooks { book_number = 250, book_color = "#66ff99" }; /* 250  Ecclesiastes	 OLD TESTAMENT Wisdom literature */
                case 22: return new MyBibleBooks { book_number = 260, book_color = "#66ff99" }; /* 260  Songs of Solomon	 OLD TESTAMENT Wisdom literature */
                case 23: return new MyBibleBooks { book_number = 290, book_color = "#ff9fb4" }; /* 290  Isaiah	 MAJOR PROPHETS */
                case 24: return new MyBibleBooks { book_number = 300, book_color = "#ff9fb4" }; /* 300  Jeremiah	 MAJOR PROPHETS */
                case 25: return new MyBibleBooks { book_number = 310, book_color = "#ff9fb4" }; /* 310  Lamentations	 MAJOR PROPHETS */
                case 26: return new MyBibleBooks { book_number = 330, book_color = "#ff9fb4" }; /* 330  Ezekiel	 MAJOR PROPHETS */
                case 27: return new MyBibleBooks { book_number = 340, book_color = "#ff9fb4" }; /* 340  Daniel	 MAJOR PROPHETS */
                case 28: return new MyBibleBooks { book_number = 350, book_color = "#ffff99" }; /* 350  Hosea	 Minor Prophets */
                case 29: return new MyBibleBooks { book_number = 360, book_color = "#ffff99" }; /* 360  Joel	 Minor Prophets */
                case 30: return new MyBibleBooks { book_number = 370, book_color = "#ffff99" }; /* 370  Amos	 Minor Prophets */
                case 31: return new MyBibleBooks { book_number = 380, book_color = "#ffff99" }; /* 380  Obadiah	 Minor Prophets */
                case 32: return new MyBibleBooks { book_number = 390, book_color = "#ffff99" }; /* 390  Jonah	 Minor Prophets */
                case 33: return new MyBibleBooks { book_number = 400, book_color = "#ffff99" }; /* 400  Micah	 Minor Prophets */
                case 34: return new MyBibleBooks { book_number = 410, book_color = "#ffff99" }; /* 410  Nahum	 Minor Prophets */
                case 35: return new MyBibleBooks { book_number = 420, book_color = "#ffff99" }; /* 420  Habakkuk	 Minor Prophets */
                case 36: return new MyBibleBooks { book_number = 430, book_color = "#ffff99" }; /* 430  Zephaniah	 Minor Prophets */
                case 37: return new MyBibleBooks { book_number = 440, book_color = "#ffff99" }; /* 440  Haggai	 Minor Prophets */
                case 38: return new MyBibleBooks { book_number = 450, book_color = "#ffff99" }; /* 450  Zechariah	 Minor Prophets */
                case 39: return new MyBibleBooks { book_number = 460, book_color = "#ffff99" }; /* 460  Malachi	 Minor Prophets */
                case 40: return new MyBibleBooks { book_number = 470, book_color = "#ff6600" }; /* 470  Matthew	 NEW TESTAMENT Gospels */
                case 41: return new MyBibleBooks { book_number = 480, book_color = "#ff6600" }; /* 480  Mark	 NEW TESTAMENT Gospels */
                case 42: return new MyBibleBooks { book_number = 490, book_color = "#ff6600" }; /* 490  Luke	 NEW TESTAMENT Gospels */
                case 43: return new MyBibleBooks { book_number = 500, book_color = "#ff6600" }; /* 500  John	 NEW TESTAMENT Gospels */
                case 44: return new MyBibleBooks { book_number = 510, book_color = "#00ffff" }; /* 510  Acts	 NEW TESTAMENT Church History */
                case 45: return new MyBibleBooks { book_number = 520, book_color = "#ffff00" }; /* 520  Romans	 NEW TESTAMENT Epistles */
                case 46: return new MyBibleBooks { book_number = 530, book_color = "#ffff00" }; /* 530  1 Corinthians	 NEW TESTAMENT Epistles */
                case 47: return new MyBibleBooks { book_number = 540, book_color = "#ffff00" }; /* 540  2 Corinthians	 NEW TESTAMENT Epistles */
                case 48: return new MyBibleBooks { book_number = 550, book_color = "#ffff00" }; /* 550  Galatians	 NEW TESTAMENT Epistles */
                case 49: return new MyBibleBooks { book_number = 560, book_color = "#ffff00" }; /* 560  Ephesians	 NEW TESTAMENT Epistles */
                case 50: return new MyBibleBooks { book_number = 570, book_color = "#ffff00" }; /* 570  Philippians	 NEW TESTAMENT Epistles */
                case 51: return new MyBibleBooks { book_number = 580, book_color = "#ffff00" }; /* 580  Colossians	 NEW TESTAMENT Epistles */
                case 52: return new MyBibleBooks { book_number = 590, book_color = "#ffff00" }; /* 590  1 Thessalonians	 NEW TESTAMENT Epistles */
                case 53: return new MyBibleBooks { book_number = 600, book_color = "#ffff00" }; /* 600  2 Thessalonians	 NEW TESTAMENT Epistles */
                case 54: return new MyBibleBooks { book_number = 610, book_color = "#ffff00" }; /* 610  1 Timothy	 NEW TESTAMENT Epistles */
                case 55: return new MyBibleBooks { book_number = 620, book_color = "#ffff00" }; /* 620  2 Timothy	 NEW TESTAMENT Epistles */
                case 56: return new MyBibleBooks { book_number = 630, book_color = "#ffff00" }; /* 630  Titus	 NEW TESTAMENT Epistles */
                case 57: return new MyBibleBooks { book_number = 640, book_color = "#ffff00" }; /* 640  Philemon	 NEW TESTAMENT Epistles */
                case 58: return new MyBibleBooks { book_number = 650, book_color = "#ffff00" }; /* 650  Hebrews	 NEW TESTAMENT Epistles */
                case 59: return new MyBibleBooks { book_number = 660, book_color = "#00ff00" }; /* 660  James	 NEW TESTAMENT Epistles */
                case 60: return new MyBibleBooks { book_number = 670, book_color = "#00ff00" }; /* 670  1 Peter	 NEW TESTAMENT Epistles */
                case 61: return new MyBibleBooks { book_number = 680, book_color = "#00ff00" }; /* 680  2 Peter	 NEW TESTAMENT Epistles */
                case 62: return new MyBibleBooks { book_number = 690, book_color = "#00ff00" }; /* 690  1 John	 NEW TESTAMENT General Epistles */
                case 63: return new MyBibleBooks { book_number = 700, book_color = "#00ff00" }; /* 700  2 John	 NEW TESTAMENT General Epistles */
                case 64: return new MyBibleBooks { book_number = 710, book_color = "#00ff00" }; /* 710  3 John	 NEW TESTAMENT General Epistles */
                case 65: return new MyBibleBooks { book_number = 720, book_color = "#00ff00" }; /* 720  Jude	 NEW TESTAMENT General Epistles */
                case 66: return new MyBibleBooks { book_number = 730, book_color = "#ff7c80" }; /* 730  Revelation of John	 NEW TESTAMENT Apocalyptic */
                default: return new MyBibleBooks { book_number = 0, book_color = "" };
            }
        }

        /// <summary>
        /// Reads a Jet database whose Bible table holds book, chapter, verse and bibletext. Rows
        /// under book 0 carry metadata: chapter 0, verses 0 to 4 hold name, identifier, language,
        /// rights and description, and chapter 10, verses 1 to 66 hold book names. Rows for books 1
        /// to 66 hold the text, all copied into BBContents. Any exception abandons the load and
        /// returns an empty set without rebuilding Books.
        /// </summary>
        internal BibleOneVersionSet LoadVeldaTraMDB()
        {
            string tempBookLongName = "";
            string tempBookShortName = "";
            int tempBookNumber = 0;
            int currentChapterNumber = 0;
            int tempVerseNumber = 0;
            string localConnection;
            string fullSearchString = "";
            // OLE DB connection string for the Jet provider; the later queries rebuild the same
            // string inline.
            localConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BibleFullPath;

            try
            {
                {
                    // Each metadata value is fetched by its own one-row query. GetDataString
                    // returns "" when the row is missing.
                    DataSet tempDsHolder = CommonMethods.GetOleDbRecordSet(localConnection, "select * from Bible where book=0 and chapter=0 and verse=0");
                    BBInfo.Name = GetDataString(tempDsHolder, "bibletext");
                    tempDsHolder = new DataSet();
                    tempDsHolder = CommonMethods.GetOleDbRecordSet(localConnection, "select * from Bible where book=0 and chapter=0 and verse=1");
                    BBInfo.Identifier = GetDataString(tempDsHolder, "bibletext");
                    tempDsHolder = new DataSet();
                    tempDsHolder = CommonMethods.GetOleDbRecordSet(localConnection, "select * from Bible where book=0 and chapter=0 and verse=2");
                    BBInfo.Language = GetDataString(tempDsHolder, "bibletext");
                    tempDsHolder = new DataSet();
                    tempDsHolder = CommonMethods.GetOleDbRecordSet(localConnection, "select * from Bible where book=0 and chapter=0 and verse=3");
                    BBInfo.Rights = GetDataString(tempDsHolder, "bibletext");
                    tempDsHolder = new DataSet();
                    tempDsHolder = CommonMethods.GetOleDbRecordSet(localConnection, "select * from Bible where book=0 and chapter=0 and verse=4");
                    BBInfo.Description = GetDataString(tempDsHolder, "bibletext");

                    BBInfo.Title = this.BBInfo.Name; // Veldatra style
                    BBInfo.Subject = XMLBIBLE_SUBJECTDESCRIPTION;

                    // Book names are keyed by verse number, so verse 1 is book 1. Short names
                    // start blank and LoadBookShortNames fills them.
                    fullSearchString = "select * from Bible where book=0 and chapter=10 and (verse >0 and verse <=" + 66 + ") order by verse";
                    tempDsHolder = new DataSet();
                    tempDsHolder = CommonMethods.GetOleDbRecordSet("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.BibleFullPath, fullSearchString);
                    foreach (DataRow row in tempDsHolder.Tables[0].AsEnumerable())
                    {
                        tempBookLongName = "";
                        tempBookShortName = "";
                        tempBookNumber = 0;
                        tempBookShortName = "";
                        tempBookLongName = row["bibletext"].ToString();
                        tempVerseNumber = CommonMethods.ObjToInt(row["verse"].ToString(), false);
                        BBBooksList[tempVerseNumber, 0] = tempBookLongName;
                        BBBooksList[tempVerseNumber, 1] = tempBookShortName;
                    }

                    // Rows sorted by book, chapter and verse let each row overwrite MaxChapters
                    // and BBMaxVerses, so the last row of each book and chapter leaves the highest
                    // values. A chapter or verse outside the array bounds throws and ends the load
                    // through the outer catch.
                    fullSearchString = "select * from Bible where book>=1 and book <=" + 66 + " order by book, chapter, verse";
                    tempDsHolder = new DataSet();
                    tempDsHolder = CommonMethods.GetOleDbRecordSet("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.BibleFullPath, fullSearchString);

                    foreach (DataRow row in tempDsHolder.Tables[0].AsEnumerable())
                    {
                        //eg. select * from Bible where book=1 and chapter=1 and verse=1
                        tempBookNumber = CommonMethods.ObjToInt(row["book"].ToString(), false);
                        currentChapterNumber = CommonMethods.ObjToInt(row["chapter"].ToString(), false);
                        tempVerseNumber = CommonMethods.ObjToInt(row["verse"].ToString(), false);

                        BBContents[tempBookNumber, currentChapterNumber, tempVerseNumber] = row["bibletext"].ToString();
                        BBBooksList[tempBookNumber, 2] = currentChapterNumber.ToString();
                        BBMaxVerses[tempBookNumber, currentChapterNumber] = tempVerseNumber;
                    }

                    if (BBInfo.Identifier == "")
                    {
                        BBInfo.Identifier = BBInfo.Name.Length > 3 ? BBInfo.Name.Substring(0, 3) : BBInfo.Name;
                    }
                }
            }
            catch
            {
                return new BibleOneVersionSet();
            }

            this.LoadBookShortNames();
            this.Books = this.GetBooks();

            return this.BBInfo;
        }

        /// <summary>
        /// Runs one query through ODBC and returns the filled DataSet, or null on any failure. The
        /// using block closes the connection either way.
        /// </summary>
        internal static DataSet GetRecordSet(string connectionString, string FullSearchString)
        {
            using (OdbcConnection tempODBCOpenMSAccessConnection = new OdbcConnection(connectionString))
            {
                try
                {
                    tempODBCOpenMSAccessConnection.Open();
                    OdbcDataAdapter tempODBCOpenMSAccessAdapter = new OdbcDataAdapter(FullSearchString, tempODBCOpenMSAccessConnection);
                    DataSet tempODBCOpenMSAccessDataSet = new DataSet();
                    tempODBCOpenMSAccessAdapter.Fill(tempODBCOpenMSAccessDataSet);

                    return tempODBCOpenMSAccessDataSet;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the column value of the first row of the first table, converted with ObjToInt.
        /// With no rows, a null DataSet or a missing column, it returns -1 when Minus1IfBlank is
        /// set and 0 otherwise.
        /// </summary>
        internal static int GetDataInt(DataSet dataSet, string columnName, bool Minus1IfBlank)
        {
            try
            {
                foreach (DataRow row in dataSet.Tables[0].AsEnumerable())
                {
                    return CommonMethods.ObjToInt(row[columnName].ToString(), Minus1IfBlank);
                }

            }
            catch (Exception ex)
            {
            }

            if (Minus1IfBlank)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Applies the same first-row rule as GetDataInt, returning the value as text, or "" when
        /// there is no row, no table or no such column.
        /// </summary>
        internal static string GetDataString(DataSet dataSet, string columnName)
        {
            try
            {
                foreach (DataRow row in dataSet.Tables[0].AsEnumerable())
                {
                    return row[columnName].ToString();
                }

            }
            catch (Exception ex)
            {
            }

            return "";
        }

        /// <summary>
        /// Builds one entry for each index from 1 to 66 that has a non-null long name.
        /// BookNameConcate is the trimmed name with its spaces removed, so "1 Samuel" gives
        /// "1Samuel". A missing book leaves no placeholder, so list position equals book number
        /// minus one only when all earlier books exist.
        /// </summary>
        internal List<BibleOneBookSet> GetBooks()
        {
            List<BibleOneBookSet> selectedBibleBooks = new List<BibleOneBookSet>();
            int x = 1;

            for (x = 1; x < MaxBooksIndex; x++)
            {
                try
                {
                    if (this.BBBooksList[x, 0] != null)
                    {
                        selectedBibleBooks.Add(new BibleOneBookSet { BookNumber = x, BookName = this.BBBooksList[x, 0].Trim(), BookNameConcate = this.BBBooksList[x, 0].Trim().Replace(" ", "") });
                    }
                }
                catch (Exception ex)
                {
                }
            }

            return selectedBibleBooks;
        }

        /// <summary>
        /// Returns the first book, in index order, whose long name starts with the given text,
        /// ignoring case under the current culture. With ignorespaces set, both sides lose their
        /// spaces, so "1 sam" matches "1 Samuel". Because this is a prefix test, "Jo" returns
        /// Joshua before Job or John when books are in the usual English order. No match, or an
        /// empty name, returns BookNumber 0 with empty strings.
        /// </summary>
        internal BibleOneBookSet GetBookByName(string InBookName, bool ignorespaces = true)
        {
            BibleOneBookSet tBBQ2 = new BibleOneBookSet();
            tBBQ2.BookName = "";
            tBBQ2.BookNumber = 0;
            tBBQ2.BookNameConcate = "";

            int x = 1;

            if (ignorespaces)
            {
                InBookName = InBookName.Replace(" ", "");
            }

            if (InBookName == "")
            {
                return tBBQ2;
            }

            for (x = 1; x < MaxBooksIndex; x++)
            {
                try
                {
                    if (this.BBBooksList[x, 0] != null)
                    {
                        if (ignorespaces)
                        {
                            if (this.BBBooksList[x, 0].Replace(" ", "").StartsWith(InBookName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                tBBQ2.BookName = this.BBBooksList[x, 0];
                                tBBQ2.BookNumber = x;
                                tBBQ2.BookNameConcate = this.BBBooksList[x, 0].Trim().Replace(" ", "");
                                return tBBQ2;
                            }
                        }
                        else
                        {
                            if (this.BBBooksList[x, 0].StartsWith(InBookName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                tBBQ2.BookName = this.BBBooksList[x, 0];
                                tBBQ2.BookNumber = x;
                                tBBQ2.BookNameConcate = this.BBBooksList[x, 0].Trim().Replace(" ", "");
                                return tBBQ2;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }

            return tBBQ2;
        }

        /// <summary>
        /// Returns the long name, or "" when the slot is null. An index outside 0 to 66 throws
        /// inside the try and also gives "".
        /// </summary>
        internal string GetBookName(int InBookNumber)
        {
            try
            {
                if (this.BBBooksList[InBookNumber, 0] != null)
                {
                    return this.BBBooksList[InBookNumber, 0];
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
            }

            return "";
        }

        /// <summary>
        /// Presence is tested on the long-name column, while the short-name column is returned
        /// exactly as stored; LoadBookShortNames fills that column for the OpenSong, plain text and
        /// MDB loaders.
        /// </summary>
        internal string GetShortBookName(int InBookNumber)
        {
            try
            {
                if (this.BBBooksList[InBookNumber, 0] != null)
                {
                    return this.BBBooksList[InBookNumber, 1];
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
            }

            return "";
        }

        /// <summary>
        /// Uses a prefix match that ignores spaces; returns 0 when nothing matches.
        /// </summary>
        internal int GetBookNumber(string InBookName)
        {
            return this.GetBookByName(InBookName, true).BookNumber;
        }

        internal BibleOneVersionSet GetBibleInfo()
        {
            return this.BBInfo;
        }


        /// <summary>
        /// Returns the verses of chapters InStartChapter through InEndChapter of one book. An end
        /// of 0 or less means the start chapter alone, and the end is capped at the book's chapter
        /// count. A start of 0 or less returns an empty list. Verse 1 of each chapter gets the
        /// heading "3:1"; later verses get only their number.
        /// </summary>
        internal List<BibleVerseSet> GetChapterVerses(int InBookNumber, int InStartChapter, int InEndChapter = 0, bool RemoveAllTags = true)
        {
            List<BibleVerseSet> tBVSinfo = new List<BibleVerseSet>();

            if (InStartChapter <= 0)
            {
                return tBVSinfo;
            }

            if (InEndChapter <= 0)
            {
                InEndChapter = InStartChapter;
            }

            // GetMaxChapterInBook returns 0 for an unknown book, which makes the end smaller than
            // the start, so the loops below yield nothing.
            if (InEndChapter > this.GetMaxChapterInBook(InBookNumber))
            {
                InEndChapter = GetMaxChapterInBook(InBookNumber);
            }

            int x = InStartChapter;
            int y = 1;

            if (this.DataType == DatabaseType.MyBible)
            {
                string query = "";
                try
                {
                    mySQLiteConnection = new SQLiteConnection(dbConnection);

                    try
                    {
                        mySQLiteConnection.Open();

                        using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                        {
                            // The book filter uses the stored MyBible code from BBBooksList.
                            // Chapter and verse are cast to integer so that text-typed columns
                            // compare and sort numerically.
                            query = string.Format("SELECT * FROM \"{0}\" WHERE CAST(book_number AS INTEGER) = {1} AND CAST(chapter AS INTEGER) >= {2} AND CAST(chapter AS INTEGER) <= {3} " +
                                "order by CAST(book_number AS INTEGER), CAST(chapter AS INTEGER), CAST(verse AS INTEGER) ", this.MyBibleVersesTableNameAlt, BBBooksList[InBookNumber, (int)BookIndexType.MyBibleNumber], InStartChapter, InEndChapter);
                            command.CommandText = query;
                            command.Prepare();
                            SQLiteDataReader myDR = command.ExecuteReader();

                            int tempChapterNumber = 0;
                            int tempVerseNumber = 0;
                            string tempBibleText = "";

                            while (myDR.Read())
                            {
                                try
                                {
                                    tempChapterNumber = CommonMethods.ObjToInt(myDR["chapter"]);
                                    tempVerseNumber = CommonMethods.ObjToInt(myDR["verse"]);
                                    // SQLite text is trimmed here, while the in-memory branch
                                    // below passes text through untrimmed.
                                    tempBibleText = CommonMethods.ObjToString(myDR["text"]).Trim();
                                    if (RemoveAllTags)
                                    {
                                        CommonMethods.RemoveAllBibleHighlighting(ref tempBibleText);
                                    }

                                    tBVSinfo.Add(new BibleVerseSet
                                    {
                                        ChapterVerseHeading = (tempVerseNumber == 1 ? tempChapterNumber.ToString() + ":" : "") + tempVerseNumber.ToString(),
                                        Book = InBookNumber,
                                        Chapter = tempChapterNumber,
                                        Verse = tempVerseNumber,
                                        BibleText = tempBibleText
                                    });
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }

                        mySQLiteConnection.Close();
                    }
                    finally
                    {
                        if (mySQLiteConnection != null)
                        {
                            mySQLiteConnection.Dispose();
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                string foundvalue = "";
                // Every verse slot from 1 to 176 is probed and null slots are skipped, so gaps in
                // numbering do not stop the scan.
                for (x = InStartChapter; x <= InEndChapter; x++)
                {
                    for (y = 1; y < MaxVersesIndex; y++)
                    {
                        try
                        {
                            if (this.BBContents[InBookNumber, x, y] != null)
                            {
                                foundvalue = this.BBContents[InBookNumber, x, y];
                                if (RemoveAllTags)
                                {
                                    CommonMethods.RemoveAllBibleHighlighting(ref foundvalue);
                                }
                                tBVSinfo.Add(new BibleVerseSet
                                {
                                    ChapterVerseHeading = (y == 1 ? x.ToString() + ":" : "") + y.ToString(),
                                    Book = InBookNumber,
                                    Chapter = x,
                                    Verse = y,
                                    BibleText = foundvalue
                                });
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

            return tBVSinfo;
        }

        /// <summary>
        /// Returns one verse's text, passed through RemoveAllBibleHighlighting when RemoveAllTags
        /// is set. The SQLite branch returns the first matching row; returning inside the loop
        /// skips the Close call, but the finally block still disposes of the connection. No
        /// matching row, or any exception, gives "".
        /// </summary>
        internal string GetOneVerse(int InBookNumber, int InChapterNumber, int InVerseNumber, bool RemoveAllTags = true)
        {
            try
            {
                if (this.DataType == DatabaseType.MyBible)
                {
                    mySQLiteConnection = new SQLiteConnection(dbConnection);

                    try
                    {
                        mySQLiteConnection.Open();

                        using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                        {
                            string query = string.Format("SELECT * FROM \"{0}\" WHERE book_number = {1} AND chapter = {2} AND verse = {3} " +
                                "order by CAST(book_number AS INTEGER), CAST(chapter AS INTEGER), CAST(verse AS INTEGER)", this.MyBibleVersesTableNameAlt, BBBooksList[InBookNumber, (int)BookIndexType.MyBibleNumber], InChapterNumber, InVerseNumber);
                            command.CommandText = query;
                            command.Prepare();
                            SQLiteDataReader myDR = command.ExecuteReader();

                            while (myDR.Read())
                            {
                                try
                                {
                                    string tempVerseNumber = CommonMethods.ObjToString(myDR["text"]);
                                    if (RemoveAllTags)
                                    {
                                        CommonMethods.RemoveAllBibleHighlighting(ref tempVerseNumber);
                                    }
                                    return tempVerseNumber;

                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }

                        mySQLiteConnection.Close();
                    }
                    finally
                    {
                        if (mySQLiteConnection != null)
                        {
                            mySQLiteConnection.Dispose();
                        }
                    }
                }
                else
                {
                    // The in-memory branch reads BBContents directly. Indices outside the array
                    // throw and end in the "" return.
                    string foundvalue = this.BBContents[InBookNumber, InChapterNumber, InVerseNumber];
                    if (RemoveAllTags)
                    {
                        CommonMethods.RemoveAllBibleHighlighting(ref foundvalue);
                    }
                    return foundvalue;

                }
            }
            catch (Exception ex)
            {
            }

            return "";
        }

        /// <summary>
        /// Returns the highest chapter number of a book, clamped so that anything outside 0 to 150
        /// becomes 0. The SQLite branch selects the rows of the book's maximum chapter and reads
        /// the chapter from the first one. The in-memory branch parses the stored MaxChapters text,
        /// where null gives 0 and non-numeric text throws and also gives 0.
        /// </summary>
        internal int GetMaxChapterInBook(int BookNumber)
        {
            try
            {
                if (this.DataType == DatabaseType.MyBible)
                {
                    mySQLiteConnection = new SQLiteConnection(dbConnection);

                    try
                    {
                        mySQLiteConnection.Open();

                        using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                        {
                            string query = string.Format("SELECT * FROM \"{0}\" WHERE CAST(book_number AS INTEGER) = {1} AND CAST(chapter AS INTEGER) = (SELECT max(CAST(chapter AS INTEGER)) FROM {0} WHERE CAST(book_number AS INTEGER) = {1}) ", this.MyBibleVersesTableNameAlt, BBBooksList[BookNumber, (int)BookIndexType.MyBibleNumber]);
                            command.CommandText = query;
                            command.Prepare();
                            SQLiteDataReader myDR = command.ExecuteReader();

                            while (myDR.Read())
                            {
                                try
                                {
                                    int returnvalue = CommonMethods.ObjToInt(myDR["chapter"]);
                                    if (returnvalue < 0 || returnvalue > 150)
                                    {
                                        returnvalue = 0;
                                    }
                                    return returnvalue;

                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }

                        mySQLiteConnection.Close();
                    }
                    finally
                    {
                        if (mySQLiteConnection != null)
                        {
                            mySQLiteConnection.Dispose();
                        }
                    }
                }
                else
                {
                    int returnvalue = Convert.ToInt32(this.BBBooksList[BookNumber, (int)BookIndexType.MaxChapters]);
                    if (returnvalue < 0 || returnvalue > 150)
                    {
                        returnvalue = 0;
                    }
                    return returnvalue;
                }
            }
            catch (Exception ex)
            {
            }

            return 0;
        }

        /// <summary>
        /// Returns the highest verse number of a chapter, clamped so that anything outside 0 to 176
        /// becomes 0. SQLite sources get it from a max subquery, and all others from BBMaxVerses.
        /// </summary>
        internal int GetMaxVerseInChapter(int BookNumber, int ChapterNumber)
        {
            try
            {
                if (this.DataType == DatabaseType.MyBible)
                {
                    mySQLiteConnection = new SQLiteConnection(dbConnection);

                    try
                    {
                        mySQLiteConnection.Open();

                        using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                        {
                            string query = string.Format("SELECT * FROM \"{0}\" WHERE CAST(book_number AS INTEGER) = {1} AND CAST(chapter AS INTEGER) = {2} AND " +
                                " CAST(verse AS INTEGER) = (SELECT max( CAST(verse AS INTEGER)) FROM {0} WHERE CAST(book_number AS INTEGER) = {1} AND CAST(chapter AS INTEGER) = {2}) ", this.MyBibleVersesTableNameAlt, BBBooksList[BookNumber, (int)BookIndexType.MyBibleNumber], ChapterNumber);
                            command.CommandText = query;
                            command.Prepare();
                            SQLiteDataReader myDR = command.ExecuteReader();

                            while (myDR.Read())
                            {
                                try
                                {
                                    int returnvalue = CommonMethods.ObjToInt(myDR["verse"]);
                                    if (returnvalue < 0 || returnvalue > 176)
                                    {
                                        returnvalue = 0;
                                    }
                                    return returnvalue;

                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }

                        mySQLiteConnection.Close();
                    }
                    finally
                    {
                        if (mySQLiteConnection != null)
                        {
                            mySQLiteConnection.Dispose();
                        }
                    }
                }
                else
                {
                    int returnvalue = this.BBMaxVerses[BookNumber, ChapterNumber];
                    if (returnvalue < 0 || returnvalue > 176)
                    {
                        returnvalue = 0;
                    }
                    return returnvalue;
                }
            }
            catch (Exception ex)
            {
            }

            return 0;
        }

        /// <summary>
        /// Collects every in-memory verse of one book, with each verse's position in the result,
        /// plus a per-chapter summary; it reads only BBContents. The summary has one entry per
        /// chapter up to the highest chapter with text. Entry n-1 holds chapter n's number, its
        /// last verse and the OrderNumber of its first verse. A chapter with no text keeps
        /// LastVerseNumber 0 and StartAtOrderNumber -1.
        /// </summary>
        internal BibleOneBookCompleteSet GetVerses(BibleOneBookSet InBookSet)
        {
            BibleOneBookCompleteSet tBB2 = new BibleOneBookCompleteSet();
            List<BibleVerseSet> tempstr = new List<BibleVerseSet>();
            List<BibleBookMaxChapterVerses> List1 = new List<BibleBookMaxChapterVerses>();

            int x = 1;
            int y = 1;
            int maxchaptervalue = 0;

            // All chapters from 1 to 150 and verses from 1 to 176 are scanned, so results come out
            // in book order.
            for (x = 1; x < MaxChaptersIndex; x++)
            {
                for (y = 1; y < MaxVersesIndex; y++)
                {
                    try
                    {
                        if (this.BBContents[InBookSet.BookNumber, x, y] != null)
                        {
                            tempstr.Add(new BibleVerseSet { BookName = InBookSet.BookName, Book = InBookSet.BookNumber, Chapter = x, Verse = y, BibleText = this.BBContents[InBookSet.BookNumber, x, y], SequentialPassageOutput = true });
                            maxchaptervalue = x > maxchaptervalue ? x : maxchaptervalue;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            if (tempstr.Count > 0)
            {
                // Example: chapter 1 with verses 1 to 3 and chapter 2 with verses 1 and 2 give
                // OrderNumbers 0 to 4. Entry 0 gets last verse 3 starting at 0, and entry 1 gets
                // last verse 2 starting at 3.
                for (x = 0; x < maxchaptervalue; x++)
                {
                    List1.Add(new BibleBookMaxChapterVerses { LastVerseNumber = 0, StartAtOrderNumber = -1 });
                }

                for (x = 0; x < tempstr.Count; x++)
                {
                    tempstr[x].OrderNumber = x;
                    if (tempstr[x].Verse == 1)
                    {
                        tempstr[x].ChapterVerseHeading = tempstr[x].Chapter.ToString() + ":" + tempstr[x].Verse.ToString();
                    }
                    else
                    {
                        tempstr[x].ChapterVerseHeading = tempstr[x].Verse.ToString();
                    }
                    if (tempstr[x].Chapter > 0)
                    {
                        List1[tempstr[x].Chapter - 1].ChapterNumber = tempstr[x].Chapter;
                        if (List1[tempstr[x].Chapter - 1].LastVerseNumber < tempstr[x].Verse)
                        {
                            List1[tempstr[x].Chapter - 1].LastVerseNumber = tempstr[x].Verse;
                        }
                        if (List1[tempstr[x].Chapter - 1].StartAtOrderNumber < 0)
                        {
                            List1[tempstr[x].Chapter - 1].StartAtOrderNumber = x;
                        }
                    }
                }
            }

            tBB2.VersesSet = tempstr;
            // The summary is attached to the caller's BibleOneBookSet as well as returned inside
            // tBB2.
            InBookSet.Chapters = List1;
            tBB2.BookDetails = InBookSet;
            return tBB2;
        }

        /// <summary>
        /// Fills in book names on a result list and, when the flag is true, builds a range heading
        /// on the first item. Names come from Books at position Book minus one. An asterisk in a
        /// ChapterVerseHeading, as placed by DoSearch and GetPassagesFromBibleString, is replaced
        /// by the book name, so "* 3:16" becomes "John 3:16".
        /// </summary>
        internal List<BibleVerseSet> GetBookName(List<BibleVerseSet> TbibleResults, bool OverallSearchIsOnePassageOnly)
        {
            try
            {
                if (TbibleResults.Count == 0)
                {
                    return TbibleResults;
                }

                string foundBookName = "";
                int foundBookIndex = 0;
                int originalfirstverse = 0;
                if (TbibleResults.Count > 0)
                {
                    originalfirstverse = TbibleResults[0].Verse;
                }

                for (int x = 0; x < TbibleResults.Count; x++)
                {
                    foundBookIndex = TbibleResults[x].Book;
                    foundBookName = this.Books[foundBookIndex - 1].BookName;
                    TbibleResults[x].BookName = foundBookName;
                    if (TbibleResults[x].ChapterVerseHeading != "")
                    {
                        TbibleResults[x].ChapterVerseHeading = TbibleResults[x].ChapterVerseHeading.Replace("*", foundBookName);
                    }
                }

                // Range heading from the first item's heading to the last item. In the same
                // chapter this gives "John 3:16-18", or the bare heading when the first and last
                // verse numbers match; across chapters it gives "John 3:16-4:2". When the flag is
                // true, this replaces any FormattedHeading the first item already had.
                if (OverallSearchIsOnePassageOnly)
                {
                    string foundHeading = TbibleResults[0].ChapterVerseHeading;
                    int tempChapterFirstvalue = TbibleResults[0].Chapter;
                    int tempChapterLastItemFound = TbibleResults[TbibleResults.Count - 1].Chapter;
                    int tempLastVerseFound = TbibleResults[TbibleResults.Count - 1].Verse;

                    if (tempChapterFirstvalue == tempChapterLastItemFound)
                    {
                        TbibleResults[0].FormattedHeading = (foundHeading) + ((originalfirstverse != tempLastVerseFound) ? "-" + tempLastVerseFound.ToString() : "");
                    }
                    else
                    {
                        TbibleResults[0].FormattedHeading = foundHeading + "-" + tempChapterLastItemFound.ToString() + ":" + tempLastVerseFound.ToString();
                    }
                }

                return TbibleResults;
            }
            catch (Exception ex)
            {
            }

            return TbibleResults;
        }

        /// <summary>
        /// Entry point for one book's reference string: the leading ';'-separated field is read as
        /// the book number. A number with no loaded name falls back to a whole-Bible phrase search
        /// when a phrase is given, and otherwise leaves the list unchanged. A known book passes the
        /// string on to DoSearch together with that book's number and name.
        /// </summary>
        internal List<BibleVerseSet> LoadBibleVersesfromOneBook(List<BibleVerseSet> TbibleResults, string InBibleString, string InPhrase, bool NoneSpacingText, bool OverallSequentialPassageOutput)
        {
            try
            {
                // Gen 10:1;0;0;1;0;
                int foundbooknumber = CommonMethods.GetInteger(CommonMethods.ExtractOneInfo(ref InBibleString, ';', false, true), false);
                string foundBookName = GetBookName(foundbooknumber);

                if (foundBookName == "")
                {
                    if (InPhrase != "")
                    {
                        TbibleResults = DoSearch(TbibleResults, -1, "", InPhrase, "", 0, NoneSpacingText, OverallSequentialPassageOutput);
                    }
                }
                else
                {
                    TbibleResults = DoSearch(TbibleResults, -1, InBibleString, InPhrase, foundBookName, foundbooknumber, NoneSpacingText, OverallSequentialPassageOutput);
                }

                return TbibleResults;
            }
            catch
            {
            }
            return TbibleResults;
        }

        /// <summary>
        /// Appends to FoundBibleVerses every verse of the book that lies within the start and end
        /// references and contains InPhrase, comparing in upper case; an empty phrase matches every
        /// verse. At most 5000 verses are added per call. Without a valid book the call needs a
        /// phrase, and then searches all 66 books in full.
        /// </summary>
        internal List<Bible> GetPassages(List<Bible> FoundBibleVerses, int InBookNumber, int StartChapterNumber, int StartVerseNumber, int EndChapterNumber, int EndVerseNumber, string InPhrase, bool RemoveAllTags = true)
        {
            int bookstartvalue;
            int bookendvalue;
            int totalfound = 0;

            if (InBookNumber > 0 && InBookNumber < MaxBooksIndex)
            {
                bookstartvalue = InBookNumber;
                bookendvalue = InBookNumber;

                // Clamping: a start chapter or verse of 0 or less becomes 1, while an end of 0 or
                // less means open-ended, which is chapter 150 and verse 176. Values past the array
                // bounds are capped at those same limits. For example, 3;0;0;0 reads as chapter 3
                // verse 1 through to the end of the book.
                StartChapterNumber = (StartChapterNumber <= 0) ? (1) : ((StartChapterNumber >= MaxChaptersIndex) ? (150) : (StartChapterNumber));
                StartVerseNumber = (StartVerseNumber <= 0) ? (1) : ((StartVerseNumber >= MaxVersesIndex) ? (176) : (StartVerseNumber));
                EndChapterNumber = ((EndChapterNumber <= 0) || (EndChapterNumber >= MaxChaptersIndex)) ? (150) : (EndChapterNumber);
                EndVerseNumber = ((EndVerseNumber <= 0) || (EndVerseNumber >= MaxVersesIndex)) ? (176) : (EndVerseNumber);
            }
            else
            {
                if (InPhrase == "")
                {
                    return FoundBibleVerses;
                }

                bookstartvalue = 1;
                bookendvalue = 66;

                StartChapterNumber = 1;
                StartVerseNumber = 1;
                EndChapterNumber = 150;
                EndVerseNumber = 176;
            }

            try
            {
                if (this.DataType == DatabaseType.MyBible)
                {
                    try
                    {
                        mySQLiteConnection = new SQLiteConnection(dbConnection);

                        try
                        {
                            mySQLiteConnection.Open();

                            using (SQLiteCommand command = new SQLiteCommand(mySQLiteConnection))
                            {
                                // Rows are bounded by the MyBible codes stored for the first and
                                // last book and are sorted numerically; the phrase and range
                                // checks run in C# for each row.
                                string query = string.Format("SELECT * FROM \"{0}\" WHERE CAST(book_number AS INTEGER) >= {1} AND CAST(book_number AS INTEGER) <= {2} " +
                                    "order by CAST(book_number AS INTEGER), CAST(chapter AS INTEGER), CAST(verse AS INTEGER) ", this.MyBibleVersesTableNameAlt, BBBooksList[bookstartvalue, (int)BookIndexType.MyBibleNumber], BBBooksList[bookendvalue, (int)BookIndexType.MyBibleNumber]);
                                command.CommandText = query;
                                command.Prepare();
                                SQLiteDataReader myDR = command.ExecuteReader();

                                int tempBookNumber = 0;
                                int tempChapterNumber = 0;
                                int tempVerseNumber = 0;
                                string tempBibleText = "";

                                while (myDR.Read())
                                {
                                    try
                                    {
                                        tempBookNumber = ConvertMyBibleReftoBookNumber(CommonMethods.ObjToInt(myDR["book_number"])).book_number;
                                        tempChapterNumber = CommonMethods.ObjToInt(myDR["chapter"]);
                                        tempVerseNumber = CommonMethods.ObjToInt(myDR["verse"]);
                                        // Line endings are normalised to a single newline before
                                        // matching, while the in-memory branch keeps the text as
                                        // stored.
                                        tempBibleText = CommonMethods.ObjToString(myDR["text"]).Trim().Replace("\r\n", "\n");

                                        if (tempBibleText.ToUpper().Contains(InPhrase.ToUpper()))
                                        {
                                            if (RemoveAllTags)
                                            {
                                                CommonMethods.RemoveAllBibleHighlighting(ref tempBibleText);
                                            }

                                            //if we are anywhere in between the limits - and not waiting for the others
                                            int startcheck = (tempChapterNumber <= StartChapterNumber) ? ((tempChapterNumber == StartChapterNumber && tempVerseNumber >= StartVerseNumber) ? 1 : 0) : (1);
                                            int startcheckfound = (startcheck == 1) ? (1) : (0);
                                            int endcheck = (tempChapterNumber >= EndChapterNumber) ? ((tempChapterNumber == EndChapterNumber && tempVerseNumber <= EndVerseNumber) ? 1 : 0) : (1);
                                            int endcheckfound = (endcheck == 1) ? (1) : (0);

                                            if (tempChapterNumber >= StartChapterNumber && startcheckfound == 1 && tempChapterNumber <= EndChapterNumber && endcheckfound == 1)
                                            {
                                                totalfound++;

                                                // Dont get greater than this value
                                                if (totalfound < 5001)
                                                {
                                                    FoundBibleVerses.Add(new Bible
                                                    {
                                                        BOOK = tempBookNumber.ToString(),
                                                        CHAPTER = tempChapterNumber.ToString(),
                                                        VERSE = tempVerseNumber.ToString(),
                                                        BIBLETEXT = tempBibleText
                                                    });
                                                }
                                            }
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            }

                            mySQLiteConnection.Close();
                        }
                        finally
                        {
                            if (mySQLiteConnection != null)
                            {
                                mySQLiteConnection.Dispose();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    string foundvalue = "";
                    // With a valid book this loop runs once. For a phrase search across all books,
                    // the chapter and verse limits are the full range from 1:1 to 150:176.
                    for (int bookindex = bookstartvalue; bookindex <= bookendvalue; bookindex++)
                    {
                        try
                        {
                            for (int curchapter = StartChapterNumber; curchapter <= EndChapterNumber; curchapter++)
                            {
                                try
                                {
                                    for (int curverse = 1; curverse < MaxVersesIndex; curverse++)
                                    {
                                        if (this.BBContents[bookindex, curchapter, curverse] != null)
                                        {
                                            if (this.BBContents[bookindex, curchapter, curverse].ToUpper().Contains(InPhrase.ToUpper()))
                                            {
                                                foundvalue = this.BBContents[bookindex, curchapter, curverse];
                                                if (RemoveAllTags)
                                                {
                                                    CommonMethods.RemoveAllBibleHighlighting(ref foundvalue);
                                                }

                                                // Same range rule as above: the start verse limits
                                                // only the start chapter, and the end verse limits
                                                // only the end chapter.
                                                if (curchapter != StartChapterNumber || curverse >= StartVerseNumber)
                                                {
                                                    if (curchapter != EndChapterNumber || curverse <= EndVerseNumber)
                                                    {
                                                        totalfound++;

                                                        // Dont get greater than this value
                                                        if (totalfound < 5001)
                                                        {
                                                            FoundBibleVerses.Add(new Bible
                                                            {
                                                                BOOK = bookindex.ToString(),
                                                                CHAPTER = curchapter.ToString(),
                                                                VERSE = curverse.ToString(),
                                                                BIBLETEXT = foundvalue
                                                            });
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return FoundBibleVerses;
        }

        /// <summary>
        /// Turns a reference string into result items, formatted text and a readable heading. The
        /// string is read five ';'-separated fields at a time: one discarded field, then start
        /// chapter, start verse, end chapter and end verse. Each group adds its matching verses to
        /// one FoundItems list through GetPassages and contributes one heading fragment. Afterwards
        /// every found item becomes a BibleVerseSet, the first result receives the combined text
        /// and heading, and GetBookName fills in the names.
        /// </summary>
        internal List<BibleVerseSet> DoSearch(List<BibleVerseSet> TbibleResults, int RefIndex, string InBibleString, string InPhrase, string InBookName, int InBookNumber, bool NoneSpacingText, bool OverallSequentialPassageOutput)
        {
            try
            {
                List<Bible> FoundItems = new List<Bible>();

                // With no book name but a phrase, the caller passes book 0, so GetPassages
                // searches the whole Bible first. Those matches stay at the front of FoundItems.
                if (InBookName == "")
                {
                    if (InPhrase == "")
                    {
                        return TbibleResults;
                    }

                    FoundItems = GetPassages(FoundItems, InBookNumber, 1, 1, 0, 0, InPhrase);
                }

                int startChapterIndex;
                int startVerseIndex;
                int endChapterIndex;
                int endVerseIndex;

                List<string> ChapterVersePassage = new List<string>();
                string tchVstrChap = "";
                string tchVstrVers = "";
                string tchVseparator = "";
                int lastchapter = -1;
                InPhrase = InPhrase.Trim();
                int currentFoundItemIndex = 0;
                bool stillInsingleChapter = false;
                string tempChapterVersePassageFirstItem = "";
                while (InBibleString != "")
                {
                    CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true);
                    startChapterIndex = CommonMethods.GetInteger(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true), false);
                    startVerseIndex = CommonMethods.GetInteger(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true), false);
                    endChapterIndex = CommonMethods.GetInteger(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true), false);
                    endVerseIndex = CommonMethods.GetInteger(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true), false);
                    // An end verse of 0 in the request marks a whole-chapter reference. This is
                    // captured before the indices are overwritten with the verses actually found.
                    stillInsingleChapter = endVerseIndex == 0 ? true : false;

                    FoundItems = GetPassages(FoundItems, InBookNumber, startChapterIndex, startVerseIndex, endChapterIndex, endVerseIndex, InPhrase);

                    // When this group added verses, the fragment uses the first new verse and the
                    // last verse found instead of the requested limits, and currentFoundItemIndex
                    // then moves past them. If nothing was added, the requested numbers are used
                    // unchanged.
                    if (FoundItems.Count > currentFoundItemIndex)
                    {
                        startChapterIndex = CommonMethods.StringToInt(FoundItems[currentFoundItemIndex].CHAPTER);
                        startVerseIndex = CommonMethods.StringToInt(FoundItems[currentFoundItemIndex].VERSE);

                        endChapterIndex = CommonMethods.StringToInt(FoundItems[FoundItems.Count - 1].CHAPTER);
                        endVerseIndex = CommonMethods.StringToInt(FoundItems[FoundItems.Count - 1].VERSE);

                        currentFoundItemIndex = FoundItems.Count;
                    }

                    // Single verse: ",16" in the same chapter as the previous fragment, "; 4:2"
                    // after an earlier fragment, or "3:16" when it is the first fragment.
                    if (startChapterIndex == endChapterIndex && startVerseIndex == endVerseIndex)
                    {
                        if (startChapterIndex == lastchapter)
                        {
                            tchVseparator = ",".ToString();
                            tchVstrChap = startVerseIndex.ToString();
                        }
                        else if (lastchapter >= 0)
                        {
                            tchVseparator = ";".ToString() + " ";
                            tchVstrChap = Convert.ToString(startChapterIndex) + ":".ToString() + startVerseIndex.ToString();
                        }
                        else
                        {
                            tchVseparator = "";
                            tchVstrChap = Convert.ToString(startChapterIndex) + ":".ToString() + startVerseIndex.ToString();
                        }

                        tchVstrVers = "";
                        lastchapter = startChapterIndex;
                    }
                    else if (startChapterIndex == endChapterIndex)
                    {
                        if (startChapterIndex == lastchapter)
                        {
                            tchVseparator = ",".ToString();
                            tchVstrChap = startVerseIndex.ToString();
                            tchVstrVers = "-" + endVerseIndex.ToString();
                        }
                        else if (lastchapter >= 0)
                        {
                            tchVseparator = ";".ToString() + " ";
                            if (startVerseIndex == 1 && stillInsingleChapter)
                            {
                                tchVstrChap = Convert.ToString(startChapterIndex);
                                tchVstrVers = "";
                            }
                            else
                            {
                                tchVstrChap = Convert.ToString(startChapterIndex) + ":".ToString();
                                tchVstrVers = startVerseIndex.ToString();
                                tchVstrVers += ((endVerseIndex != startVerseIndex) ? "-" + endVerseIndex.ToString() : "");
                            }
                        }
                        else
                        {
                            tchVseparator = "";
                            if (startVerseIndex == 1 && stillInsingleChapter)
                            {
                                tchVstrChap = Convert.ToString(startChapterIndex);
                                tchVstrVers = "";
                            }
                            else
                            {
                                tchVstrChap = Convert.ToString(startChapterIndex) + ":".ToString();
                                tchVstrVers = startVerseIndex.ToString();
                                tchVstrVers += ((endVerseIndex != startVerseIndex) ? "-" + endVerseIndex.ToString() : "");
                            }
                        }
                        lastchapter = startChapterIndex;
                    }
                    else
                    {
                        tchVseparator = ";".ToString() + " ";
                        tchVstrChap = Convert.ToString(startChapterIndex) + ":".ToString();
                        tchVstrVers = startVerseIndex.ToString();
                        tchVstrVers += "-" + endChapterIndex.ToString() + ":".ToString() + endVerseIndex.ToString();
                        lastchapter = 0;
                    }

                    ChapterVersePassage.Add(tchVseparator + tchVstrChap + tchVstrVers);
                    // The first fragment is copied into every result's FormattedChapterVerse.
                    tempChapterVersePassageFirstItem = ChapterVersePassage[0];
                }

                string locheading = "";
                string locChapter = "";
                string foundbooknumber = "";
                string locVerse = "";
                string locText = "";
                string foundtext = "";
                // U+3000, the ideographic space, is inserted before each verse's text when
                // NoneSpacingText is set.
                char spacingUsed = '\u3000';
                string currentBookNumber = "";
                string currentChapter = "";
                string VerseNumberString = "";
                // The leading asterisk is a placeholder that GetBookName later replaces with the
                // book name. In sequential output only the first item carries it; otherwise every
                // item does.
                string BeforeVerseString = "* ";
                System.Text.StringBuilder tempSB = new System.Text.StringBuilder();

                string bibleVersNumString = "";

                if (FoundItems != null)
                {
                    for (int x = 0; x < FoundItems.Count; x++)
                    {
                        if (CommonMethods.GetInteger(FoundItems[x].BOOK, false) > 0)
                        {
                            foundbooknumber = FoundItems[x].BOOK;
                            locChapter = FoundItems[x].CHAPTER;
                            locVerse = FoundItems[x].VERSE;
                            foundtext = FoundItems[x].BIBLETEXT.TrimEnd(new char[] { '\r', '\n' });
                            locheading = "";
                            // Headings: "* 3:16" for a new book or non-sequential output, and
                            // "4:1" on a chapter change. Within the same chapter the heading is
                            // just "17", or "3:17" when a phrase was searched, so that each match
                            // stays locatable.
                            if (foundbooknumber != currentBookNumber || !OverallSequentialPassageOutput)
                            {
                                locheading = BeforeVerseString + locChapter + ":" + locVerse;
                            }
                            else if (locChapter != currentChapter)
                            {
                                locheading = locChapter + ":" + locVerse;
                            }
                            else
                            {
                                locheading = InPhrase == "" ? locVerse : locChapter + ":" + locVerse;
                            }

                            if (OverallSequentialPassageOutput)
                            {
                                BeforeVerseString = "";
                            }

                            locText = foundtext;

                            // A RefIndex below 0 appends. Otherwise every found item overwrites
                            // the item at RefIndex, so only the last one remains there.
                            if (RefIndex < 0)
                            {
                                TbibleResults.Add(new BibleVerseSet
                                {

                                    Book = CommonMethods.GetInteger(foundbooknumber, false),
                                    Chapter = CommonMethods.GetInteger(locChapter, false),
                                    Verse = CommonMethods.GetInteger(locVerse, false),
                                    ChapterVerseHeading = locheading,
                                    BibleText = locText,
                                    SequentialPassageOutput = OverallSequentialPassageOutput,
                                    OrderNumber = x,
                                    FormattedChapterVerse = tempChapterVersePassageFirstItem
                                });
                            }
                            else
                            {
                                TbibleResults[RefIndex] = new BibleVerseSet
                                {
                                    Book = CommonMethods.GetInteger(foundbooknumber, false),
                                    Chapter = CommonMethods.GetInteger(locChapter, false),
                                    Verse = CommonMethods.GetInteger(locVerse, false),
                                    ChapterVerseHeading = locheading,
                                    BibleText = locText,
                                    SequentialPassageOutput = OverallSequentialPassageOutput,
                                    OrderNumber = x,
                                    FormattedChapterVerse = tempChapterVersePassageFirstItem
                                };
                            }

                            // Formatted text: a chapter change writes "<sup>3:16</sup> ", preceded
                            // by a "[3]" line in sequential output, and later verses of that
                            // chapter write "<sup>17</sup> ". Each verse ends with a newline.
                            if (locChapter != currentChapter)
                            {
                                //markupfound
                                VerseNumberString = (OverallSequentialPassageOutput ? "[" + locChapter.ToString() + "]\n" : "") + "<sup>".ToString() + bibleVersNumString + locChapter.ToString() + ":" + locVerse.ToString() + "</sup>".ToString() + " ";
                            }
                            else
                            {
                                VerseNumberString = "<sup>".ToString() + locVerse.ToString() + "</sup>".ToString() + " ";
                            }

                            tempSB.Append(VerseNumberString + (NoneSpacingText ? spacingUsed.ToString() : "") + locText + "\n");
                            currentBookNumber = foundbooknumber;
                            currentChapter = locChapter;
                        }
                    }

                    if (TbibleResults != null && TbibleResults.Count > 0)
                    {
                        // The combined text is attached to the first item of the list, which may
                        // be an item the caller passed in rather than one added here.
                        TbibleResults[0].FormattedTextOutput = tempSB.ToString();
                        if (OverallSequentialPassageOutput)
                        {
                            // Fragments are appended one after another; a fragment equal to the
                            // whole heading so far is skipped.
                            for (int x = 0; x < ChapterVersePassage.Count; x++)
                            {
                                if (TbibleResults[0].FormattedHeading != ChapterVersePassage[x])
                                {
                                    TbibleResults[0].FormattedHeading = TbibleResults[0].FormattedHeading + ChapterVersePassage[x];
                                }
                            }
                        }
                    }
                }

                TbibleResults = GetBookName(TbibleResults, OverallSequentialPassageOutput);
            }
            catch (Exception ex)
            {
            }

            return TbibleResults;
        }

        /// <summary>
        /// Builds results from a string of exact verse references. Three leading fields are
        /// dropped. Each group of five fields then gives book, chapter and verse, held in the
        /// variables named startChapterIndex, startVerseIndex and endVerseIndex, followed by two
        /// fields that are read and ignored. Each verse is fetched with GetOneVerse with tags
        /// removed, headings and formatted text follow DoSearch's non-sequential rules, and
        /// GetBookName fills in the names.
        /// </summary>
        internal List<BibleVerseSet> GetPassagesFromBibleString(string InBibleString)
        {
            List<BibleVerseSet> tBVQuery = new List<BibleVerseSet>();

            try
            {
                int startChapterIndex;
                int startVerseIndex;
                int endVerseIndex;

                List<Bible> FoundItems = new List<Bible>();
                Bible tempFoundItems = new Bible();

                CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true);
                CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true);
                CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true);

                while (InBibleString != "")
                {
                    startChapterIndex = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true));
                    startVerseIndex = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true));
                    endVerseIndex = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true));
                    CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true));
                    CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref InBibleString, ';', true, true));

                    tempFoundItems = new Bible();
                    tempFoundItems.BOOK = startChapterIndex.ToString();
                    tempFoundItems.CHAPTER = startVerseIndex.ToString();
                    tempFoundItems.VERSE = endVerseIndex.ToString();
                    tempFoundItems.BIBLETEXT = GetOneVerse(startChapterIndex, startVerseIndex, endVerseIndex);

                    FoundItems.Add(tempFoundItems);
                }


                string locheading = "";
                string locChapter = "";

                string locVerse = "";

                string foundbooknumber = "";
                string foundtext = "";
                string currentBookNumber = "";
                string currentChapter = "";
                string VerseNumberString = "";
                string BeforeVerseString = "* ";
                System.Text.StringBuilder tempSB = new System.Text.StringBuilder();

                string bibleVersNumString = "";

                if (FoundItems != null)
                {
                    for (int x = 0; x < FoundItems.Count; x++)
                    {
                        // Groups whose book field is not a positive number are skipped.
                        if (CommonMethods.GetInteger(FoundItems[x].BOOK, false) > 0)
                        {
                            foundbooknumber = FoundItems[x].BOOK;
                            locChapter = FoundItems[x].CHAPTER;
                            locVerse = FoundItems[x].VERSE;
                            foundtext = FoundItems[x].BIBLETEXT;
                            locheading = "";
                            // BeforeVerseString is never cleared here, so every new book gets the
                            // asterisk placeholder. Within a book, a chapter change gives "3:16"
                            // and later verses give only their number.
                            if (foundbooknumber != currentBookNumber)
                            {
                                locheading = BeforeVerseString + locChapter + ":" + locVerse;
                            }
                            else if (locChapter != currentChapter)
                            {
                                locheading = locChapter + ":" + locVerse;
                            }
                            else
                            {
                                locheading = locVerse;
                            }

                            tBVQuery.Add(new BibleVerseSet
                            {
                                Book = CommonMethods.GetInteger(foundbooknumber, false),
                                Chapter = CommonMethods.GetInteger(locChapter, false),
                                Verse = CommonMethods.GetInteger(locVerse, false),
                                ChapterVerseHeading = locheading,
                                BibleText = foundtext,
                                SequentialPassageOutput = false,
                                OrderNumber = x
                            });

                            if (locChapter != currentChapter)
                            {
                                //markupfound
                                VerseNumberString = "<sup>".ToString() + bibleVersNumString + locChapter.ToString() + ":" + locVerse.ToString() + "</sup>".ToString() + " ";
                            }
                            else
                            {
                                VerseNumberString = "<sup>".ToString() + locVerse.ToString() + "</sup>".ToString() + " ";
                            }

                            tempSB.Append(VerseNumberString + foundtext + "\n");
                            currentBookNumber = foundbooknumber;
                            currentChapter = locChapter;
                        }
                    }

                    if (tBVQuery != null && tBVQuery.Count > 0)
                    {
                        tBVQuery[0].FormattedTextOutput = tempSB.ToString();
                    }
                }

                tBVQuery = GetBookName(tBVQuery, false);
            }
            catch (Exception ex)
            {
            }

            return tBVQuery;
        }

        internal bool PartialWordSearch()
        {
            return false;
        }

        /// <summary>
        /// Reads a whole text file into InString, which is emptied first so that a false result
        /// leaves "". The reader detects UTF-8, UTF-16 and UTF-32 byte order marks and otherwise
        /// decodes as UTF-8. Returns false when the file is missing or reading throws.
        /// </summary>
        internal static bool LoadFileContents(string InFileName, ref string InString)
        {
            InString = "";
            if (File.Exists(InFileName))
            {
                try
                {
                    StreamReader streamReader = new StreamReader(InFileName, true);
                    InString = streamReader.ReadToEnd();
                    streamReader.Close();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Accumulates decimal digits from left to right: "150" gives 1, then 15, then 150. It
        /// expects only ASCII digits; an empty string gives 0.
        /// </summary>
        private static int toint(string s)
        {
            int y = 0;
            string x = s;
            for (int i = 0; i < x.Length; i++)
            {
                char u = x[i];
                y = (10 * y) + (u - '0');
            }

            return y;
        }

        /// <summary>
        /// Fills blank short names for books 1 to 66 and keeps existing ones. When books 1 and 2
        /// are named Genesis and Exodus, in any case, English abbreviations from GetEngShortName
        /// are used; otherwise each blank short name copies the long name. A null name for book 1,
        /// or for book 2 after a Genesis match, throws in the test, and the catch then leaves every
        /// short name as it was.
        /// </summary>
        internal void LoadBookShortNames()
        {
            try
            {
                if (BBBooksList[1, 0].ToLower() == "genesis" && BBBooksList[2, 0].ToLower() == "exodus")
                {
                    for (int x = 1; x <= 66; x++)
                    {
                        if (BBBooksList[x, 1] == null || BBBooksList[x, 1].Length == 0)
                        {
                            BBBooksList[x, 1] = OneBibleDef.GetEngShortName(x);
                        }
                    }
                    return;
                }

                for (int x = 1; x <= 66; x++)
                {
                    if (BBBooksList[x, 1] == null || BBBooksList[x, 1].Length == 0)
                    {
                        BBBooksList[x, 1] = BBBooksList[x, 0];
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the English abbreviation for an index from 1 to 66, or "" for anything else. It
        /// is static, so it needs no loaded text.
        /// </summary>
        internal static string GetEngShortName(int InBookNumber)
        {
            switch (InBookNumber)
            {
                case 1: return "Gen";
                case 2: return "Exod";
                case 3: return "Lev";
                case 4: return "Num";
                case 5: return "Deut";
                case 6: return "Josh";
                case 7: return "Judg";
                case 8: return "Ruth";
                case 9: return "1 Sam";
                case 10: return "2 Sam";
                case 11: return "1 Kgs";
                case 12: return "2 Kgs";
                case 13: return "1 Chron";
                case 14: return "2 Chron";
                case 15: return "Ezra";
                case 16: return "Neh";
                case 17: return "Est";
                case 18: return "Job";
                case 19: return "Ps";
                case 20: return "Prov";
                case 21: return "Eccl";
                case 22: return "Song";
                case 23: return "Isa";
                case 24: return "Jer";
                case 25: return "Lam";
                case 26: return "Ezek";
                case 27: return "Dan";
                case 28: return "Hos";
                case 29: return "Joel";
                case 30: return "Amos";
                case 31: return "Obad";
                case 32: return "Jonah";
                case 33: return "Mic";
                case 34: return "Nah";
                case 35: return "Hab";
                case 36: return "Zeph";
                case 37: return "Hag";
                case 38: return "Zech";
                case 39: return "Mal";
                case 40: return "Mat";
                case 41: return "Mark";
                case 42: return "Luke";
                case 43: return "John";
                case 44: return "Acts";
                case 45: return "Rom";
                case 46: return "1 Cor";
                case 47: return "2 Cor";
                case 48: return "Gal";
                case 49: return "Eph";
                case 50: return "Phil";
                case 51: return "Col";
                case 52: return "1 Thess";
                case 53: return "2 Thess";
                case 54: return "1 Tim";
                case 55: return "2 Tim";
                case 56: return "Tit";
                case 57: return "Phlm";
                case 58: return "Heb";
                case 59: return "Jas";
                case 60: return "1 Pet";
                case 61: return "2 Pet";
                case 62: return "1 John";
                case 63: return "2 John";
                case 64: return "3 John";
                case 65: return "Jude";
                case 66: return "Rev";
                default: return "";
            }
        }
    }
}
