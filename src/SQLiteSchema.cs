using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;

/// <summary>
/// Table helpers shared by the SQLite admin files (ItemsAdmin, UsagesAdmin, BiblesAdmin) and the
/// song databases (ItemsDatabase). It sits in the global namespace because ItemsAdmin imports it
/// with "using static SQLiteSchema;" and UsagesAdmin names the nested types as
/// SQLiteSchema.ColumnDetails and SQLiteSchema.FiledDataType.
/// </summary>
public static class SQLiteSchema
{
    /// <summary>
    /// The SQLite storage classes a column can be declared with.
    /// </summary>
    public enum FiledDataType { Text = 0, Integer = 1, Real = 2, Blob = 3, Numeric = 4 }

    /// <summary>
    /// One column of a new table. The flags are ints: 1 switches the constraint on, 0 leaves it
    /// off. An Integer column with PrimaryKey = 1 becomes the row id, so it numbers itself.
    /// </summary>
    public class ColumnDetails
    {
        public string ColumnName = "";
        public FiledDataType DataType = FiledDataType.Text;
        public int PrimaryKey = 0;
        public int NotNull = 0;
        public int Unique = 0;
    }

    /// <summary>
    /// Creates the table with the given columns when it does not exist yet. Opening the
    /// connection creates the file itself. A connection that arrives open is left open; one that
    /// arrives closed is closed again. Returns false when the table could not be created.
    /// </summary>
    public static bool CreateTableAndColumns(ref SQLiteConnection InConnection, string InTableName, List<ColumnDetails> InColumns)
    {
        if (InConnection == null || InTableName == null || InTableName.Trim() == "" || InColumns == null || InColumns.Count == 0)
        {
            return false;
        }

        StringBuilder sql = new StringBuilder();
        sql.Append("CREATE TABLE IF NOT EXISTS " + QuoteName(InTableName) + " (");
        for (int i = 0; i < InColumns.Count; i++)
        {
            ColumnDetails column = InColumns[i];
            if (i > 0)
            {
                sql.Append(", ");
            }
            sql.Append(QuoteName(column.ColumnName) + " " + DataTypeName(column.DataType));
            if (column.PrimaryKey == 1)
            {
                sql.Append(" PRIMARY KEY");
            }
            if (column.NotNull == 1)
            {
                sql.Append(" NOT NULL");
            }
            if (column.Unique == 1)
            {
                sql.Append(" UNIQUE");
            }
        }
        sql.Append(")");

        return ExecuteOnConnection(InConnection, sql.ToString());
    }

    /// <summary>
    /// Adds one column to an existing table, but only when PRAGMA table_info does not list it
    /// already, so it is safe to call on every open. InNotNull adds NOT NULL with an empty (or
    /// zero) default, which SQLite needs to fill the rows already there. Returns true when the
    /// column is present afterwards.
    /// </summary>
    public static bool CreateColumn(ref SQLiteConnection InConnection, string InTableName, string InColumnName, FiledDataType InDataType, bool InNotNull)
    {
        if (InConnection == null || InTableName == null || InTableName.Trim() == "" || InColumnName == null || InColumnName.Trim() == "")
        {
            return false;
        }

        bool wasClosed = InConnection.State != System.Data.ConnectionState.Open;
        try
        {
            if (wasClosed)
            {
                InConnection.Open();
            }

            bool tableFound = false;
            using (SQLiteCommand cmd = new SQLiteCommand(InConnection))
            {
                cmd.CommandText = "PRAGMA table_info(" + QuoteName(InTableName) + ")";
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        tableFound = true;
                        if (string.Equals(Convert.ToString(reader["name"]), InColumnName, StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }

            // A table that does not exist is not created here; that is CreateTableAndColumns' job.
            if (!tableFound)
            {
                return false;
            }

            string definition = QuoteName(InColumnName) + " " + DataTypeName(InDataType);
            if (InNotNull)
            {
                definition += " NOT NULL DEFAULT " + ((InDataType == FiledDataType.Text || InDataType == FiledDataType.Blob) ? "''" : "0");
            }
            using (SQLiteCommand cmd = new SQLiteCommand(InConnection))
            {
                cmd.CommandText = "ALTER TABLE " + QuoteName(InTableName) + " ADD COLUMN " + definition;
                cmd.ExecuteNonQuery();
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
        finally
        {
            if (wasClosed)
            {
                InConnection.Close();
            }
        }
    }

    private static bool ExecuteOnConnection(SQLiteConnection InConnection, string InSql)
    {
        bool wasClosed = InConnection.State != System.Data.ConnectionState.Open;
        try
        {
            if (wasClosed)
            {
                InConnection.Open();
            }
            using (SQLiteCommand cmd = new SQLiteCommand(InConnection))
            {
                cmd.CommandText = InSql;
                cmd.ExecuteNonQuery();
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
        finally
        {
            if (wasClosed)
            {
                InConnection.Close();
            }
        }
    }

    private static string DataTypeName(FiledDataType InDataType)
    {
        switch (InDataType)
        {
            case FiledDataType.Integer:
                return "INTEGER";
            case FiledDataType.Real:
                return "REAL";
            case FiledDataType.Blob:
                return "BLOB";
            case FiledDataType.Numeric:
                return "NUMERIC";
            default:
                return "TEXT";
        }
    }

    /// <summary>
    /// Table and column names cannot be passed as parameters, so they are quoted as identifiers.
    /// </summary>
    private static string QuoteName(string InName)
    {
        return "\"" + InName.Trim().Replace("\"", "\"\"") + "\"";
    }
}
