using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Main window handlers that the designer wires and no other part holds: leaving the
    /// program from the File menu, and opening the Options window from the View menu and the
    /// tool bar.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// File > Exit: the window closes as through its close box, so FrmMain_FormClosing saves
        /// the window state and the configuration before the program ends.
        /// </summary>
        private void Menu_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>View > Settings: the Options window (one at a time; an open one comes forward).</summary>
        private void toolStripMenuItemMainGeneralSettings_Click(object sender, EventArgs e)
        {
            ViewGeneralSettings();
        }

        /// <summary>The Options button of the main tool bar.</summary>
        private void Main_GeneralSettings_Click(object sender, EventArgs e)
        {
            ViewGeneralSettings();
        }
    }
}
