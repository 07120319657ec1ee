/*
 * Holds the text and font size for two regions and a verse heading; text starts empty, and sizes
 * start at 30, 30 and 16.
 */
namespace Veldatra {
    internal class ItemTextOutputSet {
        public string region1Text { get; set; } = "";
        public string region2Text { get; set; } = "";
        public string verseHeadingText { get; set; } = "";
        public double region1FontSize { get; set; } = 30D;
        public double region2FontSize { get; set; } = 30D;
        public double verseHeadingFontSize { get; set; } = 16D;
    }
}
