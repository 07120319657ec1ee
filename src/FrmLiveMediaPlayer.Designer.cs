namespace Veldatra
{
    partial class FrmLiveMediaPlayer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiveMediaPlayer));
            this.TimerAttemptConnect = new System.Windows.Forms.Timer(this.components);
            this.TimerRefresh = new System.Windows.Forms.Timer(this.components);
            this.panelVideoContainer = new System.Windows.Forms.Panel();
            this.Wmp1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.timerGradualMute = new System.Windows.Forms.Timer(this.components);
            this.timerGradualUnmute = new System.Windows.Forms.Timer(this.components);
            this.panelVideoContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Wmp1)).BeginInit();
            this.SuspendLayout();
            // 
            // TimerRefresh
            // 
            this.TimerRefresh.Enabled = true;
            this.TimerRefresh.Interval = 500;
            this.TimerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // panelVideoContainer
            // 
            this.panelVideoContainer.Controls.Add(this.Wmp1);
            this.panelVideoContainer.Location = new System.Drawing.Point(12, 12);
            this.panelVideoContainer.Name = "panelVideoContainer";
            this.panelVideoContainer.Size = new System.Drawing.Size(267, 198);
            this.panelVideoContainer.TabIndex = 1;
            // 
            // Wmp1
            // 
            this.Wmp1.Enabled = true;
            this.Wmp1.Location = new System.Drawing.Point(22, 18);
            this.Wmp1.Name = "Wmp1";
            this.Wmp1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Wmp1.OcxState")));
            this.Wmp1.Size = new System.Drawing.Size(222, 153);
            this.Wmp1.TabIndex = 0;
            this.Wmp1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.Wmp1_PlayStateChange);
            // 
            // timerGradualMute
            // 
            this.timerGradualMute.Interval = 60;
            this.timerGradualMute.Tick += new System.EventHandler(this.timerGradualMute_Tick);
            // 
            // timerGradualUnmute
            // 
            this.timerGradualUnmute.Interval = 60;
            this.timerGradualUnmute.Tick += new System.EventHandler(this.timerGradualUnmute_Tick);
            // 
            // FrmLiveMediaPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(295, 229);
            this.Controls.Add(this.panelVideoContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLiveMediaPlayer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Activated += new System.EventHandler(this.FrmLiveMediaPlayer_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLiveMediaPlayer_FormClosing);
            this.Load += new System.EventHandler(this.FrmLiveMediaPlayer_Load);
            this.panelVideoContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Wmp1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer TimerAttemptConnect;
        private System.Windows.Forms.Timer TimerRefresh;
        private AxWMPLib.AxWindowsMediaPlayer Wmp1;
        private System.Windows.Forms.Panel panelVideoContainer;
        private System.Windows.Forms.Timer timerGradualMute;
        private System.Windows.Forms.Timer timerGradualUnmute;
    }
}
