namespace Veldatra
{
    partial class FrmLiveShow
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
            this.liveScreen = new Veldatra.ImageTransitionControl();
            this.timerLive = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // liveScreen
            // 
            this.liveScreen.BackColor = System.Drawing.Color.Black;
            this.liveScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.liveScreen.Location = new System.Drawing.Point(0, 0);
            this.liveScreen.Monitor = Veldatra.ImageTransitionControl.MonitorStyle.LiveScreen;
            this.liveScreen.Name = "liveScreen";
            this.liveScreen.Size = new System.Drawing.Size(640, 360);
            this.liveScreen.TabIndex = 0;
            this.liveScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.liveScreen_MouseUp);
            // 
            // timerLive
            // 
            this.timerLive.Interval = 500;
            this.timerLive.Tick += new System.EventHandler(this.timerLive_Tick);
            // 
            // FrmLiveShow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.liveScreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmLiveShow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmLiveShow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLiveShow_FormClosing);
            this.ResumeLayout(false);
        }

        private Veldatra.ImageTransitionControl liveScreen;
        private System.Windows.Forms.Timer timerLive;
    }
}
