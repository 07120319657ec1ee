namespace Veldatra
{
    partial class FrmGenerateHtmlDocument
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
            this.groupBoxGenerateFor = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HeadingText0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HeadingText1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HeadingText2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HeadingText3 = new System.Windows.Forms.TextBox();
            this.MusicLinkcb = new System.Windows.Forms.CheckBox();
            this.MusicNumberscb = new System.Windows.Forms.CheckBox();
            this.ShowindexFilecb = new System.Windows.Forms.CheckBox();
            this.BookRefcb = new System.Windows.Forms.CheckBox();
            this.UserRefcb = new System.Windows.Forms.CheckBox();
            this.CcliSongNumbercb = new System.Windows.Forms.CheckBox();
            this.ChorusItaliccb = new System.Windows.Forms.CheckBox();
            this.DoubleBytecb = new System.Windows.Forms.CheckBox();
            this.OptOutputHTML = new System.Windows.Forms.RadioButton();
            this.OptOutputRTF = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.FontSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.groupBoxGenerateFor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGenerateFor
            // 
            this.groupBoxGenerateFor.Controls.Add(this.label1);
            this.groupBoxGenerateFor.Controls.Add(this.HeadingText0);
            this.groupBoxGenerateFor.Controls.Add(this.label2);
            this.groupBoxGenerateFor.Controls.Add(this.HeadingText1);
            this.groupBoxGenerateFor.Controls.Add(this.label3);
            this.groupBoxGenerateFor.Controls.Add(this.HeadingText2);
            this.groupBoxGenerateFor.Controls.Add(this.label4);
            this.groupBoxGenerateFor.Controls.Add(this.HeadingText3);
            this.groupBoxGenerateFor.Controls.Add(this.MusicLinkcb);
            this.groupBoxGenerateFor.Controls.Add(this.MusicNumberscb);
            this.groupBoxGenerateFor.Controls.Add(this.ShowindexFilecb);
            this.groupBoxGenerateFor.Controls.Add(this.BookRefcb);
            this.groupBoxGenerateFor.Controls.Add(this.UserRefcb);
            this.groupBoxGenerateFor.Controls.Add(this.CcliSongNumbercb);
            this.groupBoxGenerateFor.Controls.Add(this.ChorusItaliccb);
            this.groupBoxGenerateFor.Controls.Add(this.DoubleBytecb);
            this.groupBoxGenerateFor.Controls.Add(this.OptOutputHTML);
            this.groupBoxGenerateFor.Controls.Add(this.OptOutputRTF);
            this.groupBoxGenerateFor.Controls.Add(this.label10);
            this.groupBoxGenerateFor.Controls.Add(this.FontSizeUpDown);
            this.groupBoxGenerateFor.Location = new System.Drawing.Point(12, 12);
            this.groupBoxGenerateFor.Name = "groupBoxGenerateFor";
            this.groupBoxGenerateFor.Size = new System.Drawing.Size(460, 350);
            this.groupBoxGenerateFor.TabIndex = 0;
            this.groupBoxGenerateFor.TabStop = false;
            // 
            // heading labels and texts
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.HeadingText0.Location = new System.Drawing.Point(10, 36);
            this.HeadingText0.Name = "HeadingText0";
            this.HeadingText0.Size = new System.Drawing.Size(440, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 60);
            this.label2.Name = "label2";
            this.HeadingText1.Location = new System.Drawing.Point(10, 76);
            this.HeadingText1.Name = "HeadingText1";
            this.HeadingText1.Size = new System.Drawing.Size(440, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 100);
            this.label3.Name = "label3";
            this.HeadingText2.Location = new System.Drawing.Point(10, 116);
            this.HeadingText2.Name = "HeadingText2";
            this.HeadingText2.Size = new System.Drawing.Size(440, 20);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 144);
            this.label4.Name = "label4";
            this.HeadingText3.Location = new System.Drawing.Point(60, 141);
            this.HeadingText3.Name = "HeadingText3";
            this.HeadingText3.Size = new System.Drawing.Size(200, 20);
            // 
            // option check boxes
            // 
            this.MusicLinkcb.AutoSize = true;
            this.MusicLinkcb.Location = new System.Drawing.Point(10, 172);
            this.MusicLinkcb.Name = "MusicLinkcb";
            this.MusicNumberscb.AutoSize = true;
            this.MusicNumberscb.Location = new System.Drawing.Point(10, 196);
            this.MusicNumberscb.Name = "MusicNumberscb";
            this.ShowindexFilecb.AutoSize = true;
            this.ShowindexFilecb.Location = new System.Drawing.Point(10, 220);
            this.ShowindexFilecb.Name = "ShowindexFilecb";
            this.BookRefcb.AutoSize = true;
            this.BookRefcb.Location = new System.Drawing.Point(10, 244);
            this.BookRefcb.Name = "BookRefcb";
            this.UserRefcb.AutoSize = true;
            this.UserRefcb.Location = new System.Drawing.Point(10, 268);
            this.UserRefcb.Name = "UserRefcb";
            this.CcliSongNumbercb.AutoSize = true;
            this.CcliSongNumbercb.Location = new System.Drawing.Point(10, 292);
            this.CcliSongNumbercb.Name = "CcliSongNumbercb";
            this.ChorusItaliccb.AutoSize = true;
            this.ChorusItaliccb.Location = new System.Drawing.Point(240, 172);
            this.ChorusItaliccb.Name = "ChorusItaliccb";
            this.DoubleBytecb.AutoSize = true;
            this.DoubleBytecb.Location = new System.Drawing.Point(240, 196);
            this.DoubleBytecb.Name = "DoubleBytecb";
            this.OptOutputHTML.AutoSize = true;
            this.OptOutputHTML.Checked = true;
            this.OptOutputHTML.Location = new System.Drawing.Point(240, 228);
            this.OptOutputHTML.Name = "OptOutputHTML";
            this.OptOutputHTML.TabStop = true;
            this.OptOutputRTF.AutoSize = true;
            this.OptOutputRTF.Location = new System.Drawing.Point(240, 252);
            this.OptOutputRTF.Name = "OptOutputRTF";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(258, 280);
            this.label10.Name = "label10";
            this.FontSizeUpDown.Location = new System.Drawing.Point(340, 277);
            this.FontSizeUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.FontSizeUpDown.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.FontSizeUpDown.Name = "FontSizeUpDown";
            this.FontSizeUpDown.Size = new System.Drawing.Size(50, 20);
            this.FontSizeUpDown.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // WarningLabel
            // 
            this.WarningLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.WarningLabel.Location = new System.Drawing.Point(12, 368);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(460, 30);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(286, 404);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(90, 26);
            this.BtnOK.TabIndex = 1;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(382, 404);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 26);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmGenerateHtmlDocument
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(484, 442);
            this.Controls.Add(this.groupBoxGenerateFor);
            this.Controls.Add(this.WarningLabel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGenerateHtmlDocument";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmGenerateHtmlDocument_Load);
            this.groupBoxGenerateFor.ResumeLayout(false);
            this.groupBoxGenerateFor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxGenerateFor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox HeadingText0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox HeadingText1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox HeadingText2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox HeadingText3;
        private System.Windows.Forms.CheckBox MusicLinkcb;
        private System.Windows.Forms.CheckBox MusicNumberscb;
        private System.Windows.Forms.CheckBox ShowindexFilecb;
        private System.Windows.Forms.CheckBox BookRefcb;
        private System.Windows.Forms.CheckBox UserRefcb;
        private System.Windows.Forms.CheckBox CcliSongNumbercb;
        private System.Windows.Forms.CheckBox ChorusItaliccb;
        private System.Windows.Forms.CheckBox DoubleBytecb;
        private System.Windows.Forms.RadioButton OptOutputHTML;
        private System.Windows.Forms.RadioButton OptOutputRTF;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown FontSizeUpDown;
        private System.Windows.Forms.Label WarningLabel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
