namespace Veldatra
{
    partial class FrmExportAndroid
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
            this.groupBoxDatabases = new System.Windows.Forms.GroupBox();
            this.checkedListBoxDatabases = new System.Windows.Forms.CheckedListBox();
            this.checkBoxDatabasesTickAll = new System.Windows.Forms.CheckBox();
            this.groupBoxBibles = new System.Windows.Forms.GroupBox();
            this.checkedListBoxBibles = new System.Windows.Forms.CheckedListBox();
            this.checkBoxBiblesTickAll = new System.Windows.Forms.CheckBox();
            this.groupBoxInstructions = new System.Windows.Forms.GroupBox();
            this.labelInstructions1 = new System.Windows.Forms.Label();
            this.labelInstructions2a = new System.Windows.Forms.Label();
            this.textBoxPIN = new System.Windows.Forms.TextBox();
            this.labelInstructions2b = new System.Windows.Forms.Label();
            this.labelInstructions3 = new System.Windows.Forms.Label();
            this.labelInstructions4 = new System.Windows.Forms.Label();
            this.labelInstructions5 = new System.Windows.Forms.Label();
            this.labelInstructions6 = new System.Windows.Forms.Label();
            this.groupBoxQRCode = new System.Windows.Forms.GroupBox();
            this.pictureBoxQRCode = new System.Windows.Forms.PictureBox();
            this.labelNote1 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxDatabases.SuspendLayout();
            this.groupBoxBibles.SuspendLayout();
            this.groupBoxInstructions.SuspendLayout();
            this.groupBoxQRCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDatabases
            // 
            this.groupBoxDatabases.Controls.Add(this.checkedListBoxDatabases);
            this.groupBoxDatabases.Controls.Add(this.checkBoxDatabasesTickAll);
            this.groupBoxDatabases.Location = new System.Drawing.Point(12, 12);
            this.groupBoxDatabases.Name = "groupBoxDatabases";
            this.groupBoxDatabases.Size = new System.Drawing.Size(230, 190);
            this.groupBoxDatabases.TabIndex = 0;
            this.groupBoxDatabases.TabStop = false;
            // 
            // checkedListBoxDatabases
            // 
            this.checkedListBoxDatabases.CheckOnClick = true;
            this.checkedListBoxDatabases.FormattingEnabled = true;
            this.checkedListBoxDatabases.Location = new System.Drawing.Point(10, 20);
            this.checkedListBoxDatabases.Name = "checkedListBoxDatabases";
            this.checkedListBoxDatabases.Size = new System.Drawing.Size(210, 139);
            this.checkedListBoxDatabases.TabIndex = 0;
            this.checkedListBoxDatabases.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ItemCheck);
            // 
            // checkBoxDatabasesTickAll
            // 
            this.checkBoxDatabasesTickAll.AutoSize = true;
            this.checkBoxDatabasesTickAll.Location = new System.Drawing.Point(10, 164);
            this.checkBoxDatabasesTickAll.Name = "checkBoxDatabasesTickAll";
            this.checkBoxDatabasesTickAll.TabIndex = 1;
            this.checkBoxDatabasesTickAll.UseVisualStyleBackColor = true;
            this.checkBoxDatabasesTickAll.CheckedChanged += new System.EventHandler(this.checkBoxTickAll_CheckedChanged);
            // 
            // groupBoxBibles
            // 
            this.groupBoxBibles.Controls.Add(this.checkedListBoxBibles);
            this.groupBoxBibles.Controls.Add(this.checkBoxBiblesTickAll);
            this.groupBoxBibles.Location = new System.Drawing.Point(12, 208);
            this.groupBoxBibles.Name = "groupBoxBibles";
            this.groupBoxBibles.Size = new System.Drawing.Size(230, 190);
            this.groupBoxBibles.TabIndex = 1;
            this.groupBoxBibles.TabStop = false;
            // 
            // checkedListBoxBibles
            // 
            this.checkedListBoxBibles.CheckOnClick = true;
            this.checkedListBoxBibles.FormattingEnabled = true;
            this.checkedListBoxBibles.Location = new System.Drawing.Point(10, 20);
            this.checkedListBoxBibles.Name = "checkedListBoxBibles";
            this.checkedListBoxBibles.Size = new System.Drawing.Size(210, 139);
            this.checkedListBoxBibles.TabIndex = 0;
            this.checkedListBoxBibles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ItemCheck);
            // 
            // checkBoxBiblesTickAll
            // 
            this.checkBoxBiblesTickAll.AutoSize = true;
            this.checkBoxBiblesTickAll.Location = new System.Drawing.Point(10, 164);
            this.checkBoxBiblesTickAll.Name = "checkBoxBiblesTickAll";
            this.checkBoxBiblesTickAll.TabIndex = 1;
            this.checkBoxBiblesTickAll.UseVisualStyleBackColor = true;
            this.checkBoxBiblesTickAll.CheckedChanged += new System.EventHandler(this.checkBoxTickAll_CheckedChanged);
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
            this.groupBoxInstructions.Location = new System.Drawing.Point(252, 12);
            this.groupBoxInstructions.Name = "groupBoxInstructions";
            this.groupBoxInstructions.Size = new System.Drawing.Size(330, 170);
            this.groupBoxInstructions.TabIndex = 2;
            this.groupBoxInstructions.TabStop = false;
            // 
            // labelInstructions1
            // 
            this.labelInstructions1.AutoSize = true;
            this.labelInstructions1.Location = new System.Drawing.Point(10, 22);
            this.labelInstructions1.Name = "labelInstructions1";
            // 
            // labelInstructions2a
            // 
            this.labelInstructions2a.AutoSize = true;
            this.labelInstructions2a.Location = new System.Drawing.Point(10, 46);
            this.labelInstructions2a.Name = "labelInstructions2a";
            // 
            // textBoxPIN
            // 
            this.textBoxPIN.Location = new System.Drawing.Point(90, 43);
            this.textBoxPIN.MaxLength = 6;
            this.textBoxPIN.Name = "textBoxPIN";
            this.textBoxPIN.Size = new System.Drawing.Size(70, 20);
            this.textBoxPIN.TabIndex = 0;
            this.textBoxPIN.TextChanged += new System.EventHandler(this.textBoxPIN_TextChanged);
            this.textBoxPIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPIN_KeyPress);
            // 
            // labelInstructions2b
            // 
            this.labelInstructions2b.AutoSize = true;
            this.labelInstructions2b.Location = new System.Drawing.Point(166, 46);
            this.labelInstructions2b.Name = "labelInstructions2b";
            // 
            // labelInstructions3
            // 
            this.labelInstructions3.AutoSize = true;
            this.labelInstructions3.Location = new System.Drawing.Point(10, 74);
            this.labelInstructions3.Name = "labelInstructions3";
            // 
            // labelInstructions4
            // 
            this.labelInstructions4.AutoSize = true;
            this.labelInstructions4.Location = new System.Drawing.Point(10, 98);
            this.labelInstructions4.Name = "labelInstructions4";
            // 
            // labelInstructions5
            // 
            this.labelInstructions5.AutoSize = true;
            this.labelInstructions5.Location = new System.Drawing.Point(10, 122);
            this.labelInstructions5.Name = "labelInstructions5";
            // 
            // labelInstructions6
            // 
            this.labelInstructions6.AutoSize = true;
            this.labelInstructions6.Location = new System.Drawing.Point(10, 146);
            this.labelInstructions6.Name = "labelInstructions6";
            // 
            // groupBoxQRCode
            // 
            this.groupBoxQRCode.Controls.Add(this.pictureBoxQRCode);
            this.groupBoxQRCode.Location = new System.Drawing.Point(252, 188);
            this.groupBoxQRCode.Name = "groupBoxQRCode";
            this.groupBoxQRCode.Size = new System.Drawing.Size(330, 210);
            this.groupBoxQRCode.TabIndex = 3;
            this.groupBoxQRCode.TabStop = false;
            // 
            // pictureBoxQRCode
            // 
            this.pictureBoxQRCode.Location = new System.Drawing.Point(75, 18);
            this.pictureBoxQRCode.Name = "pictureBoxQRCode";
            this.pictureBoxQRCode.Size = new System.Drawing.Size(180, 180);
            this.pictureBoxQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxQRCode.TabStop = false;
            // 
            // labelNote1
            // 
            this.labelNote1.Location = new System.Drawing.Point(12, 406);
            this.labelNote1.Name = "labelNote1";
            this.labelNote1.Size = new System.Drawing.Size(470, 32);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(492, 410);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 26);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FrmExportAndroid
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(594, 448);
            this.Controls.Add(this.groupBoxDatabases);
            this.Controls.Add(this.groupBoxBibles);
            this.Controls.Add(this.groupBoxInstructions);
            this.Controls.Add(this.groupBoxQRCode);
            this.Controls.Add(this.labelNote1);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExportAndroid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmExportAndroid_Load);
            this.groupBoxDatabases.ResumeLayout(false);
            this.groupBoxDatabases.PerformLayout();
            this.groupBoxBibles.ResumeLayout(false);
            this.groupBoxBibles.PerformLayout();
            this.groupBoxInstructions.ResumeLayout(false);
            this.groupBoxInstructions.PerformLayout();
            this.groupBoxQRCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRCode)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxDatabases;
        private System.Windows.Forms.CheckedListBox checkedListBoxDatabases;
        private System.Windows.Forms.CheckBox checkBoxDatabasesTickAll;
        private System.Windows.Forms.GroupBox groupBoxBibles;
        private System.Windows.Forms.CheckedListBox checkedListBoxBibles;
        private System.Windows.Forms.CheckBox checkBoxBiblesTickAll;
        private System.Windows.Forms.GroupBox groupBoxInstructions;
        private System.Windows.Forms.Label labelInstructions1;
        private System.Windows.Forms.Label labelInstructions2a;
        private System.Windows.Forms.TextBox textBoxPIN;
        private System.Windows.Forms.Label labelInstructions2b;
        private System.Windows.Forms.Label labelInstructions3;
        private System.Windows.Forms.Label labelInstructions4;
        private System.Windows.Forms.Label labelInstructions5;
        private System.Windows.Forms.Label labelInstructions6;
        private System.Windows.Forms.GroupBox groupBoxQRCode;
        private System.Windows.Forms.PictureBox pictureBoxQRCode;
        private System.Windows.Forms.Label labelNote1;
        private System.Windows.Forms.Button buttonClose;
    }
}
