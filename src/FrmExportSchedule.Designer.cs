namespace Veldatra
{
    partial class FrmExportSchedule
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
            this.groupBoxSchedule = new System.Windows.Forms.GroupBox();
            this.labelScheduleText1 = new System.Windows.Forms.Label();
            this.labelScheduleText2 = new System.Windows.Forms.Label();
            this.labelScheduleText3 = new System.Windows.Forms.Label();
            this.groupBoxExportTo = new System.Windows.Forms.GroupBox();
            this.textBoxExportFolder = new System.Windows.Forms.TextBox();
            this.toolStripLocation = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLocation = new System.Windows.Forms.ToolStripButton();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxSchedule.SuspendLayout();
            this.groupBoxExportTo.SuspendLayout();
            this.toolStripLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSchedule
            // 
            this.groupBoxSchedule.Controls.Add(this.labelScheduleText1);
            this.groupBoxSchedule.Controls.Add(this.labelScheduleText2);
            this.groupBoxSchedule.Controls.Add(this.labelScheduleText3);
            this.groupBoxSchedule.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSchedule.Name = "groupBoxSchedule";
            this.groupBoxSchedule.Size = new System.Drawing.Size(440, 150);
            this.groupBoxSchedule.TabIndex = 0;
            this.groupBoxSchedule.TabStop = false;
            // 
            // labelScheduleText1
            // 
            this.labelScheduleText1.Location = new System.Drawing.Point(10, 20);
            this.labelScheduleText1.Name = "labelScheduleText1";
            this.labelScheduleText1.Size = new System.Drawing.Size(420, 36);
            this.labelScheduleText1.TabIndex = 0;
            // 
            // labelScheduleText2
            // 
            this.labelScheduleText2.Location = new System.Drawing.Point(10, 60);
            this.labelScheduleText2.Name = "labelScheduleText2";
            this.labelScheduleText2.Size = new System.Drawing.Size(420, 36);
            this.labelScheduleText2.TabIndex = 1;
            // 
            // labelScheduleText3
            // 
            this.labelScheduleText3.Location = new System.Drawing.Point(10, 100);
            this.labelScheduleText3.Name = "labelScheduleText3";
            this.labelScheduleText3.Size = new System.Drawing.Size(420, 44);
            this.labelScheduleText3.TabIndex = 2;
            // 
            // groupBoxExportTo
            // 
            this.groupBoxExportTo.Controls.Add(this.textBoxExportFolder);
            this.groupBoxExportTo.Controls.Add(this.toolStripLocation);
            this.groupBoxExportTo.Location = new System.Drawing.Point(12, 170);
            this.groupBoxExportTo.Name = "groupBoxExportTo";
            this.groupBoxExportTo.Size = new System.Drawing.Size(440, 56);
            this.groupBoxExportTo.TabIndex = 1;
            this.groupBoxExportTo.TabStop = false;
            // 
            // textBoxExportFolder
            // 
            this.textBoxExportFolder.Location = new System.Drawing.Point(10, 22);
            this.textBoxExportFolder.Name = "textBoxExportFolder";
            this.textBoxExportFolder.Size = new System.Drawing.Size(384, 20);
            this.textBoxExportFolder.TabIndex = 0;
            // 
            // toolStripLocation
            // 
            this.toolStripLocation.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripLocation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLocation});
            this.toolStripLocation.Location = new System.Drawing.Point(400, 19);
            this.toolStripLocation.Name = "toolStripLocation";
            this.toolStripLocation.Size = new System.Drawing.Size(32, 25);
            this.toolStripLocation.TabIndex = 1;
            // 
            // toolStripButtonLocation
            // 
            this.toolStripButtonLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLocation.Name = "toolStripButtonLocation";
            this.toolStripButtonLocation.Text = "...";
            this.toolStripButtonLocation.Click += new System.EventHandler(this.toolStripButtonLocation_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(266, 236);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(90, 26);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(362, 236);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 26);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmExportSchedule
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(464, 274);
            this.Controls.Add(this.groupBoxSchedule);
            this.Controls.Add(this.groupBoxExportTo);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExportSchedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmExportSchedule_Load);
            this.groupBoxSchedule.ResumeLayout(false);
            this.groupBoxExportTo.ResumeLayout(false);
            this.groupBoxExportTo.PerformLayout();
            this.toolStripLocation.ResumeLayout(false);
            this.toolStripLocation.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxSchedule;
        private System.Windows.Forms.Label labelScheduleText1;
        private System.Windows.Forms.Label labelScheduleText2;
        private System.Windows.Forms.Label labelScheduleText3;
        private System.Windows.Forms.GroupBox groupBoxExportTo;
        private System.Windows.Forms.TextBox textBoxExportFolder;
        private System.Windows.Forms.ToolStrip toolStripLocation;
        private System.Windows.Forms.ToolStripButton toolStripButtonLocation;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
