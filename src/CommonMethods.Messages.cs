using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Message boxes and opening links, files and folders in the desktop's own programs.
    /// </summary>
    internal static partial class CommonMethods
    {
        internal static void ShowMessage(string InMessage, string InCaption = "", bool isInfo = true)
        {
            MessageBox.Show(InMessage, InCaption == "" ? Application.ProductName : InCaption, MessageBoxButtons.OK, isInfo ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);
        }

        internal static bool ShowMessageYesNo(string InMessage, string InCaption = "", MessageBoxIcon InIcon = MessageBoxIcon.Question)
        {
            return MessageBox.Show(InMessage, InCaption == "" ? Application.ProductName : InCaption, MessageBoxButtons.YesNo, InIcon) == DialogResult.Yes;
        }

        internal static bool ShowMessageOKCancel(string InMessage, string InCaption = "")
        {
            return MessageBox.Show(InMessage, InCaption == "" ? Application.ProductName : InCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        /// <summary>
        /// Opens a web address, file or folder with the program the desktop uses for it. Nothing
        /// happens when there is no such program; false then (or for an empty location).
        /// </summary>
        internal static bool OpenLinkLocation(string InLocation)
        {
            if (string.IsNullOrEmpty(InLocation)) { return false; }
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + InLocation + "\"") { UseShellExecute = false });
                }
                else
                {
                    Process.Start(InLocation);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when a window is open on screen (created, not closed and shown).
        /// </summary>
        internal static bool FormInUse(Form InForm)
        {
            return InForm != null && !InForm.IsDisposed && InForm.Visible;
        }
    }
}
