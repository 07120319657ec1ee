using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using static SQLiteSchema;

namespace Veldatra
{
    /// <summary>
    /// Keeps the list of installed Bibles in the SQLite table BibleTables.BibleAdminTableName, one row per
    /// Bible (the fields of OneBibleAdminItemStructure and of its default LayoutFormat). A Bible
    /// is known by its identifier; its file is stored as a bare name inside the Bibles folder.
    /// Like ItemsAdmin, two cached lists mirror the table (every row, and the rows in use in
    /// display order), and every write reloads them.
    /// </summary>
    public class BiblesAdmin
    {
        SQLiteConnection mySQLiteConnection;
        public string BiblesAdminFullPath = "";
        string BiblesAdminTableName = BibleTables.BibleAdminTableName;
        string dbConnection = "";
        List<OneBibleAdminItemStructure> AllBibles = new List<OneBibleAdminItemStructure>();
        List<OneBibleAdminItemStructure> InUseOnlyBibles = new List<OneBibleAdminItemStructure>();

        static readonly string[] BibleTextColumns = { "identifier", "name", "filename", "description", "copyright", "language", "voice", "settings" };
        static readonly string[] BibleIntegerColumns = { "use", "displayorder", "voicegender" };
        /// <summary>
        /// The LayoutFormat fields kept per Bible; the columns carry the field names.
        /// </summary>
        static readonly string[] LayoutColumns = { "fontname1", "bold1", "italic1", "underline1", "chorusbold1", "chorusitalic1", "chorusunderline1",
            "headingbold1", "headingitalic1", "headingunderline1", "size1", "halign1", "vpos1", "rtl1", "linespacing1",
            "fontname2", "bold2", "italic2", "underline2", "chorusbold2", "chorusitalic2", "chorusunderline2",
            "headingbold2", "headingitalic2", "headingunderline2", "size2", "halign2", "vpos2", "rtl2", "linespacing2",
            "headingpercentsize", "headingoption", "lmargin", "rmargin", "bmargin" };

        /// <summary>
        /// Opens the table, creating the file and table when new. Errors are swallowed, leaving
        /// the lists empty, as ItemsAdmin does.
        /// </summary>
        public BiblesAdmin(string inBiblesAdminFullPath)
        {
            try
            {
                SQLiteFunction.RegisterFunction(typeof(TOUPPER));
                SQLiteFunction.RegisterFunction(typeof(CollationCaseInsensitive));
                BiblesAdminFullPath = inBiblesAdminFullPath;
                dbConnection = string.Format("datasource='{0}'", inBiblesAdminFullPath);
                mySQLiteConnection = new SQLiteConnection(dbConnection);
                Init();
            }
            catch (Exception)
            {
            }
        }

        internal void Init()
        {
            mySQLiteConnection = new SQLiteConnection(dbConnection);
            if (!File.Exists(BiblesAdminFullPath))
            {
                List<ColumnDetails> columns = new List<ColumnDetails>();
                columns.Add(new ColumnDetails { ColumnName = "identifier", DataType = FiledDataType.Text, PrimaryKey = 1 });
                columns.Add(new ColumnDetails { ColumnName = "name", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "filename", DataType = FiledDataType.Text, NotNull = 1, Unique = 1 });
                columns.Add(new ColumnDetails { ColumnName = "description", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "copyright", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "language", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "use", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "displayorder", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "voice", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "voicegender", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "settings", DataType = FiledDataType.Text });
                foreach (string layoutColumn in LayoutColumns)
                {
                    columns.Add(new ColumnDetails { ColumnName = layoutColumn, DataType = LayoutColumnType(layoutColumn) });
                }
                CreateTableAndColumns(ref mySQLiteConnection, BiblesAdminTableName, columns);
            }
            else
            {
                // Older files may lack the speech and settings columns.
                CreateColumn(ref mySQLiteConnection, BiblesAdminTableName, "voice", FiledDataType.Text, false);
                CreateColumn(ref mySQLiteConnection, BiblesAdminTableName, "voicegender", FiledDataType.Integer, false);
                CreateColumn(ref mySQLiteConnection, BiblesAdminTableName, "settings", FiledDataType.Text, false);
            }
            LoadBiblesList();
        }

        /// <summary>
        /// Reloads both cached lists from the table and publishes the in-use Bibles in
        /// CommonValues.HB_TotalVersions / HB_Versions (columns in InUseBibleDataType order).
        /// </summary>
        public void LoadBiblesList()
        {
            GenerateListofBibles(ref InUseOnlyBibles);
            GenerateListofBibles(ref AllBibles, false);

            int total = Math.Min(InUseOnlyBibles.Count, CommonValues.HB_MaxVersions);
            for (int i = 0; i < total; i++)
            {
                foreach (InUseBibleDataType dataType in Enum.GetValues(typeof(InUseBibleDataType)))
                {
                    CommonValues.HB_Versions[i, (int)dataType] = GetInUseBibleDetails(i, dataType);
                }
            }
            CommonValues.HB_TotalVersions = total;
        }

        /// <summary>
        /// Replaces the list with the rows of the table (only those in use, use &gt; 0, when
        /// ListInUseOnly), ordered by display order and identifier. Each entry's oldidentifier is
        /// set to its identifier, so that a rename can still find the row. Returns the stored
        /// identifier matching InName without regard to case, or "".
        /// </summary>
        internal string GenerateListofBibles(ref List<OneBibleAdminItemStructure> inBiblesList, bool ListInUseOnly = true, string InName = "")
        {
            string FoundName = "";
            inBiblesList = new List<OneBibleAdminItemStructure>();
            try
            {
                using (SQLiteConnection myListSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myListSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        cmd.CommandText = "SELECT * FROM " + BiblesAdminTableName + ((ListInUseOnly) ? " WHERE use > 0 " : "") + " ORDER BY displayorder, identifier ";
                        using (SQLiteDataReader sqlite_datareader_rs = cmd.ExecuteReader())
                        {
                            while (sqlite_datareader_rs.Read())
                            {
                                try
                                {
                                    OneBibleAdminItemStructure item = ReadOneBible(sqlite_datareader_rs);
                                    inBiblesList.Add(item);
                                    if (InName != null && InName != "" && item.identifier.ToLower() == InName.Trim().ToLower())
                                    {
                                        FoundName = item.identifier;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    myListSQLiteConnection.Close();
                }
            }
            catch (Exception)
            {
            }
            return FoundName;
        }

        /// <summary>
        /// Adds a Bible and returns its identifier, made unique among the installed ones ("KJV"
        /// becomes a dash-numbered variant when taken; an empty one becomes "New"). Only the file
        /// name part of filename is stored. "" when the row could not be added (for example the
        /// file is already registered).
        /// </summary>
        internal string AddNewBible(OneBibleAdminItemStructure item)
        {
            string identifier = (item.identifier ?? "").Trim();
            if (identifier == "")
            {
                identifier = "New";
            }
            int attempts = 0;
            while (BibleExistsByIdentifier(identifier) && attempts < 1000)
            {
                identifier = CommonMethods.IncrementEndNumericDash(identifier, false, 4);
                attempts++;
            }

            bool added = false;
            try
            {
                using (SQLiteConnection myInsertSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myInsertSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        List<string> columns = AllColumnNames();
                        cmd.CommandText = "INSERT INTO " + BiblesAdminTableName + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")";
                        AddBibleParameters(cmd, item, identifier);
                        added = cmd.ExecuteNonQuery() > 0;
                    }
                    myInsertSQLiteConnection.Close();
                }
            }
            catch (Exception)
            {
            }
            LoadBiblesList();
            return added ? identifier : "";
        }

        /// <summary>
        /// Writes every field of the entry to the row whose identifier is the entry's
        /// oldidentifier (or its identifier when oldidentifier is empty), so a renamed identifier
        /// is saved too. False when no row matches or the new identifier clashes with another.
        /// </summary>
        internal bool UpdateBibleSettings(OneBibleAdminItemStructure item)
        {
            string key = (item.oldidentifier ?? "").Trim() != "" ? item.oldidentifier.Trim() : (item.identifier ?? "").Trim();
            bool updated = false;
            try
            {
                using (SQLiteConnection myUpdateSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myUpdateSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        List<string> assignments = new List<string>();
                        foreach (string column in AllColumnNames())
                        {
                            assignments.Add(column + "=@" + column);
                        }
                        cmd.CommandText = "UPDATE " + BiblesAdminTableName + " SET " + string.Join(", ", assignments)
                            + " WHERE identifier=@oldidentifier COLLATE NOCASE ";
                        AddBibleParameters(cmd, item, (item.identifier ?? "").Trim());
                        cmd.Parameters.AddWithValue("@oldidentifier", key);
                        updated = cmd.ExecuteNonQuery() > 0;
                    }
                    myUpdateSQLiteConnection.Close();
                }
            }
            catch (Exception)
            {
            }
            LoadBiblesList();
            if (updated)
            {
                item.oldidentifier = item.identifier;
            }
            return updated;
        }

        /// <summary>
        /// Points the Bible at another file (only its file name part is stored).
        /// </summary>
        internal bool UpdateFileNameByIdentifier(string InIdentifier, string InFileName)
        {
            return RunNonQuery("UPDATE " + BiblesAdminTableName + " SET filename=@filename WHERE identifier=@identifier COLLATE NOCASE ",
                "@filename", Path.GetFileName((InFileName ?? "").Trim()), "@identifier", (InIdentifier ?? "").Trim());
        }

        /// <summary>
        /// Removes the Bible's row (not its file). False when no row had that identifier.
        /// </summary>
        internal bool DeleteBible(string InIdentifier)
        {
            return RunNonQuery("DELETE FROM " + BiblesAdminTableName + " WHERE identifier=@identifier COLLATE NOCASE ",
                "@identifier", (InIdentifier ?? "").Trim());
        }

        /// <summary>
        /// One detail of the Bible at a position of the in-use list (the order of the Bible combo
        /// boxes). "" for a position outside the list, such as -1 for "no second Bible".
        /// </summary>
        internal string GetInUseBibleDetails(int InUseIndex, InUseBibleDataType InDataType)
        {
            if (InUseIndex < 0 || InUseIndex >= InUseOnlyBibles.Count)
            {
                return "";
            }
            OneBibleAdminItemStructure item = InUseOnlyBibles[InUseIndex];
            switch (InDataType)
            {
                case InUseBibleDataType.name:
                    return item.name;
                case InUseBibleDataType.filename:
                    return item.filename;
                case InUseBibleDataType.identifier:
                    return item.identifier;
                case InUseBibleDataType.description:
                    return item.description;
                case InUseBibleDataType.copyright:
                    return item.copyright;
                case InUseBibleDataType.use:
                    return item.use.ToString();
                case InUseBibleDataType.settings:
                    return item.settings;
            }
            return "";
        }

        /// <summary>
        /// The identifier of the Bible stored under that file (a path is reduced to its file
        /// name; case is ignored), or "".
        /// </summary>
        internal string GetIdentifierByBibleFileName(string InFileName, bool ListInUseOnly = true)
        {
            OneBibleAdminItemStructure item = null;
            GetOneBibleByFileName(ref item, InFileName, ListInUseOnly);
            return item == null ? "" : item.identifier;
        }

        /// <summary>
        /// The file name stored for that identifier (case ignored), or "".
        /// </summary>
        internal string GetBibleFileNameByIdentifier(string InIdentifier, bool ListInUseOnly = true)
        {
            string identifier = (InIdentifier ?? "").Trim().ToLower();
            foreach (OneBibleAdminItemStructure item in (ListInUseOnly ? InUseOnlyBibles : AllBibles))
            {
                if (item.identifier.ToLower() == identifier)
                {
                    return item.filename;
                }
            }
            return "";
        }

        /// <summary>
        /// Hands back the cached entry stored under that file (a path is reduced to its file
        /// name; case is ignored). OneBible is left as it was when none matches.
        /// </summary>
        internal void GetOneBibleByFileName(ref OneBibleAdminItemStructure OneBible, string InFileName, bool ListInUseOnly = true)
        {
            string fileName = Path.GetFileName((InFileName ?? "").Trim()).ToLower();
            if (fileName == "")
            {
                return;
            }
            foreach (OneBibleAdminItemStructure item in (ListInUseOnly ? InUseOnlyBibles : AllBibles))
            {
                if (item.filename.ToLower() == fileName)
                {
                    OneBible = item;
                }
            }
        }

        // ---------------------------------------------------------------------------------------

        private bool BibleExistsByIdentifier(string InIdentifier)
        {
            foreach (OneBibleAdminItemStructure item in AllBibles)
            {
                if (item.identifier.ToLower() == InIdentifier.Trim().ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs one statement with name/value parameter pairs, reloads the lists and says whether
        /// a row was touched.
        /// </summary>
        private bool RunNonQuery(string InSql, params object[] InParameters)
        {
            bool changed = false;
            try
            {
                using (SQLiteConnection myChangeSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myChangeSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        cmd.CommandText = InSql;
                        for (int i = 0; i + 1 < InParameters.Length; i += 2)
                        {
                            cmd.Parameters.AddWithValue((string)InParameters[i], InParameters[i + 1]);
                        }
                        changed = cmd.ExecuteNonQuery() > 0;
                    }
                    myChangeSQLiteConnection.Close();
                }
            }
            catch (Exception)
            {
            }
            LoadBiblesList();
            return changed;
        }

        private static FiledDataType LayoutColumnType(string InColumn)
        {
            FieldInfo field = typeof(LayoutFormat).GetField(InColumn);
            if (field.FieldType == typeof(string))
            {
                return FiledDataType.Text;
            }
            return field.FieldType == typeof(double) ? FiledDataType.Real : FiledDataType.Integer;
        }

        private static List<string> AllColumnNames()
        {
            List<string> columns = new List<string>(BibleTextColumns);
            columns.AddRange(BibleIntegerColumns);
            columns.AddRange(LayoutColumns);
            return columns;
        }

        private static void AddBibleParameters(SQLiteCommand InCommand, OneBibleAdminItemStructure InItem, string InIdentifier)
        {
            InCommand.Parameters.AddWithValue("@identifier", InIdentifier);
            InCommand.Parameters.AddWithValue("@name", InItem.name ?? "");
            InCommand.Parameters.AddWithValue("@filename", Path.GetFileName((InItem.filename ?? "").Trim()));
            InCommand.Parameters.AddWithValue("@description", InItem.description ?? "");
            InCommand.Parameters.AddWithValue("@copyright", InItem.copyright ?? "");
            InCommand.Parameters.AddWithValue("@language", InItem.language ?? "");
            InCommand.Parameters.AddWithValue("@voice", InItem.voice ?? "");
            InCommand.Parameters.AddWithValue("@settings", InItem.settings ?? "");
            InCommand.Parameters.AddWithValue("@use", InItem.use);
            InCommand.Parameters.AddWithValue("@displayorder", InItem.displayorder);
            InCommand.Parameters.AddWithValue("@voicegender", InItem.voicegender);
            LayoutFormat format = InItem.defaultformat ?? new LayoutFormat();
            foreach (string column in LayoutColumns)
            {
                object value = typeof(LayoutFormat).GetField(column).GetValue(format);
                InCommand.Parameters.AddWithValue("@" + column, value ?? "");
            }
        }

        private static OneBibleAdminItemStructure ReadOneBible(SQLiteDataReader InReader)
        {
            HashSet<string> present = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < InReader.FieldCount; i++)
            {
                present.Add(InReader.GetName(i));
            }

            OneBibleAdminItemStructure item = new OneBibleAdminItemStructure();
            item.identifier = CommonMethods.ObjToString(InReader["identifier"]);
            item.name = CommonMethods.ObjToString(InReader["name"]);
            item.filename = CommonMethods.ObjToString(InReader["filename"]);
            item.description = CommonMethods.ObjToString(InReader["description"]);
            item.copyright = CommonMethods.ObjToString(InReader["copyright"]);
            item.language = CommonMethods.ObjToString(InReader["language"]);
            item.use = CommonMethods.ObjToInt(InReader["use"]);
            item.displayorder = CommonMethods.ObjToInt(InReader["displayorder"]);
            if (present.Contains("voice")) { item.voice = CommonMethods.ObjToString(InReader["voice"]); }
            if (present.Contains("voicegender")) { item.voicegender = CommonMethods.ObjToInt(InReader["voicegender"], 1); }
            if (present.Contains("settings")) { item.settings = CommonMethods.ObjToString(InReader["settings"]); }
            foreach (string column in LayoutColumns)
            {
                if (!present.Contains(column) || InReader[column] == DBNull.Value)
                {
                    continue;
                }
                FieldInfo field = typeof(LayoutFormat).GetField(column);
                if (field.FieldType == typeof(string))
                {
                    field.SetValue(item.defaultformat, CommonMethods.ObjToString(InReader[column]));
                }
                else if (field.FieldType == typeof(double))
                {
                    field.SetValue(item.defaultformat, CommonMethods.ObjToDouble(InReader[column]));
                }
                else
                {
                    field.SetValue(item.defaultformat, CommonMethods.ObjToInt(InReader[column]));
                }
            }
            // Kept so that UpdateBibleSettings can find the row after the identifier is edited.
            item.oldidentifier = item.identifier;
            return item;
        }
    }
}
