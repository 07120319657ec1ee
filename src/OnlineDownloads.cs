/*
 * Describes one download by URL, description, file name and temporary file name, all starting
 * empty.
 */
namespace Veldatra
{
    public class OnlineDownloads
    {
        public string UrlLocation = "";
        public string Description = "";
        public string FileName = "";
        public string TempFileName = "";

        public OnlineDownloads()
        {

        }
    }
}
