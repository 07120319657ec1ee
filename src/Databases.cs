/*
 * Declares the Bible data kinds used by the Veldatra namespace and two delegate types for popup
 * cancel and closed events.
 */
using System.Data.SQLite;
using System.Windows.Forms;

namespace Veldatra
{
    public enum InUseBibleDataType { name, filename, identifier, description, copyright, use, settings };

    public delegate void PopupCancelEventHandler(object sender, PopupCancelEventArgs e);
    public delegate void PopupClosedEventHandler(object sender, PopupClosedEventArgs e);
}
