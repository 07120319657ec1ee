using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Small helpers the settings windows share: the selected row of a list, the fonts list and the
    /// text position controls.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// The index of the first selected row, or -1 when no row is selected.
        /// </summary>
        internal static int GetSelectedIndex(ListView InListView)
        {
            if (InListView == null || InListView.SelectedIndices.Count == 0)
            {
                return -1;
            }
            return InListView.SelectedIndices[0];
        }

        /// <summary>
        /// As GetSelectedIndex(ListView); InListName names the list for the caller's messages and
        /// is set to "" when no row is selected.
        /// </summary>
        internal static int GetSelectedIndex(ListView InListView, ref string InListName)
        {
            int index = GetSelectedIndex(InListView);
            if (index < 0)
            {
                InListName = "";
            }
            return index;
        }

        /// <summary>
        /// Fills a font drop-down with the names of the font families installed, in alphabetical
        /// order.
        /// </summary>
        internal static void BuildFontsList(ref ToolStripComboBox InComboBox)
        {
            InComboBox.Items.Clear();
            try
            {
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    foreach (string name in fonts.Families.Select(f => f.Name).Distinct().OrderBy(n => n, StringComparer.CurrentCultureIgnoreCase))
                    {
                        InComboBox.Items.Add(name);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the text positions (percent of the screen height) in their controls: region 1
        /// starts at InVPos1, region 2 (or, for a Bible, the end of its one text region) at
        /// InVPos2, above a bottom margin of InBMargin. The positions are first put in order
        /// (0 &lt;= InVPos1 &lt;= InVPos2 &lt;= 100 - InBMargin) and handed back corrected; each control
        /// keeps its own limits.
        /// </summary>
        internal static void UpdatePosUpDowns(ref NumericUpDown InTop, ref NumericUpDown InMiddle, ref NumericUpDown InBottom, ref int InVPos1, ref int InVPos2, int InBMargin, bool IsBible)
        {
            int bottomMargin = InBMargin < 0 ? 0 : (InBMargin > 100 ? 100 : InBMargin);
            int lowest = 100 - bottomMargin;

            if (InVPos1 < 0)
            {
                InVPos1 = 0;
            }
            if (InVPos1 > lowest)
            {
                InVPos1 = lowest;
            }
            if (InVPos2 < InVPos1)
            {
                InVPos2 = InVPos1;
            }
            if (InVPos2 > lowest)
            {
                InVPos2 = lowest;
            }

            InBottom.Value = Clamp(bottomMargin, InBottom);
            InTop.Value = Clamp(InVPos1, InTop);
            InMiddle.Value = Clamp(InVPos2, InMiddle);
        }

        private static decimal Clamp(int InValue, NumericUpDown InControl)
        {
            decimal value = InValue;
            if (value < InControl.Minimum)
            {
                return InControl.Minimum;
            }
            if (value > InControl.Maximum)
            {
                return InControl.Maximum;
            }
            return value;
        }
    }
}
