using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// A TabControl whose tabs the user can drag into another order. Each TabPage carries a letter
    /// in its Tag (for example "D", "B", "I", "F", "M" on the source tabs); the main window saves
    /// the order as the letters of the tabs from left to right (on MouseUp) and puts it back with
    /// RepositionTabsBySequence.
    /// </summary>
    public class DraggableTabControl : TabControl
    {
        private TabPage draggedTab = null;
        private Point dragStart = Point.Empty;

        public DraggableTabControl()
        {
            AllowDrop = true;
        }

        /// <summary>
        /// Puts the tab pages in the order of the letters (each matched to a page's Tag, case
        /// ignored). Pages whose letter is not in the sequence keep their order after the others;
        /// letters without a page are passed over. The selected page stays selected.
        /// </summary>
        public void RepositionTabsBySequence(string InSequence)
        {
            if (string.IsNullOrEmpty(InSequence) || TabPages.Count < 2)
            {
                return;
            }
            List<TabPage> ordered = new List<TabPage>();
            foreach (char letter in InSequence)
            {
                foreach (TabPage page in TabPages)
                {
                    if (!ordered.Contains(page) && page.Tag != null && string.Equals(page.Tag.ToString(), letter.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        ordered.Add(page);
                        break;
                    }
                }
            }
            foreach (TabPage page in TabPages)
            {
                if (!ordered.Contains(page))
                {
                    ordered.Add(page);
                }
            }

            bool same = true;
            for (int i = 0; i < ordered.Count; i++)
            {
                if (TabPages[i] != ordered[i])
                {
                    same = false;
                    break;
                }
            }
            if (same)
            {
                return;
            }

            TabPage selected = SelectedTab;
            SuspendLayout();
            try
            {
                TabPages.Clear();
                TabPages.AddRange(ordered.ToArray());
                if (selected != null && TabPages.Contains(selected))
                {
                    SelectedTab = selected;
                }
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>The tab page under a point of the control, null when none.</summary>
        private TabPage TabAt(Point InPoint)
        {
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(InPoint))
                {
                    return TabPages[i];
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            draggedTab = e.Button == MouseButtons.Left ? TabAt(e.Location) : null;
            dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (draggedTab == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            Size drag = SystemInformation.DragSize;
            if (Math.Abs(e.X - dragStart.X) < drag.Width && Math.Abs(e.Y - dragStart.Y) < drag.Height)
            {
                return;
            }
            TabPage over = TabAt(e.Location);
            if (over == null || over == draggedTab)
            {
                return;
            }
            MoveTab(draggedTab, TabPages.IndexOf(over));
            dragStart = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            draggedTab = null;
            base.OnMouseUp(e);
        }

        /// <summary>Moves a page to another position, keeping it selected.</summary>
        private void MoveTab(TabPage InPage, int InNewIndex)
        {
            int oldIndex = TabPages.IndexOf(InPage);
            if (oldIndex < 0 || InNewIndex < 0 || InNewIndex >= TabPages.Count || oldIndex == InNewIndex)
            {
                return;
            }
            List<TabPage> pages = new List<TabPage>();
            foreach (TabPage page in TabPages)
            {
                pages.Add(page);
            }
            pages.RemoveAt(oldIndex);
            pages.Insert(InNewIndex, InPage);
            SuspendLayout();
            try
            {
                TabPages.Clear();
                TabPages.AddRange(pages.ToArray());
                SelectedTab = InPage;
            }
            finally
            {
                ResumeLayout();
            }
        }
    }
}
