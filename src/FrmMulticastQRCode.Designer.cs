namespace Veldatra
{
    partial class FrmMulticastQRCode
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
            this.groupBoxMulticastOptions = new System.Windows.Forms.GroupBox();
            this.optionStageDisplay = new System.Windows.Forms.RadioButton();
            this.optionLiveShow = new System.Windows.Forms.RadioButton();
            this.groupBoxInstructions = new System.Windows.Forms.GroupBox();
            this.labelInstructions1 = new System.Windows.Forms.Label();
            this.labelInstructions2a = new System.Windows.Forms.Label();
            this.textBoxPIN = new System.Windows.Forms.TextBox();
            this.labelInstructions2b = new System.Windows.Forms.Label();
            this.labelInstructions3 = new System.Windows.Forms.Label();
            this.labelInstructions4 = new System.Windows.Forms.Label();
            this.labelInstructions5 = new System.Windows.Forms.Label();
            this.labelInstructions6 = new System.Windows.Forms.Label();
            this.labelInstructions7 = new System.Windows.Forms.Label();
            this.labelInstructions8 = new System.Windows.Forms.Label();
            this.groupBoxQRCode = new System.Windows.Forms.GroupBox();
            this.pictureBoxQRCode = new System.Windows.Forms.PictureBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxMulticastOptions.SuspendLayout();
            this.groupBoxInstructions.SuspendLayout();
            this.groupBoxQRCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxMulticastOptions
            // 
            this.groupBoxMulticastOptions.Controls.Add(this.optionStageDisplay);
            this.groupBoxMulticastOptions.Controls.Add(this.optionLiveShow);
            this.groupBoxMulticastOptions.Location = new System.Drawing.Point(12, 12);
            this.groupBoxMulticastOptions.Size = new System.Drawing.Size(460, 52);
            this.groupBoxMulticastOptions.TabIndex = 0;
            this.groupBoxMulticastOptions.TabStop = false;
            this.groupBoxMulticastOptions.Text = "Multicast Connection Type";
            this.groupBoxMulticastOptions.Name = "groupBoxMulticastOptions";
            // 
            // optionStageDisplay
            // 
            this.optionStageDisplay.AutoSize = true;
            this.optionStageDisplay.Location = new System.Drawing.Point(16, 22);
            this.optionStageDisplay.TabIndex = 0;
            this.optionStageDisplay.Text = "Stage Display";
            this.optionStageDisplay.UseVisualStyleBackColor = true;
            this.optionStageDisplay.Name = "optionStageDisplay";
            this.optionStageDisplay.CheckedChanged += new System.EventHandler(this.ConnectionDetails_Changed);
            // 
            // optionLiveShow
            // 
            this.optionLiveShow.AutoSize = true;
            this.optionLiveShow.Location = new System.Drawing.Point(200, 22);
            this.optionLiveShow.TabIndex = 1;
            this.optionLiveShow.Text = "Live Screen";
            this.optionLiveShow.UseVisualStyleBackColor = true;
            this.optionLiveShow.Name = "optionLiveShow";
            this.optionLiveShow.CheckedChanged += new System.EventHandler(this.ConnectionDetails_Changed);
            // 
            // groupBoxInstructions
            // 
            this.groupBoxInstructions.Controls.Add(this.labelInstructions1);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions2a);
            this.groupBoxInstructions.Controls.Add(this.textBoxPIN);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions2b);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions3);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions4);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions5);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions6);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions7);
            this.groupBoxInstructions.Controls.Add(this.labelInstructions8);
            this.groupBoxInstructions.Location = new System.Drawing.Point(12, 70);
            this.groupBoxInstructions.Size = new System.Drawing.Size(460, 200);
            this.groupBoxInstructions.TabIndex = 1;
            this.groupBoxInstructions.TabStop = false;
            this.groupBoxInstructions.Text = "QR Code connection by another device:";
            this.groupBoxInstructions.Name = "groupBoxInstructions";
            // 
            // labelInstructions1
            // 
            this.labelInstructions1.AutoSize = true;
            this.labelInstructions1.Location = new System.Drawing.Point(12, 22);
            this.labelInstructions1.TabIndex = 0;
            this.labelInstructions1.Text = "Select a Multicast Connection Type above";
            this.labelInstructions1.Name = "labelInstructions1";
            // 
            // labelInstructions2a
            // 
            this.labelInstructions2a.AutoSize = true;
            this.labelInstructions2a.Location = new System.Drawing.Point(12, 48);
            this.labelInstructions2a.TabIndex = 1;
            this.labelInstructions2a.Text = "Set a PIN:";
            this.labelInstructions2a.Name = "labelInstructions2a";
            // 
            // textBoxPIN
            // 
            this.textBoxPIN.Location = new System.Drawing.Point(120, 45);
            this.textBoxPIN.MaxLength = 6;
            this.textBoxPIN.Size = new System.Drawing.Size(70, 20);
            this.textBoxPIN.TabIndex = 2;
            this.textBoxPIN.Name = "textBoxPIN";
            this.textBoxPIN.TextChanged += new System.EventHandler(this.ConnectionDetails_Changed);
            this.textBoxPIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPIN_KeyPress);
            // 
            // labelInstructions2b
            // 
            this.labelInstructions2b.AutoSize = true;
            this.labelInstructions2b.Location = new System.Drawing.Point(200, 48);
            this.labelInstructions2b.TabIndex = 3;
            this.labelInstructions2b.Text = "(max 6 digits)";
            this.labelInstructions2b.Name = "labelInstructions2b";
            // 
            // labelInstructions3
            // 
            this.labelInstructions3.AutoSize = true;
            this.labelInstructions3.Location = new System.Drawing.Point(12, 74);
            this.labelInstructions3.TabIndex = 4;
            this.labelInstructions3.Text = "";
            this.labelInstructions3.Name = "labelInstructions3";
            // 
            // labelInstructions4
            // 
            this.labelInstructions4.AutoSize = true;
            this.labelInstructions4.Location = new System.Drawing.Point(12, 94);
            this.labelInstructions4.TabIndex = 5;
            this.labelInstructions4.Text = "";
            this.labelInstructions4.Name = "labelInstructions4";
            // 
            // labelInstructions5
            // 
            this.labelInstructions5.AutoSize = true;
            this.labelInstructions5.Location = new System.Drawing.Point(12, 114);
            this.labelInstructions5.TabIndex = 6;
            this.labelInstructions5.Text = "";
            this.labelInstructions5.Name = "labelInstructions5";
            // 
            // labelInstructions6
            // 
            this.labelInstructions6.AutoSize = true;
            this.labelInstructions6.Location = new System.Drawing.Point(12, 134);
            this.labelInstructions6.TabIndex = 7;
            this.labelInstructions6.Text = "";
            this.labelInstructions6.Name = "labelInstructions6";
            // 
            // labelInstructions7
            // 
            this.labelInstructions7.AutoSize = true;
            this.labelInstructions7.Location = new System.Drawing.Point(12, 154);
            this.labelInstructions7.TabIndex = 8;
            this.labelInstructions7.Text = "";
            this.labelInstructions7.Name = "labelInstructions7";
            // 
            // labelInstructions8
            // 
            this.labelInstructions8.AutoSize = true;
            this.labelInstructions8.Location = new System.Drawing.Point(12, 174);
            this.labelInstructions8.TabIndex = 9;
            this.labelInstructions8.Text = "";
            this.labelInstructions8.Name = "labelInstructions8";
            // 
            // groupBoxQRCode
            // 
            this.groupBoxQRCode.Controls.Add(this.pictureBoxQRCode);
            this.groupBoxQRCode.Location = new System.Drawing.Point(12, 276);
            this.groupBoxQRCode.Size = new System.Drawing.Size(460, 300);
            this.groupBoxQRCode.TabIndex = 2;
            this.groupBoxQRCode.TabStop = false;
            this.groupBoxQRCode.Text = "QR Code";
            this.groupBoxQRCode.Name = "groupBoxQRCode";
            // 
            // pictureBoxQRCode
            // 
            this.pictureBoxQRCode.BackColor = System.Drawing.Color.White;
            this.pictureBoxQRCode.Location = new System.Drawing.Point(95, 20);
            this.pictureBoxQRCode.Size = new System.Drawing.Size(270, 270);
            this.pictureBoxQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxQRCode.TabIndex = 0;
            this.pictureBoxQRCode.TabStop = false;
            this.pictureBoxQRCode.Name = "pictureBoxQRCode";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(392, 584);
            this.buttonClose.Size = new System.Drawing.Size(80, 24);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Name = "buttonClose";
            // 
            // FrmMulticastQRCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(484, 620);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxQRCode);
            this.Controls.Add(this.groupBoxInstructions);
            this.Controls.Add(this.groupBoxMulticastOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMulticastQRCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multicast Connection QR Code";
            this.Load += new System.EventHandler(this.FrmMulticastQRCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRCode)).EndInit();
            this.groupBoxMulticastOptions.ResumeLayout(false);
            this.groupBoxMulticastOptions.PerformLayout();
            this.groupBoxInstructions.ResumeLayout(false);
            this.groupBoxInstructions.PerformLayout();
            this.groupBoxQRCode.ResumeLayout(false);
            this.groupBoxQRCode.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxMulticastOptions;
        private System.Windows.Forms.RadioButton optionStageDisplay;
        private System.Windows.Forms.RadioButton optionLiveShow;
        private System.Windows.Forms.GroupBox groupBoxInstructions;
        private System.Windows.Forms.Label labelInstructions1;
        private System.Windows.Forms.Label labelInstructions2a;
        private System.Windows.Forms.TextBox textBoxPIN;
        private System.Windows.Forms.Label labelInstructions2b;
        private System.Windows.Forms.Label labelInstructions3;
        private System.Windows.Forms.Label labelInstructions4;
        private System.Windows.Forms.Label labelInstructions5;
        private System.Windows.Forms.Label labelInstructions6;
        private System.Windows.Forms.Label labelInstructions7;
        private System.Windows.Forms.Label labelInstructions8;
        private System.Windows.Forms.GroupBox groupBoxQRCode;
        private System.Windows.Forms.PictureBox pictureBoxQRCode;
        private System.Windows.Forms.Button buttonClose;
    }
}
