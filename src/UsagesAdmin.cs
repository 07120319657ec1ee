/*
 * Stores song-usage records in a SQLite file and reads and deletes them, one row per song on a
 * dated list. The constructor registers two custom SQLite functions, builds the connection string
 * and calls Init, which creates the usage table on a new file or adds two columns on an existing
 * one. Each data method then opens its own connection from dbConnection inside a using block, runs
 * parameterised SQL, and turns any exception into a false result or a partial list. Dates are
 * written and queried as "yyyy-MM-dd" text, and the sysid read back by ListUsages is the key that
 * DeleteUsage and DeleteListOfUsages take.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Collections.Generic;

namespace Veldatra
{
    public class UsagesAdmin
    {
        /// <summary>
        /// Each data method assigns a new connection here inside a using block, so after a call the
        /// field refers to a disposed connection and is not kept open between calls.
        /// </summary>
        private SQLiteConnection mySQLiteConnection;
        /// <summary>
        /// Set once by the constructor; Init checks this path to choose between creating the table
        /// and adding columns.
        /// </summary>
        public string UsagesAdminFullPath = "";
        private string UsagesAdminFileName = "";
        /// <summary>
        /// The table name is joined into every SQL string rather than bound as a parameter, because
        /// SQL cannot bind table names.
        /// </summary>
        private string UsagesTableName = "usage";        
        /// <summary>
        /// Built as datasource='path', with the path in single quotes; every method creates its
        /// connection from this string.
        /// </summary>
        private string dbConnection = "";
        private List<OneUsageItem> AllUsages = new List<OneUsageItem>();

        /// <summary>
        /// Any exception during setup is swallowed, so the object can exist with empty fields or a
        /// table that was never created, and later calls then fail through their own catch blocks.
        /// </summary>
        public UsagesAdmin(string InUsagesAdminFullPath)
        {
            try
            {
                // The functions are registered before the first connection is made.
                SQLiteFunction.RegisterFunction(typeof(TOUPPER));
                SQLiteFunction.RegisterFunction(typeof(CollationCaseInsensitive));
                UsagesAdminFullPath = InUsagesAdminFullPath;
                UsagesAdminFileName = Path.GetFileName(InUsagesAdminFullPath);
                dbConnection = string.Format("datasource='{0}'", InUsagesAdminFullPath);			
                mySQLiteConnection = new SQLiteConnection(dbConnection);  // Create the connection object               
                Init();
            }
            catch (Exception){ }
        }
        internal void Init()
        {
            // The file check is made before any connection opens, because opening a SQLite
            // connection can create an empty file and would change the answer.
            if (!File.Exists(UsagesAdminFullPath))
            {
                mySQLiteConnection = new SQLiteConnection(dbConnection);  // Create the connection object

                //Create new table!
                List<SQLiteSchema.ColumnDetails> columnsList = new List<SQLiteSchema.ColumnDetails>();
                // Neither INSERT names sysid, so its value comes from the database; ListUsages
                // reads it back for use as the delete key.
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "sysid", DataType = SQLiteSchema.FiledDataType.Integer, PrimaryKey = 1 });
                // worshipdate is stored as text in "yyyy-MM-dd" form, which lets ListUsages
                // compare dates with a plain BETWEEN.
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "worshipdate", DataType = SQLiteSchema.FiledDataType.Text, NotNull = 1 });
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "worshiplist", DataType = SQLiteSchema.FiledDataType.Text});
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "songtitle", DataType = SQLiteSchema.FiledDataType.Text, NotNull = 1 });
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "songauthor", DataType = SQLiteSchema.FiledDataType.Text });
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "songnumber", DataType = SQLiteSchema.FiledDataType.Integer });
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "userreference", DataType = SQLiteSchema.FiledDataType.Text });
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "cclisongnumber", DataType = SQLiteSchema.FiledDataType.Text});
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "databasename", DataType = SQLiteSchema.FiledDataType.Text });
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "databasefilename", DataType = SQLiteSchema.FiledDataType.Text});
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "admin1", DataType = SQLiteSchema.FiledDataType.Text });
                columnsList.Add(new SQLiteSchema.ColumnDetails { ColumnName = "admin2", DataType = SQLiteSchema.FiledDataType.Text });                                
                SQLiteSchema.CreateTableAndColumns(ref mySQLiteConnection, UsagesTableName, columnsList);
            }
            else
            {
                mySQLiteConnection = new SQLiteConnection(dbConnection);  // Create the connection object
                // For an existing file, the two columns that both INSERT statements write by name
                // are passed to CreateColumn, so inserts do not fail on a table that lacks them.
                SQLiteSchema.CreateColumn(ref mySQLiteConnection, UsagesTableName, "userreference", SQLiteSchema.FiledDataType.Text, false);
                SQLiteSchema.CreateColumn(ref mySQLiteConnection, UsagesTableName, "cclisongnumber", SQLiteSchema.FiledDataType.Text, false);
            }
        }

        /// <summary>
        /// Writes one row and returns true, or false if anything throws, from opening the
        /// connection to executing the insert.
        /// </summary>
        public bool AddOneUsage(OneUsageItem item)
        {
            try
            {
                using (mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    mySQLiteConnection.Open();
                    using (SQLiteCommand myCommand = new SQLiteCommand(mySQLiteConnection))
                    {
                            // The placeholders are positional "?" marks, so values bind in the
                            // order they are added and the "@" names below are not matched. The
                            // eleven AddWithValue calls must stay in the same order as the column
                            // list.
                            myCommand.CommandText = "INSERT INTO " + UsagesTableName + " (worshipdate, worshiplist, songtitle, songauthor, songnumber, userreference, cclisongnumber, databasename,  databasefilename, admin1, admin2 ) VALUES (?,?,?,?,?,?,?,?,?,?,?) ";
                            myCommand.Prepare();
                            // The time of day is dropped here, so two usages on the same day store
                            // the same date text.
                            myCommand.Parameters.AddWithValue("@worshipdate", item.worshipdate.ToString("yyyy-MM-dd"));
                            myCommand.Parameters.AddWithValue("@worshiplist", item.worshiplist);
                            myCommand.Parameters.AddWithValue("@songtitle", item.songtitle);
                            myCommand.Parameters.AddWithValue("@songauthor", item.songauthor);
                            myCommand.Parameters.AddWithValue("@songnumber", item.songnumber);
                            myCommand.Parameters.AddWithValue("@userreference", item.userreference);
                            myCommand.Parameters.AddWithValue("@cclisongnumber", item.cclisongnumber);
                            myCommand.Parameters.AddWithValue("@databasename", item.databasename);
                            myCommand.Parameters.AddWithValue("@databasefilename", item.databasefilename);
                            myCommand.Parameters.AddWithValue("@admin1", item.admin1);
                            myCommand.Parameters.AddWithValue("@admin2", item.admin2);                                                                                                               
                            myCommand.ExecuteNonQuery();                        
                    }
                    mySQLiteConnection.Close();
                }                                                                               
            }
            catch (Exception) { return false; }
            return true;
        }
        /// <summary>
        /// Inserts every item inside one transaction, so either all rows are kept or none are. An
        /// empty list commits nothing and returns true, while a null list throws and returns false.
        /// </summary>
        internal bool AddNewUsagesList(List<OneUsageItem> itemslist)
        {
            
            try
            {
                using (mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    mySQLiteConnection.Open();
                    using (SQLiteCommand myCommand = new SQLiteCommand(mySQLiteConnection))
                    {                        
                        // The transaction also means the file is written once at Commit rather
                        // than once per row.
                        using (SQLiteTransaction tr = mySQLiteConnection.BeginTransaction())
                        {
                            // This first instance is replaced by the list element on each pass and
                            // is never written itself.
                            OneUsageItem oneitem = new OneUsageItem();
                            for (int i = 0; i < itemslist.Count; i++)
                            {
                                oneitem = itemslist[i];
                                // Parameters are cleared each pass, as in DeleteListOfUsages, so the
                                // eleven "?" placeholders bind this item's values.
                                myCommand.Parameters.Clear();
                                myCommand.CommandText = "INSERT INTO " + UsagesTableName + " (worshipdate, worshiplist, songtitle, songauthor, songnumber, userreference, cclisongnumber, databasename,  databasefilename, admin1, admin2 ) VALUES (?,?,?,?,?,?,?,?,?,?,?) ";
                                myCommand.Prepare();
                                myCommand.Parameters.AddWithValue("@worshipdate", oneitem.worshipdate.ToString("yyyy-MM-dd"));
                                myCommand.Parameters.AddWithValue("@worshiplist", oneitem.worshiplist);
                                myCommand.Parameters.AddWithValue("@songtitle", oneitem.songtitle);
                                myCommand.Parameters.AddWithValue("@songauthor", oneitem.songauthor);
                                myCommand.Parameters.AddWithValue("@songnumber", oneitem.songnumber);
                                myCommand.Parameters.AddWithValue("@userreference", oneitem.userreference);
                                myCommand.Parameters.AddWithValue("@cclisongnumber", oneitem.cclisongnumber);
                                myCommand.Parameters.AddWithValue("@databasename", oneitem.databasename);
                                myCommand.Parameters.AddWithValue("@databasefilename", oneitem.databasefilename);
                                myCommand.Parameters.AddWithValue("@admin1", oneitem.admin1);
                                myCommand.Parameters.AddWithValue("@admin2", oneitem.admin2);
                                myCommand.ExecuteNonQuery();
                            }
                            tr.Commit();
                        }
                    }
                    mySQLiteConnection.Close();
                }                                        
            }
            // An exception before Commit rolls the transaction back when it is disposed, so
            // nothing from the batch is kept, and false says so.
            catch (Exception) { return false; }
            return true;
        }
        /// <summary>
        /// Returns the rows whose date falls in the range, both ends included, sorted by date. If
        /// the connection or query fails, the list holds whatever was read before the failure, so
        /// an error and an empty range can both give an empty list.
        /// </summary>
        internal List<OneUsageItem> ListUsages(DateTime FromDate, DateTime ToDate)
        {
            List<OneUsageItem> invoicessentitems = new List<OneUsageItem>();
            OneUsageItem oneinvoice = new OneUsageItem();
            try
            {
                using (mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    mySQLiteConnection.Open();
                    using (SQLiteCommand myCommand = new SQLiteCommand(mySQLiteConnection))
                    {
                        // BETWEEN compares text here. Zero-padded "yyyy-MM-dd" strings sort in the
                        // same order as the dates they stand for, so the text comparison gives the
                        // correct date range.
                        myCommand.CommandText = "SELECT * FROM  " + UsagesTableName + " WHERE worshipdate BETWEEN @FromDate AND @ToDate ORDER BY worshipdate";
                        myCommand.Prepare();
                        // Formatting drops the time, so a ToDate with any time of day still
                        // includes every row stored for that day.
                        myCommand.Parameters.AddWithValue("@FromDate", FromDate.ToString("yyyy-MM-dd"));
                        myCommand.Parameters.AddWithValue("@ToDate", ToDate.ToString("yyyy-MM-dd"));
                        SQLiteDataReader reader = myCommand.ExecuteReader();

                        while (reader.Read())
                        {
                            // An error while reading one row skips only that row, and the loop
                            // goes on with the next.
                            try
                            {
                                oneinvoice = new OneUsageItem();

                                oneinvoice.worshipdate = CommonMethods.ObjToDateTime(reader["worshipdate"]);
                                oneinvoice.worshiplist = CommonMethods.ObjToString(reader["worshiplist"]);
                                oneinvoice.songtitle = CommonMethods.ObjToString(reader["songtitle"]);
                                oneinvoice.songauthor = CommonMethods.ObjToString(reader["songauthor"]);
                                oneinvoice.userreference = CommonMethods.ObjToString(reader["userreference"]);
                                oneinvoice.cclisongnumber = CommonMethods.ObjToString(reader["cclisongnumber"]);
                                oneinvoice.databasename = CommonMethods.ObjToString(reader["databasename"]);
                                oneinvoice.databasefilename = CommonMethods.ObjToString(reader["databasefilename"]);
                                oneinvoice.admin1 = CommonMethods.ObjToString(reader["admin1"]);
                                oneinvoice.admin2 = CommonMethods.ObjToString(reader["admin2"]);
                                // sysid is read back so the caller can pass it to DeleteUsage or
                                // DeleteListOfUsages.
                                oneinvoice.sysid = CommonMethods.ObjToInt(reader["sysid"]);
                                oneinvoice.songnumber = CommonMethods.ObjToInt(reader["songnumber"]);
                                // Title and trimmed author are joined with no separator, so title
                                // "Abc" and author " Xyz " give "AbcXyz"; only the author is
                                // trimmed.
                                oneinvoice.titleandauthor = oneinvoice.songtitle + oneinvoice.songauthor.Trim();

                                invoicessentitems.Add(oneinvoice);
                            }
                            catch (Exception) { continue; }
                        }                        
                    }
                    mySQLiteConnection.Close();
                }                                        
            }
            catch (Exception ) { }
            return invoicessentitems;
        }

        /// <summary>
        /// Deletes the row whose sysid equals the given string and returns true even when no row
        /// matches; false means an exception was thrown.
        /// </summary>
        internal bool DeleteUsage(string InSysId)
        {
            try
            {
                using (mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    mySQLiteConnection.Open();
                    using (SQLiteCommand myCommand = new SQLiteCommand(mySQLiteConnection))
                    {                        
                        myCommand.CommandText = "Delete FROM " + UsagesTableName + " WHERE sysid = @sysid";
                        myCommand.Parameters.AddWithValue("@sysid", InSysId);
                        myCommand.ExecuteNonQuery();
                    }
                    mySQLiteConnection.Close();
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Removes all given ids inside one transaction, so a failure part way leaves every row in
        /// place, because disposing the transaction without Commit rolls it back. An empty list
        /// returns true.
        /// </summary>
        internal bool DeleteListOfUsages(List<string> InSysIds)
        {
            try
            {
                using (mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    mySQLiteConnection.Open();
                    using (SQLiteCommand myCommand = new SQLiteCommand(mySQLiteConnection))
                    {
                        using (SQLiteTransaction tr = mySQLiteConnection.BeginTransaction())
                        { 
                            //delete all usages - one transaction!
                            for (int i = 0; i < InSysIds.Count; i++)
                            {                            
                                myCommand.CommandText = "Delete FROM " + UsagesTableName + " WHERE sysid = @sysid";
                                // Clearing the parameters each pass keeps exactly one @sysid
                                // bound, holding the current id.
                                myCommand.Parameters.Clear();
                                myCommand.Parameters.AddWithValue("@sysid", InSysIds[i]);
                                myCommand.ExecuteNonQuery();
                            }
                            // Deletes become permanent only here; ids that match no row are passed
                            // over without error.
                            tr.Commit();
                        }                                                
                    }
                    mySQLiteConnection.Close();
                }
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
