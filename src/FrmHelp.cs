using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The key map of the live show: each key (or keys) and what it does, the show keys first,
    /// then the navigation keys. Opened from the Help menu, and at the start of a single-monitor
    /// show, when it first says how to leave the live screen.
    /// </summary>
    public partial class FrmHelp : Form
    {
        /// <summary>
        /// The show keys and their actions, in the order of the language table.
        /// </summary>
        internal static readonly ui[,] ShowKeys = new ui[,]
        {
            { ui.Help_label54, ui.Help_label53 },   // F5: Restart Current Item
            { ui.Help_label52, ui.Help_label51 },   // M: Media - Pause/Resume
            { ui.Help_label8, ui.Help_label7 },     // J: Jump To Next Non-Rotating Item
            { ui.Help_label6, ui.Help_label5 },     // G: Gap item On/Off
            { ui.Help_label4, ui.Help_label3 },     // Z: Reference On/Off
            { ui.Help_label2, ui.Help_label1 },     // F4: Live Cam On/Off
            { ui.Help_label46, ui.Help_EndShow },   // Esc, F12, '-': End Show
            { ui.Help_label47, ui.Help_label42 },   // V: Vertical Alignment
            { ui.Help_label48, ui.Help_label43 },   // O: Outline Font On/Off
            { ui.Help_label49, ui.Help_label44 },   // S: Shadow Font On/Off
            { ui.Help_label50, ui.Help_label45 },   // R: Region 1, 2 Contents
            { ui.Help_label20, ui.Help_label21 },   // N: Notations On/Off
            { ui.Help_label17, ui.Help_label23 },   // H: Headings Style
            { ui.Help_label18, ui.Help_label24 },   // D: Data Panel On/Off
            { ui.Help_label19, ui.Help_label25 },   // A: Auto Rotate On/Off
            { ui.Help_label13, ui.Help_label26 },   // F10: Traditional/Simplified Chinese
            { ui.Help_label15, ui.Help_label28 },   // F3: Clear Text On/Off
            { ui.Help_label16, ui.Help_label29 },   // F2: Black Screen On/Off
            { ui.Help_label10, ui.Help_label30 },   // P, Q, B, W, T, E: PreChorus1/2, Bridge1/2, Chorus2, Ending
            { ui.Help_label11, ui.Help_label31 },   // 0, C: Chorus
            { ui.Help_label12, ui.Help_label32 },   // 1 .. 9: Verse 1 .. 9
        };

        /// <summary>
        /// The navigation keys: SelectKey n goes with Action n.
        /// </summary>
        internal static readonly ui[,] NavigationKeys = new ui[,]
        {
            { ui.Help_label_SelectKey0, ui.Help_label_Action0 },
            { ui.Help_label_SelectKey1, ui.Help_label_Action1 },
            { ui.Help_label_SelectKey2, ui.Help_label_Action2 },
            { ui.Help_label_SelectKey3, ui.Help_label_Action3 },
            { ui.Help_label_SelectKey4, ui.Help_label_Action4 },
            { ui.Help_label_SelectKey5, ui.Help_label_Action5 },
            { ui.Help_label_SelectKey6, ui.Help_label_Action6 },
            { ui.Help_label_SelectKey7, ui.Help_label_Action7 },
        };

        private readonly bool singleMonitorStart;

        /// <summary>
        /// InSingleMonitorStart: the window is shown as a single-monitor show starts, so the
        /// notice on how to leave the live screen is shown above the keys.
        /// </summary>
        public FrmHelp(bool InSingleMonitorStart)
        {
            singleMonitorStart = InSingleMonitorStart;
            InitializeComponent();
        }

        private void FrmHelp_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.Help_FormTitleText);
            BtnClose.Text = CommonMethods.GetuiUserDefault(singleMonitorStart ? ui.Help_OK : ui.Help_CloseBtn);

            if (singleMonitorStart)
            {
                string notice = CommonMethods.GetuiUserDefault(ui.Help_LiveShow_Message1);
                try
                {
                    notice = string.Format(notice, Environment.NewLine, Environment.NewLine);
                }
                catch (FormatException) { }
                labelMessage.Text = notice;
                labelMessage.Visible = true;
                listViewKeys.Top = labelMessage.Bottom + 6;
                listViewKeys.Height = BtnClose.Top - 10 - listViewKeys.Top;
            }

            listViewKeys.BeginUpdate();
            listViewKeys.Items.Clear();
            AddKeys(ShowKeys);
            // A blank row between the show keys and the navigation keys.
            listViewKeys.Items.Add("");
            AddKeys(NavigationKeys);
            listViewKeys.EndUpdate();
        }

        private void AddKeys(ui[,] InKeys)
        {
            for (int i = 0; i <= InKeys.GetUpperBound(0); i++)
            {
                ListViewItem row = listViewKeys.Items.Add(CommonMethods.GetuiUserDefault(InKeys[i, 0]));
                row.SubItems.Add(CommonMethods.GetuiUserDefault(InKeys[i, 1]));
            }
        }
    }
}
