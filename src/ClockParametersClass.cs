/*
 * DbItemID groups a file name, title and author, all starting empty. ClockDisplay holds a clock's
 * appearance: every flag starts false, and only alignment, colours, font name and font size get
 * start values.
 */
using System.Drawing;

namespace Veldatra
{
    internal class DbItemID
    {
        public string FileName = "";
        public string Title = "";
        public string Author = "";
    }

    internal class ClockDisplay
    {
        public bool ClockScroll;
        public bool ClockFlash;
        public bool ClockTransparent;
        public int ClockFontFormat;
        public bool ClockBold;
        public bool ClockItalic;
        public bool ClockUnderline;
        public bool ClockShadow;
        public bool ClockOutline;
        public bool Clock12HourFormat;
        public int ClockTextAlign = 2;
        public int ClockVerticalAlign = 1;
        public Color ClockBackColour = Color.White;
        public Color ClockTextColour = CommonValues.BlackScreenColour;
        public string ClockFontName = "Microsoft Sans Serif";
        public int ClockFontSize = 40;
    }
}
