using System;

namespace Veldatra
{
    /// <summary>
    /// One row of the usage log (UsagesAdmin, table "usage"): a song used on a worship date.
    /// </summary>
    public class OneUsageItem
    {
        /// <summary>
        /// The row id, given by the database on insert; 0 for an item not stored yet.
        /// </summary>
        public int sysid;
        public DateTime worshipdate;
        public string worshiplist;
        public string songtitle;
        public string songauthor;
        public int songnumber;
        public string userreference;
        public string cclisongnumber;
        public string databasename;
        public string databasefilename;
        public string admin1;
        public string admin2;
        /// <summary>
        /// Filled by UsagesAdmin.ListUsages (title followed by the trimmed author); not stored.
        /// </summary>
        public string titleandauthor;

        /// <summary>
        /// The texts start as "" (songtitle is NOT NULL in the table) and the date as today.
        /// </summary>
        public OneUsageItem()
        {
            sysid = 0;
            worshipdate = DateTime.Today;
            worshiplist = "";
            songtitle = "";
            songauthor = "";
            songnumber = 0;
            userreference = "";
            cclisongnumber = "";
            databasename = "";
            databasefilename = "";
            admin1 = "";
            admin2 = "";
            titleandauthor = "";
        }
    }
}
