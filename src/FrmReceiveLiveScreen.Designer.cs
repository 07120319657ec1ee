namespace Veldatra
{
    partial class FrmReceiveLiveScreen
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
            this.timerApply = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // liveScreen
            // 
            this.liveScreen.BackColor = System.Drawing.Color.Black;
            this.liveScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.liveScreen.Location = new System.Drawing.Point(0, 0);
            this.liveScreen.Name = "liveScreen";
            this.liveScreen.Size = new System.Drawing.Size(960, 540);
            this.liveScreen.TabIndex = 0;
            // 
            // timerApply
            // 
            this.timerApply.Interval = 100;
            this.timerApply.Tick += new System.EventHandler(this.timerApply_Tick);
            // 
            // FrmReceiveLiveScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.liveScreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmReceiveLiveScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Remote Live Screen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReceiveLiveScreen_FormClosing);
            this.Load += new System.EventHandler(this.FrmReceiveLiveScreen_Load);
            this.ResumeLayout(false);
        }

        private Veldatra.ImageTransitionControl liveScreen;
        private System.Windows.Forms.Timer timerApply;
    }
}
