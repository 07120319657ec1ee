/*
 * Keeps a registry of item collections, each stored in its own .db file, in one SQLite table named
 * settings. Each row holds a collection's name, file name, use flag, display order, section
 * headings and two sets of default text formatting. Construction opens or creates that table and
 * fills two cached lists: rows with use > 0, and all rows. Most lookups read these caches, and
 * every method that writes the table reloads both lists afterwards so the caches follow the
 * database. Each database call opens its own short-lived connection from one connection string,
 * while a few lookups query the table directly instead of the cache.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.IO;
using static SQLiteSchema;

namespace Veldatra
{
    /// <summary>
    /// Instances share no list state with each other except CommonValues.InstalledItemsDatabases,
    /// which every reload in any instance overwrites with that instance's full list.
    /// </summary>
    public class ItemsAdmin
    {
        /// <summary>
        /// Every database method assigns a new connection to this field inside its using block, so
        /// after any call it refers to the connection that method opened and has already disposed;
        /// it never holds a long-lived open connection.
        /// </summary>
        SQLiteConnection mySQLiteConnection;
        /// <summary>
        /// The full path given to the constructor; Init checks whether this file exists to choose
        /// between creating the table and adding columns to an existing file.
        /// </summary>
        public string ItemsSettingsFullPath = "";
        string ItemsSettingsFileName = "";
        string ItemsSettingsTableName = "settings";
        /// <summary>
        /// Built once in the constructor as datasource='path', and every method opens a fresh
        /// connection from it.
        /// </summary>
        string dbConnection = "";
        /// <summary>
        /// Every row regardless of use, in the same displayorder-then-name order; this list object
        /// is what gets published to CommonValues.InstalledItemsDatabases on each reload.
        /// </summary>
        List<OneItemAdminItemStructure> AllItemsDatabases = new List<OneItemAdminItemStructure>();
        /// <summary>
        /// Holds only rows with use &gt; 0, ordered by displayorder and then name. The name lookups
        /// search this list by default.
        /// </summary>
        List<OneItemAdminItemStructure> InUseOnlyItemsDatabases = new List<OneItemAdminItemStructure>();
        /// <summary>
        /// Any exception during path handling, table creation or the first load is swallowed, so a
        /// failed construction leaves empty lists instead of throwing, and callers cannot tell the
        /// difference from the object alone.
        /// </summary>
        public ItemsAdmin(string inItemsSettingsFullPath)
        {
            try
            {
                // RegisterFunction registers the two SQLiteFunction classes with
                // System.Data.SQLite so connections can use them; this runs again each time an
                // instance is built.
                SQLiteFunction.RegisterFunction(typeof(TOUPPER));
                SQLiteFunction.RegisterFunction(typeof(CollationCaseInsensitive));
                ItemsSettingsFullPath = inItemsSettingsFullPath;
                ItemsSettingsFileName = Path.GetFileName(inItemsSettingsFullPath);
                // The path is wrapped in single quotes inside the connection string.
                dbConnection = string.Format("datasource='{0}'", inItemsSettingsFullPath);
                mySQLiteConnection = new SQLiteConnection(dbConnection);
                // Init must run after dbConnection is set, because both of its branches and the
                // list load build connections from that string.
                Init();
            }
            catch (Exception)
            {

            }
        }
        internal void Init()
        {
            // A missing file means a fresh settings database, so the whole table is created; an
            // existing file only gets CreateColumn calls for two columns.
            if (!File.Exists(ItemsSettingsFullPath))
            {

                mySQLiteConnection = new SQLiteConnection(dbConnection);
                List<ColumnDetails> columns = new List<ColumnDetails>();
                // name is the primary key and filename is NOT NULL and UNIQUE, so no two rows can
                // share a name or a filename, and the INSERT in AddNewItemsDatabase fails on
                // either clash.
                columns.Add(new ColumnDetails { ColumnName = "name", DataType = FiledDataType.Text, PrimaryKey = 1 });
                columns.Add(new ColumnDetails { ColumnName = "filename", DataType = FiledDataType.Text, NotNull = 1, Unique = 1 });
                columns.Add(new ColumnDetails { ColumnName = "use", DataType = FiledDataType.Integer });
                // displayorder is NOT NULL; AddNewItemsDatabase always supplies a value, 100000
                // unless told to keep the item's own order.
                columns.Add(new ColumnDetails { ColumnName = "displayorder", DataType = FiledDataType.Integer, NotNull = 1 });
                columns.Add(new ColumnDetails { ColumnName = "groupstyle", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingprechorus", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "headingchorus", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "headingbridge", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "headingintro", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "headingtag", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "headingending", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "fontname1", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "bold1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "italic1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "underline1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "chorusbold1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "chorusitalic1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "chorusunderline1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingbold1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingitalic1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingunderline1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "size1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "halign1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "vpos1", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "rtl1", DataType = FiledDataType.Integer });
                // The two linespacing columns are the only Real columns, and they are read back
                // with ObjToDouble, not ObjToInt.
                columns.Add(new ColumnDetails { ColumnName = "linespacing1", DataType = FiledDataType.Real });
                columns.Add(new ColumnDetails { ColumnName = "fontname2", DataType = FiledDataType.Text });
                columns.Add(new ColumnDetails { ColumnName = "bold2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "italic2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "underline2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "chorusbold2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "chorusitalic2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "chorusunderline2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingbold2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingitalic2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingunderline2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "size2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "halign2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "vpos2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "rtl2", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "linespacing2", DataType = FiledDataType.Real });
                columns.Add(new ColumnDetails { ColumnName = "headingpercentsize", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "headingoption", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "lmargin", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "rmargin", DataType = FiledDataType.Integer });
                columns.Add(new ColumnDetails { ColumnName = "bmargin", DataType = FiledDataType.Integer });
                // The INSERT and UPDATE name their columns explicitly, so they do not depend on
                // the order in which the columns are listed here.
                CreateTableAndColumns(ref mySQLiteConnection, ItemsSettingsTableName, columns);
            }
            else
            {
                mySQLiteConnection = new SQLiteConnection(dbConnection);
                // SELECT *, the INSERT and the UPDATE all name headingintro and headingtag, and
                // GenerateListofItemsDatabases reads both by name, so an existing table without
                // them would cause every row to fail to load.
                CreateColumn(ref mySQLiteConnection, ItemsSettingsTableName, "headingintro", FiledDataType.Text, false);
                CreateColumn(ref mySQLiteConnection, ItemsSettingsTableName, "headingtag", FiledDataType.Text, false);
            }
                
                // Runs after both branches, so the caches reflect the table as soon as the object
                // is built.
                LoadItemsDatabasesList();
        }
        /// <summary>
        /// Both calls replace their field with a brand-new list, so a list obtained earlier from
        /// ListDatabases keeps its old contents and does not see later changes.
        /// </summary>
        public void LoadItemsDatabasesList()
        {
                GenerateListofItemsDatabases(ref InUseOnlyItemsDatabases);
                GenerateListofItemsDatabases(ref AllItemsDatabases, false);
                // This shares the list object rather than copying it; because every reload creates
                // a new list, this assignment has to be repeated on each reload to keep the shared
                // reference current.
                CommonValues.InstalledItemsDatabases = AllItemsDatabases;
        }
        /// <summary>
        /// The return value depends on addToDatabaseAdmin: the registered name when true, but the
        /// full path of the new file when false, and "" if the file was not created. With
        /// registration off, no row is written and the name is not reserved, so a later call with
        /// the same preferred name can produce the same name again.
        /// </summary>
        public string CreateNewItemsDatabase(string InPreferredDatabasename, bool addToDatabaseAdmin = true)
        {
            // The preferred name is first passed through CorrectDirNameFormat and loses any
            // extension. It is then made unique against all registered names, so "Hymns" becomes a
            // dash-numbered variant if "Hymns" is already registered.
            string Name = GetUniqueDatabaseName(Path.GetFileNameWithoutExtension(CommonMethods.CorrectDirNameFormat(InPreferredDatabasename)));
            // Names and file names are made unique separately. For example, a Hymns.db file left
            // in the directory without a registry row forces a different file name even when the
            // name "Hymns" is free, so the name and the file can end up differing.
            string PreferredDbPath = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathDatabasesDir, Name + ".db"));
            // The ItemsDatabase object is created only for its effect on the file; success is
            // judged afterwards by whether the file exists.
            new ItemsDatabase(PreferredDbPath);
            if (File.Exists(PreferredDbPath))
            {
                if (addToDatabaseAdmin)
                {
                    OneItemAdminItemStructure n = new OneItemAdminItemStructure();
                    n.name = Name;
                    n.filename = Path.GetFileName(PreferredDbPath);
                    // Apart from name and filename, the row gets the values of a new structure,
                    // and displayorder is forced to 100000 so the entry sorts after collections
                    // that have an explicit order.
                    AddNewItemsDatabase(n);
                    return Name;
                }
                else
                {
                    return PreferredDbPath;
                }
            }
            else
            {
            return "";
            }
        }
        /// <summary>
        /// Unlike the string overload, this one returns the name even when it does not register. It
        /// also writes the final name and file name back into NewDbItem before any insert.
        /// </summary>
        public string CreateNewItemsDatabase(OneItemAdminItemStructure NewDbItem, bool addToDatabaseAdmin = true)
        {
            // The name is cleaned and made unique exactly as in the string overload, so the
            // caller's NewDbItem.name is only a preference.
            string Name = GetUniqueDatabaseName(Path.GetFileNameWithoutExtension(CommonMethods.CorrectDirNameFormat(NewDbItem.name)));
            string PreferredDbPath = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathDatabasesDir, Name + ".db"));
            new ItemsDatabase(PreferredDbPath);
            if (File.Exists(PreferredDbPath))
            {
                NewDbItem.name = Name;
                NewDbItem.filename = Path.GetFileName(PreferredDbPath);
                if (addToDatabaseAdmin)
                {
                    // The caller's format, heading values and displayorder are stored as given.
                    AddNewItemsDatabase(NewDbItem, false);
                }
                return Name;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Copies the file behind a registered collection and registers the copy. The source is
        /// looked up among all registered collections. If no match is found, sourceDbItem stays a
        /// new empty structure, and its filename is what reaches IsInternalDatabase.
        /// </summary>
        public string DuplicateAnItemsDatabase(string sourceDatabaseName, string newDuplicateDatabaseName = "")
        {
            OneItemAdminItemStructure sourceDbItem = new OneItemAdminItemStructure();
            GetOneItemsDatabaseByName(ref sourceDbItem, sourceDatabaseName, false);
            string sourceDatabaseFilename = sourceDbItem.filename;
            string sourceDatabasePath = "";

            // A result of 1 means the stored file name is joined to the databases directory. A
            // result of 2 means the stored value is used as a path as it is. Any other result,
            // including the empty file name left when the source name was not found, ends the call
            // with "".
            switch (CommonMethods.IsInternalDatabase(sourceDatabaseFilename))
            {
                case 1:
                    sourceDatabasePath= Path.Combine(CommonValues.FullPathDatabasesDir, sourceDbItem.filename);
                    break;
                case 2:
                    sourceDatabasePath = sourceDatabaseFilename;
                    break;
                default:
                    return "";
            }

            string newDuplicateDatabasefullpath = "";
            // If the source path does not exist or the copy fails, nothing is registered and "" is
            // returned.
            if (File.Exists(sourceDatabasePath))
            {
                // The copy always lands in the databases directory under the source's file name,
                // made unique, so a source that already lives there gets a new file name rather
                // than overwriting itself.
                newDuplicateDatabasefullpath = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathDatabasesDir, Path.GetFileName(sourceDatabaseFilename)));
                if (CommonMethods.CopyFile(sourceDatabasePath, newDuplicateDatabasefullpath))
                {
                    // An empty new name falls back to the source name; that name is already
                    // registered, so GetUniqueDatabaseName then turns it into a dash-numbered
                    // variant.
                    if (newDuplicateDatabaseName == "")
                    {
                        newDuplicateDatabaseName = sourceDatabaseName;
                    }
                    string name = GetUniqueDatabaseName(newDuplicateDatabaseName);
                    // The copy is opened through ItemsDatabase before it is registered.
                    new ItemsDatabase(newDuplicateDatabasefullpath);
                    // The new row carries only name and filename. Its use, headings and format
                    // come from a new structure and its displayorder becomes 100000, so none of
                    // the source row's settings are copied.
                    OneItemAdminItemStructure n = new OneItemAdminItemStructure();
                    n.name = name;
                    n.filename = Path.GetFileName(newDuplicateDatabasefullpath);
                    AddNewItemsDatabase(n);
                    return name;
                }
            }
            return "";
        }
        /// <summary>
        /// By C# overload resolution, a call with a single string argument binds to this overload,
        /// because the other one would need its optional parameter filled in. The name-based
        /// overload is reached only when a second argument is passed.
        /// </summary>
        public string DuplicateAnItemsDatabase(string sourceDatabaseFilename)
        {
            // The extension check is exact and case-sensitive, so a file called Hymns.DB is
            // rejected and "" is returned.
            if (Path.GetExtension(sourceDatabaseFilename) == ".db")
            {
                OneItemAdminItemStructure sourceDbItem = new OneItemAdminItemStructure();
                ItemsDatabase sourceDb = new ItemsDatabase(sourceDatabaseFilename);
                // A source whose GetTotalSongs returns 0 is not copied, and "" is returned.
                if (sourceDb.GetTotalSongs() > 0)
                {
                    // The source may be anywhere on disk, but the copy always goes into the
                    // databases directory, under the source's file name made unique there.
                    string newDuplicateDatabasefullpath = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathDatabasesDir, Path.GetFileName(sourceDatabaseFilename)));
                    if (CommonMethods.CopyFile(sourceDatabaseFilename, newDuplicateDatabasefullpath))
                    {
                        ItemsDatabase newDuplicateDb = new ItemsDatabase(newDuplicateDatabasefullpath);
                        OneItemAdminItemStructure n = new OneItemAdminItemStructure();
                        // The display name comes from the copy's unique file name, made unique
                        // among the registered names, which the primary key requires.
                        n.name = GetUniqueDatabaseName(Path.GetFileNameWithoutExtension(newDuplicateDatabasefullpath));
                        n.filename = Path.GetFileName(newDuplicateDatabasefullpath);
                        AddNewItemsDatabase(n);
                        return n.name;
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Appends or raises a trailing dash number until the name is not found among the
        /// registered names. Matching ignores case and surrounding spaces.
        /// </summary>
        public string GetUniqueDatabaseName(string InDatabaseName)
        {
            // total counts the renaming attempts and caps the search at 1000.
            int total = 0;
            string name = InDatabaseName;
            // All rows are checked, not only those in use, because the primary key on name covers
            // every row.
            while ((ItemsDatabaseExistByName(name, false)) && total < 1000)
            {
                name = CommonMethods.IncrementEndNumericDash(name);
                total++;
            }
            // After 1000 attempts, one more IncrementEndNumericDash call with true is made, and
            // its result is returned without being checked against the registry again.
            if (total >= 1000)
            {
                name = CommonMethods.IncrementEndNumericDash(name, true);
            }
            return name;
        }

        /// <summary>
        /// When displayOrderAtEndOfList is true (the default), 100000 is stored instead of
        /// item.displayorder. Lists sort by displayorder and then name, so several entries added
        /// this way share 100000 and sort among themselves by name.
        /// </summary>
        public void AddNewItemsDatabase(OneItemAdminItemStructure item, bool displayOrderAtEndOfList = true)
        {
            try
            {
                // The chained assignment makes the local and the field the same connection, and
                // the using block disposes it at the end.
                using (SQLiteConnection myInsertSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myInsertSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        // The column list, the ? placeholders and the AddWithValue calls below
                        // line up one to one in the same order. Adding or moving a column means
                        // changing all three together, since the @ names passed to AddWithValue do
                        // not appear in this SQL.
                        cmd.CommandText = "INSERT INTO " + ItemsSettingsTableName + " (name, filename, use, displayorder, groupstyle, headingprechorus, headingchorus, headingbridge, headingintro, headingtag, headingending, fontname1, bold1, italic1, underline1, chorusbold1, chorusitalic1, chorusunderline1, headingbold1, headingitalic1, headingunderline1, size1, halign1, vpos1, rtl1, linespacing1, fontname2, bold2, italic2, underline2, chorusbold2, chorusitalic2, chorusunderline2, headingbold2, headingitalic2, headingunderline2, size2, halign2, vpos2, rtl2, linespacing2, headingpercentsize, headingoption, lmargin, rmargin, bmargin ) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";
                        cmd.Prepare();
                        cmd.Parameters.AddWithValue("@name", item.name);
                        cmd.Parameters.AddWithValue("@filename", item.filename);
                        cmd.Parameters.AddWithValue("@use", item.use);
                        // Rows added with the default therefore sit at 100000 until
                        // UpdateDisplayOrder or UpdateItemsDatabaseSettings moves them.
                        cmd.Parameters.AddWithValue("@displayorder", (displayOrderAtEndOfList ? 100000 : item.displayorder));
                        cmd.Parameters.AddWithValue("@groupstyle", item.groupstyle);
                        cmd.Parameters.AddWithValue("@headingprechorus", item.headingprechorus);
                        cmd.Parameters.AddWithValue("@headingchorus", item.headingchorus);
                        cmd.Parameters.AddWithValue("@headingbridge", item.headingbridge);
                        cmd.Parameters.AddWithValue("@headingintro", item.headingintro);
                        cmd.Parameters.AddWithValue("@headingtag", item.headingtag);
                        // The column is headingending, while the structure field is headingend.
                        cmd.Parameters.AddWithValue("@headingending", item.headingend);
                        cmd.Parameters.AddWithValue("@fontname1", item.defaultformat.fontname1);
                        cmd.Parameters.AddWithValue("@bold1", item.defaultformat.bold1);
                        cmd.Parameters.AddWithValue("@italic1", item.defaultformat.italic1);
                        cmd.Parameters.AddWithValue("@underline1", item.defaultformat.underline1);
                        cmd.Parameters.AddWithValue("@chorusbold1", item.defaultformat.chorusbold1);
                        cmd.Parameters.AddWithValue("@chorusitalic1", item.defaultformat.chorusitalic1);
                        cmd.Parameters.AddWithValue("@chorusunderline1", item.defaultformat.chorusunderline1);
                        cmd.Parameters.AddWithValue("@headingbold1", item.defaultformat.headingbold1);
                        cmd.Parameters.AddWithValue("@headingitalic1", item.defaultformat.headingitalic1);
                        cmd.Parameters.AddWithValue("@headingunderline1", item.defaultformat.headingunderline1);
                        cmd.Parameters.AddWithValue("@size1", item.defaultformat.size1);
                        cmd.Parameters.AddWithValue("@halign1", item.defaultformat.halign1);
                        cmd.Parameters.AddWithValue("@vpos1", item.defaultformat.vpos1);
                        cmd.Parameters.AddWithValue("@rtl1", item.defaultformat.rtl1);
                        cmd.Parameters.AddWithValue("@linespacing1", item.defaultformat.linespacing1);
                        cmd.Parameters.AddWithValue("@fontname2", item.defaultformat.fontname2);
                        cmd.Parameters.AddWithValue("@bold2", item.defaultformat.bold2);
                        cmd.Parameters.AddWithValue("@italic2", item.defaultformat.italic2);
                        cmd.Parameters.AddWithValue("@underline2", item.defaultformat.underline2);
                        cmd.Parameters.AddWithValue("@chorusbold2", item.defaultformat.chorusbold2);
                        cmd.Parameters.AddWithValue("@chorusitalic2", item.defaultformat.chorusitalic2);
                        cmd.Parameters.AddWithValue("@chorusunderline2", item.defaultformat.chorusunderline2);
                        cmd.Parameters.AddWithValue("@headingbold2", item.defaultformat.headingbold2);
                        cmd.Parameters.AddWithValue("@headingitalic2", item.defaultformat.headingitalic2);
                        cmd.Parameters.AddWithValue("@headingunderline2", item.defaultformat.headingunderline2);
                        cmd.Parameters.AddWithValue("@size2", item.defaultformat.size2);
                        cmd.Parameters.AddWithValue("@halign2", item.defaultformat.halign2);
                        cmd.Parameters.AddWithValue("@vpos2", item.defaultformat.vpos2);
                        cmd.Parameters.AddWithValue("@rtl2", item.defaultformat.rtl2);
                        cmd.Parameters.AddWithValue("@linespacing2", item.defaultformat.linespacing2);
                        cmd.Parameters.AddWithValue("@headingpercentsize", item.defaultformat.headingpercentsize);
                        cmd.Parameters.AddWithValue("@headingoption", item.defaultformat.headingoption);
                        cmd.Parameters.AddWithValue("@lmargin", item.defaultformat.lmargin);
                        cmd.Parameters.AddWithValue("@rmargin", item.defaultformat.rmargin);
                        cmd.Parameters.AddWithValue("@bmargin", item.defaultformat.bmargin);
                        // A duplicate name or filename makes this throw. The catch swallows the
                        // exception, so no row is added and the caller's only sign of failure is
                        // that the reloaded lists do not contain the item.
                        cmd.ExecuteNonQuery();
                    }
                    myInsertSQLiteConnection.Close();
                }

            }
            catch (Exception)
            {

                
            }
            // The reload runs after success and failure alike.
            LoadItemsDatabasesList();
        }        

        /// <summary>
        /// The input is trimmed and lowercased, and compared with the stored filename lowercased
        /// but not trimmed. The loop does not stop at the first match, so the last matching entry
        /// wins, and OneDb is left unchanged when nothing matches. With the default ListInUseOnly
        /// of true, collections whose use is 0 or less are not searched. A null InFileName throws.
        /// </summary>
        internal void GetOneItemsDatabaseByFileName(ref OneItemAdminItemStructure OneDb, string InFileName, bool ListInUseOnly = true)
        {
            if (ListInUseOnly)
            {
                if (InUseOnlyItemsDatabases.Count > 0)
                {
                    for (int i = 0; i < InUseOnlyItemsDatabases.Count; i++)
                    {
                        if (InFileName.Trim().ToLower() == InUseOnlyItemsDatabases[i].filename.ToLower())
                        {
                            OneDb = InUseOnlyItemsDatabases[i];
                        }
                    }
                }
            }
            else
            {
                if (AllItemsDatabases.Count > 0)
                {
                    for (int i = 0; i < AllItemsDatabases.Count; i++)
                    {
                        if (InFileName.Trim().ToLower() == AllItemsDatabases[i].filename.ToLower())
                        {
                            OneDb = AllItemsDatabases[i];
                        }
                    }
                }
            }

        }
        /// <summary>
        /// This works like the file-name lookup, applied to the name field. For example, " hymns "
        /// finds a cached entry named "Hymns", and when nothing matches, OneDb keeps whatever the
        /// caller passed in.
        /// </summary>
        internal void GetOneItemsDatabaseByName(ref OneItemAdminItemStructure OneDb, string InName, bool ListInUseOnly = true)
        {
            if (ListInUseOnly)
            {
                if (InUseOnlyItemsDatabases.Count > 0)
                {
                    for (int i = 0; i < InUseOnlyItemsDatabases.Count; i++)
                    {
                        if (InName.Trim().ToLower() == InUseOnlyItemsDatabases[i].name.ToLower())
                        {
                            OneDb = InUseOnlyItemsDatabases[i];
                        }
                    }
                }
            }
            else
            {
                if (AllItemsDatabases.Count > 0)
                {
                    for (int i = 0; i < AllItemsDatabases.Count; i++)
                    {
                        if (InName.Trim().ToLower() == AllItemsDatabases[i].name.ToLower())
                        {
                            OneDb = AllItemsDatabases[i];
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Returns at the first case-insensitive match, and returns false when the chosen list is
        /// empty or has no match.
        /// </summary>
        internal bool ItemsDatabaseExistByName(string InName, bool ListInUseOnly = true)
        {
            if (ListInUseOnly)
            {
                if (InUseOnlyItemsDatabases.Count > 0)
                {
                    for (int i = 0; i < InUseOnlyItemsDatabases.Count; i++)
                    {
                        if (InName.Trim().ToLower() == InUseOnlyItemsDatabases[i].name.ToLower())
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                if (AllItemsDatabases.Count > 0)
                {
                    for (int i = 0; i < AllItemsDatabases.Count; i++)
                    {
                        if (InName.Trim().ToLower() == AllItemsDatabases[i].name.ToLower())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Only collections in use are searched, so an unknown name, an unused collection and a
        /// collection with no songs all give 0. The ItemsDatabase is opened with the stored
        /// filename as it is, without joining it to the databases directory.
        /// </summary>
        internal int GetTotalSongsByDatabaseName(string InDatabaseName)
        {
            int total = 0;

            if (InUseOnlyItemsDatabases.Count > 0)
            {
                for (int i = 0; i < InUseOnlyItemsDatabases.Count; i++)
                {
                    if (InDatabaseName.Trim().ToLower() == InUseOnlyItemsDatabases[i].name.ToLower())
                    {
                        ItemsDatabase db = new ItemsDatabase(InUseOnlyItemsDatabases[i].filename);
                        total = db.GetTotalSongs();
                    }
                }
            }

            return total;
        }
        /// <summary>
        /// The in-use list is always the one searched. On a match, the format object is filled, and
        /// created first if it is null. When no in-use entry matches, OneSongFormat is left
        /// untouched, which can mean it stays null.
        /// </summary>
        internal void GetOneDatabaseSongFormatByName(ref ItemFormat OneSongFormat, string InName, bool ListInUseOnly = true)
        {
            if (InUseOnlyItemsDatabases.Count > 0)
            {
                for (int i = 0; i < InUseOnlyItemsDatabases.Count; i++)
                {
                    if (InName.Trim().ToLower() == InUseOnlyItemsDatabases[i].name.ToLower())
                    {
                        if (OneSongFormat == null)
                        {
                            OneSongFormat = new ItemFormat();
                        }
                        // Name receives InName exactly as passed, untrimmed and in the caller's
                        // casing, not the casing stored in the row.
                        OneSongFormat.Name = InName;
                        OneSongFormat.HeadingFontFormatOption = InUseOnlyItemsDatabases[i].defaultformat.headingoption;
                        OneSongFormat.HeadingFontPercentSize = InUseOnlyItemsDatabases[i].defaultformat.headingpercentsize;
                        // The heading font style comes from the first set (headingbold1,
                        // headingitalic1, headingunderline1); the second set's heading style
                        // fields are not copied into the ItemFormat.
                        OneSongFormat.HeadingFontBold = InUseOnlyItemsDatabases[i].defaultformat.headingbold1;
                        OneSongFormat.HeadingFontItalic = InUseOnlyItemsDatabases[i].defaultformat.headingitalic1;
                        OneSongFormat.HeadingFontUnderline = InUseOnlyItemsDatabases[i].defaultformat.headingunderline1;
                        OneSongFormat.HeadingTextPreChorus = InUseOnlyItemsDatabases[i].headingprechorus;
                        OneSongFormat.HeadingTextChorus = InUseOnlyItemsDatabases[i].headingchorus;
                        OneSongFormat.HeadingTextBridge = InUseOnlyItemsDatabases[i].headingbridge;
                        OneSongFormat.HeadingTextIntro = InUseOnlyItemsDatabases[i].headingintro;
                        OneSongFormat.HeadingTextTag = InUseOnlyItemsDatabases[i].headingtag;
                        OneSongFormat.HeadingTextEnding = InUseOnlyItemsDatabases[i].headingend;
                        // Both font names pass through CommonMethods.ValidateFontname, while every
                        // other value is copied exactly as stored.
                        OneSongFormat.FontName1 = CommonMethods.ValidateFontname(InUseOnlyItemsDatabases[i].defaultformat.fontname1);
                        OneSongFormat.FontBold1 = InUseOnlyItemsDatabases[i].defaultformat.bold1;
                        OneSongFormat.FontItalic1 = InUseOnlyItemsDatabases[i].defaultformat.italic1;
                        OneSongFormat.FontUnderline1 = InUseOnlyItemsDatabases[i].defaultformat.underline1;
                        OneSongFormat.FontChorusBold1 = InUseOnlyItemsDatabases[i].defaultformat.chorusbold1;
                        OneSongFormat.FontChorusItalic1 = InUseOnlyItemsDatabases[i].defaultformat.chorusitalic1;
                        OneSongFormat.FontChorusUnderline1 = InUseOnlyItemsDatabases[i].defaultformat.chorusunderline1;
                        OneSongFormat.FontSize1 = InUseOnlyItemsDatabases[i].defaultformat.size1;
                        OneSongFormat.FontHAlign1 = InUseOnlyItemsDatabases[i].defaultformat.halign1;
                        OneSongFormat.FontVPosition1 = InUseOnlyItemsDatabases[i].defaultformat.vpos1;
                        OneSongFormat.FontRTL1 = InUseOnlyItemsDatabases[i].defaultformat.rtl1;
                        OneSongFormat.LineSpacing1 = InUseOnlyItemsDatabases[i].defaultformat.linespacing1;
                        OneSongFormat.FontName2 = CommonMethods.ValidateFontname(InUseOnlyItemsDatabases[i].defaultformat.fontname2);
                        OneSongFormat.FontBold2 = InUseOnlyItemsDatabases[i].defaultformat.bold2;
                        OneSongFormat.FontItalic2 = InUseOnlyItemsDatabases[i].defaultformat.italic2;
                        OneSongFormat.FontUnderline2 = InUseOnlyItemsDatabases[i].defaultformat.underline2;
                        OneSongFormat.FontChorusBold2 = InUseOnlyItemsDatabases[i].defaultformat.chorusbold2;
                        OneSongFormat.FontChorusItalic2 = InUseOnlyItemsDatabases[i].defaultformat.chorusitalic2;
                        OneSongFormat.FontChorusUnderline2 = InUseOnlyItemsDatabases[i].defaultformat.chorusunderline2;
                        OneSongFormat.FontSize2 = InUseOnlyItemsDatabases[i].defaultformat.size2;
                        OneSongFormat.FontHAlign2 = InUseOnlyItemsDatabases[i].defaultformat.halign2;
                        OneSongFormat.FontVPosition2 = InUseOnlyItemsDatabases[i].defaultformat.vpos2;
                        OneSongFormat.FontRTL2 = InUseOnlyItemsDatabases[i].defaultformat.rtl2;
                        OneSongFormat.LineSpacing2 = InUseOnlyItemsDatabases[i].defaultformat.linespacing2;
                        OneSongFormat.ScreenLeftMargin = InUseOnlyItemsDatabases[i].defaultformat.lmargin;
                        OneSongFormat.ScreenRightMargin = InUseOnlyItemsDatabases[i].defaultformat.rmargin;
                        OneSongFormat.ScreenBottomMargin = InUseOnlyItemsDatabases[i].defaultformat.bmargin;
                    }
                }
            }

        }
        /// <summary>
        /// Returns false when the name resolves to no filename or when a database step throws.
        /// Otherwise it returns true once the DELETE has run, whether or not a row was removed or
        /// the file deletion succeeded.
        /// </summary>
        internal bool DeleteOneItemsDatabase(string InItemsDatabaseName, bool deleteFile)
        {
            // The filename comes from a direct query rather than the cache, so collections whose
            // use is 0 can be deleted too. An empty name yields "", which skips everything.
            string InFilename = GetFileNameFromName(InItemsDatabaseName);
            if (InFilename != "")
            {
                try
                {
                    using (SQLiteConnection myDeleteSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                    {
                        myDeleteSQLiteConnection.Open();
                        using (var cmd = new SQLiteCommand(mySQLiteConnection))
                        {
                            // COLLATE NOCASE applies to the filename comparison, so a difference
                            // in case between the stored and resolved filename still deletes the
                            // row.
                            cmd.CommandText = "DELETE FROM " + ItemsSettingsTableName + " WHERE "
                            + " filename=@filename "
                            + " COLLATE NOCASE ";
                            cmd.Prepare();
                            cmd.Parameters.AddWithValue("@filename", InFilename);
                            cmd.ExecuteNonQuery();
                        }
                        myDeleteSQLiteConnection.Close();
                        // The lists are reloaded before the file is removed, so the caches stop
                        // showing the entry even if deleting the file fails.
                        LoadItemsDatabasesList();
                        if (deleteFile)
                        {
                            // Path.Combine returns its second argument unchanged when that
                            // argument is rooted, so a stored absolute filename is deleted at that
                            // path rather than inside the databases directory.
                            CommonMethods.DeleteFile(Path.Combine(CommonValues.FullPathDatabasesDir, InFilename));
                        }
                        return true;
                    }

                }
                catch (Exception)
                {


                }
            }
            return false;
        }
        /// <summary>
        /// The row is located by filename, so item.filename must match a stored filename, while
        /// name, use, displayorder, headings and format can all change. Renaming to a name another
        /// row holds breaks the primary key; the exception is swallowed and false is returned. A
        /// return of true only means the statement ran, even if no row matched.
        /// </summary>
        internal bool UpdateItemsDatabaseSettings(OneItemAdminItemStructure item)
        {
            try
            {
                using (SQLiteConnection myUpdateSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myUpdateSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        // This is a full-row overwrite, so any field left at its default in item
                        // replaces the stored value.
                        cmd.CommandText = "UPDATE " + ItemsSettingsTableName + " SET name=@name,filename=@filename,use=@use,displayorder=@displayorder,groupstyle=@groupstyle,headingprechorus=@headingprechorus,headingchorus=@headingchorus,headingbridge=@headingbridge,headingintro=@headingintro,headingtag=@headingtag,headingending=@headingending,fontname1=@fontname1,bold1=@bold1,italic1=@italic1,underline1=@underline1,chorusbold1=@chorusbold1,chorusitalic1=@chorusitalic1,chorusunderline1=@chorusunderline1,headingbold1=@headingbold1,headingitalic1=@headingitalic1,headingunderline1=@headingunderline1,size1=@size1,halign1=@halign1,vpos1=@vpos1,rtl1=@rtl1,linespacing1=@linespacing1,fontname2=@fontname2,bold2=@bold2,italic2=@italic2,underline2=@underline2,chorusbold2=@chorusbold2,chorusitalic2=@chorusitalic2,chorusunderline2=@chorusunderline2,headingbold2=@headingbold2,headingitalic2=@headingitalic2,headingunderline2=@headingunderline2,size2=@size2,halign2=@halign2,vpos2=@vpos2,rtl2=@rtl2,linespacing2=@linespacing2,headingpercentsize=@headingpercentsize,headingoption=@headingoption,lmargin=@lmargin,rmargin=@rmargin, bmargin=@bmargin "
                            + " WHERE "
                            + " filename=@filename "
                            + " COLLATE NOCASE ";
                        cmd.Prepare();
                        cmd.Parameters.AddWithValue("@name", item.name);
                        cmd.Parameters.AddWithValue("@filename", item.filename);
                        cmd.Parameters.AddWithValue("@use", item.use);
                        cmd.Parameters.AddWithValue("@displayorder", item.displayorder);
                        cmd.Parameters.AddWithValue("@groupstyle", item.groupstyle);
                        cmd.Parameters.AddWithValue("@headingprechorus", item.headingprechorus);
                        cmd.Parameters.AddWithValue("@headingchorus", item.headingchorus);
                        cmd.Parameters.AddWithValue("@headingbridge", item.headingbridge);
                        cmd.Parameters.AddWithValue("@headingintro", item.headingintro);
                        cmd.Parameters.AddWithValue("@headingtag", item.headingtag);
                        cmd.Parameters.AddWithValue("@headingending", item.headingend);
                        cmd.Parameters.AddWithValue("@fontname1", item.defaultformat.fontname1);
                        cmd.Parameters.AddWithValue("@bold1", item.defaultformat.bold1);
                        cmd.Parameters.AddWithValue("@italic1", item.defaultformat.italic1);
                        cmd.Parameters.AddWithValue("@underline1", item.defaultformat.underline1);
                        cmd.Parameters.AddWithValue("@chorusbold1", item.defaultformat.chorusbold1);
                        cmd.Parameters.AddWithValue("@chorusitalic1", item.defaultformat.chorusitalic1);
                        cmd.Parameters.AddWithValue("@chorusunderline1", item.defaultformat.chorusunderline1);
                        cmd.Parameters.AddWithValue("@headingbold1", item.defaultformat.headingbold1);
                        cmd.Parameters.AddWithValue("@headingitalic1", item.defaultformat.headingitalic1);
                        cmd.Parameters.AddWithValue("@headingunderline1", item.defaultformat.headingunderline1);
                        cmd.Parameters.AddWithValue("@size1", item.defaultformat.size1);
                        cmd.Parameters.AddWithValue("@halign1", item.defaultformat.halign1);
                        cmd.Parameters.AddWithValue("@vpos1", item.defaultformat.vpos1);
                        cmd.Parameters.AddWithValue("@rtl1", item.defaultformat.rtl1);
                        cmd.Parameters.AddWithValue("@linespacing1", item.defaultformat.linespacing1);
                        cmd.Parameters.AddWithValue("@fontname2", item.defaultformat.fontname2);
                        cmd.Parameters.AddWithValue("@bold2", item.defaultformat.bold2);
                        cmd.Parameters.AddWithValue("@italic2", item.defaultformat.italic2);
                        cmd.Parameters.AddWithValue("@underline2", item.defaultformat.underline2);
                        cmd.Parameters.AddWithValue("@chorusbold2", item.defaultformat.chorusbold2);
                        cmd.Parameters.AddWithValue("@chorusitalic2", item.defaultformat.chorusitalic2);
                        cmd.Parameters.AddWithValue("@chorusunderline2", item.defaultformat.chorusunderline2);
                        cmd.Parameters.AddWithValue("@headingbold2", item.defaultformat.headingbold2);
                        cmd.Parameters.AddWithValue("@headingitalic2", item.defaultformat.headingitalic2);
                        cmd.Parameters.AddWithValue("@headingunderline2", item.defaultformat.headingunderline2);
                        cmd.Parameters.AddWithValue("@size2", item.defaultformat.size2);
                        cmd.Parameters.AddWithValue("@halign2", item.defaultformat.halign2);
                        cmd.Parameters.AddWithValue("@vpos2", item.defaultformat.vpos2);
                        cmd.Parameters.AddWithValue("@rtl2", item.defaultformat.rtl2);
                        cmd.Parameters.AddWithValue("@linespacing2", item.defaultformat.linespacing2);
                        cmd.Parameters.AddWithValue("@headingpercentsize", item.defaultformat.headingpercentsize);
                        cmd.Parameters.AddWithValue("@headingoption", item.defaultformat.headingoption);
                        cmd.Parameters.AddWithValue("@lmargin", item.defaultformat.lmargin);
                        cmd.Parameters.AddWithValue("@rmargin", item.defaultformat.rmargin);
                        cmd.Parameters.AddWithValue("@bmargin", item.defaultformat.bmargin);
                        cmd.Parameters.AddWithValue("@filename", item.filename);
                        cmd.ExecuteNonQuery();
                    }
                    myUpdateSQLiteConnection.Close();
                    // The reload happens inside the using block on success; the failure path
                    // reloads below, so the caches are refreshed either way.
                    LoadItemsDatabasesList();
                    return true;
                }

            }
            catch (Exception) { }
            LoadItemsDatabasesList();
            return false;
        }

        /// <summary>
        /// Every row whose displayorder equals OldDisplayOrder is set to NewDisplayOrder, and rows
        /// already at the new value are not moved. For example, with A at 1 and B at 2, the call
        /// (1,2) leaves both at 2, sorted by name. Swapping them needs three calls through a spare
        /// value: (1,-1), (2,1), (-1,2).
        /// </summary>
        internal bool UpdateDisplayOrder(int OldDisplayOrder, int NewDisplayOrder)
        {
            try
            {
                using (SQLiteConnection myUpdateSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myUpdateSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        cmd.CommandText = "UPDATE " + ItemsSettingsTableName +
                        " SET displayorder=@NewDisplayOrder " +
                        " WHERE displayorder=@OldDisplayOrder";
                        cmd.Prepare();
                        cmd.Parameters.AddWithValue("@NewDisplayOrder", NewDisplayOrder);
                        cmd.Parameters.AddWithValue("@OldDisplayOrder", OldDisplayOrder);
                        cmd.ExecuteNonQuery();
                    }
                    myUpdateSQLiteConnection.Close();
                    LoadItemsDatabasesList();
                    return true;
                }

            }
            catch (Exception)
            {

            }
            LoadItemsDatabasesList();
            return false;
        }
        /// <summary>
        /// Returns the cached list object itself, not a copy, so a caller that modifies it changes
        /// the cache until the next reload replaces it.
        /// </summary>
        internal List<OneItemAdminItemStructure> ListDatabases(bool ListInUseOnly = true)
        {
            if (ListInUseOnly)
            {
                return InUseOnlyItemsDatabases;
            }
            else
            {
                return AllItemsDatabases;
            }
        }
        /// <summary>
        /// Fills the referenced list from the table, optionally only rows with use &gt; 0, ordered
        /// by displayorder and then name. It returns the stored name of a row matching InName
        /// ignoring case; the result is "" when InName is empty or nothing matches, and the last
        /// match wins.
        /// </summary>
        internal string GenerateListofItemsDatabases(ref List<OneItemAdminItemStructure> inItemsDatabasList, bool ListInUseOnly = true,string InName = "")
        {
            string FoundName = "";
            // The list is replaced before the query runs, so if opening or reading fails the
            // caller ends up with an empty list, not the previous contents.
            inItemsDatabasList = new List<OneItemAdminItemStructure>();
            OneItemAdminItemStructure item = new OneItemAdminItemStructure();
            try
            {
                using (SQLiteConnection myListSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myListSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        // use > 0 excludes rows where use is NULL, because comparing NULL yields
                        // no match, as well as rows with 0 or negative values.
                        cmd.CommandText = "SELECT * FROM " + ItemsSettingsTableName + ((ListInUseOnly) ? " WHERE use > 0 " : "") + " ORDER BY displayorder, name ";
                        cmd.Prepare();

                        SQLiteDataReader sqlite_datareader_rs;
                        sqlite_datareader_rs = cmd.ExecuteReader();
                        while (sqlite_datareader_rs.Read())
                        {
                            // Each row has its own try. A row whose conversion throws is left out
                            // while the other rows still load; this includes reading a column
                            // missing from the table, which makes the reader's indexer throw.
                            try
                            {
                                item = new OneItemAdminItemStructure();
                                item.filename = CommonMethods.ObjToString(sqlite_datareader_rs["filename"]);
                                item.name = CommonMethods.ObjToString(sqlite_datareader_rs["name"]);
                                item.use = CommonMethods.ObjToInt(sqlite_datareader_rs["use"]);
                                item.displayorder = CommonMethods.ObjToInt(sqlite_datareader_rs["displayorder"]);
                                item.groupstyle = CommonMethods.ObjToInt(sqlite_datareader_rs["groupstyle"]);
                                string ValueToClean = "";
                                ValueToClean = CommonMethods.ObjToString(sqlite_datareader_rs["headingprechorus"]);
                                // Exactly one trailing colon is removed from each heading:
                                // "Chorus:" becomes "Chorus", "Chorus::" becomes "Chorus:", and ""
                                // stays "". The same step repeats for each heading below.
                                if (ValueToClean.Length > 0 && ValueToClean.EndsWith(":"))
                                {
                                    ValueToClean = ValueToClean.Remove(ValueToClean.Length - 1);
                                }
                                item.headingprechorus = ValueToClean;

                                ValueToClean = CommonMethods.ObjToString(sqlite_datareader_rs["headingchorus"]);
                                if (ValueToClean.Length > 0 && ValueToClean.EndsWith(":"))
                                {
                                    ValueToClean = ValueToClean.Remove(ValueToClean.Length - 1);
                                }
                                item.headingchorus = ValueToClean;

                                ValueToClean = CommonMethods.ObjToString(sqlite_datareader_rs["headingbridge"]);
                                if (ValueToClean.Length > 0 && ValueToClean.EndsWith(":"))
                                {
                                    ValueToClean = ValueToClean.Remove(ValueToClean.Length - 1);
                                }
                                item.headingbridge = ValueToClean;

                                ValueToClean = CommonMethods.ObjToString(sqlite_datareader_rs["headingintro"]);
                                if (ValueToClean.Length > 0 && ValueToClean.EndsWith(":"))
                                {
                                    ValueToClean = ValueToClean.Remove(ValueToClean.Length - 1);
                                }
                                item.headingintro = ValueToClean;

                                ValueToClean = CommonMethods.ObjToString(sqlite_datareader_rs["headingtag"]);
                                if (ValueToClean.Length > 0 && ValueToClean.EndsWith(":"))
                                {
                                    ValueToClean = ValueToClean.Remove(ValueToClean.Length - 1);
                                }
                                item.headingtag = ValueToClean;

                                ValueToClean = CommonMethods.ObjToString(sqlite_datareader_rs["headingending"]);
                                if (ValueToClean.Length > 0 && ValueToClean.EndsWith(":"))
                                {
                                    ValueToClean = ValueToClean.Remove(ValueToClean.Length - 1);
                                }
                                item.headingend = ValueToClean;

                                item.defaultformat.fontname1 = CommonMethods.ObjToString(sqlite_datareader_rs["fontname1"]);
                                item.defaultformat.bold1 = CommonMethods.ObjToInt(sqlite_datareader_rs["bold1"]);
                                item.defaultformat.italic1 = CommonMethods.ObjToInt(sqlite_datareader_rs["italic1"]);
                                item.defaultformat.underline1 = CommonMethods.ObjToInt(sqlite_datareader_rs["underline1"]);
                                item.defaultformat.chorusbold1 = CommonMethods.ObjToInt(sqlite_datareader_rs["chorusbold1"]);
                                item.defaultformat.chorusitalic1 = CommonMethods.ObjToInt(sqlite_datareader_rs["chorusitalic1"]);
                                item.defaultformat.chorusunderline1 = CommonMethods.ObjToInt(sqlite_datareader_rs["chorusunderline1"]);
                                item.defaultformat.headingbold1 = CommonMethods.ObjToInt(sqlite_datareader_rs["headingbold1"]);
                                item.defaultformat.headingitalic1 = CommonMethods.ObjToInt(sqlite_datareader_rs["headingitalic1"]);
                                item.defaultformat.headingunderline1 = CommonMethods.ObjToInt(sqlite_datareader_rs["headingunderline1"]);
                                item.defaultformat.size1 = CommonMethods.ObjToInt(sqlite_datareader_rs["size1"]);
                                item.defaultformat.halign1 = CommonMethods.ObjToInt(sqlite_datareader_rs["halign1"]);
                                item.defaultformat.vpos1 = CommonMethods.ObjToInt(sqlite_datareader_rs["vpos1"]);
                                item.defaultformat.rtl1 = CommonMethods.ObjToInt(sqlite_datareader_rs["rtl1"]);
                                item.defaultformat.linespacing1 = CommonMethods.ObjToDouble(sqlite_datareader_rs["linespacing1"]);
                                item.defaultformat.fontname2 = CommonMethods.ObjToString(sqlite_datareader_rs["fontname2"]);
                                item.defaultformat.bold2 = CommonMethods.ObjToInt(sqlite_datareader_rs["bold2"]);
                                item.defaultformat.italic2 = CommonMethods.ObjToInt(sqlite_datareader_rs["italic2"]);
                                item.defaultformat.underline2 = CommonMethods.ObjToInt(sqlite_datareader_rs["underline2"]);
                                item.defaultformat.chorusbold2 = CommonMethods.ObjToInt(sqlite_datareader_rs["chorusbold2"]);
                                item.defaultformat.chorusitalic2 = CommonMethods.ObjToInt(sqlite_datareader_rs["chorusitalic2"]);
                                item.defaultformat.chorusunderline2 = CommonMethods.ObjToInt(sqlite_datareader_rs["chorusunderline2"]);
                                item.defaultformat.headingbold2 = CommonMethods.ObjToInt(sqlite_datareader_rs["headingbold2"]);
                                item.defaultformat.headingitalic2 = CommonMethods.ObjToInt(sqlite_datareader_rs["headingitalic2"]);
                                item.defaultformat.headingunderline2 = CommonMethods.ObjToInt(sqlite_datareader_rs["headingunderline2"]);
                                item.defaultformat.size2 = CommonMethods.ObjToInt(sqlite_datareader_rs["size2"]);
                                item.defaultformat.halign2 = CommonMethods.ObjToInt(sqlite_datareader_rs["halign2"]);
                                item.defaultformat.vpos2 = CommonMethods.ObjToInt(sqlite_datareader_rs["vpos2"]);
                                item.defaultformat.rtl2 = CommonMethods.ObjToInt(sqlite_datareader_rs["rtl2"]);
                                item.defaultformat.linespacing2 = CommonMethods.ObjToDouble(sqlite_datareader_rs["linespacing2"]);
                                item.defaultformat.headingpercentsize = CommonMethods.ObjToInt(sqlite_datareader_rs["headingpercentsize"]);
                                item.defaultformat.headingoption = CommonMethods.ObjToInt(sqlite_datareader_rs["headingoption"]);
                                item.defaultformat.lmargin = CommonMethods.ObjToInt(sqlite_datareader_rs["lmargin"]);
                                item.defaultformat.rmargin = CommonMethods.ObjToInt(sqlite_datareader_rs["rmargin"]);
                                item.defaultformat.bmargin = CommonMethods.ObjToInt(sqlite_datareader_rs["bmargin"]);
                                // preuse and oldname keep copies of use and name as loaded, next
                                // to the fields a caller may edit.
                                item.preuse = item.use;
                                item.oldname = item.name;
                                // The item is added only after every column has converted, so a
                                // failing row never leaves a half-filled entry in the list.
                                inItemsDatabasList.Add(item);
                                // The comparison ignores case but returns the name with its stored
                                // casing. With an empty InName, FoundName stays "".
                                if(InName!="" && item.name.ToLower() == InName.ToLower())
                                {
                                    FoundName = item.name;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        sqlite_datareader_rs.Close();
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
        /// Reads file names straight from the table rather than the cache, with the same filter and
        /// ordering as GenerateListofItemsDatabases. If opening the connection or running the query
        /// fails, the list holds only the file names read before that point, which is empty when
        /// nothing was read.
        /// </summary>
        internal List<String> ListDatabasesFilenames(bool ListInUseOnly = true)
        {
            List<string> filenames = new List<string>();
            OneItemAdminItemStructure item = new OneItemAdminItemStructure();
            try
            {
                using (SQLiteConnection myListSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myListSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        cmd.CommandText = "SELECT * FROM " + ItemsSettingsTableName
                            + ((ListInUseOnly) ? " WHERE use > 0 " : "")
                            + " ORDER BY displayorder, name ";
                        cmd.Prepare();

                        SQLiteDataReader sqlite_datareader_rs;
                        sqlite_datareader_rs = cmd.ExecuteReader();
                        while (sqlite_datareader_rs.Read())
                        {
                            try
                            {
                                filenames.Add(CommonMethods.ObjToString(sqlite_datareader_rs["filename"]));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        sqlite_datareader_rs.Close();
                    }
                    myListSQLiteConnection.Close();
                }

            }
            catch (Exception) { }
            return filenames;
        }
        /// <summary>
        /// Queries the table directly, so collections whose use is 0 are found too. An empty or
        /// whitespace name returns "" without a query, while a null name throws before the try and
        /// reaches the caller.
        /// </summary>
        internal string GetFileNameFromName(string InName)
        {
            if (InName.Trim() == "")
            {
                return "";
            }
            string filename = "";
            try
            {
                using (SQLiteConnection myListSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myListSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        // The name is trimmed and compared with NOCASE, so " hymns " finds a row
                        // named "Hymns".
                        cmd.CommandText = "SELECT * FROM " + ItemsSettingsTableName + " WHERE "
                            + " name=@inname "
                            + " COLLATE NOCASE ";
                        cmd.Parameters.AddWithValue("@inname", InName.Trim());
                        cmd.Prepare();
                        SQLiteDataReader sqlite_datareader_rs;
                        sqlite_datareader_rs = cmd.ExecuteReader();
                        // filename is overwritten by each matching row until one whose GetDirName
                        // result is null, empty or the databases directory stops the loop; if no
                        // row stops it, the last row's filename is returned. With a single
                        // matching row, the result is that row's filename either way.
                        while (sqlite_datareader_rs.Read())
                        {
                            try
                            {
                                filename = CommonMethods.ObjToString(sqlite_datareader_rs["filename"]);
                                string filepath = CommonMethods.GetDirName(filename);
                                if (filepath == null || filepath == "" || filepath.ToLower() == CommonValues.FullPathDatabasesDir.ToLower())
                                {
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        sqlite_datareader_rs.Close();
                    }
                    myListSQLiteConnection.Close();

                }

            }
            catch (Exception) { }
            return filename;
        }
        /// <summary>
        /// Only the emptiness check trims InFileName; the query uses the value as given, so
        /// surrounding spaces make it miss. The result is "" when no row matches.
        /// </summary>
        internal string GetNameFromFileName(string InFileName)
        {
            if (InFileName.Trim() == "")
            {
                return "";
            }
            string name = "";
            try
            {
                using (SQLiteConnection myListSQLiteConnection = mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    myListSQLiteConnection.Open();
                    using (var cmd = new SQLiteCommand(mySQLiteConnection))
                    {
                        cmd.CommandText = "SELECT * FROM " + ItemsSettingsTableName + " WHERE "
                            + " filename=@infilename "
                            + " COLLATE NOCASE ";
                        cmd.Parameters.AddWithValue("@infilename", InFileName);
                        cmd.Prepare();
                        SQLiteDataReader sqlite_datareader_rs;
                        sqlite_datareader_rs = cmd.ExecuteReader();
                        while (sqlite_datareader_rs.Read())
                        {
                            try
                            {
                                // Path.GetFileName keeps only the text after the last directory
                                // separator, so a stored name such as "Choir/Hymns" comes back as
                                // "Hymns". When several rows match, the last one read wins.
                                name = Path.GetFileName(CommonMethods.ObjToString(sqlite_datareader_rs["name"]));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        sqlite_datareader_rs.Close();
                    }
                    myListSQLiteConnection.Close();

                }

            }
            catch (Exception) { }
            return name;
        }

    }
}
