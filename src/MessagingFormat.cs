/*
 * Holds the look and message text of a reference alert. Its flags start false except
 * ReferenceAlertScroll, and both message strings start empty.
 */
using System.Drawing;

namespace Veldatra
{
    public class MessagingFormat 
    {
        public bool ReferenceAlertFlash;
        public bool ReferenceAlertTransparent;
        public int ReferenceAlertFontFormat;
        public bool ReferenceAlertBold;
        public bool ReferenceAlertItalic;
        public bool ReferenceAlertUnderline;
        public bool ReferenceAlertShadow;
        public bool ReferenceAlertOutline;
        public int ReferenceAlertDuration = 20;
        public int ReferenceAlertTextAlign = 3;
        public int ReferenceAlertVerticalAlign = 1;
        public Color ReferenceAlertBackColour = Color.White;
        public Color ReferenceAlertTextColour = CommonValues.BlackScreenColour;
        public bool ReferenceAlertScroll = true;
        public string ReferenceAlertFontName = "";  // Microsoft Sans Serif
        public int ReferenceAlertFontSize = 25;
        /// <summary>
        /// This Font is built with a fixed name and size 30, apart from ReferenceAlertFontName and
        /// ReferenceAlertFontSize, and nothing here keeps them in step.
        /// </summary>
        public Font ReferenceAlertFont = new Font("Microsoft Sans Serif", 30);

        public string ReferenceMessageString = "";
        public string ReferenceMessageString_Original = "";

    }
}
