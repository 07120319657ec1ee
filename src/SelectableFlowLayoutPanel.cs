/*
 * A FlowLayoutPanel that can be selected and reached with Tab, and that handles its own mouse
 * input.
 */
namespace Veldatra {
    class SelectableFlowLayoutPanel : System.Windows.Forms.FlowLayoutPanel {
        public SelectableFlowLayoutPanel() : base() {
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserMouse, true);
            this.TabStop = true;
        }
    }
}
