namespace Veldatra
{
    partial class FrmConvertBeta3toBeta4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConvertBeta3toBeta4));
            this.progressBarConvert = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBarConvert
            // 
            this.progressBarConvert.Location = new System.Drawing.Point(12, 30);
            this.progressBarConvert.Maximum = 100000;
            this.progressBarConvert.Name = "progressBarConvert";
            this.progressBarConvert.Size = new System.Drawing.Size(473, 26);
            this.progressBarConvert.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarConvert.TabIndex = 0;
            // 
            // FrmConvertBeta3toBeta4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 78);
            this.Controls.Add(this.progressBarConvert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConvertBeta3toBeta4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Converting Bibles";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmConvertBeta3toBeta4_Load);
            this.Shown += new System.EventHandler(this.FrmConvertBeta3toBeta4_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar progressBarConvert;
    }
}
