/*
 * Plain data holders with public get and set properties and no logic of their own: one gathers the
 * font, style, size, colour, position and text for drawing a piece of text, and the others hold
 * two or three string or int columns.
 */
using System.Drawing;

namespace Veldatra {
    class DrawTextSubSections {
        public FontFamily fontFamily { get; set; }
        public int fontStyle { get; set; }
        public float fontSize { get; set; }
        public Color fontColor { get; set; }
        /// <summary>
        /// Point is a struct, so this getter returns a copy; assigning to point.X directly will not
        /// compile, and the whole Point must be replaced.
        /// </summary>
        public Point point { get; set; }
        public string textString { get; set; }
    }

    public class TwoStringsColumns {
        public string col1 { get; set; }
        public string col2 { get; set; }
    }

    public class ThreeStringsColumns {
        public string col1 { get; set; }
        public string col2 { get; set; }
        public string col3 { get; set; }
    }

    public class TwoIntColumns {
        public int col1 { get; set; }
        public int col2 { get; set; }
    }

    public class ThreeIntColumns {
        public int col1 { get; set; }
        public int col2 { get; set; }
        public int col3 { get; set; }
    }
}
