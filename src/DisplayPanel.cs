using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.PerformanceData;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Veldatra
{
    /// <summary>
    /// Display panel settings. Most flags are ints where 0 means off or no, and PanelShowPanel and
    /// the two stage monitor flags start at 2.
    /// </summary>
    public class DisplayPanel
    {
        public int PanelPrevNext = 0;                       // 0 = not visible
        public int PanelItems = 0;                          // 0 = not visible
        public int PanelSlides = 0;                         // 0 = not visible
        public int PanelFontBold = 0;                       // 0 = no
        public int PanelFontItalic = 0;                     // 0 = no
        public int PanelFontUnderline = 0;                  // 0 = no
        public int PanelFontOutline = 0;                    // 0 = no
        public Color PanelTextColour = Color.White;         // Text Colour
        public Color PanelBackColour = Color.Black;         // Back Colour         
        /// <summary>
        /// The value 2 sits outside the 0/1 pair described on the next two fields and is the
        /// starting value for all three show flags.
        /// </summary>
        public int PanelShowPanel = 2;                      // Show Panel on Full Screen Display = default show for FS outputs
        public int PanelStageMonitorShowPanel = 2;          // Show Panel on Stage Monitor - 0 = no, 1 = yes
        public int PanelStageMonitorSubtitleShowPanel = 2;  // Overrides flag above for Subtitle Outputs - 0 = no, 1 = yes


        /// <summary>
        /// This is a percentage of display height, so 6 on a 1080 pixel display gives a panel of
        /// about 65 pixels.
        /// </summary>
        public int PanelHeight = 6;    // in percent of display height

        public int PanelTextColourAsRegion1 = 1;    // 1 = yes  0 = anything but Region 1
        public int PanelBackColourTransparent = 1;  // 1 = yes  0 = no
        public int PanelCopyright = 1;              // 1 = yes  0 = no
        public int PanelTitle = 1;                  // 1 = yes  0 = no

        public string PanelFontName = "Microsoft Sans Serif";
        public int PanelFontShadow = 1; //0=no, 1=yes

        public DisplayPanel()
        {
            
        }
    }
}
