namespace Veldatra
{
    partial class FrmReceiveStageDisplaySettings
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
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.labelPortNumber = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.NumericUpDown();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxUnMaskPassword = new System.Windows.Forms.Button();
            this.labelNickname = new System.Windows.Forms.Label();
            this.textBoxNickname = new System.Windows.Forms.TextBox();
            this.groupBoxDisplay = new System.Windows.Forms.GroupBox();
            this.btnHighlightColour = new System.Windows.Forms.Button();
            this.btnBackColour = new System.Windows.Forms.Button();
            this.btnTextColour = new System.Windows.Forms.Button();
            this.btnNotationsColour = new System.Windows.Forms.Button();
            this.checkBoxShowNotations = new System.Windows.Forms.CheckBox();
            this.labelMainFontSize = new System.Windows.Forms.Label();
            this.numericUpDownMainFontSize = new System.Windows.Forms.NumericUpDown();
            this.SelectModeSubtitle = new System.Windows.Forms.RadioButton();
            this.SelectModeGrid = new System.Windows.Forms.RadioButton();
            this.groupBoxMessageButtons = new System.Windows.Forms.GroupBox();
            this.textBoxPresetMessage1 = new System.Windows.Forms.TextBox();
            this.textBoxPresetMessage2 = new System.Windows.Forms.TextBox();
            this.textBoxPresetMessage3 = new System.Windows.Forms.TextBox();
            this.textBoxPresetMessage4 = new System.Windows.Forms.TextBox();
            this.textBoxPresetMessage5 = new System.Windows.Forms.TextBox();
            this.textBoxPresetMessage6 = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBoxConnection.SuspendLayout();
            this.groupBoxDisplay.SuspendLayout();
            this.groupBoxMessageButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMainFontSize)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.labelIP);
            this.groupBoxConnection.Controls.Add(this.textBoxIP);
            this.groupBoxConnection.Controls.Add(this.labelPortNumber);
            this.groupBoxConnection.Controls.Add(this.textBoxPort);
            this.groupBoxConnection.Controls.Add(this.labelPassword);
            this.groupBoxConnection.Controls.Add(this.textBoxPassword);
            this.groupBoxConnection.Controls.Add(this.textBoxUnMaskPassword);
            this.groupBoxConnection.Controls.Add(this.labelNickname);
            this.groupBoxConnection.Controls.Add(this.textBoxNickname);
            this.groupBoxConnection.Location = new System.Drawing.Point(12, 12);
            this.groupBoxConnection.Size = new System.Drawing.Size(420, 150);
            this.groupBoxConnection.TabIndex = 0;
            this.groupBoxConnection.TabStop = false;
            this.groupBoxConnection.Text = "Connection Settings";
            this.groupBoxConnection.Name = "groupBoxConnection";
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(12, 26);
            this.labelIP.TabIndex = 0;
            this.labelIP.Text = "Multicast Server IP:";
            this.labelIP.Name = "labelIP";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(150, 23);
            this.textBoxIP.Size = new System.Drawing.Size(160, 20);
            this.textBoxIP.TabIndex = 1;
            this.textBoxIP.Name = "textBoxIP";
            // 
            // labelPortNumber
            // 
            this.labelPortNumber.AutoSize = true;
            this.labelPortNumber.Location = new System.Drawing.Point(12, 52);
            this.labelPortNumber.TabIndex = 2;
            this.labelPortNumber.Text = "Port Number:";
            this.labelPortNumber.Name = "labelPortNumber";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(150, 49);
            this.textBoxPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.textBoxPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.textBoxPort.Size = new System.Drawing.Size(80, 20);
            this.textBoxPort.TabIndex = 3;
            this.textBoxPort.Value = new decimal(new int[] { 9701, 0, 0, 0 });
            this.textBoxPort.Name = "textBoxPort";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 78);
            this.labelPassword.TabIndex = 4;
            this.labelPassword.Text = "Password:";
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(150, 75);
            this.textBoxPassword.Size = new System.Drawing.Size(160, 20);
            this.textBoxPassword.TabIndex = 5;
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.Name = "textBoxPassword";
            // 
            // textBoxUnMaskPassword
            // 
            this.textBoxUnMaskPassword.Location = new System.Drawing.Point(316, 74);
            this.textBoxUnMaskPassword.Size = new System.Drawing.Size(24, 22);
            this.textBoxUnMaskPassword.TabIndex = 6;
            this.textBoxUnMaskPassword.Text = "*";
            this.textBoxUnMaskPassword.UseVisualStyleBackColor = true;
            this.textBoxUnMaskPassword.Name = "textBoxUnMaskPassword";
            this.textBoxUnMaskPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUnMaskPassword_KeyDown);
            this.textBoxUnMaskPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUnMaskPassword_KeyUp);
            this.textBoxUnMaskPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxUnMaskPassword_MouseDown);
            this.textBoxUnMaskPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxUnMaskPassword_MouseUp);
            // 
            // labelNickname
            // 
            this.labelNickname.AutoSize = true;
            this.labelNickname.Location = new System.Drawing.Point(12, 104);
            this.labelNickname.TabIndex = 7;
            this.labelNickname.Text = "My Nickname:";
            this.labelNickname.Name = "labelNickname";
            // 
            // textBoxNickname
            // 
            this.textBoxNickname.Location = new System.Drawing.Point(150, 101);
            this.textBoxNickname.MaxLength = 12;
            this.textBoxNickname.Size = new System.Drawing.Size(160, 20);
            this.textBoxNickname.TabIndex = 8;
            this.textBoxNickname.Name = "textBoxNickname";
            // 
            // groupBoxDisplay
            // 
            this.groupBoxDisplay.Controls.Add(this.btnHighlightColour);
            this.groupBoxDisplay.Controls.Add(this.btnBackColour);
            this.groupBoxDisplay.Controls.Add(this.btnTextColour);
            this.groupBoxDisplay.Controls.Add(this.btnNotationsColour);
            this.groupBoxDisplay.Controls.Add(this.checkBoxShowNotations);
            this.groupBoxDisplay.Controls.Add(this.labelMainFontSize);
            this.groupBoxDisplay.Controls.Add(this.numericUpDownMainFontSize);
            this.groupBoxDisplay.Controls.Add(this.SelectModeSubtitle);
            this.groupBoxDisplay.Controls.Add(this.SelectModeGrid);
            this.groupBoxDisplay.Location = new System.Drawing.Point(12, 168);
            this.groupBoxDisplay.Size = new System.Drawing.Size(420, 110);
            this.groupBoxDisplay.TabIndex = 1;
            this.groupBoxDisplay.TabStop = false;
            this.groupBoxDisplay.Text = "Display Settings";
            this.groupBoxDisplay.Name = "groupBoxDisplay";
            // 
            // btnHighlightColour
            // 
            this.btnHighlightColour.Location = new System.Drawing.Point(12, 22);
            this.btnHighlightColour.Size = new System.Drawing.Size(120, 24);
            this.btnHighlightColour.TabIndex = 0;
            this.btnHighlightColour.Text = "Selected Colour";
            this.btnHighlightColour.UseVisualStyleBackColor = false;
            this.btnHighlightColour.Name = "btnHighlightColour";
            this.btnHighlightColour.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnBackColour
            // 
            this.btnBackColour.Location = new System.Drawing.Point(144, 22);
            this.btnBackColour.Size = new System.Drawing.Size(120, 24);
            this.btnBackColour.TabIndex = 1;
            this.btnBackColour.Text = "Back Colour";
            this.btnBackColour.UseVisualStyleBackColor = false;
            this.btnBackColour.Name = "btnBackColour";
            this.btnBackColour.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnTextColour
            // 
            this.btnTextColour.Location = new System.Drawing.Point(12, 52);
            this.btnTextColour.Size = new System.Drawing.Size(120, 24);
            this.btnTextColour.TabIndex = 2;
            this.btnTextColour.Text = "Text Colour";
            this.btnTextColour.UseVisualStyleBackColor = false;
            this.btnTextColour.Name = "btnTextColour";
            this.btnTextColour.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnNotationsColour
            // 
            this.btnNotationsColour.Location = new System.Drawing.Point(144, 52);
            this.btnNotationsColour.Size = new System.Drawing.Size(120, 24);
            this.btnNotationsColour.TabIndex = 3;
            this.btnNotationsColour.Text = "Notation Colour";
            this.btnNotationsColour.UseVisualStyleBackColor = false;
            this.btnNotationsColour.Name = "btnNotationsColour";
            this.btnNotationsColour.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // checkBoxShowNotations
            // 
            this.checkBoxShowNotations.AutoSize = true;
            this.checkBoxShowNotations.Location = new System.Drawing.Point(280, 26);
            this.checkBoxShowNotations.TabIndex = 4;
            this.checkBoxShowNotations.Text = "Show Notations";
            this.checkBoxShowNotations.UseVisualStyleBackColor = true;
            this.checkBoxShowNotations.Name = "checkBoxShowNotations";
            // 
            // labelMainFontSize
            // 
            this.labelMainFontSize.AutoSize = true;
            this.labelMainFontSize.Location = new System.Drawing.Point(12, 84);
            this.labelMainFontSize.TabIndex = 5;
            this.labelMainFontSize.Text = "Main Font Size:";
            this.labelMainFontSize.Name = "labelMainFontSize";
            // 
            // numericUpDownMainFontSize
            // 
            this.numericUpDownMainFontSize.Location = new System.Drawing.Point(144, 82);
            this.numericUpDownMainFontSize.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDownMainFontSize.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.numericUpDownMainFontSize.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownMainFontSize.TabIndex = 6;
            this.numericUpDownMainFontSize.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.numericUpDownMainFontSize.Name = "numericUpDownMainFontSize";
            // 
            // SelectModeSubtitle
            // 
            this.SelectModeSubtitle.AutoSize = true;
            this.SelectModeSubtitle.Location = new System.Drawing.Point(280, 56);
            this.SelectModeSubtitle.TabIndex = 7;
            this.SelectModeSubtitle.Text = "Subtitle";
            this.SelectModeSubtitle.Name = "SelectModeSubtitle";
            // 
            // SelectModeGrid
            // 
            this.SelectModeGrid.AutoSize = true;
            this.SelectModeGrid.Location = new System.Drawing.Point(280, 82);
            this.SelectModeGrid.TabIndex = 8;
            this.SelectModeGrid.Text = "Grid";
            this.SelectModeGrid.Name = "SelectModeGrid";
            // 
            // groupBoxMessageButtons
            // 
            this.groupBoxMessageButtons.Controls.Add(this.textBoxPresetMessage1);
            this.groupBoxMessageButtons.Controls.Add(this.textBoxPresetMessage2);
            this.groupBoxMessageButtons.Controls.Add(this.textBoxPresetMessage3);
            this.groupBoxMessageButtons.Controls.Add(this.textBoxPresetMessage4);
            this.groupBoxMessageButtons.Controls.Add(this.textBoxPresetMessage5);
            this.groupBoxMessageButtons.Controls.Add(this.textBoxPresetMessage6);
            this.groupBoxMessageButtons.Location = new System.Drawing.Point(12, 284);
            this.groupBoxMessageButtons.Size = new System.Drawing.Size(420, 104);
            this.groupBoxMessageButtons.TabIndex = 2;
            this.groupBoxMessageButtons.TabStop = false;
            this.groupBoxMessageButtons.Text = "Assign Message Buttons";
            this.groupBoxMessageButtons.Name = "groupBoxMessageButtons";
            // 
            // textBoxPresetMessage1
            // 
            this.textBoxPresetMessage1.Location = new System.Drawing.Point(12, 24);
            this.textBoxPresetMessage1.Size = new System.Drawing.Size(126, 20);
            this.textBoxPresetMessage1.TabIndex = 0;
            this.textBoxPresetMessage1.Tag = "1";
            this.textBoxPresetMessage1.Name = "textBoxPresetMessage1";
            // 
            // textBoxPresetMessage2
            // 
            this.textBoxPresetMessage2.Location = new System.Drawing.Point(146, 24);
            this.textBoxPresetMessage2.Size = new System.Drawing.Size(126, 20);
            this.textBoxPresetMessage2.TabIndex = 1;
            this.textBoxPresetMessage2.Tag = "2";
            this.textBoxPresetMessage2.Name = "textBoxPresetMessage2";
            // 
            // textBoxPresetMessage3
            // 
            this.textBoxPresetMessage3.Location = new System.Drawing.Point(280, 24);
            this.textBoxPresetMessage3.Size = new System.Drawing.Size(126, 20);
            this.textBoxPresetMessage3.TabIndex = 2;
            this.textBoxPresetMessage3.Tag = "3";
            this.textBoxPresetMessage3.Name = "textBoxPresetMessage3";
            // 
            // textBoxPresetMessage4
            // 
            this.textBoxPresetMessage4.Location = new System.Drawing.Point(12, 60);
            this.textBoxPresetMessage4.Size = new System.Drawing.Size(126, 20);
            this.textBoxPresetMessage4.TabIndex = 3;
            this.textBoxPresetMessage4.Tag = "4";
            this.textBoxPresetMessage4.Name = "textBoxPresetMessage4";
            // 
            // textBoxPresetMessage5
            // 
            this.textBoxPresetMessage5.Location = new System.Drawing.Point(146, 60);
            this.textBoxPresetMessage5.Size = new System.Drawing.Size(126, 20);
            this.textBoxPresetMessage5.TabIndex = 4;
            this.textBoxPresetMessage5.Tag = "5";
            this.textBoxPresetMessage5.Name = "textBoxPresetMessage5";
            // 
            // textBoxPresetMessage6
            // 
            this.textBoxPresetMessage6.Location = new System.Drawing.Point(280, 60);
            this.textBoxPresetMessage6.Size = new System.Drawing.Size(126, 20);
            this.textBoxPresetMessage6.TabIndex = 5;
            this.textBoxPresetMessage6.Tag = "6";
            this.textBoxPresetMessage6.Name = "textBoxPresetMessage6";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(256, 398);
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 3;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(352, 398);
            this.BtnCancel.Size = new System.Drawing.Size(80, 24);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Name = "BtnCancel";
            // 
            // FrmReceiveStageDisplaySettings
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(444, 434);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.groupBoxMessageButtons);
            this.Controls.Add(this.groupBoxDisplay);
            this.Controls.Add(this.groupBoxConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiveStageDisplaySettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remote Stage Display Settings";
            this.Load += new System.EventHandler(this.FrmReceiveStageDisplaySettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMainFontSize)).EndInit();
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            this.groupBoxDisplay.ResumeLayout(false);
            this.groupBoxDisplay.PerformLayout();
            this.groupBoxMessageButtons.ResumeLayout(false);
            this.groupBoxMessageButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxConnection;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Label labelPortNumber;
        private System.Windows.Forms.NumericUpDown textBoxPort;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button textBoxUnMaskPassword;
        private System.Windows.Forms.Label labelNickname;
        private System.Windows.Forms.TextBox textBoxNickname;
        private System.Windows.Forms.GroupBox groupBoxDisplay;
        private System.Windows.Forms.Button btnHighlightColour;
        private System.Windows.Forms.Button btnBackColour;
        private System.Windows.Forms.Button btnTextColour;
        private System.Windows.Forms.Button btnNotationsColour;
        private System.Windows.Forms.CheckBox checkBoxShowNotations;
        private System.Windows.Forms.Label labelMainFontSize;
        private System.Windows.Forms.NumericUpDown numericUpDownMainFontSize;
        private System.Windows.Forms.RadioButton SelectModeSubtitle;
        private System.Windows.Forms.RadioButton SelectModeGrid;
        private System.Windows.Forms.GroupBox groupBoxMessageButtons;
        private System.Windows.Forms.TextBox textBoxPresetMessage1;
        private System.Windows.Forms.TextBox textBoxPresetMessage2;
        private System.Windows.Forms.TextBox textBoxPresetMessage3;
        private System.Windows.Forms.TextBox textBoxPresetMessage4;
        private System.Windows.Forms.TextBox textBoxPresetMessage5;
        private System.Windows.Forms.TextBox textBoxPresetMessage6;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
