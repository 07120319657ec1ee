namespace Veldatra
{
    partial class FrmMediaPlayerControl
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
            this.groupBoxSource = new System.Windows.Forms.GroupBox();
            this.SourceOption0 = new System.Windows.Forms.RadioButton();
            this.SourceOption1 = new System.Windows.Forms.RadioButton();
            this.SourceOption2 = new System.Windows.Forms.RadioButton();
            this.textBoxLocation = new System.Windows.Forms.TextBox();
            this.LocationBtn = new System.Windows.Forms.Button();
            this.SourceOption3 = new System.Windows.Forms.RadioButton();
            this.comboBoxDevice = new System.Windows.Forms.ComboBox();
            this.labelMediaCaption = new System.Windows.Forms.Label();
            this.LabelMediaType = new System.Windows.Forms.Label();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.trackBarVolume = new System.Windows.Forms.TrackBar();
            this.labelBalance = new System.Windows.Forms.Label();
            this.trackBarBalance = new System.Windows.Forms.TrackBar();
            this.cbMute = new System.Windows.Forms.CheckBox();
            this.cbRepeat = new System.Windows.Forms.CheckBox();
            this.labelNoPlayer = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxSource.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSource
            // 
            this.groupBoxSource.Controls.Add(this.SourceOption0);
            this.groupBoxSource.Controls.Add(this.SourceOption1);
            this.groupBoxSource.Controls.Add(this.SourceOption2);
            this.groupBoxSource.Controls.Add(this.textBoxLocation);
            this.groupBoxSource.Controls.Add(this.LocationBtn);
            this.groupBoxSource.Controls.Add(this.SourceOption3);
            this.groupBoxSource.Controls.Add(this.comboBoxDevice);
            this.groupBoxSource.Controls.Add(this.labelMediaCaption);
            this.groupBoxSource.Controls.Add(this.LabelMediaType);
            this.groupBoxSource.Location = new System.Drawing.Point(8, 6);
            this.groupBoxSource.Name = "groupBoxSource";
            this.groupBoxSource.Size = new System.Drawing.Size(444, 160);
            this.groupBoxSource.TabIndex = 0;
            this.groupBoxSource.TabStop = false;
            this.groupBoxSource.Text = "Source Option";
            // 
            // SourceOption0
            // 
            this.SourceOption0.AutoSize = true;
            this.SourceOption0.Location = new System.Drawing.Point(10, 20);
            this.SourceOption0.Name = "SourceOption0";
            this.SourceOption0.Size = new System.Drawing.Size(70, 17);
            this.SourceOption0.TabIndex = 0;
            this.SourceOption0.Text = "No Media";
            this.SourceOption0.CheckedChanged += new System.EventHandler(this.SourceOption_CheckedChanged);
            // 
            // SourceOption1
            // 
            this.SourceOption1.AutoSize = true;
            this.SourceOption1.Location = new System.Drawing.Point(10, 44);
            this.SourceOption1.Name = "SourceOption1";
            this.SourceOption1.Size = new System.Drawing.Size(260, 17);
            this.SourceOption1.TabIndex = 1;
            this.SourceOption1.Text = "Play Media File based on Item Title (if any)";
            this.SourceOption1.CheckedChanged += new System.EventHandler(this.SourceOption_CheckedChanged);
            // 
            // SourceOption2
            // 
            this.SourceOption2.AutoSize = true;
            this.SourceOption2.Location = new System.Drawing.Point(10, 70);
            this.SourceOption2.Name = "SourceOption2";
            this.SourceOption2.Size = new System.Drawing.Size(14, 13);
            this.SourceOption2.TabIndex = 2;
            this.SourceOption2.CheckedChanged += new System.EventHandler(this.SourceOption_CheckedChanged);
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Location = new System.Drawing.Point(30, 67);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.Size = new System.Drawing.Size(370, 20);
            this.textBoxLocation.TabIndex = 3;
            this.textBoxLocation.TextChanged += new System.EventHandler(this.textBoxLocation_TextChanged);
            // 
            // LocationBtn
            // 
            this.LocationBtn.Location = new System.Drawing.Point(404, 66);
            this.LocationBtn.Name = "LocationBtn";
            this.LocationBtn.Size = new System.Drawing.Size(30, 22);
            this.LocationBtn.TabIndex = 4;
            this.LocationBtn.Text = "...";
            this.LocationBtn.Click += new System.EventHandler(this.LocationBtn_Click);
            // 
            // SourceOption3
            // 
            this.SourceOption3.AutoSize = true;
            this.SourceOption3.Location = new System.Drawing.Point(10, 98);
            this.SourceOption3.Name = "SourceOption3";
            this.SourceOption3.Size = new System.Drawing.Size(100, 17);
            this.SourceOption3.TabIndex = 5;
            this.SourceOption3.Text = "Live Feed from:";
            this.SourceOption3.CheckedChanged += new System.EventHandler(this.SourceOption_CheckedChanged);
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevice.Location = new System.Drawing.Point(150, 96);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(80, 21);
            this.comboBoxDevice.TabIndex = 6;
            // 
            // labelMediaCaption
            // 
            this.labelMediaCaption.AutoSize = true;
            this.labelMediaCaption.Location = new System.Drawing.Point(10, 132);
            this.labelMediaCaption.Name = "labelMediaCaption";
            this.labelMediaCaption.Size = new System.Drawing.Size(39, 13);
            this.labelMediaCaption.TabIndex = 7;
            this.labelMediaCaption.Text = "Media:";
            // 
            // LabelMediaType
            // 
            this.LabelMediaType.AutoEllipsis = true;
            this.LabelMediaType.Location = new System.Drawing.Point(70, 132);
            this.LabelMediaType.Name = "LabelMediaType";
            this.LabelMediaType.Size = new System.Drawing.Size(364, 16);
            this.LabelMediaType.TabIndex = 8;
            this.LabelMediaType.Text = "None";
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.labelVolume);
            this.groupBoxSettings.Controls.Add(this.trackBarVolume);
            this.groupBoxSettings.Controls.Add(this.labelBalance);
            this.groupBoxSettings.Controls.Add(this.trackBarBalance);
            this.groupBoxSettings.Controls.Add(this.cbMute);
            this.groupBoxSettings.Controls.Add(this.cbRepeat);
            this.groupBoxSettings.Location = new System.Drawing.Point(8, 172);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(444, 128);
            this.groupBoxSettings.TabIndex = 1;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // labelVolume
            // 
            this.labelVolume.AutoSize = true;
            this.labelVolume.Location = new System.Drawing.Point(10, 24);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(45, 13);
            this.labelVolume.TabIndex = 0;
            this.labelVolume.Text = "Volume:";
            // 
            // trackBarVolume
            // 
            this.trackBarVolume.Location = new System.Drawing.Point(70, 18);
            this.trackBarVolume.Maximum = 100;
            this.trackBarVolume.Name = "trackBarVolume";
            this.trackBarVolume.Size = new System.Drawing.Size(360, 45);
            this.trackBarVolume.TabIndex = 1;
            this.trackBarVolume.TickFrequency = 10;
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.Location = new System.Drawing.Point(10, 66);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.Size = new System.Drawing.Size(49, 13);
            this.labelBalance.TabIndex = 2;
            this.labelBalance.Text = "Balance:";
            // 
            // trackBarBalance
            // 
            this.trackBarBalance.Location = new System.Drawing.Point(70, 60);
            this.trackBarBalance.Maximum = 100;
            this.trackBarBalance.Minimum = -100;
            this.trackBarBalance.Name = "trackBarBalance";
            this.trackBarBalance.Size = new System.Drawing.Size(360, 45);
            this.trackBarBalance.TabIndex = 3;
            this.trackBarBalance.TickFrequency = 20;
            // 
            // cbMute
            // 
            this.cbMute.AutoSize = true;
            this.cbMute.Location = new System.Drawing.Point(70, 104);
            this.cbMute.Name = "cbMute";
            this.cbMute.Size = new System.Drawing.Size(50, 17);
            this.cbMute.TabIndex = 4;
            this.cbMute.Text = "Mute";
            // 
            // cbRepeat
            // 
            this.cbRepeat.AutoSize = true;
            this.cbRepeat.Location = new System.Drawing.Point(150, 104);
            this.cbRepeat.Name = "cbRepeat";
            this.cbRepeat.Size = new System.Drawing.Size(61, 17);
            this.cbRepeat.TabIndex = 5;
            this.cbRepeat.Text = "Repeat";
            // 
            // labelNoPlayer
            // 
            this.labelNoPlayer.Location = new System.Drawing.Point(8, 306);
            this.labelNoPlayer.Name = "labelNoPlayer";
            this.labelNoPlayer.Size = new System.Drawing.Size(230, 40);
            this.labelNoPlayer.TabIndex = 2;
            this.labelNoPlayer.Visible = false;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(266, 314);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(90, 24);
            this.BtnOK.TabIndex = 3;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(362, 314);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 24);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "Cancel";
            // 
            // FrmMediaPlayerControl
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(460, 350);
            this.Controls.Add(this.groupBoxSource);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.labelNoPlayer);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMediaPlayerControl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assign Media";
            this.Load += new System.EventHandler(this.FrmMediaPlayerControl_Load);
            this.groupBoxSource.ResumeLayout(false);
            this.groupBoxSource.PerformLayout();
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBalance)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxSource;
        private System.Windows.Forms.RadioButton SourceOption0;
        private System.Windows.Forms.RadioButton SourceOption1;
        private System.Windows.Forms.RadioButton SourceOption2;
        private System.Windows.Forms.TextBox textBoxLocation;
        private System.Windows.Forms.Button LocationBtn;
        private System.Windows.Forms.RadioButton SourceOption3;
        private System.Windows.Forms.ComboBox comboBoxDevice;
        private System.Windows.Forms.Label labelMediaCaption;
        private System.Windows.Forms.Label LabelMediaType;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.TrackBar trackBarVolume;
        private System.Windows.Forms.Label labelBalance;
        private System.Windows.Forms.TrackBar trackBarBalance;
        private System.Windows.Forms.CheckBox cbMute;
        private System.Windows.Forms.CheckBox cbRepeat;
        private System.Windows.Forms.Label labelNoPlayer;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
