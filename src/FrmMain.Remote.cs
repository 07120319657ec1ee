using System;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The Multicast tab's receiving side (remote stage display and remote live screen: start,
    /// stop and their settings) and the operator's stage display messages.
    /// </summary>
    public partial class FrmMain : Form
    {
        private void btnMulticastReceiveStageDisplayStart_Click(object sender, EventArgs e)
        {
            StartStopReceiveStageDisplay(true);
        }

        private void btnMulticastReceiveStageDisplayStop_Click(object sender, EventArgs e)
        {
            StartStopReceiveStageDisplay(false);
        }

        private void buttonMulticastReceiveStageDisplay_Click(object sender, EventArgs e)
        {
            FrmReceiveStageDisplaySettings frm = new FrmReceiveStageDisplaySettings(1);
            frm.ShowDialog();
        }

        private void btnMulticastReceiveLiveShowStart_Click(object sender, EventArgs e)
        {
            StartStopReceiveLiveShow(true);
        }

        private void btnMulticastReceiveLiveShowStop_Click(object sender, EventArgs e)
        {
            StartStopReceiveLiveShow(false);
        }

        private void buttonMulticastReceiveLiveShow_Click(object sender, EventArgs e)
        {
            FrmReceiveLiveScreenSettings frm = new FrmReceiveLiveScreenSettings();
            frm.ShowDialog();
        }

        /// <summary>
        /// The typed message goes to the stage displays (the NewChatMessage notification sends
        /// CommonValues.ItemsNewMessageDetails); the box is emptied for the next one. An empty box sends nothing.
        /// </summary>
        private void toolStripButtonStageDisplayMessagingSend_Click(object sender, EventArgs e)
        {
            if (textboxStageDisplayMessagingText.Text == "")
            {
                return;
            }
            CommonValues.ItemsNewMessageDetails = textboxStageDisplayMessagingText.Text;
            textboxStageDisplayMessagingText.Clear();
            NotifyOutputs(CommonEnums.OutputShowAction.NewChatMessage);
        }

        private void toolStripButtonStageDisplayMessagingClear_Click(object sender, EventArgs e)
        {
            NotifyOutputs(CommonEnums.OutputShowAction.ClearChatHistory);
        }
    }
}
