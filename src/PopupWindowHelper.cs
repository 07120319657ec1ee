using System.ComponentModel;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Data of a popup window that is about to close; setting Cancel keeps it open.
    /// </summary>
    public class PopupCancelEventArgs : CancelEventArgs
    {
        public Form Popup { get; }

        public PopupCancelEventArgs(Form popup)
        {
            Popup = popup;
        }
    }

    /// <summary>
    /// Data of a popup window that has closed.
    /// </summary>
    public class PopupClosedEventArgs : System.EventArgs
    {
        public Form Popup { get; }

        public PopupClosedEventArgs(Form popup)
        {
            Popup = popup;
        }
    }

    /// <summary>
    /// Tells its owner when a popup window is closed.
    /// </summary>
    public class PopupWindowHelper
    {
        public event PopupClosedEventHandler PopupClosed;

    }
}
