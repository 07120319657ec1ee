using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;

namespace Veldatra
{
    /// <summary>
    /// Reads the songs of an older version's Access song database (.mdb, or .esf) for FrmImport,
    /// over ODBC as OneBibleDef reads Access Bibles: the Access driver on Windows, the MDB Tools
    /// driver elsewhere. The songs table is the first table that has the title column
    /// (CommonValues.Import_SongTitleColumnName); its name goes to CommonValues.Import_TableName
    /// and, when the table has a folder-name column, that column's name to
    /// CommonValues.Import_FolderNameColumnName. Without one the songs are grouped by their
    /// folder number (CommonValues.Import_FolderNoColumnName) as "Folder 1", "Folder 2"...
    /// The whole table is read once per call and filtered here, so no value goes into SQL.
    /// </summary>
    internal static class AccessDatabaseImporter
    {
        private const string FolderNumberPrefix = "Folder ";

        /// <summary>
        /// Tables tried when the driver cannot list them.
        /// </summary>
        private static readonly string[] LikelyTableNames = { "Lyrics", "Songs", "Items" };

        private static string ConnectionString(string InFileName)
        {
            bool windows = Environment.OSVersion.Platform != PlatformID.Unix && Environment.OSVersion.Platform != PlatformID.MacOSX;
            return (windows ? "Driver={Microsoft Access Driver (*.mdb)};DBQ=" : "Driver={MDBTools};DBQ=") + InFileName + ";";
        }

        /// <summary>
        /// The songs table of the file, or null when it has none or cannot be read.
        /// </summary>
        private static DataTable LoadSongsTable(string InFileName)
        {
            try
            {
                using (OdbcConnection connection = new OdbcConnection(ConnectionString(InFileName)))
                {
                    connection.Open();
                    List<string> tables = new List<string>();
                    try
                    {
                        foreach (DataRow row in connection.GetSchema("Tables").Rows)
                        {
                            if (row.Table.Columns.Contains("TABLE_TYPE") && CommonMethods.ObjToString(row["TABLE_TYPE"]).ToUpper() != "TABLE")
                            {
                                continue;
                            }
                            tables.Add(CommonMethods.ObjToString(row["TABLE_NAME"]));
                        }
                    }
                    catch (Exception)
                    {
                    }
                    tables.AddRange(LikelyTableNames.Where(n => !tables.Contains(n, StringComparer.OrdinalIgnoreCase)));

                    foreach (string table in tables.Where(t => t != ""))
                    {
                        try
                        {
                            DataTable songs = new DataTable(table);
                            string name = table.IndexOf(' ') >= 0 ? "[" + table + "]" : table;
                            using (OdbcDataAdapter adapter = new OdbcDataAdapter("SELECT * FROM " + name, connection))
                            {
                                adapter.Fill(songs);
                            }
                            if (songs.Columns.Contains(CommonValues.Import_SongTitleColumnName))
                            {
                                CommonValues.Import_AccessFileName = InFileName;
                                CommonValues.Import_TableName = table;
                                DataColumn folderName = songs.Columns.Cast<DataColumn>().FirstOrDefault(c => c.ColumnName.ToLower().Contains("folder") && c.ColumnName.ToLower().Contains("name"));
                                CommonValues.Import_FolderNameColumnName = folderName == null ? "" : folderName.ColumnName;
                                return songs;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        private static string Text(DataRow InRow, string InColumn)
        {
            return (InColumn != "" && InRow.Table.Columns.Contains(InColumn)) ? CommonMethods.ObjToString(InRow[InColumn]) : "";
        }

        /// <summary>
        /// The folder a song row belongs to.
        /// </summary>
        private static string FolderOf(DataRow InRow)
        {
            if (CommonValues.Import_FolderNameColumnName != "")
            {
                return Text(InRow, CommonValues.Import_FolderNameColumnName).Trim();
            }
            return FolderNumberPrefix + CommonMethods.ObjToInt(Text(InRow, CommonValues.Import_FolderNoColumnName)).ToString();
        }

        private static IEnumerable<DataRow> SongRows(DataTable InSongs)
        {
            return InSongs.Rows.Cast<DataRow>().Where(r => Text(r, CommonValues.Import_SongTitleColumnName).Trim() != "");
        }

        /// <summary>
        /// One row per folder of the file's songs (SubItems0 the folder, SubItems1 its number of
        /// songs), in the order first met; returns how many.
        /// </summary>
        internal static int GetUniqueFolderNamesFromMDBDatabaseFile(string InFileName, ref List<ItemsAndNotationsLine> InFolders)
        {
            InFolders = new List<ItemsAndNotationsLine>();
            DataTable songs = LoadSongsTable(InFileName);
            if (songs == null)
            {
                return 0;
            }
            foreach (IGrouping<string, DataRow> folder in SongRows(songs).GroupBy(FolderOf, StringComparer.OrdinalIgnoreCase))
            {
                InFolders.Add(new ItemsAndNotationsLine { SubItems0 = folder.Key, SubItems1 = folder.Count().ToString() });
            }
            return InFolders.Count;
        }

        /// <summary>
        /// The songs of one folder, as the only table of the result (empty when there are none).
        /// </summary>
        internal static DataSet GetMDBDatasetByFolderName(string InFileName, string InFolderName)
        {
            DataSet result = new DataSet();
            DataTable songs = LoadSongsTable(InFileName);
            DataTable folder = songs == null ? new DataTable() : songs.Clone();
            if (songs != null)
            {
                foreach (DataRow row in SongRows(songs).Where(r => string.Equals(FolderOf(r), (InFolderName ?? "").Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    folder.ImportRow(row);
                }
            }
            result.Tables.Add(folder);
            return result;
        }

        /// <summary>
        /// Fills a song from one row of the songs table (columns named by the
        /// CommonValues.Import_* names; missing columns leave their field empty). The song goes
        /// in as an active one under its folder's name.
        /// </summary>
        internal static void LoadExternalMDBDatabaseToItem(ref OneItemsItemStructure InItem, DataRow InRow)
        {
            if (InItem == null)
            {
                InItem = new OneItemsItemStructure();
            }
            InItem.title1 = Text(InRow, CommonValues.Import_SongTitleColumnName).Trim();
            InItem.title2 = Text(InRow, CommonValues.Import_SongTitle2ColumnName).Trim();
            InItem.songnumber = CommonMethods.ObjToInt(Text(InRow, CommonValues.Import_SongNumberColumnName));
            InItem.copyright = Text(InRow, CommonValues.Import_SongCopyrightColumnName);
            InItem.bookreference = Text(InRow, CommonValues.Import_BookReferenceColumnName);
            InItem.userreference = Text(InRow, CommonValues.Import_UserReferenceColumnName);
            InItem.author = Text(InRow, CommonValues.Import_SongAuthorInfoColumnName);
            InItem.contents = Text(InRow, CommonValues.Import_SongItemsColumnName).Replace("\r\n", "\n");
            InItem.songkey = Text(InRow, CommonValues.Import_SongKeyColumnName);
            InItem.timing = Text(InRow, CommonValues.Import_SongTimingColumnName);
            InItem.licenceadmin1 = Text(InRow, CommonValues.Import_Admin1ColumnName);
            InItem.licenceadmin2 = Text(InRow, CommonValues.Import_Admin2ColumnName);
            InItem.foldername = FolderOf(InRow);
            InItem.folderno = 1;
        }
    }
}
