/*
 * Field-only records for song details, one language entry, and line counts with heights; strings
 * start empty and ints start at zero, so a new instance holds no null strings.
 */
namespace Veldatra {
    class SongSelectItemDetails {
        public string title = "";
        public string author = "";
        public string copyright = "";
        public string contents = "";
        public string songnumber = "";
    }

    public class OneLanguageSet {
        public string language = "";
        public string filename = "";
        public string version = "";
        public string date = "";
        public string author = "";
    }

    public class TextLinesHeight {
        public int totalLines = 0;
        public int overallHeight = 0;
        public int oneLineHeight = 0;
    }
}
