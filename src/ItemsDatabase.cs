using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// One song database: a SQLite file holding the table "items", one row per song, its columns
    /// named after the fields of OneItemsItemStructure. A song is known by its title1 and author
    /// (compared without regard to case); that pair, with the database's file name, makes the
    /// item ID the lists use (CommonMethods.GenerateDbItemId). Items are never removed by the
    /// program's delete: they move to the bin (folderno = CommonValues.DB_DELFOLDER, lastmodified
    /// = the time they were binned). Like ItemsAdmin, every method opens its own connection.
    /// </summary>
    public class ItemsDatabase
    {
        internal const string ItemsTableName = "items";

        public string ItemsDatabaseFullPath = "";
        /// <summary>
        /// The name the database registry uses for this file: a bare file name when the file is
        /// in the databases folder, else its full path. It goes into the item IDs.
        /// </summary>
        string ItemsDatabaseFileName = "";
        string dbConnection = "";
        /// <summary>
        /// False when there is no file to work on (an empty name, a missing file opened without
        /// create). Every read then returns nothing and every write does nothing.
        /// </summary>
        bool DatabaseAvailable = false;

        const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        const string CaseInsensitive = " COLLATE COLLATION_CASE_INSENSITIVE";

        static readonly string[] TextColumns = { "title1", "title2", "author", "copyright", "contents", "notations", "sequence",
            "category", "timing", "songkey", "foldername", "licenceadmin1", "licenceadmin2", "bookreference", "userreference",
            "cclisongnumber", "rotatepattern", "formatdata", "itemid", "titlesnormalized", "authornormalized",
            "contentsnormalized", "copyrightnormalized" };
        static readonly string[] IntegerColumns = { "capo", "songnumber", "folderno" };

        /// <summary>
        /// InItemsDatabaseFile is a bare file name (looked for in CommonValues.FullPathDatabasesDir)
        /// or a full path (a linked database, a file being imported, a new file). A missing file
        /// is created with an empty items table when CreateIfMissing is true (ItemsAdmin judges
        /// the creation of a new database by the file appearing); with false it is left alone.
        /// An existing file is never changed here, so an outside .db can be looked at safely.
        /// </summary>
        public ItemsDatabase(string InItemsDatabaseFile, bool CreateIfMissing = true)
        {
            try
            {
                SQLiteFunction.RegisterFunction(typeof(TOUPPER));
                SQLiteFunction.RegisterFunction(typeof(CollationCaseInsensitive));

                if (InItemsDatabaseFile == null || InItemsDatabaseFile.Trim() == "")
                {
                    return;
                }
                string fileName = InItemsDatabaseFile.Trim();
                if (!Path.IsPathRooted(fileName))
                {
                    if (string.IsNullOrEmpty(CommonValues.FullPathDatabasesDir))
                    {
                        return;
                    }
                    fileName = Path.Combine(CommonValues.FullPathDatabasesDir, fileName);
                }
                if (Directory.Exists(fileName))
                {
                    return;
                }

                ItemsDatabaseFullPath = fileName;
                ItemsDatabaseFileName = (CommonMethods.IsInternalDatabase(fileName) == 1) ? Path.GetFileName(fileName) : fileName;
                dbConnection = string.Format("datasource='{0}'", fileName);

                if (!File.Exists(fileName))
                {
                    if (!CreateIfMissing)
                    {
                        return;
                    }
                    CreateNewDatabaseFile();
                }
                DatabaseAvailable = File.Exists(fileName);
            }
            catch (Exception)
            {
                DatabaseAvailable = false;
            }
        }

        /// <summary>
        /// Makes the file and its items table. A half-made file is removed again, so that the
        /// file existing always means a usable database.
        /// </summary>
        private void CreateNewDatabaseFile()
        {
            string folder = Path.GetDirectoryName(ItemsDatabaseFullPath);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            List<SQLiteSchema.ColumnDetails> columns = new List<SQLiteSchema.ColumnDetails>();
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "title1", DataType = SQLiteSchema.FiledDataType.Text, NotNull = 1 });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "title2", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "author", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "copyright", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "contents", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "notations", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "sequence", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "category", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "timing", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "songkey", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "capo", DataType = SQLiteSchema.FiledDataType.Integer });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "songnumber", DataType = SQLiteSchema.FiledDataType.Integer });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "foldername", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "folderno", DataType = SQLiteSchema.FiledDataType.Integer });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "licenceadmin1", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "licenceadmin2", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "bookreference", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "userreference", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "cclisongnumber", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "rotatepattern", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "formatdata", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "itemid", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "lastmodified", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "titlesnormalized", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "authornormalized", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "contentsnormalized", DataType = SQLiteSchema.FiledDataType.Text });
            columns.Add(new SQLiteSchema.ColumnDetails { ColumnName = "copyrightnormalized", DataType = SQLiteSchema.FiledDataType.Text });

            SQLiteConnection newConnection = new SQLiteConnection(dbConnection);
            bool created = SQLiteSchema.CreateTableAndColumns(ref newConnection, ItemsTableName, columns);
            newConnection.Dispose();
            if (!created)
            {
                try
                {
                    File.Delete(ItemsDatabaseFullPath);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The number of songs not in the bin; 0 when the file holds no items table.
        /// </summary>
        public int GetTotalSongs()
        {
            if (!DatabaseAvailable)
            {
                return 0;
            }
            try
            {
                using (SQLiteConnection myCountSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myCountSQLiteConnection.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(myCountSQLiteConnection))
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM " + ItemsTableName + " WHERE folderno <> @binfolder";
                        cmd.Parameters.AddWithValue("@binfolder", CommonValues.DB_DELFOLDER);
                        return CommonMethods.ObjToInt(cmd.ExecuteScalar());
                    }
                }
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>
        /// The song with this title1 and author (case ignored, surrounding spaces ignored). A song
        /// in the bin is found too (its folderno tells), but an active one wins. A non-empty
        /// InFolderName also requires that folder name. When nothing matches, the result's title1
        /// is null.
        /// </summary>
        public OneItemsItemStructure GetOneItem(string InTitle1, string InAuthor, string InFolderName = "")
        {
            OneItemsItemStructure notFound = new OneItemsItemStructure();
            notFound.title1 = null;
            if (!DatabaseAvailable)
            {
                return notFound;
            }
            try
            {
                using (SQLiteConnection myReadSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myReadSQLiteConnection.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(myReadSQLiteConnection))
                    {
                        cmd.CommandText = "SELECT * FROM " + ItemsTableName
                            + " WHERE title1 = @title1" + CaseInsensitive + " AND IFNULL(author, '') = @author" + CaseInsensitive
                            + ((InFolderName ?? "").Trim() != "" ? " AND foldername = @foldername" + CaseInsensitive : "")
                            + " ORDER BY CASE WHEN folderno = @binfolder THEN 1 ELSE 0 END LIMIT 1";
                        cmd.Parameters.AddWithValue("@title1", (InTitle1 ?? "").Trim());
                        cmd.Parameters.AddWithValue("@author", (InAuthor ?? "").Trim());
                        if ((InFolderName ?? "").Trim() != "")
                        {
                            cmd.Parameters.AddWithValue("@foldername", InFolderName.Trim());
                        }
                        cmd.Parameters.AddWithValue("@binfolder", CommonValues.DB_DELFOLDER);
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                return ReadOneItem(reader, true);
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            return notFound;
        }

        /// <summary>
        /// Writes the items in one transaction and returns the item ID of each one written (the
        /// IDs the songs list shows, so the new rows can be highlighted). An item whose title1 and
        /// author match an active song is handled by InOption: NoAction skips it, RenameNew adds
        /// it under the next free "title-1", "title-2"..., OverwriteOld replaces the old song. A
        /// match that is only in the bin is replaced. Empty normalized columns and an unset
        /// lastmodified are filled in; a folderno of the bin becomes 1 (new items are active).
        /// The caller's items are not changed. On a database error nothing is kept and the list
        /// is empty.
        /// </summary>
        internal List<string> AddNewItemsList(List<OneItemsItemStructure> InItemsList, CommonEnums.DatabaseIfExistsInsertOption InOption)
        {
            List<string> writtenItems = new List<string>();
            if (!DatabaseAvailable || InItemsList == null || InItemsList.Count == 0)
            {
                return writtenItems;
            }
            try
            {
                using (SQLiteConnection myInsertSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myInsertSQLiteConnection.Open();
                    using (SQLiteTransaction tr = myInsertSQLiteConnection.BeginTransaction())
                    {
                        for (int i = 0; i < InItemsList.Count; i++)
                        {
                            if (InItemsList[i] == null || InItemsList[i].title1 == null || InItemsList[i].title1.Trim() == "")
                            {
                                continue;
                            }
                            OneItemsItemStructure item = PrepareItemForWriting(InItemsList[i]);
                            if (item.folderno <= CommonValues.DB_DELFOLDER)
                            {
                                item.folderno = 1;
                            }

                            List<long> activeRows = new List<long>();
                            List<long> binnedRows = new List<long>();
                            FindRows(myInsertSQLiteConnection, item.title1, item.author, activeRows, binnedRows);

                            if (activeRows.Count == 0)
                            {
                                DeleteRows(myInsertSQLiteConnection, binnedRows);
                                InsertItem(myInsertSQLiteConnection, item);
                            }
                            else if (InOption == CommonEnums.DatabaseIfExistsInsertOption.OverwriteOld)
                            {
                                DeleteRows(myInsertSQLiteConnection, binnedRows);
                                UpdateRow(myInsertSQLiteConnection, activeRows[0], item);
                            }
                            else if (InOption == CommonEnums.DatabaseIfExistsInsertOption.RenameNew)
                            {
                                string newTitle = item.title1;
                                int attempts = 0;
                                do
                                {
                                    newTitle = CommonMethods.IncrementEndNumericDash(newTitle);
                                    activeRows.Clear();
                                    binnedRows.Clear();
                                    FindRows(myInsertSQLiteConnection, newTitle, item.author, activeRows, binnedRows);
                                    attempts++;
                                }
                                while ((activeRows.Count > 0 || binnedRows.Count > 0) && attempts < 1000);
                                if (activeRows.Count > 0 || binnedRows.Count > 0)
                                {
                                    continue;
                                }
                                item.title1 = newTitle;
                                item.titlesnormalized = CommonMethods.ConvertDiacritics(JoinTitles(item));
                                InsertItem(myInsertSQLiteConnection, item);
                            }
                            else
                            {
                                // NoAction: the song already there is kept as it is.
                                continue;
                            }
                            writtenItems.Add(CommonMethods.GenerateDbItemId(ItemsDatabaseFileName, item.title1, item.author));
                        }
                        tr.Commit();
                    }
                }
            }
            catch (Exception)
            {
                // The transaction was not committed, so nothing of this batch is in the file.
                writtenItems = new List<string>();
            }
            return writtenItems;
        }

        /// <summary>
        /// Rewrites the whole row of the song stored under InOldTitle1 and InOldAuthor with the
        /// given item, which may carry a new title1 or author. False when that song is not there,
        /// when the new title1 and author already belong to another song, or on a database error.
        /// </summary>
        public bool UpdateOneItem(string InOldTitle1, string InOldAuthor, OneItemsItemStructure InItem)
        {
            if (!DatabaseAvailable || InItem == null || InItem.title1 == null || InItem.title1.Trim() == "")
            {
                return false;
            }
            try
            {
                using (SQLiteConnection myUpdateSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myUpdateSQLiteConnection.Open();
                    using (SQLiteTransaction tr = myUpdateSQLiteConnection.BeginTransaction())
                    {
                        List<long> activeRows = new List<long>();
                        List<long> binnedRows = new List<long>();
                        FindRows(myUpdateSQLiteConnection, InOldTitle1, InOldAuthor, activeRows, binnedRows);
                        activeRows.AddRange(binnedRows);
                        if (activeRows.Count == 0)
                        {
                            return false;
                        }
                        long rowId = activeRows[0];

                        OneItemsItemStructure item = PrepareItemForWriting(InItem);
                        List<long> clashRows = new List<long>();
                        FindRows(myUpdateSQLiteConnection, item.title1, item.author, clashRows, clashRows);
                        clashRows.Remove(rowId);
                        if (clashRows.Count > 0)
                        {
                            return false;
                        }

                        UpdateRow(myUpdateSQLiteConnection, rowId, item);
                        tr.Commit();
                        return true;
                    }
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Replaces InItemsList with the songs of one folder number (1 = the active songs,
        /// CommonValues.DB_DELFOLDER = the bin, a negative number = every song), sorted by title.
        /// With FullDetails false only the listing fields are read (titles, author, numbers,
        /// folder, item ID and date), which is quicker for long lists.
        /// </summary>
        public void ListAllItems(ref List<OneItemsItemStructure> InItemsList, int InFolderNo, bool FullDetails)
        {
            string where = (InFolderNo >= 0) ? " WHERE folderno = @folderno" : "";
            InItemsList = ReadItems("SELECT * FROM " + ItemsTableName + where + " ORDER BY title1" + CaseInsensitive + ", author" + CaseInsensitive,
                FullDetails, "@folderno", InFolderNo);
        }

        /// <summary>
        /// Replaces InItemsList with every song, in or out of the bin, that has a rotate pattern,
        /// read in full so each can be written back whole with UpdateOneItem.
        /// </summary>
        public void ListAllItemsWithRotatePattern(ref List<OneItemsItemStructure> InItemsList)
        {
            InItemsList = ReadItems("SELECT * FROM " + ItemsTableName + " WHERE IFNULL(rotatepattern, '') <> '' ORDER BY title1" + CaseInsensitive, true);
        }

        /// <summary>
        /// Replaces InItemsList with the active songs that match both filters, in full, sorted as
        /// asked. InTitleWriter is looked for in the titles and the author, InWords in the song
        /// text; each is also tried without accents against the normalized columns. An empty
        /// filter matches every song, so two empty filters list the whole database. Sorting:
        /// Alpha by title, WordCount by title length (the CJK grouping by number of characters)
        /// then title, ItemNumber by song number then title.
        /// </summary>
        internal void ListItemsSearchByTWC(ref List<OneItemsItemStructure> InItemsList, string InTitleWriter, string InWords, CommonEnums.SortBy InSortBy)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM " + ItemsTableName + " WHERE folderno <> @binfolder");
            string titleWriter = (InTitleWriter ?? "").Trim();
            string words = (InWords ?? "").Trim();
            if (titleWriter != "")
            {
                sql.Append(" AND (title1 LIKE @tw ESCAPE '\\' OR title2 LIKE @tw ESCAPE '\\' OR author LIKE @tw ESCAPE '\\'"
                    + " OR titlesnormalized LIKE @twn ESCAPE '\\' OR authornormalized LIKE @twn ESCAPE '\\')");
            }
            if (words != "")
            {
                sql.Append(" AND (contents LIKE @words ESCAPE '\\' OR contentsnormalized LIKE @wordsn ESCAPE '\\')");
            }
            switch (InSortBy)
            {
                case CommonEnums.SortBy.WordCount:
                    sql.Append(" ORDER BY LENGTH(title1), title1" + CaseInsensitive);
                    break;
                case CommonEnums.SortBy.ItemNumber:
                    sql.Append(" ORDER BY songnumber, title1" + CaseInsensitive);
                    break;
                default:
                    sql.Append(" ORDER BY title1" + CaseInsensitive + ", author" + CaseInsensitive);
                    break;
            }

            InItemsList = ReadItems(sql.ToString(), true,
                "@binfolder", CommonValues.DB_DELFOLDER,
                "@tw", LikePattern(titleWriter), "@twn", LikePattern(CommonMethods.ConvertDiacritics(titleWriter)),
                "@words", LikePattern(words), "@wordsn", LikePattern(CommonMethods.ConvertDiacritics(words)));
        }

        /// <summary>
        /// Moves the songs (found by title1 and author; the other fields are not needed) to the
        /// bin, stamping lastmodified with the time, all in one transaction. An older copy of the
        /// same song already in the bin gives way. Songs not found are passed over. False only on
        /// a database error, when nothing is moved.
        /// </summary>
        public bool BinSongList(List<OneItemsItemStructure> InItemsList)
        {
            if (!DatabaseAvailable || InItemsList == null)
            {
                return false;
            }
            try
            {
                using (SQLiteConnection myBinSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myBinSQLiteConnection.Open();
                    using (SQLiteTransaction tr = myBinSQLiteConnection.BeginTransaction())
                    {
                        for (int i = 0; i < InItemsList.Count; i++)
                        {
                            if (InItemsList[i] == null || InItemsList[i].title1 == null)
                            {
                                continue;
                            }
                            List<long> activeRows = new List<long>();
                            List<long> binnedRows = new List<long>();
                            FindRows(myBinSQLiteConnection, InItemsList[i].title1, InItemsList[i].author, activeRows, binnedRows);
                            if (activeRows.Count == 0)
                            {
                                continue;
                            }
                            DeleteRows(myBinSQLiteConnection, binnedRows);
                            using (SQLiteCommand cmd = new SQLiteCommand(myBinSQLiteConnection))
                            {
                                cmd.CommandText = "UPDATE " + ItemsTableName + " SET folderno = @binfolder, lastmodified = @lastmodified WHERE rowid = @rowid";
                                foreach (long rowId in activeRows)
                                {
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@binfolder", CommonValues.DB_DELFOLDER);
                                    cmd.Parameters.AddWithValue("@lastmodified", DateTime.Now.ToString(DateFormat));
                                    cmd.Parameters.AddWithValue("@rowid", rowId);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        tr.Commit();
                    }
                }
                return true;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Removes songs from the bin for good: every song there (InItemsList null) or the ones
        /// with the title1 and author of the given items, in one transaction. Active songs are
        /// never touched. A missing file has nothing in its bin. False only on a database error,
        /// when nothing is removed.
        /// </summary>
        internal bool DeleteBinnedItems(List<OneItemsItemStructure> InItemsList = null)
        {
            if (!DatabaseAvailable)
            {
                return true;
            }
            try
            {
                using (SQLiteConnection myDeleteSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myDeleteSQLiteConnection.Open();
                    using (SQLiteTransaction tr = myDeleteSQLiteConnection.BeginTransaction())
                    {
                        if (InItemsList == null)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(myDeleteSQLiteConnection))
                            {
                                cmd.CommandText = "DELETE FROM " + ItemsTableName + " WHERE folderno = @binfolder";
                                cmd.Parameters.AddWithValue("@binfolder", CommonValues.DB_DELFOLDER);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            foreach (OneItemsItemStructure item in InItemsList)
                            {
                                List<long> activeRows = new List<long>();
                                List<long> binnedRows = new List<long>();
                                FindRows(myDeleteSQLiteConnection, item.title1, item.author, activeRows, binnedRows);
                                DeleteRows(myDeleteSQLiteConnection, binnedRows);
                            }
                        }
                        tr.Commit();
                    }
                }
                return true;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Clears the individual format (formatdata) of every song, so that all of them show in
        /// the database's own format. False on a database error.
        /// </summary>
        internal bool ClearAllFormats()
        {
            if (!DatabaseAvailable)
            {
                return false;
            }
            try
            {
                using (SQLiteConnection myUpdateSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myUpdateSQLiteConnection.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(myUpdateSQLiteConnection))
                    {
                        cmd.CommandText = "UPDATE " + ItemsTableName + " SET formatdata = @formatdata";
                        cmd.Parameters.AddWithValue("@formatdata", "");
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception) { }
            return false;
        }

        // ---------------------------------------------------------------------------------------

        /// <summary>
        /// A copy of the item ready for the table: no null texts, title1 and author trimmed, the
        /// normalized columns and lastmodified filled in when empty.
        /// </summary>
        private static OneItemsItemStructure PrepareItemForWriting(OneItemsItemStructure InItem)
        {
            OneItemsItemStructure item = InItem.Copy();
            foreach (System.Reflection.FieldInfo field in typeof(OneItemsItemStructure).GetFields())
            {
                if (field.FieldType == typeof(string) && field.GetValue(item) == null)
                {
                    field.SetValue(item, "");
                }
            }
            item.title1 = item.title1.Trim();
            item.author = item.author.Trim();
            if (item.titlesnormalized == "")
            {
                item.titlesnormalized = CommonMethods.ConvertDiacritics(JoinTitles(item));
            }
            if (item.authornormalized == "")
            {
                item.authornormalized = CommonMethods.ConvertDiacritics(item.author);
            }
            if (item.contentsnormalized == "")
            {
                item.contentsnormalized = CommonMethods.ConvertDiacritics(item.contents);
            }
            if (item.copyrightnormalized == "")
            {
                item.copyrightnormalized = CommonMethods.ConvertDiacritics(item.copyright);
            }
            if (item.lastmodified == DateTime.MinValue)
            {
                item.lastmodified = DateTime.Now;
            }
            return item;
        }

        private static string JoinTitles(OneItemsItemStructure InItem)
        {
            return (InItem.title1.Trim() + " " + InItem.title2.Trim()).Trim();
        }

        /// <summary>
        /// The row ids of the songs stored under this title1 and author, split into active ones
        /// and ones in the bin.
        /// </summary>
        private static void FindRows(SQLiteConnection InConnection, string InTitle1, string InAuthor, List<long> InActiveRows, List<long> InBinnedRows)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(InConnection))
            {
                cmd.CommandText = "SELECT rowid, folderno FROM " + ItemsTableName
                    + " WHERE title1 = @title1" + CaseInsensitive + " AND IFNULL(author, '') = @author" + CaseInsensitive;
                cmd.Parameters.AddWithValue("@title1", (InTitle1 ?? "").Trim());
                cmd.Parameters.AddWithValue("@author", (InAuthor ?? "").Trim());
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        long rowId = Convert.ToInt64(reader["rowid"]);
                        if (CommonMethods.ObjToInt(reader["folderno"]) == CommonValues.DB_DELFOLDER)
                        {
                            InBinnedRows.Add(rowId);
                        }
                        else
                        {
                            InActiveRows.Add(rowId);
                        }
                    }
                }
            }
        }

        private static void DeleteRows(SQLiteConnection InConnection, List<long> InRowIds)
        {
            if (InRowIds.Count == 0)
            {
                return;
            }
            using (SQLiteCommand cmd = new SQLiteCommand(InConnection))
            {
                cmd.CommandText = "DELETE FROM " + ItemsTableName + " WHERE rowid = @rowid";
                foreach (long rowId in InRowIds)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@rowid", rowId);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static void InsertItem(SQLiteConnection InConnection, OneItemsItemStructure InItem)
        {
            List<string> columns = AllColumnNames();
            using (SQLiteCommand cmd = new SQLiteCommand(InConnection))
            {
                cmd.CommandText = "INSERT INTO " + ItemsTableName + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")";
                AddItemParameters(cmd, InItem);
                cmd.ExecuteNonQuery();
            }
        }

        private static void UpdateRow(SQLiteConnection InConnection, long InRowId, OneItemsItemStructure InItem)
        {
            List<string> columns = AllColumnNames();
            List<string> assignments = new List<string>();
            foreach (string column in columns)
            {
                assignments.Add(column + " = @" + column);
            }
            using (SQLiteCommand cmd = new SQLiteCommand(InConnection))
            {
                cmd.CommandText = "UPDATE " + ItemsTableName + " SET " + string.Join(", ", assignments) + " WHERE rowid = @rowid";
                AddItemParameters(cmd, InItem);
                cmd.Parameters.AddWithValue("@rowid", InRowId);
                cmd.ExecuteNonQuery();
            }
        }

        private static List<string> AllColumnNames()
        {
            List<string> columns = new List<string>(TextColumns);
            columns.AddRange(IntegerColumns);
            columns.Add("lastmodified");
            return columns;
        }

        private static void AddItemParameters(SQLiteCommand InCommand, OneItemsItemStructure InItem)
        {
            Type itemType = typeof(OneItemsItemStructure);
            foreach (string column in TextColumns)
            {
                InCommand.Parameters.AddWithValue("@" + column, (string)itemType.GetField(column).GetValue(InItem) ?? "");
            }
            foreach (string column in IntegerColumns)
            {
                InCommand.Parameters.AddWithValue("@" + column, (int)itemType.GetField(column).GetValue(InItem));
            }
            InCommand.Parameters.AddWithValue("@lastmodified", InItem.lastmodified.ToString(DateFormat));
        }

        /// <summary>
        /// Runs a query on the items table and reads every row; the parameters come as name,
        /// value pairs. A row that cannot be read is passed over; a failing query gives an empty
        /// list.
        /// </summary>
        private List<OneItemsItemStructure> ReadItems(string InSql, bool FullDetails, params object[] InParameters)
        {
            List<OneItemsItemStructure> items = new List<OneItemsItemStructure>();
            if (!DatabaseAvailable)
            {
                return items;
            }
            try
            {
                using (SQLiteConnection myListSQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myListSQLiteConnection.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(myListSQLiteConnection))
                    {
                        cmd.CommandText = InSql;
                        for (int i = 0; i + 1 < InParameters.Length; i += 2)
                        {
                            // Only the parameters the statement names are bound.
                            if (InSql.Contains((string)InParameters[i]))
                            {
                                cmd.Parameters.AddWithValue((string)InParameters[i], InParameters[i + 1]);
                            }
                        }
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    items.Add(ReadOneItem(reader, FullDetails));
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            return items;
        }

        private static readonly string[] ListingColumns = { "title1", "title2", "author", "itemid", "foldername" };

        /// <summary>
        /// One row as an item. Columns the file lacks keep the item's defaults.
        /// </summary>
        private static OneItemsItemStructure ReadOneItem(SQLiteDataReader InReader, bool FullDetails)
        {
            HashSet<string> present = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < InReader.FieldCount; i++)
            {
                present.Add(InReader.GetName(i));
            }

            OneItemsItemStructure item = new OneItemsItemStructure();
            Type itemType = typeof(OneItemsItemStructure);
            foreach (string column in (FullDetails ? TextColumns : ListingColumns))
            {
                if (present.Contains(column))
                {
                    itemType.GetField(column).SetValue(item, CommonMethods.ObjToString(InReader[column]));
                }
            }
            if (present.Contains("capo"))
            {
                item.capo = CommonMethods.ObjToInt(InReader["capo"], -1);
            }
            if (present.Contains("songnumber"))
            {
                item.songnumber = CommonMethods.ObjToInt(InReader["songnumber"]);
            }
            if (present.Contains("folderno"))
            {
                item.folderno = CommonMethods.ObjToInt(InReader["folderno"], 1);
            }
            if (present.Contains("lastmodified"))
            {
                item.lastmodified = CommonMethods.ObjToDateTime(InReader["lastmodified"]);
            }
            return item;
        }

        /// <summary>
        /// A LIKE pattern that finds the text anywhere, with the LIKE wildcards in it taken
        /// literally.
        /// </summary>
        private static string LikePattern(string InText)
        {
            return "%" + (InText ?? "").Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%";
        }
    }
}
