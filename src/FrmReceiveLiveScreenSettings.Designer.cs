namespace Veldatra
{
    partial class FrmReceiveLiveScreenSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceiveLiveScreenSettings));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxUnMaskPassword = new System.Windows.Forms.Button();
            this.textBoxPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelPortNumber = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelReload = new System.Windows.Forms.Label();
            this.labelExit = new System.Windows.Forms.Label();
            this.labelSettings = new System.Windows.Forms.Label();
            this.labelConnect = new System.Windows.Forms.Label();
            this.RM0_Location = new System.Windows.Forms.GroupBox();
            this.panel43 = new System.Windows.Forms.Panel();
            this.toolStrip12 = new System.Windows.Forms.ToolStrip();
            this.RM0_List = new System.Windows.Forms.ToolStripComboBox();
            this.panel44 = new System.Windows.Forms.Panel();
            this.toolStrip13 = new System.Windows.Forms.ToolStrip();
            this.RM0_Info = new System.Windows.Forms.ToolStripButton();
            this.RM0_Custom = new System.Windows.Forms.GroupBox();
            this.RM0_CustomTop = new System.Windows.Forms.Label();
            this.RM0_UpDownLeft = new System.Windows.Forms.NumericUpDown();
            this.RM0_UpDownTop = new System.Windows.Forms.NumericUpDown();
            this.RM0_CustomWidth = new System.Windows.Forms.Label();
            this.RM0_CustomLeft = new System.Windows.Forms.Label();
            this.RM0_UpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.RM0_UpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.RM0_CustomHeight = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.RM0_Location.SuspendLayout();
            this.panel43.SuspendLayout();
            this.toolStrip12.SuspendLayout();
            this.panel44.SuspendLayout();
            this.toolStrip13.SuspendLayout();
            this.RM0_Custom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelIP);
            this.groupBox2.Controls.Add(this.textBoxIP);
            this.groupBox2.Controls.Add(this.textBoxUnMaskPassword);
            this.groupBox2.Controls.Add(this.textBoxPort);
            this.groupBox2.Controls.Add(this.textBoxPassword);
            this.groupBox2.Controls.Add(this.labelPassword);
            this.groupBox2.Controls.Add(this.labelPortNumber);
            this.groupBox2.Location = new System.Drawing.Point(12, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 89);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Connection Settings";
            // 
            // labelIP
            // 
            this.labelIP.Location = new System.Drawing.Point(10, 23);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(110, 27);
            this.labelIP.TabIndex = 0;
            this.labelIP.Text = "Netcast Server IP: ";
            this.labelIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(126, 27);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(109, 20);
            this.textBoxIP.TabIndex = 1;
            // 
            // textBoxUnMaskPassword
            // 
            this.textBoxUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.textBoxUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUnMaskPassword.Location = new System.Drawing.Point(219, 53);
            this.textBoxUnMaskPassword.Name = "textBoxUnMaskPassword";
            this.textBoxUnMaskPassword.Size = new System.Drawing.Size(16, 20);
            this.textBoxUnMaskPassword.TabIndex = 4;
            this.textBoxUnMaskPassword.Tag = "CAM";
            this.textBoxUnMaskPassword.Text = "*";
            this.textBoxUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUnMaskPassword_KeyDown);
            this.textBoxUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUnMaskPassword_KeyUp);
            this.textBoxUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxUnMaskPassword_MouseDown);
            this.textBoxUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxUnMaskPassword_MouseUp);
            // 
            // textBoxPort
            // 
            this.textBoxPort.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPort.Location = new System.Drawing.Point(374, 27);
            this.textBoxPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.textBoxPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(65, 20);
            this.textBoxPort.TabIndex = 6;
            this.textBoxPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPort.Value = new decimal(new int[] { 9701, 0, 0, 0 });
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(126, 53);
            this.textBoxPassword.MaxLength = 50;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(92, 20);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(10, 56);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Password:";
            // 
            // labelPortNumber
            // 
            this.labelPortNumber.AutoSize = true;
            this.labelPortNumber.Location = new System.Drawing.Point(259, 30);
            this.labelPortNumber.Name = "labelPortNumber";
            this.labelPortNumber.Size = new System.Drawing.Size(69, 13);
            this.labelPortNumber.TabIndex = 5;
            this.labelPortNumber.Text = "Port Number:";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(263, 255);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 6;
            this.BtnCancel.Text = "Cancel";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(171, 255);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 5;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelReload);
            this.groupBox1.Controls.Add(this.labelExit);
            this.groupBox1.Controls.Add(this.labelSettings);
            this.groupBox1.Controls.Add(this.labelConnect);
            this.groupBox1.Location = new System.Drawing.Point(283, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 138);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Available Function Keys";
            // 
            // labelReload
            // 
            this.labelReload.AutoSize = true;
            this.labelReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReload.Location = new System.Drawing.Point(13, 93);
            this.labelReload.Name = "labelReload";
            this.labelReload.Size = new System.Drawing.Size(63, 13);
            this.labelReload.TabIndex = 3;
            this.labelReload.Text = "labelReload";
            this.labelReload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExit
            // 
            this.labelExit.AutoSize = true;
            this.labelExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExit.Location = new System.Drawing.Point(13, 71);
            this.labelExit.Name = "labelExit";
            this.labelExit.Size = new System.Drawing.Size(46, 13);
            this.labelExit.TabIndex = 2;
            this.labelExit.Text = "labelExit";
            this.labelExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSettings
            // 
            this.labelSettings.AutoSize = true;
            this.labelSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSettings.Location = new System.Drawing.Point(13, 49);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(67, 13);
            this.labelSettings.TabIndex = 1;
            this.labelSettings.Text = "labelSettings";
            this.labelSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConnect
            // 
            this.labelConnect.AutoSize = true;
            this.labelConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnect.Location = new System.Drawing.Point(13, 27);
            this.labelConnect.Name = "labelConnect";
            this.labelConnect.Size = new System.Drawing.Size(69, 13);
            this.labelConnect.TabIndex = 0;
            this.labelConnect.Text = "labelConnect";
            this.labelConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RM0_Location
            // 
            this.RM0_Location.Controls.Add(this.panel43);
            this.RM0_Location.Controls.Add(this.panel44);
            this.RM0_Location.Controls.Add(this.RM0_Custom);
            this.RM0_Location.Location = new System.Drawing.Point(12, 105);
            this.RM0_Location.Name = "RM0_Location";
            this.RM0_Location.Size = new System.Drawing.Size(265, 138);
            this.RM0_Location.TabIndex = 1;
            this.RM0_Location.TabStop = false;
            this.RM0_Location.Text = "Location";
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.toolStrip12);
            this.panel43.Location = new System.Drawing.Point(10, 23);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(189, 23);
            this.panel43.TabIndex = 30;
            // 
            // toolStrip12
            // 
            this.toolStrip12.AutoSize = false;
            this.toolStrip12.CanOverflow = false;
            this.toolStrip12.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip12.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RM0_List});
            this.toolStrip12.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip12.Location = new System.Drawing.Point(0, -1);
            this.toolStrip12.Name = "toolStrip12";
            this.toolStrip12.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip12.Size = new System.Drawing.Size(191, 25);
            this.toolStrip12.TabIndex = 0;
            this.toolStrip12.TabStop = true;
            // 
            // RM0_List
            // 
            this.RM0_List.AutoSize = false;
            this.RM0_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RM0_List.MaxDropDownItems = 12;
            this.RM0_List.Name = "RM0_List";
            this.RM0_List.Size = new System.Drawing.Size(187, 23);
            this.RM0_List.SelectedIndexChanged += new System.EventHandler(this.RM0_List_SelectedIndexChanged);
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.toolStrip13);
            this.panel44.Location = new System.Drawing.Point(204, 23);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(27, 22);
            this.panel44.TabIndex = 29;
            // 
            // toolStrip13
            // 
            this.toolStrip13.AutoSize = false;
            this.toolStrip13.CanOverflow = false;
            this.toolStrip13.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip13.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip13.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RM0_Info});
            this.toolStrip13.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip13.Location = new System.Drawing.Point(0, 0);
            this.toolStrip13.Name = "toolStrip13";
            this.toolStrip13.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip13.Size = new System.Drawing.Size(27, 24);
            this.toolStrip13.TabIndex = 0;
            this.toolStrip13.TabStop = true;
            // 
            // RM0_Info
            // 
            this.RM0_Info.AutoSize = false;
            this.RM0_Info.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RM0_Info.Image = global::Veldatra.Properties.Resources.information;
            this.RM0_Info.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RM0_Info.Name = "RM0_Info";
            this.RM0_Info.Size = new System.Drawing.Size(22, 22);
            this.RM0_Info.Tag = "";
            this.RM0_Info.ToolTipText = "Monitor Info";
            this.RM0_Info.Click += new System.EventHandler(this.RM0_Info_Click);
            // 
            // RM0_Custom
            // 
            this.RM0_Custom.Controls.Add(this.RM0_CustomTop);
            this.RM0_Custom.Controls.Add(this.RM0_UpDownLeft);
            this.RM0_Custom.Controls.Add(this.RM0_UpDownTop);
            this.RM0_Custom.Controls.Add(this.RM0_CustomWidth);
            this.RM0_Custom.Controls.Add(this.RM0_CustomLeft);
            this.RM0_Custom.Controls.Add(this.RM0_UpDownHeight);
            this.RM0_Custom.Controls.Add(this.RM0_UpDownWidth);
            this.RM0_Custom.Controls.Add(this.RM0_CustomHeight);
            this.RM0_Custom.Location = new System.Drawing.Point(10, 51);
            this.RM0_Custom.Name = "RM0_Custom";
            this.RM0_Custom.Size = new System.Drawing.Size(238, 76);
            this.RM0_Custom.TabIndex = 0;
            this.RM0_Custom.TabStop = false;
            this.RM0_Custom.Text = "Custom";
            // 
            // RM0_CustomTop
            // 
            this.RM0_CustomTop.AutoSize = true;
            this.RM0_CustomTop.Location = new System.Drawing.Point(117, 21);
            this.RM0_CustomTop.Name = "RM0_CustomTop";
            this.RM0_CustomTop.Size = new System.Drawing.Size(29, 13);
            this.RM0_CustomTop.TabIndex = 4;
            this.RM0_CustomTop.Text = "Top:";
            // 
            // RM0_UpDownLeft
            // 
            this.RM0_UpDownLeft.Location = new System.Drawing.Point(61, 19);
            this.RM0_UpDownLeft.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.RM0_UpDownLeft.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.RM0_UpDownLeft.Name = "RM0_UpDownLeft";
            this.RM0_UpDownLeft.Size = new System.Drawing.Size(50, 20);
            this.RM0_UpDownLeft.TabIndex = 1;
            // 
            // RM0_UpDownTop
            // 
            this.RM0_UpDownTop.Location = new System.Drawing.Point(172, 19);
            this.RM0_UpDownTop.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.RM0_UpDownTop.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.RM0_UpDownTop.Name = "RM0_UpDownTop";
            this.RM0_UpDownTop.Size = new System.Drawing.Size(50, 20);
            this.RM0_UpDownTop.TabIndex = 5;
            // 
            // RM0_CustomWidth
            // 
            this.RM0_CustomWidth.AutoSize = true;
            this.RM0_CustomWidth.Location = new System.Drawing.Point(6, 46);
            this.RM0_CustomWidth.Name = "RM0_CustomWidth";
            this.RM0_CustomWidth.Size = new System.Drawing.Size(38, 13);
            this.RM0_CustomWidth.TabIndex = 2;
            this.RM0_CustomWidth.Text = "Width:";
            // 
            // RM0_CustomLeft
            // 
            this.RM0_CustomLeft.AutoSize = true;
            this.RM0_CustomLeft.Location = new System.Drawing.Point(6, 21);
            this.RM0_CustomLeft.Name = "RM0_CustomLeft";
            this.RM0_CustomLeft.Size = new System.Drawing.Size(28, 13);
            this.RM0_CustomLeft.TabIndex = 0;
            this.RM0_CustomLeft.Text = "Left:";
            // 
            // RM0_UpDownHeight
            // 
            this.RM0_UpDownHeight.Location = new System.Drawing.Point(172, 44);
            this.RM0_UpDownHeight.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.RM0_UpDownHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.RM0_UpDownHeight.Name = "RM0_UpDownHeight";
            this.RM0_UpDownHeight.Size = new System.Drawing.Size(50, 20);
            this.RM0_UpDownHeight.TabIndex = 7;
            this.RM0_UpDownHeight.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // RM0_UpDownWidth
            // 
            this.RM0_UpDownWidth.Location = new System.Drawing.Point(61, 44);
            this.RM0_UpDownWidth.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.RM0_UpDownWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.RM0_UpDownWidth.Name = "RM0_UpDownWidth";
            this.RM0_UpDownWidth.Size = new System.Drawing.Size(50, 20);
            this.RM0_UpDownWidth.TabIndex = 3;
            this.RM0_UpDownWidth.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // RM0_CustomHeight
            // 
            this.RM0_CustomHeight.AutoSize = true;
            this.RM0_CustomHeight.Location = new System.Drawing.Point(117, 47);
            this.RM0_CustomHeight.Name = "RM0_CustomHeight";
            this.RM0_CustomHeight.Size = new System.Drawing.Size(41, 13);
            this.RM0_CustomHeight.TabIndex = 6;
            this.RM0_CustomHeight.Text = "Height:";
            // 
            // FrmReceiveLiveScreenSettings
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(510, 298);
            this.Controls.Add(this.RM0_Location);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiveLiveScreenSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Remote Live Show Settings";
            this.Load += new System.EventHandler(this.FrmReceiveLiveScreenSettings_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.RM0_Location.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.toolStrip12.ResumeLayout(false);
            this.toolStrip12.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.toolStrip13.ResumeLayout(false);
            this.toolStrip13.PerformLayout();
            this.RM0_Custom.ResumeLayout(false);
            this.RM0_Custom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RM0_UpDownWidth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button textBoxUnMaskPassword;
        private System.Windows.Forms.NumericUpDown textBoxPort;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelPortNumber;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelConnect;
        private System.Windows.Forms.Label labelReload;
        private System.Windows.Forms.Label labelExit;
        private System.Windows.Forms.Label labelSettings;
        private System.Windows.Forms.GroupBox RM0_Location;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.ToolStrip toolStrip12;
        private System.Windows.Forms.ToolStripComboBox RM0_List;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.ToolStrip toolStrip13;
        private System.Windows.Forms.ToolStripButton RM0_Info;
        private System.Windows.Forms.GroupBox RM0_Custom;
        private System.Windows.Forms.Label RM0_CustomTop;
        private System.Windows.Forms.NumericUpDown RM0_UpDownTop;
        private System.Windows.Forms.NumericUpDown RM0_UpDownLeft;
        private System.Windows.Forms.Label RM0_CustomWidth;
        private System.Windows.Forms.Label RM0_CustomLeft;
        private System.Windows.Forms.NumericUpDown RM0_UpDownHeight;
        private System.Windows.Forms.NumericUpDown RM0_UpDownWidth;
        private System.Windows.Forms.Label RM0_CustomHeight;
    }
}
