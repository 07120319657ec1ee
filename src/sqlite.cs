/*
 * Registers two custom SQLite functions through attributes: a one-argument scalar TOUPPER and a
 * case-insensitive text collation. It also holds constant table names and two plain row classes,
 * one for verse text and one for book metadata.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Veldatra
{
    /// <summary>
    /// Arguments = 1 fixes the SQL call to a single argument, which is why Invoke reads only
    /// args[0].
    /// </summary>
    [SQLiteFunction(Name = "TOUPPER", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class TOUPPER : SQLiteFunction {
        public override object Invoke(object[] args) {
            // ToUpper uses the current culture's casing rules.
            return args[0].ToString().ToUpper();
        }
    }

    [SQLiteFunction(Name = "COLLATION_CASE_INSENSITIVE", FuncType = FunctionType.Collation)]
    class CollationCaseInsensitive : SQLiteFunction {
        public override int Compare(string param1, string param2) {
            // Equal ignoring case gives zero, so "abc" and "ABC" sort as equal.
            return string.Compare(param1, param2, true); // 'true' means ignore case
        }
    }

    public class BibleTables
    {
        internal const string BibleAdminTableName = "bibles";
        internal const string MyBibleBooksTableName = "books";
        internal const string MyBibleInfoTableName = "info";
        internal const string MyBibleVersesTableName = "verses";
    }

    public class Bible
    {
        private string book;    public string BOOK    { get => book;    set => book = value; }
        private string chapter; public string CHAPTER { get => chapter; set => chapter = value; }
        private string verse;   public string VERSE   { get => verse;   set => verse = value; }
        private string bibletext; public string BIBLETEXT { get => bibletext; set => bibletext = value; }
    }

    public class MyBibleBooks
    {
        public int book_number { get; set; }
        public int sorting_order { get; set; }
        /// <summary>
        /// Empty-string defaults keep unset names from being null.
        /// </summary>
        public string short_name { get; set; } = "";
        public string long_name { get; set; } = "";
        public string book_color { get; set; } = "";
    }
}
