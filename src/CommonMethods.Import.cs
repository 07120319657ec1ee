using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using SharpCompress.Archives;

namespace Veldatra
{
    /// <summary>
    /// Song import (FrmImport, ExternalLyrics): recognising the files read, unpacking zip and 7z
    /// archives, listing the folders a source holds, turning SongSelect text, InfoScreen files and
    /// OpenSong / OpenLP collections into songs, and checking sequences and rotate patterns against
    /// the sections a song has. Also the small helpers the HTML song book window uses.
    /// </summary>
    internal static partial class CommonMethods
    {
        #region archives

        /// <summary>
        /// True for a zip or 7z archive, known by its first bytes (downloads may carry any name).
        /// </summary>
        internal static bool IsZipFile(string InFileName)
        {
            byte[] head = ReadFileHead(InFileName, 6);
            if (head.Length >= 4 && head[0] == 0x50 && head[1] == 0x4B && (head[2] == 3 || head[2] == 5) && (head[3] == 4 || head[3] == 6))
            {
                return true;
            }
            return head.Length >= 6 && head[0] == 0x37 && head[1] == 0x7A && head[2] == 0xBC && head[3] == 0xAF && head[4] == 0x27 && head[5] == 0x1C;
        }

        private static byte[] ReadFileHead(string InFileName, int InCount)
        {
            try
            {
                using (FileStream fs = File.OpenRead(InFileName))
                {
                    byte[] head = new byte[InCount];
                    int read = fs.Read(head, 0, InCount);
                    Array.Resize(ref head, read);
                    return head;
                }
            }
            catch (Exception)
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// The files of an archive (folders left out), in archive order.
        /// </summary>
        private static List<IArchiveEntry> ArchiveFiles(IArchive InArchive)
        {
            return InArchive.Entries.Where(e => !e.IsDirectory && EntryPath(e) != "").ToList();
        }

        /// <summary>
        /// An entry's path inside the archive with "/" separators, e.g. "Hymns/Amazing Grace".
        /// </summary>
        private static string EntryPath(IArchiveEntry InEntry)
        {
            return (InEntry.Key ?? "").Replace('\\', '/').TrimStart('/');
        }

        private static bool ExtractEntry(IArchiveEntry InEntry, string InTarget)
        {
            try
            {
                MakeDir(GetDirName(InTarget));
                using (Stream source = InEntry.OpenEntryStream())
                using (FileStream target = File.Create(InTarget))
                {
                    source.CopyTo(target);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts the archive's first file into the temporary folder under its own name (an older
        /// file of that name is replaced) and returns its path; "" when that fails.
        /// </summary>
        internal static string ExtractZipOneEntry(string InZipFile)
        {
            try
            {
                using (IArchive archive = ArchiveFactory.Open(InZipFile))
                {
                    IArchiveEntry first = ArchiveFiles(archive).FirstOrDefault();
                    if (first == null)
                    {
                        return "";
                    }
                    string target = Path.Combine(CommonValues.FullPathVeldaTraTempDir, Path.GetFileName(EntryPath(first)));
                    return ExtractEntry(first, target) ? target : "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Extracts the archive into a new folder under the temporary folder, keeping the paths
        /// inside it, and returns that folder ("" when the file is no archive). With a folder
        /// name only that top-level folder is taken; a name that is no folder of the archive ("/",
        /// or the archive's own name as the folder list shows loose files) takes the files at the
        /// archive's root. Entries reaching outside the new folder are left out.
        /// </summary>
        internal static string ExtractZipToTempDirectory(string InZipFile, string InFolderInZip = "")
        {
            try
            {
                using (IArchive archive = ArchiveFactory.Open(InZipFile))
                {
                    List<IArchiveEntry> files = ArchiveFiles(archive);
                    string folder = (InFolderInZip ?? "").Trim().Trim('/');
                    if ((InFolderInZip ?? "").Trim() != "")
                    {
                        List<IArchiveEntry> inFolder = files.Where(e => EntryPath(e).StartsWith(folder + "/", StringComparison.OrdinalIgnoreCase)).ToList();
                        files = inFolder.Count > 0 ? inFolder : files.Where(e => EntryPath(e).IndexOf('/') < 0).ToList();
                    }

                    string tempFolder = Path.Combine(CommonValues.FullPathVeldaTraTempDir, GetUniqueID(false));
                    if (MakeDir(tempFolder) < 0)
                    {
                        return "";
                    }
                    string prefix = Path.GetFullPath(tempFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    foreach (IArchiveEntry entry in files)
                    {
                        string target = Path.GetFullPath(Path.Combine(tempFolder, EntryPath(entry)));
                        if (target.StartsWith(prefix, StringComparison.Ordinal))
                        {
                            ExtractEntry(entry, target);
                        }
                    }
                    return tempFolder;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// One row per top-level folder of the archive: SubItems0 the folder name ("/" for the
        /// files at the root), SubItems1 how many files it holds.
        /// </summary>
        internal static void GetListOfFolderFromzipFile(string InZipFile, ref List<ItemsAndNotationsLine> InFolders)
        {
            InFolders = new List<ItemsAndNotationsLine>();
            try
            {
                using (IArchive archive = ArchiveFactory.Open(InZipFile))
                {
                    foreach (IGrouping<string, string> folder in ArchiveFiles(archive).Select(e => EntryPath(e))
                        .GroupBy(p => p.IndexOf('/') < 0 ? "/" : p.Substring(0, p.IndexOf('/')), StringComparer.OrdinalIgnoreCase)
                        .OrderBy(g => g.Key == "/" ? "" : g.Key, StringComparer.OrdinalIgnoreCase))
                    {
                        InFolders.Add(new ItemsAndNotationsLine { SubItems0 = folder.Key, SubItems1 = folder.Count().ToString() });
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region kinds of file

        private static CommonEnums.databaseType Zipped(CommonEnums.databaseType InType)
        {
            switch (InType)
            {
                case CommonEnums.databaseType.VeldatraTextFile: return CommonEnums.databaseType.ZippedVeldatraTextFile;
                case CommonEnums.databaseType.Infoscreen: return CommonEnums.databaseType.ZippedInfoscreen;
                case CommonEnums.databaseType.SongSelectTextFile: return CommonEnums.databaseType.ZippedSongSelectTextFile;
                case CommonEnums.databaseType.VeldatraXml: return CommonEnums.databaseType.ZippedVeldatraXml;
                case CommonEnums.databaseType.VeldatraDb: return CommonEnums.databaseType.ZippedVeldatraDb;
                case CommonEnums.databaseType.VeldatraMdb: return CommonEnums.databaseType.ZippedVeldatraMdb;
                case CommonEnums.databaseType.OpenSong: return CommonEnums.databaseType.ZippedOpenSong;
                case CommonEnums.databaseType.OpenLp: return CommonEnums.databaseType.ZippedOpenLp;
                default: return CommonEnums.databaseType.NotRecognised;
            }
        }

        /// <summary>
        /// What a zip or 7z archive holds, judged by its first file of a known kind (the Zipped
        /// kinds); a file that is no archive gets GetDatabaseType's answer.
        /// </summary>
        internal static CommonEnums.databaseType GetZipDatabaseType(string InFileName)
        {
            if (!File.Exists(InFileName))
            {
                return CommonEnums.databaseType.NotRecognised;
            }
            if (!IsZipFile(InFileName))
            {
                return GetDatabaseType(InFileName);
            }
            try
            {
                using (IArchive archive = ArchiveFactory.Open(InFileName))
                {
                    foreach (IArchiveEntry entry in ArchiveFiles(archive))
                    {
                        string ext = Path.GetExtension(EntryPath(entry)).ToLower();
                        CommonEnums.databaseType type = TypeByExtension(ext);
                        if (type == CommonEnums.databaseType.NotRecognised)
                        {
                            // Databases are looked into whole, anything else by its first part.
                            string sample = Path.Combine(CommonValues.FullPathVeldaTraTempDir, GetUniqueID(false) + ext);
                            if (ExtractEntry(entry, sample))
                            {
                                type = GetDatabaseType(sample);
                                DeleteFile(sample);
                            }
                        }
                        if (type != CommonEnums.databaseType.NotRecognised)
                        {
                            return Zipped(type);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return CommonEnums.databaseType.NotRecognised;
        }

        /// <summary>
        /// The kinds told by the extension alone; NotRecognised where the contents decide.
        /// </summary>
        private static CommonEnums.databaseType TypeByExtension(string InExtension)
        {
            switch (InExtension)
            {
                case ".mdb":
                case ".esf":
                    return CommonEnums.databaseType.VeldatraMdb;
                case ".est":
                case ".esn":
                    return CommonEnums.databaseType.VeldatraTextFile;
                case ".esi":
                    return CommonEnums.databaseType.Infoscreen;
                case ".txt":
                    return CommonEnums.databaseType.SongSelectTextFile;
                default:
                    return CommonEnums.databaseType.NotRecognised;
            }
        }

        /// <summary>
        /// What a (not archived) file holds: a song database (SQLite with the items table), an
        /// OpenLP database (SQLite with songs and authors), the program's XML export (root
        /// Veldatra, or the older name), an OpenSong song (root song), the program's text export
        /// ("[EST3.1]"), an InfoScreen (.esi), SongSelect text (.txt), an Access database (.mdb,
        /// .esf); NotRecognised otherwise.
        /// </summary>
        internal static CommonEnums.databaseType GetDatabaseType(string InFileName)
        {
            if (!File.Exists(InFileName))
            {
                return CommonEnums.databaseType.NotRecognised;
            }
            string ext = Path.GetExtension(InFileName).ToLower();
            if (ext == ".mdb" || ext == ".esf")
            {
                return CommonEnums.databaseType.VeldatraMdb;
            }
            if (Encoding.ASCII.GetString(ReadFileHead(InFileName, 15)) == "SQLite format 3")
            {
                return SQLiteDatabaseType(InFileName);
            }

            string head = Encoding.UTF8.GetString(ReadFileHead(InFileName, 4096)).TrimStart('\uFEFF', ' ', '\t', '\r', '\n');
            if (head.StartsWith("[EST3.1]", StringComparison.OrdinalIgnoreCase))
            {
                return CommonEnums.databaseType.VeldatraTextFile;
            }
            string root = XmlRootName(head);
            if (string.Equals(root, CommonValues.XMLNode_VeldaTra, StringComparison.OrdinalIgnoreCase) || string.Equals(root, CommonValues.XMLNode_DorneRex, StringComparison.OrdinalIgnoreCase))
            {
                return ext == ".esi" ? CommonEnums.databaseType.Infoscreen : CommonEnums.databaseType.VeldatraXml;
            }
            if (root == "song")
            {
                return CommonEnums.databaseType.OpenSong;
            }
            return ext == ".txt" ? CommonEnums.databaseType.SongSelectTextFile : CommonEnums.databaseType.NotRecognised;
        }

        private static readonly Regex XmlProlog = new Regex(@"<\?.*?\?>|<!--.*?-->|<!DOCTYPE[^>]*>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex XmlFirstElement = new Regex(@"^\s*<([A-Za-z_][\w\-.]*)");

        /// <summary>
        /// The name of the first element of a text that starts as XML, else "".
        /// </summary>
        private static string XmlRootName(string InText)
        {
            Match m = XmlFirstElement.Match(XmlProlog.Replace(InText, ""));
            return m.Success ? m.Groups[1].Value : "";
        }

        private static CommonEnums.databaseType SQLiteDatabaseType(string InFileName)
        {
            try
            {
                List<string> tables = new List<string>();
                using (SQLiteConnection connection = new SQLiteConnection(string.Format("datasource='{0}'", InFileName)))
                {
                    connection.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = @type", connection))
                    {
                        cmd.Parameters.AddWithValue("@type", "table");
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                tables.Add(ObjToString(reader[0]).ToLower());
                            }
                        }
                    }
                }
                if (tables.Contains(ItemsDatabase.ItemsTableName))
                {
                    return CommonEnums.databaseType.VeldatraDb;
                }
                if (tables.Contains("songs") && tables.Contains("authors"))
                {
                    return CommonEnums.databaseType.OpenLp;
                }
            }
            catch (Exception)
            {
            }
            return CommonEnums.databaseType.NotRecognised;
        }

        /// <summary>
        /// Moves the reader to the document's root and accepts the program's own root element
        /// (Veldatra, or the older name). The reader then goes on into the items.
        /// </summary>
        internal static bool ValidateVeldaTraXML(ref XmlReader InReader)
        {
            try
            {
                if (InReader.MoveToContent() != XmlNodeType.Element)
                {
                    return false;
                }
                return string.Equals(InReader.Name, CommonValues.XMLNode_VeldaTra, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(InReader.Name, CommonValues.XMLNode_DorneRex, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region folders of an import source

        private static int AddFolderRows(ref List<ItemsAndNotationsLine> InFolders, IEnumerable<KeyValuePair<string, int>> InCounts)
        {
            InFolders = new List<ItemsAndNotationsLine>();
            foreach (KeyValuePair<string, int> folder in InCounts)
            {
                if (folder.Value > 0)
                {
                    InFolders.Add(new ItemsAndNotationsLine { SubItems0 = folder.Key, SubItems1 = folder.Value.ToString() });
                }
            }
            return InFolders.Count;
        }

        private static IEnumerable<KeyValuePair<string, int>> CountByName(IEnumerable<string> InNames)
        {
            return InNames.GroupBy(n => n, StringComparer.OrdinalIgnoreCase).Select(g => new KeyValuePair<string, int>(g.Key, g.Count()));
        }

        /// <summary>
        /// The folders (the &gt;f field of each record header) of a "[EST3.1]" text export, each
        /// with its number of songs; records without a title are not counted, as the import
        /// skips them.
        /// </summary>
        internal static int GetUniqueFolderNamesFromESTextFile(string InFileName, ref List<ItemsAndNotationsLine> InFolders)
        {
            string contents = LoadFileContents(InFileName, 0);
            if (Left(contents, 8).ToLower() != "[est3.1]")
            {
                InFolders = new List<ItemsAndNotationsLine>();
                return 0;
            }
            List<string> folders = new List<string>();
            foreach (string record in contents.Substring(8).Split(new string[] { "[>" }, StringSplitOptions.None).Skip(1))
            {
                int end = record.IndexOf("]");
                string header = end > 0 ? record.Substring(0, end) : "";
                if (header.IndexOf(">") > 0)
                {
                    folders.Add(EstHeaderField(header, 'f'));
                }
            }
            return AddFolderRows(ref InFolders, CountByName(folders));
        }

        /// <summary>
        /// One field of a text export record header "Title&gt;&gt;Title2&gt;fFolder&gt;n12": the value after
        /// the code letter, or "" when absent.
        /// </summary>
        private static string EstHeaderField(string InHeader, char InCode)
        {
            string rest = InHeader.Substring(InHeader.IndexOf(">") + 1);
            while (rest.Length > 0)
            {
                int next = rest.IndexOf(">", 1);
                string field = next > 0 ? rest.Substring(0, next) : rest;
                rest = next > 0 ? rest.Substring(next + 1) : "";
                if (field.Length > 1 && field[0] == InCode)
                {
                    return field.Substring(1);
                }
            }
            return "";
        }

        /// <summary>
        /// The folders (Folder element of each Item with a Title1) of an XML export and their
        /// song counts.
        /// </summary>
        internal static int GetUniqueFolderNamesFromESXMLFile(string InFileName, ref List<ItemsAndNotationsLine> InFolders)
        {
            List<string> folders = new List<string>();
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.CheckCharacters = false;
                using (XmlReader reader = XmlReader.Create(InFileName, settings))
                {
                    XmlReader root = reader;
                    if (ValidateVeldaTraXML(ref root))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(reader);
                        foreach (XmlElement item in doc.GetElementsByTagName(CommonValues.XMLNode_Item))
                        {
                            if (ChildText(item, CommonValues.XMLNode_Title1) != "")
                            {
                                folders.Add(ChildText(item, CommonValues.XMLNode_Folder));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return AddFolderRows(ref InFolders, CountByName(folders));
        }

        private static string ChildText(XmlNode InNode, string InName)
        {
            XmlNode child = InNode[InName];
            return child == null ? "" : child.InnerText;
        }

        /// <summary>
        /// A song database has one row: its file name and number of songs.
        /// </summary>
        internal static int GetUniqueFolderNamesFromVeldatraDatabase(string InFileName, ref List<ItemsAndNotationsLine> InFolders)
        {
            int total = File.Exists(InFileName) ? new ItemsDatabase(InFileName, false).GetTotalSongs() : 0;
            return AddFolderRows(ref InFolders, new[] { new KeyValuePair<string, int>(Path.GetFileNameWithoutExtension(InFileName), total) });
        }

        /// <summary>
        /// An OpenLP database has one row: its file name and number of songs.
        /// </summary>
        internal static int GetUniqueFolderNamesFromOpenLpDatabase(string InFileName, ref List<ItemsAndNotationsLine> InFolders)
        {
            int total = new ExternalLyrics().GetTotalItemsFromOpenLpDatabase(InFileName);
            return AddFolderRows(ref InFolders, new[] { new KeyValuePair<string, int>(Path.GetFileNameWithoutExtension(InFileName), total) });
        }

        /// <summary>
        /// A SongSelect text file is one song: one row named after the file, or none when the
        /// text is not SongSelect's.
        /// </summary>
        internal static int GetUniqueFolderNameFromSongSelectTextFile(string InFileName, ref List<ItemsAndNotationsLine> InFolders)
        {
            OneItemsItemStructure song = new OneItemsItemStructure();
            song.contents = ExtractDocTextContents(InFileName);
            int total = ConvertSongSelectToVeldatraItem(InFileName, ref song) ? 1 : 0;
            return AddFolderRows(ref InFolders, new[] { new KeyValuePair<string, int>(Path.GetFileNameWithoutExtension(InFileName), total) });
        }

        /// <summary>
        /// An InfoScreen file is one item: one row named after the file, or none when it cannot
        /// be read.
        /// </summary>
        internal static int GetUniqueFolderNameFromInfoscreen(string InFileName, ref List<ItemsAndNotationsLine> InFolders)
        {
            OneItemsItemStructure item = new OneItemsItemStructure();
            int total = LoadInfoFile(InFileName, ref item) ? 1 : 0;
            return AddFolderRows(ref InFolders, new[] { new KeyValuePair<string, int>(Path.GetFileNameWithoutExtension(InFileName), total) });
        }

        /// <summary>
        /// Fills an import destination list: with InLeadingRows 2 the rows "Into a New Database"
        /// and "Into Same Named Database" come first, with 1 only the first, then one row per song
        /// database (in use only when InUseOnly). InSelect, when given, selects that database's
        /// row; returns the selected row's text ("" when none).
        /// </summary>
        internal static string LoadLyricsDatabaseListView(ref ListView InListView, int InLeadingRows, string InSelect, bool InUseOnly)
        {
            InListView.Items.Clear();
            if (InLeadingRows >= 1)
            {
                InListView.Items.Add(GetuiUserDefault(ControlId.Import_IntoNewDatabase, false));
            }
            if (InLeadingRows >= 2)
            {
                InListView.Items.Add(GetuiUserDefault(ControlId.Import_IntoSameNamedDatabases, false));
            }
            string selected = "";
            foreach (OneItemAdminItemStructure database in ItemsAdminDatabase.ListDatabases(InUseOnly))
            {
                ListViewItem row = InListView.Items.Add(database.name);
                if ((InSelect ?? "") != "" && string.Equals(database.name, InSelect, StringComparison.OrdinalIgnoreCase))
                {
                    row.Selected = true;
                    selected = database.name;
                }
            }
            return selected;
        }
        #endregion

        #region reading songs

        /// <summary>
        /// The plain text of a document: a Word .docx (its paragraphs, one a line), or any text
        /// file. An old binary Word .doc, and any other file that is not text, gives "".
        /// </summary>
        internal static string ExtractDocTextContents(string InFileName)
        {
            try
            {
                string ext = Path.GetExtension(InFileName).ToLower();
                if (ext == ".docx")
                {
                    return DocxText(InFileName);
                }
                byte[] head = ReadFileHead(InFileName, 4096);
                if (ext == ".doc" || head.Contains((byte)0))
                {
                    return "";
                }
                return LoadFileContents(InFileName, 0).Replace("\r\n", "\n");
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string DocxText(string InFileName)
        {
            const string wordNs = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            using (ZipArchive docx = ZipFile.OpenRead(InFileName))
            {
                ZipArchiveEntry body = docx.GetEntry("word/document.xml");
                if (body == null)
                {
                    return "";
                }
                XmlDocument doc = new XmlDocument();
                using (Stream s = body.Open())
                {
                    doc.Load(s);
                }
                List<string> paragraphs = new List<string>();
                foreach (XmlNode p in doc.GetElementsByTagName("p", wordNs))
                {
                    StringBuilder line = new StringBuilder();
                    foreach (XmlNode n in p.SelectNodes(".//*"))
                    {
                        if (n.NamespaceURI != wordNs) { continue; }
                        if (n.LocalName == "t") { line.Append(n.InnerText); }
                        else if (n.LocalName == "tab") { line.Append('\t'); }
                        else if (n.LocalName == "br" || n.LocalName == "cr") { line.Append('\n'); }
                    }
                    paragraphs.Add(line.ToString());
                }
                return string.Join("\n", paragraphs);
            }
        }

        private static readonly Regex SongSelectSection = new Regex(@"^(verse|chorus|refrain|pre-chorus|pre chorus|prechorus|bridge|intro|tag|misc|interlude|instrumental|ending|outro)\s*(\d*)$", RegexOptions.IgnoreCase);
        private static readonly Regex SongSelectSongNumber = new Regex(@"^CCLI\s+Song\s*(#|No\.?|Number)\s*:?\s*(\d*)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Reads a song in SongSelect's lyrics text (already in InItem.contents, else read from
        /// the file): the title on the first line, then sections headed "Verse 1", "Chorus",
        /// "Pre-Chorus", "Bridge 2", "Intro", "Tag", "Ending"..., then the "CCLI Song # n" line
        /// followed by the authors ("A | B") and the "©" copyright line. The sections become the
        /// program's section labels. False when the text has no such song number line.
        /// </summary>
        internal static bool ConvertSongSelectToVeldatraItem(string InFileName, ref OneItemsItemStructure InItem)
        {
            string text = (InItem.contents ?? "") != "" ? InItem.contents : ExtractDocTextContents(InFileName);
            List<string> lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n').Select(l => l.TrimEnd()).ToList();
            int numberLine = lines.FindIndex(l => SongSelectSongNumber.IsMatch(l.Trim()));
            int titleLine = lines.FindIndex(l => l.Trim() != "");
            if (numberLine < 0 || titleLine < 0 || titleLine >= numberLine)
            {
                return false;
            }

            List<string> body = new List<string>();
            for (int i = titleLine + 1; i < numberLine; i++)
            {
                Match section = SongSelectSection.Match(lines[i].Trim());
                if (section.Success)
                {
                    body.Add(SongSelectSectionLabel(section.Groups[1].Value.ToLower(), StringToInt(section.Groups[2].Value)));
                }
                else if (lines[i].Trim() != "" || body.Count > 0)
                {
                    body.Add(lines[i]);
                }
            }
            while (body.Count > 0 && body[body.Count - 1].Trim() == "")
            {
                body.RemoveAt(body.Count - 1);
            }

            InItem.title1 = lines[titleLine].Trim();
            InItem.contents = string.Join("\n", body);
            InItem.cclisongnumber = SongSelectSongNumber.Match(lines[numberLine].Trim()).Groups[2].Value;
            InItem.author = "";
            InItem.copyright = "";
            for (int i = numberLine + 1; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line == "" || line.IndexOf("CCLI Licen", StringComparison.OrdinalIgnoreCase) >= 0 || line.StartsWith("For use solely", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (line.StartsWith("©") || line.StartsWith("(c)", StringComparison.OrdinalIgnoreCase) || line.StartsWith("Copyright", StringComparison.OrdinalIgnoreCase))
                {
                    InItem.copyright = line;
                }
                else if (InItem.author == "" && InItem.copyright == "")
                {
                    InItem.author = string.Join(", ", line.Split('|').Select(a => a.Trim()).Where(a => a != ""));
                }
            }
            return InItem.title1 != "";
        }

        private static string SongSelectSectionLabel(string InKind, int InNumber)
        {
            switch (InKind)
            {
                case "verse":
                    return "[" + (InNumber > 0 ? InNumber : 1).ToString() + "]";
                case "chorus":
                case "refrain":
                    return GetVerseIndexVerseSymbol(CommonValues.CHORUS, InNumber);
                case "bridge":
                    return GetVerseIndexVerseSymbol(CommonValues.BRIDGE, InNumber);
                case "intro":
                    return GetVerseIndexVerseSymbol(CommonValues.INTRO, 0);
                case "ending":
                case "outro":
                    return GetVerseIndexVerseSymbol(CommonValues.END, 0);
                case "tag":
                case "misc":
                case "interlude":
                case "instrumental":
                    return GetVerseIndexVerseSymbol(CommonValues.TAG, 0);
                default:
                    return GetVerseIndexVerseSymbol(CommonValues.PRECHORUS, InNumber);
            }
        }

        /// <summary>
        /// Reads an InfoScreen file (.esi): XML with the program's root element and the item's
        /// fields as elements named as in the XML export (Title1, Contents, Sequence...), at any
        /// depth. An item without a Title1 takes the file's name, as InfoScreens are named after
        /// their title. False when the file is not such XML.
        /// </summary>
        internal static bool LoadInfoFile(string InFileName, ref OneItemsItemStructure InItem)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.CheckCharacters = false;
                using (XmlReader reader = XmlReader.Create(InFileName, settings))
                {
                    XmlReader root = reader;
                    if (!ValidateVeldaTraXML(ref root))
                    {
                        return false;
                    }
                    doc.Load(reader);
                }
                Func<string, string> field = name =>
                {
                    XmlNodeList nodes = doc.GetElementsByTagName(name);
                    return (nodes.Count > 0 && nodes[0].SelectSingleNode("*") == null) ? nodes[0].InnerText : "";
                };

                InItem = new OneItemsItemStructure();
                InItem.title1 = field(CommonValues.XMLNode_Title1).Trim();
                if (InItem.title1 == "")
                {
                    InItem.title1 = Path.GetFileNameWithoutExtension(InFileName);
                }
                InItem.title2 = field(CommonValues.XMLNode_Title2);
                InItem.foldername = field(CommonValues.XMLNode_Folder);
                InItem.songnumber = StringToInt(field(CommonValues.XMLNode_SongNumber));
                InItem.contents = field(CommonValues.XMLNode_Contents).Replace("\r\n", "\n").TrimStart('\n');
                InItem.notations = field(CommonValues.XMLNode_Notations);
                InItem.author = field(CommonValues.XMLNode_Author);
                if (InItem.author == "")
                {
                    InItem.author = field(CommonValues.XMLNode_Writer);
                }
                InItem.copyright = field(CommonValues.XMLNode_Copyright);
                InItem.category = field(CommonValues.XMLNode_Category);
                InItem.timing = field(CommonValues.XMLNode_Timing);
                InItem.songkey = field(CommonValues.XMLNode_SongKey);
                InItem.capo = field(CommonValues.XMLNode_Capo) == "" ? -1 : StringToInt(field(CommonValues.XMLNode_Capo), true);
                InItem.licenceadmin1 = field(CommonValues.XMLNode_LicenceAdmin1);
                InItem.licenceadmin2 = field(CommonValues.XMLNode_LicenceAdmin2);
                InItem.bookreference = field(CommonValues.XMLNode_BookReference);
                InItem.userreference = field(CommonValues.XMLNode_UserReference);
                InItem.cclisongnumber = field(CommonValues.XMLNode_CcliSongNumber);
                InItem.formatdata = field(CommonValues.XMLNode_FormatData);
                InItem.sequence = Validate51xSequence(field(CommonValues.XMLNode_Sequence), InItem.contents);
                InItem.rotatepattern = ValidateRotatePattern(field(CommonValues.XMLNode_RotatePattern), InItem.contents);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies an item's song fields into a song record. False when it has no title.
        /// </summary>
        internal static bool CopySongSettingsToLyricsStructure(ref OneItemsItemStructure InSong, ItemSettings InItem)
        {
            if (InSong == null)
            {
                InSong = new OneItemsItemStructure();
            }
            InSong.title1 = (InItem.Title ?? "").Trim();
            InSong.title2 = InItem.Title2 ?? "";
            InSong.foldername = InItem.FolderName ?? "";
            InSong.folderno = InItem.FolderNo > 0 ? InItem.FolderNo : 1;
            InSong.songnumber = InItem.ItemNumber;
            InSong.contents = (InItem.CompleteContent ?? "").Replace("\r\n", "\n");
            InSong.notations = InItem.Notations ?? "";
            InSong.sequence = InItem.SongSequence ?? "";
            InSong.author = InItem.Author ?? "";
            InSong.copyright = InItem.Copyright ?? "";
            InSong.category = InItem.Category ?? "";
            InSong.timing = InItem.Timing ?? "";
            InSong.songkey = InItem.SongKey ?? "";
            InSong.capo = InItem.Capo;
            InSong.licenceadmin1 = InItem.Show_LicAdminInfo1 ?? "";
            InSong.licenceadmin2 = InItem.Show_LicAdminInfo2 ?? "";
            InSong.bookreference = InItem.Book_Reference ?? "";
            InSong.userreference = InItem.User_Reference ?? "";
            InSong.cclisongnumber = InItem.CcliSongNumber ?? "";
            InSong.rotatepattern = InItem.RotatePattern ?? "";
            InSong.formatdata = InItem.Format.FormatString ?? "";
            return InSong.title1 != "";
        }

        /// <summary>
        /// Empties an item for new contents: titles, text, song details and rotation, keeping
        /// its format and where it is shown (source, list texts, item number). InType, when
        /// given, sets its kind letter. InGapMedia is the media choice of the caller's format
        /// step; nothing here depends on it.
        /// </summary>
        internal static void InitialiseIndividualData(ref ItemSettings InItem, CommonEnums.GapMedia InGapMedia = CommonEnums.GapMedia.None, string InType = "")
        {
            if (InItem == null)
            {
                InItem = new ItemSettings();
            }
            InItem.Initialise(InItem.monitorIndex);
            InItem.Notations = "";
            InItem.TransposedNotations = "";
            InItem.SongSequence = "";
            InItem.SongBasicSequence = "";
            InItem.Author = "";
            InItem.Category = "";
            InItem.Timing = "";
            InItem.SongKey = "";
            InItem.FolderName = "";
            InItem.FolderNo = 0;
            InItem.RotatePattern = "";
            InItem.RotateTimings = "";
            InItem.RotateSequence = "";
            if ((InType ?? "") != "")
            {
                InItem.Type = InType;
            }
        }

        /// <summary>
        /// Makes a song database from every OpenSong song in an archive (zip or 7z) or a single
        /// OpenSong file, named after the file; returns its name, or "" when no song was read.
        /// </summary>
        internal static string ImportOpensong7zipXMLLyrics(string InFileName)
        {
            string folder;
            if (IsZipFile(InFileName))
            {
                folder = ExtractZipToTempDirectory(InFileName, "");
            }
            else
            {
                folder = Path.Combine(CommonValues.FullPathVeldaTraTempDir, GetUniqueID(false));
                MakeDir(folder);
                CopyFile(InFileName, Path.Combine(folder, Path.GetFileName(InFileName)), true);
            }

            List<OneItemsItemStructure> songs = new List<OneItemsItemStructure>();
            ExternalLyrics reader = new ExternalLyrics();
            foreach (string file in ListAllFilesInFolder(folder))
            {
                OneItemsItemStructure song = new OneItemsItemStructure();
                if (reader.LoadOneOpenSongFile(file, ref song) && song.title1 != "")
                {
                    songs.Add(song);
                }
            }
            return AddSongsToNewDatabase(Path.GetFileNameWithoutExtension(InFileName), songs);
        }

        /// <summary>
        /// Makes a song database from an OpenLP database, named after its file; returns its name,
        /// or "" when no song was read.
        /// </summary>
        internal static string LoadOpenLpDatabase(string InFileName)
        {
            List<OneItemsItemStructure> songs = new List<OneItemsItemStructure>();
            if (new ExternalLyrics().LoadOpenLpDatabase(InFileName, ref songs, false) <= 0)
            {
                return "";
            }
            return AddSongsToNewDatabase(Path.GetFileNameWithoutExtension(InFileName), songs);
        }

        private static string AddSongsToNewDatabase(string InName, List<OneItemsItemStructure> InSongs)
        {
            if (InSongs.Count == 0)
            {
                return "";
            }
            string name = ItemsAdminDatabase.CreateNewItemsDatabase(InName, true);
            if (name == "")
            {
                return "";
            }
            new ItemsDatabase(ItemsAdminDatabase.GetFileNameFromName(name), true).AddNewItemsList(InSongs, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
            return name;
        }

        /// <summary>
        /// Splits text whose chord lines end in "»" (as the OpenSong and OpenLP readers make it)
        /// into the lyrics and the notations: the notations have one line per lyric line, the
        /// chords written above it (blank where none); no chord at all gives "".
        /// </summary>
        internal static void ExtractCombinedMonoSpacingLyricsAndNotations(string InCombined, ref string InLyrics, ref string InNotations)
        {
            List<string> lyrics = new List<string>();
            List<string> notations = new List<string>();
            string pending = null;
            foreach (string raw in (InCombined ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                string line = raw.TrimEnd();
                if (line.EndsWith("»"))
                {
                    pending = line.Substring(0, line.Length - 1).TrimEnd();
                    continue;
                }
                lyrics.Add(line);
                notations.Add(pending ?? "");
                pending = null;
            }
            if (pending != null)
            {
                lyrics.Add("");
                notations.Add(pending);
            }
            while (lyrics.Count > 0 && lyrics[lyrics.Count - 1] == "" && notations[notations.Count - 1] == "")
            {
                lyrics.RemoveAt(lyrics.Count - 1);
                notations.RemoveAt(notations.Count - 1);
            }
            InLyrics = string.Join("\n", lyrics);
            InNotations = notations.Any(n => n.Trim() != "") ? string.Join("\n", notations) : "";
        }

        /// <summary>
        /// The section label of a kind of section (its first code, e.g. CommonValues.CHORUS) and
        /// number: 2 to 4 give that numbered section ("[chorus 2]"), anything else the first.
        /// </summary>
        internal static string GetVerseIndexVerseSymbol(int InBaseCode, int InNumber)
        {
            EnsureVerseSymbols();
            int offset = (InNumber >= 2 && InNumber <= 4) ? InNumber - 1 : 0;
            return CommonValues.VerseSymbol[InBaseCode + offset] ?? "";
        }
        #endregion

        #region sequences and rotate patterns

        /// <summary>
        /// The section code of version 4.0 (chorus 0, bridge 100, ending 101, ...) in today's
        /// numbering; verse numbers stay as they are.
        /// </summary>
        private static int V40CodeToCurrent(int InCode)
        {
            switch (InCode)
            {
                case CommonValues.V40_CHORUS: return CommonValues.CHORUS;
                case CommonValues.V40_CHORUS2: return CommonValues.CHORUS2;
                case CommonValues.V40_BRIDGE: return CommonValues.BRIDGE;
                case CommonValues.V40_BRIDGE2: return CommonValues.BRIDGE2;
                case CommonValues.V40_PRECHORUS: return CommonValues.PRECHORUS;
                case CommonValues.V40_PRECHORUS2: return CommonValues.PRECHORUS2;
                case CommonValues.V40_ENDING: return CommonValues.END;
                case CommonValues.V40_REGION2: return CommonValues.REGION2;
                case CommonValues.V40_NEWSCREEN: return CommonValues.NEWSCREEN;
                case CommonValues.V40_NOTE: return CommonValues.NOTE;
                default: return InCode;
            }
        }

        /// <summary>
        /// The section codes a song text has: its section labels, and verse 1 for text before
        /// the first label.
        /// </summary>
        private static HashSet<int> SectionCodesIn(string InContents)
        {
            EnsureVerseSymbols();
            HashSet<int> codes = new HashSet<int>();
            bool labelled = false;
            foreach (string line in (InContents ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                int code = VerseCodeOfMarker(line);
                if (code > 0 && code <= CommonValues.END)
                {
                    codes.Add(code);
                    labelled = true;
                }
                else if (!labelled && code == 0 && line.Trim() != "")
                {
                    codes.Add(1);
                }
            }
            return codes;
        }

        /// <summary>
        /// Turns a version 4.0 sequence (section codes separated by commas, "1,0,2,0,100") into
        /// sequence letters ("1c2cb"). A sequence already in letters is returned as it is.
        /// </summary>
        internal static string ConvertSequence40to41(string InSequence)
        {
            string sequence = (InSequence ?? "").Trim();
            string[] codes = sequence.Split(new char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (codes.Length < 2 || codes.Any(c => !c.All(char.IsDigit)))
            {
                return sequence;
            }
            EnsureVerseSymbols();
            StringBuilder letters = new StringBuilder();
            foreach (string c in codes)
            {
                int code = V40CodeToCurrent(StringToInt(c));
                if (code > 0 && code < CommonValues.DB_MAXVERSESARRAY)
                {
                    letters.Append(CommonValues.SequenceSymbol[code] ?? "");
                }
            }
            return letters.ToString();
        }

        /// <summary>
        /// A sequence (letters, as "1c2cb"; separators are dropped) keeping only the sections the
        /// song text has; "" when none is left.
        /// </summary>
        internal static string Validate51xSequence(string InSequence, string InContents)
        {
            if (string.IsNullOrEmpty(InSequence))
            {
                return "";
            }
            HashSet<int> present = SectionCodesIn(InContents);
            StringBuilder sequence = new StringBuilder();
            foreach (char c in InSequence.ToLowerInvariant())
            {
                string letter = c.ToString();
                int code = Array.IndexOf(CommonValues.SequenceSymbol, letter, 1);
                if (code > 0 && present.Contains(code))
                {
                    sequence.Append(letter);
                }
            }
            return sequence.ToString();
        }

        /// <summary>
        /// A rotate pattern holds entries separated by ";". An entry "code,start" is one section
        /// to show, by its section code (1-5000 the verses, 5011-5061 the other sections, as
        /// CommonValues.CHORUS) and its start time ("0:20"); an entry that is a number alone is
        /// the gap in seconds when every slide is shown for the same time. This keeps the
        /// entries whose section the song text has; "" when none is left.
        /// </summary>
        internal static string ValidateRotatePattern(string InPattern, string InContents)
        {
            if (string.IsNullOrEmpty(InPattern))
            {
                return "";
            }
            HashSet<int> present = SectionCodesIn(InContents);
            List<string> kept = new List<string>();
            foreach (string entry in InPattern.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()))
            {
                int comma = entry.IndexOf(',');
                if (comma < 0 ? StringToInt(entry) > 0 : present.Contains(StringToInt(entry.Substring(0, comma).Trim())))
                {
                    kept.Add(entry);
                }
            }
            return string.Join(";", kept);
        }

        /// <summary>
        /// A rotate pattern of an older install (section codes of version 4.0: chorus 0, bridge
        /// 100, ...) with its codes in today's numbering; see ValidateRotatePattern for the form.
        /// </summary>
        internal static string UpdateRotatePatternToV5(string InPattern)
        {
            List<string> entries = new List<string>();
            foreach (string entry in (InPattern ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()))
            {
                int comma = entry.IndexOf(',');
                string code = comma < 0 ? "" : entry.Substring(0, comma).Trim();
                entries.Add(code != "" && code.All(char.IsDigit) ? V40CodeToCurrent(StringToInt(code)).ToString() + entry.Substring(comma) : entry);
            }
            return string.Join(";", entries);
        }
        #endregion

        #region HTML song books

        /// <summary>
        /// Adds columns (with unique keys) until the list has InColumns of them.
        /// </summary>
        internal static void SetListViewColumns(ListView InListView, int InColumns)
        {
            while (InListView != null && InListView.Columns.Count < InColumns)
            {
                InListView.Columns.Add(GetUniqueID(false));
            }
        }

        /// <summary>
        /// Creates the folder InName in InParent, or "InName-1", "InName-2"... when that name is
        /// taken (InStart, when above 0, pads the number to that many digits), and returns its
        /// path; "" when it cannot be made.
        /// </summary>
        internal static string CreateUniqueSubFolder(string InParent, string InName, int InStart)
        {
            try
            {
                string folder = GetUniqueDirectoryNameByIncrement(Path.Combine(InParent, InName),
                    InStart > 0 ? CommonEnums.EndIncrementStyle.Formatted : CommonEnums.EndIncrementStyle.Dash, InStart);
                return MakeDir(folder) > 0 ? folder : "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The file name, in InMediaDir, of the music file named after the song's titles; ""
        /// when there is none there.
        /// </summary>
        internal static string Html_MediaFileDisplayName(string InTitle1, string InTitle2, string InMediaDir)
        {
            string file = GetMediaFilePath(InTitle1, InTitle2);
            if (file == "")
            {
                return "";
            }
            string name = Path.GetFileName(file);
            return File.Exists(Path.Combine(InMediaDir ?? "", name)) ? name : "";
        }

        /// <summary>
        /// Copies a file into a folder under its own name (made if missing); a copy already
        /// there is kept. False when the file is missing or cannot be copied.
        /// </summary>
        internal static bool CopyExternalFile(string InSourceFile, string InDestinationFolder)
        {
            if (!File.Exists(InSourceFile) || MakeDir(InDestinationFolder) < 0)
            {
                return false;
            }
            string target = Path.Combine(InDestinationFolder, Path.GetFileName(InSourceFile));
            return File.Exists(target) || CopyFile(InSourceFile, target, false);
        }
        #endregion
    }
}
