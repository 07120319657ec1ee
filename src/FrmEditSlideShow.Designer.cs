namespace Veldatra
{
    partial class FrmEditSlideShow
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
            this.labelFolder = new System.Windows.Forms.Label();
            this.labelImagesCount = new System.Windows.Forms.Label();
            this.labelDisplayOrder = new System.Windows.Forms.Label();
            this.comboBoxDisplayOrder = new System.Windows.Forms.ComboBox();
            this.labelSlideTransition = new System.Windows.Forms.Label();
            this.toolStripSlideTransition = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBoxSlideTransition = new System.Windows.Forms.ToolStripComboBox();
            this.labelRotateGap = new System.Windows.Forms.Label();
            this.numericUpDownRotateGap = new System.Windows.Forms.NumericUpDown();
            this.labelMaxImages = new System.Windows.Forms.Label();
            this.numericUpDownMaxImages = new System.Windows.Forms.NumericUpDown();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.toolStripSlideTransition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRotateGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxImages)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFolder
            // 
            this.labelFolder.AutoEllipsis = true;
            this.labelFolder.Location = new System.Drawing.Point(12, 9);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(360, 18);
            this.labelFolder.TabIndex = 0;
            // 
            // labelImagesCount
            // 
            this.labelImagesCount.Location = new System.Drawing.Point(12, 30);
            this.labelImagesCount.Name = "labelImagesCount";
            this.labelImagesCount.Size = new System.Drawing.Size(360, 18);
            this.labelImagesCount.TabIndex = 1;
            this.labelImagesCount.Text = "Images Count";
            // 
            // labelDisplayOrder
            // 
            this.labelDisplayOrder.Location = new System.Drawing.Point(12, 60);
            this.labelDisplayOrder.Name = "labelDisplayOrder";
            this.labelDisplayOrder.Size = new System.Drawing.Size(150, 18);
            this.labelDisplayOrder.TabIndex = 2;
            this.labelDisplayOrder.Text = "Display Order";
            // 
            // comboBoxDisplayOrder
            // 
            this.comboBoxDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayOrder.Location = new System.Drawing.Point(168, 57);
            this.comboBoxDisplayOrder.Name = "comboBoxDisplayOrder";
            this.comboBoxDisplayOrder.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDisplayOrder.TabIndex = 3;
            // 
            // labelSlideTransition
            // 
            this.labelSlideTransition.Location = new System.Drawing.Point(12, 90);
            this.labelSlideTransition.Name = "labelSlideTransition";
            this.labelSlideTransition.Size = new System.Drawing.Size(150, 18);
            this.labelSlideTransition.TabIndex = 4;
            this.labelSlideTransition.Text = "Slide Transition";
            // 
            // toolStripSlideTransition
            // 
            this.toolStripSlideTransition.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSlideTransition.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSlideTransition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxSlideTransition});
            this.toolStripSlideTransition.Location = new System.Drawing.Point(165, 85);
            this.toolStripSlideTransition.Name = "toolStripSlideTransition";
            this.toolStripSlideTransition.Size = new System.Drawing.Size(210, 25);
            this.toolStripSlideTransition.TabIndex = 5;
            // 
            // toolStripComboBoxSlideTransition
            // 
            this.toolStripComboBoxSlideTransition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxSlideTransition.Name = "toolStripComboBoxSlideTransition";
            this.toolStripComboBoxSlideTransition.Size = new System.Drawing.Size(196, 25);
            // 
            // labelRotateGap
            // 
            this.labelRotateGap.Location = new System.Drawing.Point(12, 122);
            this.labelRotateGap.Name = "labelRotateGap";
            this.labelRotateGap.Size = new System.Drawing.Size(150, 18);
            this.labelRotateGap.TabIndex = 6;
            this.labelRotateGap.Text = "Rotate Gap (seconds)";
            // 
            // numericUpDownRotateGap
            // 
            this.numericUpDownRotateGap.Location = new System.Drawing.Point(168, 120);
            this.numericUpDownRotateGap.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDownRotateGap.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRotateGap.Name = "numericUpDownRotateGap";
            this.numericUpDownRotateGap.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownRotateGap.TabIndex = 7;
            this.numericUpDownRotateGap.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelMaxImages
            // 
            this.labelMaxImages.Location = new System.Drawing.Point(12, 152);
            this.labelMaxImages.Name = "labelMaxImages";
            this.labelMaxImages.Size = new System.Drawing.Size(150, 18);
            this.labelMaxImages.TabIndex = 8;
            this.labelMaxImages.Text = "Maximum Images";
            // 
            // numericUpDownMaxImages
            // 
            this.numericUpDownMaxImages.Location = new System.Drawing.Point(168, 150);
            this.numericUpDownMaxImages.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownMaxImages.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMaxImages.Name = "numericUpDownMaxImages";
            this.numericUpDownMaxImages.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownMaxImages.TabIndex = 9;
            this.numericUpDownMaxImages.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(216, 188);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 10;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(297, 188);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 11;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmEditSlideShow
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(384, 225);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.labelImagesCount);
            this.Controls.Add(this.labelDisplayOrder);
            this.Controls.Add(this.comboBoxDisplayOrder);
            this.Controls.Add(this.labelSlideTransition);
            this.Controls.Add(this.toolStripSlideTransition);
            this.Controls.Add(this.labelRotateGap);
            this.Controls.Add(this.numericUpDownRotateGap);
            this.Controls.Add(this.labelMaxImages);
            this.Controls.Add(this.numericUpDownMaxImages);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditSlideShow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Slide Show";
            this.Load += new System.EventHandler(this.FrmEditSlideShow_Load);
            this.toolStripSlideTransition.ResumeLayout(false);
            this.toolStripSlideTransition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRotateGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxImages)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.Label labelImagesCount;
        private System.Windows.Forms.Label labelDisplayOrder;
        private System.Windows.Forms.ComboBox comboBoxDisplayOrder;
        private System.Windows.Forms.Label labelSlideTransition;
        private System.Windows.Forms.ToolStrip toolStripSlideTransition;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSlideTransition;
        private System.Windows.Forms.Label labelRotateGap;
        private System.Windows.Forms.NumericUpDown numericUpDownRotateGap;
        private System.Windows.Forms.Label labelMaxImages;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxImages;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
