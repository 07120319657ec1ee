/*
 * Two plain data holders: an admin item record describing an entry's text, voice and settings,
 * which owns one LayoutFormat with its default display styling. Both constructors call Init, and
 * the item's Init also calls Init on its layout. A new item therefore starts with empty strings
 * and the layout defaults. Calling Init again resets an item in place and keeps the same layout
 * object.
 */
namespace Veldatra
{
    public class OneBibleAdminItemStructure
    {
        public string name;
        public string identifier;
        public string filename;
        public string description;
        public string copyright;
        public string language;
        public int use;
        public int displayorder;
        public string voice;
        public int voicegender;
        public string settings;
        /// <summary>
        /// Init never assigns this property, so a reset item keeps whatever value it held before.
        /// </summary>
        public int tempdisplayorder { get; set; }

        /// <summary>
        /// Field initializers run before the constructor body, so this object already exists when
        /// the constructor's Init calls defaultformat.Init.
        /// </summary>
        public LayoutFormat defaultformat = new LayoutFormat();

        public string oldidentifier;
        public bool markfordeletion;

        public OneBibleAdminItemStructure()
        {
            Init();
        }

        internal void Init()
        {
            filename = "";
            name = "";
            identifier = "";
            description = "";
            copyright = "";
            language = "";
            use = 1;
            displayorder = 0;
            voice = "";
            voicegender = 1;
            settings = "";
            defaultformat.Init();
            oldidentifier = "";
            markfordeletion = false;
        }

    }

    /// <summary>
    /// Holds two parallel style sets, suffixed 1 and 2, with the same fields, followed by values
    /// shared by both.
    /// </summary>
    public class LayoutFormat
    {
        public string fontname1;
        public int bold1;
        public int italic1;
        public int underline1;
        public int chorusbold1;
        public int chorusitalic1;
        public int chorusunderline1;
        public int size1;
        public int halign1;
        public int vpos1;
        public int headingbold1;
        public int headingitalic1;
        public int headingunderline1;
        public int rtl1;
        public double linespacing1;


        public string fontname2;
        public int bold2;
        public int italic2;
        public int underline2;
        public int chorusbold2;
        public int chorusitalic2;
        public int chorusunderline2;
        public int size2;
        public int halign2;
        public int vpos2;
        public int headingbold2;
        public int headingitalic2;
        public int headingunderline2;
        public int rtl2;
        public double linespacing2;


        /// <summary>
        /// Init does not assign template, so it is null on a new object and keeps its value across
        /// a reset.
        /// </summary>
        public string template;
        public int headingpercentsize;
        public int headingoption;
        public int lmargin;
        public int rmargin;
        public int bmargin;
        public string settings;

        public LayoutFormat()
        {
            Init();
        }

        /// <summary>
        /// The two style sets start alike except in two fields: headingunderline is 1 for the first
        /// set and 0 for the second, and vpos is 2 versus 50.
        /// </summary>
        internal void Init()
        {
            fontname1 = "Microsoft Sans Serif";
            bold1 = 0;
            italic1 = 0;
            underline1 = 0;
            chorusbold1 = 0;
            chorusitalic1 = 0;
            chorusunderline1 = 0;
            headingbold1 = 0;
            headingitalic1 = 0;
            headingunderline1 = 1;
            size1 = 40;
            halign1 = 2;
            vpos1 = 2;
            rtl1 = 0;
            linespacing1 = 1.0;

            fontname2 = "Microsoft Sans Serif";
            bold2 = 0;
            italic2 = 0;
            underline2 = 0;
            chorusbold2 = 0;
            chorusitalic2 = 0;
            chorusunderline2 = 0;
            headingbold2 = 0;
            headingitalic2 = 0;
            headingunderline2 = 0;
            size2 = 40;
            halign2 = 2;
            vpos2 = 50;
            rtl2 = 0;
            linespacing2 = 1.0;

            headingpercentsize = 100;
            headingoption = 1;
            lmargin = 2;
            rmargin = 2;
            bmargin = 0;

            settings = "";
        }
    }

}
