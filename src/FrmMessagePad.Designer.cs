namespace Veldatra
{
    partial class FrmMessagePad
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
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.labelMessageAlert = new System.Windows.Forms.Label();
            this.cbMessageAlert = new System.Windows.Forms.ComboBox();
            this.checkBoxMessageScroll = new System.Windows.Forms.CheckBox();
            this.checkBoxMessageFlash = new System.Windows.Forms.CheckBox();
            this.checkBoxMessageTransparent = new System.Windows.Forms.CheckBox();
            this.btnMessageShow = new System.Windows.Forms.Button();
            this.btnMessageStop = new System.Windows.Forms.Button();
            this.btnMessageClearHistory = new System.Windows.Forms.Button();
            this.groupBoxPrefix = new System.Windows.Forms.GroupBox();
            this.labelPrefix = new System.Windows.Forms.Label();
            this.textBoxPrefix = new System.Windows.Forms.TextBox();
            this.labelPrefixAlert = new System.Windows.Forms.Label();
            this.cbPrefixAlert = new System.Windows.Forms.ComboBox();
            this.checkBoxPrefixScroll = new System.Windows.Forms.CheckBox();
            this.checkBoxPrefixFlash = new System.Windows.Forms.CheckBox();
            this.checkBoxPrefixTransparent = new System.Windows.Forms.CheckBox();
            this.btnPrefixShow = new System.Windows.Forms.Button();
            this.btnPrefixStop = new System.Windows.Forms.Button();
            this.btnPrefixClearHistory = new System.Windows.Forms.Button();
            this.groupBoxFullScreen = new System.Windows.Forms.GroupBox();
            this.labelQuickMessage = new System.Windows.Forms.Label();
            this.tbFullScreenAlert = new System.Windows.Forms.TextBox();
            this.btnFullScreenShow = new System.Windows.Forms.Button();
            this.btnFullScreenClear = new System.Windows.Forms.Button();
            this.btnFullScreenUndoClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerLanguage = new System.Windows.Forms.Timer(this.components);
            this.groupBoxGeneral.SuspendLayout();
            this.groupBoxPrefix.SuspendLayout();
            this.groupBoxFullScreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.labelMessageAlert);
            this.groupBoxGeneral.Controls.Add(this.cbMessageAlert);
            this.groupBoxGeneral.Controls.Add(this.checkBoxMessageScroll);
            this.groupBoxGeneral.Controls.Add(this.checkBoxMessageFlash);
            this.groupBoxGeneral.Controls.Add(this.checkBoxMessageTransparent);
            this.groupBoxGeneral.Controls.Add(this.btnMessageShow);
            this.groupBoxGeneral.Controls.Add(this.btnMessageStop);
            this.groupBoxGeneral.Controls.Add(this.btnMessageClearHistory);
            this.groupBoxGeneral.Location = new System.Drawing.Point(8, 6);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(464, 104);
            this.groupBoxGeneral.TabIndex = 0;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General Message";
            // 
            // labelMessageAlert
            // 
            this.labelMessageAlert.AutoSize = true;
            this.labelMessageAlert.Location = new System.Drawing.Point(8, 24);
            this.labelMessageAlert.Name = "labelMessageAlert";
            this.labelMessageAlert.Size = new System.Drawing.Size(34, 13);
            this.labelMessageAlert.TabIndex = 0;
            this.labelMessageAlert.Text = "Alert:";
            // 
            // cbMessageAlert
            // 
            this.cbMessageAlert.FormattingEnabled = true;
            this.cbMessageAlert.Location = new System.Drawing.Point(70, 20);
            this.cbMessageAlert.MaxDropDownItems = 20;
            this.cbMessageAlert.Name = "cbMessageAlert";
            this.cbMessageAlert.Size = new System.Drawing.Size(384, 21);
            this.cbMessageAlert.TabIndex = 1;
            this.cbMessageAlert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMessageAlert_KeyDown);
            // 
            // checkBoxMessageScroll
            // 
            this.checkBoxMessageScroll.AutoSize = true;
            this.checkBoxMessageScroll.Location = new System.Drawing.Point(70, 48);
            this.checkBoxMessageScroll.Name = "checkBoxMessageScroll";
            this.checkBoxMessageScroll.Size = new System.Drawing.Size(52, 17);
            this.checkBoxMessageScroll.TabIndex = 2;
            this.checkBoxMessageScroll.Text = "Scroll";
            this.checkBoxMessageScroll.CheckedChanged += new System.EventHandler(this.AlertOption_CheckedChanged);
            // 
            // checkBoxMessageFlash
            // 
            this.checkBoxMessageFlash.AutoSize = true;
            this.checkBoxMessageFlash.Location = new System.Drawing.Point(150, 48);
            this.checkBoxMessageFlash.Name = "checkBoxMessageFlash";
            this.checkBoxMessageFlash.Size = new System.Drawing.Size(51, 17);
            this.checkBoxMessageFlash.TabIndex = 3;
            this.checkBoxMessageFlash.Text = "Flash";
            this.checkBoxMessageFlash.CheckedChanged += new System.EventHandler(this.AlertOption_CheckedChanged);
            // 
            // checkBoxMessageTransparent
            // 
            this.checkBoxMessageTransparent.AutoSize = true;
            this.checkBoxMessageTransparent.Location = new System.Drawing.Point(230, 48);
            this.checkBoxMessageTransparent.Name = "checkBoxMessageTransparent";
            this.checkBoxMessageTransparent.Size = new System.Drawing.Size(83, 17);
            this.checkBoxMessageTransparent.TabIndex = 4;
            this.checkBoxMessageTransparent.Text = "Transparent";
            this.checkBoxMessageTransparent.CheckedChanged += new System.EventHandler(this.AlertOption_CheckedChanged);
            // 
            // btnMessageShow
            // 
            this.btnMessageShow.Location = new System.Drawing.Point(70, 72);
            this.btnMessageShow.Name = "btnMessageShow";
            this.btnMessageShow.Size = new System.Drawing.Size(100, 24);
            this.btnMessageShow.TabIndex = 5;
            this.btnMessageShow.Text = "Go Live";
            this.btnMessageShow.Click += new System.EventHandler(this.btnMessageShow_Click);
            // 
            // btnMessageStop
            // 
            this.btnMessageStop.Location = new System.Drawing.Point(176, 72);
            this.btnMessageStop.Name = "btnMessageStop";
            this.btnMessageStop.Size = new System.Drawing.Size(100, 24);
            this.btnMessageStop.TabIndex = 6;
            this.btnMessageStop.Text = "Stop Alert";
            this.btnMessageStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnMessageClearHistory
            // 
            this.btnMessageClearHistory.Location = new System.Drawing.Point(354, 72);
            this.btnMessageClearHistory.Name = "btnMessageClearHistory";
            this.btnMessageClearHistory.Size = new System.Drawing.Size(100, 24);
            this.btnMessageClearHistory.TabIndex = 7;
            this.btnMessageClearHistory.Text = "Clear History";
            this.btnMessageClearHistory.Click += new System.EventHandler(this.btnMessageClearHistory_Click);
            // 
            // groupBoxPrefix
            // 
            this.groupBoxPrefix.Controls.Add(this.labelPrefix);
            this.groupBoxPrefix.Controls.Add(this.textBoxPrefix);
            this.groupBoxPrefix.Controls.Add(this.labelPrefixAlert);
            this.groupBoxPrefix.Controls.Add(this.cbPrefixAlert);
            this.groupBoxPrefix.Controls.Add(this.checkBoxPrefixScroll);
            this.groupBoxPrefix.Controls.Add(this.checkBoxPrefixFlash);
            this.groupBoxPrefix.Controls.Add(this.checkBoxPrefixTransparent);
            this.groupBoxPrefix.Controls.Add(this.btnPrefixShow);
            this.groupBoxPrefix.Controls.Add(this.btnPrefixStop);
            this.groupBoxPrefix.Controls.Add(this.btnPrefixClearHistory);
            this.groupBoxPrefix.Location = new System.Drawing.Point(8, 114);
            this.groupBoxPrefix.Name = "groupBoxPrefix";
            this.groupBoxPrefix.Size = new System.Drawing.Size(464, 130);
            this.groupBoxPrefix.TabIndex = 1;
            this.groupBoxPrefix.TabStop = false;
            this.groupBoxPrefix.Text = "Prefix Message";
            // 
            // labelPrefix
            // 
            this.labelPrefix.AutoSize = true;
            this.labelPrefix.Location = new System.Drawing.Point(8, 24);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.Size = new System.Drawing.Size(36, 13);
            this.labelPrefix.TabIndex = 0;
            this.labelPrefix.Text = "Prefix:";
            // 
            // textBoxPrefix
            // 
            this.textBoxPrefix.Location = new System.Drawing.Point(70, 20);
            this.textBoxPrefix.Name = "textBoxPrefix";
            this.textBoxPrefix.Size = new System.Drawing.Size(384, 20);
            this.textBoxPrefix.TabIndex = 1;
            // 
            // labelPrefixAlert
            // 
            this.labelPrefixAlert.AutoSize = true;
            this.labelPrefixAlert.Location = new System.Drawing.Point(8, 50);
            this.labelPrefixAlert.Name = "labelPrefixAlert";
            this.labelPrefixAlert.Size = new System.Drawing.Size(34, 13);
            this.labelPrefixAlert.TabIndex = 2;
            this.labelPrefixAlert.Text = "Alert:";
            // 
            // cbPrefixAlert
            // 
            this.cbPrefixAlert.FormattingEnabled = true;
            this.cbPrefixAlert.Location = new System.Drawing.Point(70, 46);
            this.cbPrefixAlert.MaxDropDownItems = 20;
            this.cbPrefixAlert.Name = "cbPrefixAlert";
            this.cbPrefixAlert.Size = new System.Drawing.Size(384, 21);
            this.cbPrefixAlert.TabIndex = 3;
            this.cbPrefixAlert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPrefixAlert_KeyDown);
            // 
            // checkBoxPrefixScroll
            // 
            this.checkBoxPrefixScroll.AutoSize = true;
            this.checkBoxPrefixScroll.Location = new System.Drawing.Point(70, 74);
            this.checkBoxPrefixScroll.Name = "checkBoxPrefixScroll";
            this.checkBoxPrefixScroll.Size = new System.Drawing.Size(52, 17);
            this.checkBoxPrefixScroll.TabIndex = 4;
            this.checkBoxPrefixScroll.Text = "Scroll";
            this.checkBoxPrefixScroll.CheckedChanged += new System.EventHandler(this.AlertOption_CheckedChanged);
            // 
            // checkBoxPrefixFlash
            // 
            this.checkBoxPrefixFlash.AutoSize = true;
            this.checkBoxPrefixFlash.Location = new System.Drawing.Point(150, 74);
            this.checkBoxPrefixFlash.Name = "checkBoxPrefixFlash";
            this.checkBoxPrefixFlash.Size = new System.Drawing.Size(51, 17);
            this.checkBoxPrefixFlash.TabIndex = 5;
            this.checkBoxPrefixFlash.Text = "Flash";
            this.checkBoxPrefixFlash.CheckedChanged += new System.EventHandler(this.AlertOption_CheckedChanged);
            // 
            // checkBoxPrefixTransparent
            // 
            this.checkBoxPrefixTransparent.AutoSize = true;
            this.checkBoxPrefixTransparent.Location = new System.Drawing.Point(230, 74);
            this.checkBoxPrefixTransparent.Name = "checkBoxPrefixTransparent";
            this.checkBoxPrefixTransparent.Size = new System.Drawing.Size(83, 17);
            this.checkBoxPrefixTransparent.TabIndex = 6;
            this.checkBoxPrefixTransparent.Text = "Transparent";
            this.checkBoxPrefixTransparent.CheckedChanged += new System.EventHandler(this.AlertOption_CheckedChanged);
            // 
            // btnPrefixShow
            // 
            this.btnPrefixShow.Location = new System.Drawing.Point(70, 98);
            this.btnPrefixShow.Name = "btnPrefixShow";
            this.btnPrefixShow.Size = new System.Drawing.Size(100, 24);
            this.btnPrefixShow.TabIndex = 7;
            this.btnPrefixShow.Text = "Go Live";
            this.btnPrefixShow.Click += new System.EventHandler(this.btnPrefixShow_Click);
            // 
            // btnPrefixStop
            // 
            this.btnPrefixStop.Location = new System.Drawing.Point(176, 98);
            this.btnPrefixStop.Name = "btnPrefixStop";
            this.btnPrefixStop.Size = new System.Drawing.Size(100, 24);
            this.btnPrefixStop.TabIndex = 8;
            this.btnPrefixStop.Text = "Stop Alert";
            this.btnPrefixStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPrefixClearHistory
            // 
            this.btnPrefixClearHistory.Location = new System.Drawing.Point(354, 98);
            this.btnPrefixClearHistory.Name = "btnPrefixClearHistory";
            this.btnPrefixClearHistory.Size = new System.Drawing.Size(100, 24);
            this.btnPrefixClearHistory.TabIndex = 9;
            this.btnPrefixClearHistory.Text = "Clear History";
            this.btnPrefixClearHistory.Click += new System.EventHandler(this.btnPrefixClearHistory_Click);
            // 
            // groupBoxFullScreen
            // 
            this.groupBoxFullScreen.Controls.Add(this.labelQuickMessage);
            this.groupBoxFullScreen.Controls.Add(this.tbFullScreenAlert);
            this.groupBoxFullScreen.Controls.Add(this.btnFullScreenShow);
            this.groupBoxFullScreen.Controls.Add(this.btnFullScreenClear);
            this.groupBoxFullScreen.Controls.Add(this.btnFullScreenUndoClear);
            this.groupBoxFullScreen.Location = new System.Drawing.Point(8, 248);
            this.groupBoxFullScreen.Name = "groupBoxFullScreen";
            this.groupBoxFullScreen.Size = new System.Drawing.Size(464, 150);
            this.groupBoxFullScreen.TabIndex = 2;
            this.groupBoxFullScreen.TabStop = false;
            this.groupBoxFullScreen.Text = "Full Screen Message";
            // 
            // labelQuickMessage
            // 
            this.labelQuickMessage.AutoSize = true;
            this.labelQuickMessage.Location = new System.Drawing.Point(8, 20);
            this.labelQuickMessage.Name = "labelQuickMessage";
            this.labelQuickMessage.Size = new System.Drawing.Size(81, 13);
            this.labelQuickMessage.TabIndex = 0;
            this.labelQuickMessage.Text = "Quick Message";
            // 
            // tbFullScreenAlert
            // 
            this.tbFullScreenAlert.Location = new System.Drawing.Point(8, 38);
            this.tbFullScreenAlert.Multiline = true;
            this.tbFullScreenAlert.Name = "tbFullScreenAlert";
            this.tbFullScreenAlert.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFullScreenAlert.Size = new System.Drawing.Size(446, 74);
            this.tbFullScreenAlert.TabIndex = 1;
            // 
            // btnFullScreenShow
            // 
            this.btnFullScreenShow.Location = new System.Drawing.Point(8, 118);
            this.btnFullScreenShow.Name = "btnFullScreenShow";
            this.btnFullScreenShow.Size = new System.Drawing.Size(100, 24);
            this.btnFullScreenShow.TabIndex = 2;
            this.btnFullScreenShow.Text = "Go Live";
            this.btnFullScreenShow.Click += new System.EventHandler(this.btnFullScreenShow_Click);
            // 
            // btnFullScreenClear
            // 
            this.btnFullScreenClear.Location = new System.Drawing.Point(248, 118);
            this.btnFullScreenClear.Name = "btnFullScreenClear";
            this.btnFullScreenClear.Size = new System.Drawing.Size(100, 24);
            this.btnFullScreenClear.TabIndex = 3;
            this.btnFullScreenClear.Text = "Clear";
            this.btnFullScreenClear.Click += new System.EventHandler(this.btnFullScreenClear_Click);
            // 
            // btnFullScreenUndoClear
            // 
            this.btnFullScreenUndoClear.Enabled = false;
            this.btnFullScreenUndoClear.Location = new System.Drawing.Point(354, 118);
            this.btnFullScreenUndoClear.Name = "btnFullScreenUndoClear";
            this.btnFullScreenUndoClear.Size = new System.Drawing.Size(100, 24);
            this.btnFullScreenUndoClear.TabIndex = 4;
            this.btnFullScreenUndoClear.Text = "Undo Clear";
            this.btnFullScreenUndoClear.Click += new System.EventHandler(this.btnFullScreenUndoClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(372, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timerLanguage
            // 
            this.timerLanguage.Interval = 1000;
            this.timerLanguage.Tick += new System.EventHandler(this.timerLanguage_Tick);
            // 
            // FrmMessagePad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 436);
            this.Controls.Add(this.groupBoxGeneral);
            this.Controls.Add(this.groupBoxPrefix);
            this.Controls.Add(this.groupBoxFullScreen);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessagePad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Pad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMessagePad_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FrmMessagePad_VisibleChanged);
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxGeneral.PerformLayout();
            this.groupBoxPrefix.ResumeLayout(false);
            this.groupBoxPrefix.PerformLayout();
            this.groupBoxFullScreen.ResumeLayout(false);
            this.groupBoxFullScreen.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.Label labelMessageAlert;
        private System.Windows.Forms.ComboBox cbMessageAlert;
        private System.Windows.Forms.CheckBox checkBoxMessageScroll;
        private System.Windows.Forms.CheckBox checkBoxMessageFlash;
        private System.Windows.Forms.CheckBox checkBoxMessageTransparent;
        private System.Windows.Forms.Button btnMessageShow;
        private System.Windows.Forms.Button btnMessageStop;
        private System.Windows.Forms.Button btnMessageClearHistory;
        private System.Windows.Forms.GroupBox groupBoxPrefix;
        private System.Windows.Forms.Label labelPrefix;
        private System.Windows.Forms.TextBox textBoxPrefix;
        private System.Windows.Forms.Label labelPrefixAlert;
        private System.Windows.Forms.ComboBox cbPrefixAlert;
        private System.Windows.Forms.CheckBox checkBoxPrefixScroll;
        private System.Windows.Forms.CheckBox checkBoxPrefixFlash;
        private System.Windows.Forms.CheckBox checkBoxPrefixTransparent;
        private System.Windows.Forms.Button btnPrefixShow;
        private System.Windows.Forms.Button btnPrefixStop;
        private System.Windows.Forms.Button btnPrefixClearHistory;
        private System.Windows.Forms.GroupBox groupBoxFullScreen;
        private System.Windows.Forms.Label labelQuickMessage;
        private System.Windows.Forms.TextBox tbFullScreenAlert;
        private System.Windows.Forms.Button btnFullScreenShow;
        private System.Windows.Forms.Button btnFullScreenClear;
        private System.Windows.Forms.Button btnFullScreenUndoClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timerLanguage;
    }
}
