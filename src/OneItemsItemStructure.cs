using System;

namespace Veldatra
{
    /// <summary>
    /// One song of a song database (ItemsDatabase), one field per column of its items table.
    /// Public fields, because callers pass some of them by ref (contents, notations).
    /// </summary>
    public class OneItemsItemStructure
    {
        public string itemid;
        public string title1;
        public string title2;
        public string foldername;
        public string contents;
        public string notations;
        public string sequence;
        public string author;
        public string copyright;
        public string category;
        public string timing;
        public string songkey;
        public string licenceadmin1;
        public string licenceadmin2;
        public string bookreference;
        public string userreference;
        public string cclisongnumber;
        public string rotatepattern;
        public string formatdata;
        /// <summary>
        /// Scratch space for importers (for example the source song id); never stored.
        /// </summary>
        public string t1;
        public string titlesnormalized;
        public string authornormalized;
        public string contentsnormalized;
        public string copyrightnormalized;
        /// <summary>
        /// 1 = an active item, CommonValues.DB_DELFOLDER (0) = in the bin.
        /// </summary>
        public int folderno;
        public int songnumber;
        /// <summary>
        /// -1 means no capo.
        /// </summary>
        public int capo;
        /// <summary>
        /// DateTime.MinValue means not set; ItemsDatabase stamps the time of writing then. For an
        /// item in the bin it is the time it was binned.
        /// </summary>
        public DateTime lastmodified;

        /// <summary>
        /// Every text starts as "", so callers can Trim or compare without null checks. Only
        /// ItemsDatabase.GetOneItem hands out an item with a null title1, to say "not found".
        /// </summary>
        public OneItemsItemStructure()
        {
            itemid = "";
            title1 = "";
            title2 = "";
            foldername = "";
            contents = "";
            notations = "";
            sequence = "";
            author = "";
            copyright = "";
            category = "";
            timing = "";
            songkey = "";
            licenceadmin1 = "";
            licenceadmin2 = "";
            bookreference = "";
            userreference = "";
            cclisongnumber = "";
            rotatepattern = "";
            formatdata = "";
            t1 = "";
            titlesnormalized = "";
            authornormalized = "";
            contentsnormalized = "";
            copyrightnormalized = "";
            folderno = 1;
            songnumber = 0;
            capo = -1;
            lastmodified = DateTime.MinValue;
        }

        /// <summary>
        /// A field-by-field copy (every field is a string or a value), so a writer can adjust the
        /// copy without touching the caller's item.
        /// </summary>
        internal OneItemsItemStructure Copy()
        {
            return (OneItemsItemStructure)MemberwiseClone();
        }
    }
}
