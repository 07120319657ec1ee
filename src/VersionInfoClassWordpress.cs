/*
 * Declares plain property classes that mirror the JSON of a web post record, for deserialising
 * with Newtonsoft.Json. WpPost is the top-level record, and nested objects such as title, content,
 * excerpt, guid and the _links groups map to their own small classes. The lowercase property names
 * match the JSON keys, so the JSON-to-class mapping depends on them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Design;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using Veldatra;
using Newtonsoft.Json;

namespace Veldatra
{
    /// <summary>
    /// Title, Content and Excerpt use the same "rendered" text field, which holds the server's
    /// rendered output.
    /// </summary>
    public class WpGuid
    {
        public string rendered { get; set; }
    }

    public class Title
    {
        public string rendered { get; set; }
    }

    public class Content
    {
        public string rendered { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword "protected" be used as a property name, matching the
        /// JSON key.
        /// </summary>
        public bool @protected { get; set; }
    }

    public class Excerpt
    {
        public string rendered { get; set; }
        public bool @protected { get; set; }
    }

    public class Self
    {
        public string href { get; set; }
    }

    public class Collection
    {
        public string href { get; set; }
    }

    public class About
    {
        public string href { get; set; }
    }

    public class Author
    {
        public bool embeddable { get; set; }
        public string href { get; set; }
    }

    public class Reply
    {
        public bool embeddable { get; set; }
        public string href { get; set; }
    }

    public class VersionHistory
    {
        public string href { get; set; }
    }

    public class WpAttachment
    {
        public string href { get; set; }
    }

    public class WpTerm
    {
        public string taxonomy { get; set; }
        public bool embeddable { get; set; }
        public string href { get; set; }
    }

    public class Cury
    {
        public string name { get; set; }
        public string href { get; set; }
        public bool templated { get; set; }
    }

    /// <summary>
    /// Each link relation maps to a list, because the JSON gives an array of link objects for every
    /// relation.
    /// </summary>
    public class Links
    {
        public List<Self> self { get; set; }
        public List<Collection> collection { get; set; }
        public List<About> about { get; set; }
        public List<Author> author { get; set; }
        public List<Reply> replies { get; set; }
        public List<Cury> curies { get; set; }
    }

    public class WpPost
    {
        public int id { get; set; }
        /// <summary>
        /// Dates deserialise into DateTime; the date_gmt and modified_gmt fields hold the same
        /// moments stated in GMT.
        /// </summary>
        public DateTime date { get; set; }
        public DateTime date_gmt { get; set; }
        public WpGuid guid { get; set; }
        public DateTime modified { get; set; }
        public DateTime modified_gmt { get; set; }
        public string slug { get; set; }
        public string status { get; set; }
        public string type { get; set; }
        public string link { get; set; }
        public Title title { get; set; }
        public Content content { get; set; }
        public Excerpt excerpt { get; set; }
        public int author { get; set; }
        public int featured_media { get; set; }
        public string comment_status { get; set; }
        public string ping_status { get; set; }
        public bool sticky { get; set; }
        public string template { get; set; }
        public string format { get; set; }
        /// <summary>
        /// Untyped lists take any JSON array content, while categories holds numeric ids.
        /// </summary>
        public List<object> meta { get; set; }
        public List<int> categories { get; set; }
        public List<object> tags { get; set; }
        public Links _links { get; set; }
    }
}
