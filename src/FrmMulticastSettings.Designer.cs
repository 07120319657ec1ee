namespace Veldatra
{
    partial class FrmMulticastSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMulticastSettings));
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.groupBoxCM = new System.Windows.Forms.GroupBox();
            this.btnMulticastConfidenceControllerUnMaskPassword = new System.Windows.Forms.Button();
            this.textBoxMulticastConfidenceControllerPassword = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnMulticastConfidenceUnMaskPassword = new System.Windows.Forms.Button();
            this.textBoxMulticastConfidencePassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxLS = new System.Windows.Forms.GroupBox();
            this.btnMulticastLiveShowControllerUnMaskPassword = new System.Windows.Forms.Button();
            this.textBoxMulticastLiveShowControllerPassword = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnMulticastLiveShowUnMaskPassword = new System.Windows.Forms.Button();
            this.textBoxMulticastLiveShowPassword = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelMulticastServerIP = new System.Windows.Forms.Label();
            this.labelMulticastServerPortNumber = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxCM.SuspendLayout();
            this.groupBoxLS.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(227, 167);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "Cancel";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(131, 167);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // groupBoxCM
            // 
            this.groupBoxCM.Controls.Add(this.btnMulticastConfidenceControllerUnMaskPassword);
            this.groupBoxCM.Controls.Add(this.textBoxMulticastConfidenceControllerPassword);
            this.groupBoxCM.Controls.Add(this.label11);
            this.groupBoxCM.Controls.Add(this.btnMulticastConfidenceUnMaskPassword);
            this.groupBoxCM.Controls.Add(this.textBoxMulticastConfidencePassword);
            this.groupBoxCM.Controls.Add(this.label8);
            this.groupBoxCM.Location = new System.Drawing.Point(12, 54);
            this.groupBoxCM.Name = "groupBoxCM";
            this.groupBoxCM.Size = new System.Drawing.Size(197, 96);
            this.groupBoxCM.TabIndex = 1;
            this.groupBoxCM.TabStop = false;
            this.groupBoxCM.Text = "Stage Display";
            // 
            // btnMulticastConfidenceControllerUnMaskPassword
            // 
            this.btnMulticastConfidenceControllerUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMulticastConfidenceControllerUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMulticastConfidenceControllerUnMaskPassword.Location = new System.Drawing.Point(158, 55);
            this.btnMulticastConfidenceControllerUnMaskPassword.Name = "btnMulticastConfidenceControllerUnMaskPassword";
            this.btnMulticastConfidenceControllerUnMaskPassword.Size = new System.Drawing.Size(16, 20);
            this.btnMulticastConfidenceControllerUnMaskPassword.TabIndex = 5;
            this.btnMulticastConfidenceControllerUnMaskPassword.Tag = "stagecontroller";
            this.btnMulticastConfidenceControllerUnMaskPassword.Text = "*";
            this.btnMulticastConfidenceControllerUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyDown);
            this.btnMulticastConfidenceControllerUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyUp);
            this.btnMulticastConfidenceControllerUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseDown);
            this.btnMulticastConfidenceControllerUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseUp);
            // 
            // textBoxMulticastConfidenceControllerPassword
            // 
            this.textBoxMulticastConfidenceControllerPassword.Location = new System.Drawing.Point(83, 55);
            this.textBoxMulticastConfidenceControllerPassword.MaxLength = 50;
            this.textBoxMulticastConfidenceControllerPassword.Name = "textBoxMulticastConfidenceControllerPassword";
            this.textBoxMulticastConfidenceControllerPassword.Size = new System.Drawing.Size(75, 20);
            this.textBoxMulticastConfidenceControllerPassword.TabIndex = 4;
            this.textBoxMulticastConfidenceControllerPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMulticastConfidenceControllerPassword.UseSystemPasswordChar = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "(Controller)";
            // 
            // btnMulticastConfidenceUnMaskPassword
            // 
            this.btnMulticastConfidenceUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMulticastConfidenceUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMulticastConfidenceUnMaskPassword.Location = new System.Drawing.Point(158, 29);
            this.btnMulticastConfidenceUnMaskPassword.Name = "btnMulticastConfidenceUnMaskPassword";
            this.btnMulticastConfidenceUnMaskPassword.Size = new System.Drawing.Size(16, 20);
            this.btnMulticastConfidenceUnMaskPassword.TabIndex = 2;
            this.btnMulticastConfidenceUnMaskPassword.Tag = "stage";
            this.btnMulticastConfidenceUnMaskPassword.Text = "*";
            this.btnMulticastConfidenceUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyDown);
            this.btnMulticastConfidenceUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyUp);
            this.btnMulticastConfidenceUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseDown);
            this.btnMulticastConfidenceUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseUp);
            // 
            // textBoxMulticastConfidencePassword
            // 
            this.textBoxMulticastConfidencePassword.Location = new System.Drawing.Point(83, 29);
            this.textBoxMulticastConfidencePassword.MaxLength = 50;
            this.textBoxMulticastConfidencePassword.Name = "textBoxMulticastConfidencePassword";
            this.textBoxMulticastConfidencePassword.Size = new System.Drawing.Size(75, 20);
            this.textBoxMulticastConfidencePassword.TabIndex = 1;
            this.textBoxMulticastConfidencePassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMulticastConfidencePassword.UseSystemPasswordChar = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Password:";
            // 
            // groupBoxLS
            // 
            this.groupBoxLS.Controls.Add(this.btnMulticastLiveShowControllerUnMaskPassword);
            this.groupBoxLS.Controls.Add(this.textBoxMulticastLiveShowControllerPassword);
            this.groupBoxLS.Controls.Add(this.label14);
            this.groupBoxLS.Controls.Add(this.btnMulticastLiveShowUnMaskPassword);
            this.groupBoxLS.Controls.Add(this.textBoxMulticastLiveShowPassword);
            this.groupBoxLS.Controls.Add(this.label10);
            this.groupBoxLS.Location = new System.Drawing.Point(227, 54);
            this.groupBoxLS.Name = "groupBoxLS";
            this.groupBoxLS.Size = new System.Drawing.Size(193, 96);
            this.groupBoxLS.TabIndex = 2;
            this.groupBoxLS.TabStop = false;
            this.groupBoxLS.Text = "Live Show";
            // 
            // btnMulticastLiveShowControllerUnMaskPassword
            // 
            this.btnMulticastLiveShowControllerUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMulticastLiveShowControllerUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMulticastLiveShowControllerUnMaskPassword.Location = new System.Drawing.Point(158, 55);
            this.btnMulticastLiveShowControllerUnMaskPassword.Name = "btnMulticastLiveShowControllerUnMaskPassword";
            this.btnMulticastLiveShowControllerUnMaskPassword.Size = new System.Drawing.Size(16, 20);
            this.btnMulticastLiveShowControllerUnMaskPassword.TabIndex = 5;
            this.btnMulticastLiveShowControllerUnMaskPassword.Tag = "livecontroller";
            this.btnMulticastLiveShowControllerUnMaskPassword.Text = "*";
            this.btnMulticastLiveShowControllerUnMaskPassword.Visible = false;
            this.btnMulticastLiveShowControllerUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyDown);
            this.btnMulticastLiveShowControllerUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyUp);
            this.btnMulticastLiveShowControllerUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseDown);
            this.btnMulticastLiveShowControllerUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseUp);
            // 
            // textBoxMulticastLiveShowControllerPassword
            // 
            this.textBoxMulticastLiveShowControllerPassword.Location = new System.Drawing.Point(83, 55);
            this.textBoxMulticastLiveShowControllerPassword.MaxLength = 50;
            this.textBoxMulticastLiveShowControllerPassword.Name = "textBoxMulticastLiveShowControllerPassword";
            this.textBoxMulticastLiveShowControllerPassword.Size = new System.Drawing.Size(75, 20);
            this.textBoxMulticastLiveShowControllerPassword.TabIndex = 4;
            this.textBoxMulticastLiveShowControllerPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMulticastLiveShowControllerPassword.UseSystemPasswordChar = true;
            this.textBoxMulticastLiveShowControllerPassword.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "(Controller)";
            this.label14.Visible = false;
            // 
            // btnMulticastLiveShowUnMaskPassword
            // 
            this.btnMulticastLiveShowUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMulticastLiveShowUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMulticastLiveShowUnMaskPassword.Location = new System.Drawing.Point(158, 29);
            this.btnMulticastLiveShowUnMaskPassword.Name = "btnMulticastLiveShowUnMaskPassword";
            this.btnMulticastLiveShowUnMaskPassword.Size = new System.Drawing.Size(16, 20);
            this.btnMulticastLiveShowUnMaskPassword.TabIndex = 2;
            this.btnMulticastLiveShowUnMaskPassword.Tag = "live";
            this.btnMulticastLiveShowUnMaskPassword.Text = "*";
            this.btnMulticastLiveShowUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyDown);
            this.btnMulticastLiveShowUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnMulticastUnMaskPassword_KeyUp);
            this.btnMulticastLiveShowUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseDown);
            this.btnMulticastLiveShowUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMulticastUnMaskPassword_MouseUp);
            // 
            // textBoxMulticastLiveShowPassword
            // 
            this.textBoxMulticastLiveShowPassword.Location = new System.Drawing.Point(83, 29);
            this.textBoxMulticastLiveShowPassword.MaxLength = 50;
            this.textBoxMulticastLiveShowPassword.Name = "textBoxMulticastLiveShowPassword";
            this.textBoxMulticastLiveShowPassword.Size = new System.Drawing.Size(75, 20);
            this.textBoxMulticastLiveShowPassword.TabIndex = 1;
            this.textBoxMulticastLiveShowPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMulticastLiveShowPassword.UseSystemPasswordChar = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Password:";
            // 
            // labelMulticastServerIP
            // 
            this.labelMulticastServerIP.AutoSize = true;
            this.labelMulticastServerIP.Location = new System.Drawing.Point(10, 16);
            this.labelMulticastServerIP.Name = "labelMulticastServerIP";
            this.labelMulticastServerIP.Size = new System.Drawing.Size(20, 13);
            this.labelMulticastServerIP.TabIndex = 0;
            this.labelMulticastServerIP.Text = "IP:";
            // 
            // labelMulticastServerPortNumber
            // 
            this.labelMulticastServerPortNumber.AutoSize = true;
            this.labelMulticastServerPortNumber.Location = new System.Drawing.Point(215, 16);
            this.labelMulticastServerPortNumber.Name = "labelMulticastServerPortNumber";
            this.labelMulticastServerPortNumber.Size = new System.Drawing.Size(69, 13);
            this.labelMulticastServerPortNumber.TabIndex = 1;
            this.labelMulticastServerPortNumber.Text = "Port Number:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelMulticastServerIP);
            this.groupBox1.Controls.Add(this.labelMulticastServerPortNumber);
            this.groupBox1.Location = new System.Drawing.Point(12, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // FrmMulticastSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(436, 209);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxCM);
            this.Controls.Add(this.groupBoxLS);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMulticastSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mulitcast Passwords";
            this.Load += new System.EventHandler(this.FrmMulticastSettings_Load);
            this.groupBoxCM.ResumeLayout(false);
            this.groupBoxCM.PerformLayout();
            this.groupBoxLS.ResumeLayout(false);
            this.groupBoxLS.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.GroupBox groupBoxCM;
        private System.Windows.Forms.Button btnMulticastConfidenceControllerUnMaskPassword;
        private System.Windows.Forms.TextBox textBoxMulticastConfidenceControllerPassword;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnMulticastConfidenceUnMaskPassword;
        private System.Windows.Forms.TextBox textBoxMulticastConfidencePassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxLS;
        private System.Windows.Forms.Button btnMulticastLiveShowControllerUnMaskPassword;
        private System.Windows.Forms.TextBox textBoxMulticastLiveShowControllerPassword;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnMulticastLiveShowUnMaskPassword;
        private System.Windows.Forms.TextBox textBoxMulticastLiveShowPassword;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelMulticastServerIP;
        private System.Windows.Forms.Label labelMulticastServerPortNumber;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
