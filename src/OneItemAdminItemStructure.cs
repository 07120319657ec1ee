/*
 * Holds the settings for one admin item: its name and file, use and display-order values, a group
 * style, the heading labels for song sections, a default layout, and bookkeeping fields for
 * renaming, deletion, duplication and linking. The constructor fills in the defaults.
 */
using System.Linq;

using System.IO.Compression;

using System.Net.Http;
using Newtonsoft.Json.Linq;

using System.Drawing.Drawing2D;
using System.Drawing.Text;


using System.Windows.Forms;


using SharpCompress.Readers;

using System.Data.SQLite;


using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

using System.Resources;
using System.Runtime.ExceptionServices;

using System.Media;
using System.Security.Permissions;

using AxWMPLib;
using WMPLib;

using System.Reflection.Emit;

namespace Veldatra
{
    //  ADMIN Items
    //
    //  ADMIN Item structure

    public class OneItemAdminItemStructure
    {
        public string name;
        public string filename;
        public int use;
        public int displayorder;
        public int groupstyle;
        public string headingprechorus;
        public string headingchorus;
        public string headingbridge;
        public string headingend;
        public string headingintro;
        public string headingtag;
        /// <summary>
        /// Each instance gets its own LayoutFormat here, so items never share one layout object.
        /// </summary>
        public LayoutFormat defaultformat = new LayoutFormat();
        public int preuse;
        public string oldname; //before rename

        public bool markfordeletion; //mark for deletion
        /// <summary>
        /// The constructor does not set this field, so it starts as null.
        /// </summary>
        public string duplicatefrom; //duplicated from this item

        /// <summary>
        /// The constructor does not set this field either, so it starts as false.
        /// </summary>
        public bool linked; //link to next item

        /// <summary>
        /// Both use and preuse start at 1, and the headings start with their English section names.
        /// </summary>
        public OneItemAdminItemStructure() //sets all values to default
        {
            name = "";
            filename = "";
            use = 1;
            displayorder = 0;
            groupstyle = 0;
            headingprechorus = "PreChorus";
            headingchorus = "Chorus";
            headingbridge = "Bridge";
            headingintro = "Intro";
            headingtag = "Tag";
            headingend = "End";
            preuse = 1;
            // Field initializers run before the constructor body, so defaultformat already exists
            // when Init is called.
            defaultformat.Init();
            oldname = "";
            markfordeletion = false;
        }
    }

}
