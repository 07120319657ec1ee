// Stand-in for the MediaInfo library wrapper (namespace MediaInfo, class MediaInfo), a native library that
// reads the technical details of media files (not available here). Only the members the program calls.
// It opens existing files but reads no stream details, so Inform() answers "" for every query and callers
// use their own defaults (FrmLiveMediaPlayer then sizes the video at 16:9).
using System.IO;

namespace MediaInfo
{
    public class MediaInfo
    {
        private string openFile = "";
        private string informTemplate = "";

        /// <summary>Opens a file; 1 when it could be opened, 0 otherwise.</summary>
        public int Open(string FileName)
        {
            openFile = (FileName != null && File.Exists(FileName)) ? FileName : "";
            return openFile == "" ? 0 : 1;
        }

        /// <summary>Sets an option ("Inform" sets the template Inform() fills in); answers "".</summary>
        public string Option(string Option, string Value = "")
        {
            if (Option == "Inform")
            {
                informTemplate = Value ?? "";
            }

            return "";
        }

        /// <summary>The Inform template filled in for the open file: no stream details are known, so "".</summary>
        public string Inform()
        {
            return "";
        }
    }
}
