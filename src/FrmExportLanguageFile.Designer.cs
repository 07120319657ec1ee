using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Veldatra
{


    partial class FrmExportLanguageFile : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton LocationBtn;
        private Label tbExportLocation;
        private OpenFileDialog OpenFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button BtnClose;
        private Button BtnOK;
        private Label labelExportTo;
        private GroupBox groupBoxLanguage;
        private Label labelFilename;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportLanguageFile));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.LocationBtn = new System.Windows.Forms.ToolStripButton();
            this.tbExportLocation = new System.Windows.Forms.Label();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.labelExportTo = new System.Windows.Forms.Label();
            this.groupBoxLanguage = new System.Windows.Forms.GroupBox();
            this.labelFilename = new System.Windows.Forms.Label();
            this.toolStrip2.SuspendLayout();
            this.groupBoxLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LocationBtn});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(453, 48);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(25, 24);
            this.toolStrip2.TabIndex = 51;
            // 
            // LocationBtn
            // 
            this.LocationBtn.AutoSize = false;
            this.LocationBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LocationBtn.Image = global::Veldatra.Properties.Resources.folder2;
            this.LocationBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LocationBtn.Name = "LocationBtn";
            this.LocationBtn.Size = new System.Drawing.Size(22, 22);
            this.LocationBtn.Tag = "";
            this.LocationBtn.Click += new System.EventHandler(this.LocationBtn_Click);
            // 
            // tbExportLocation
            // 
            this.tbExportLocation.BackColor = System.Drawing.SystemColors.Control;
            this.tbExportLocation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbExportLocation.Location = new System.Drawing.Point(16, 50);
            this.tbExportLocation.Name = "tbExportLocation";
            this.tbExportLocation.Size = new System.Drawing.Size(432, 22);
            this.tbExportLocation.TabIndex = 52;
            this.tbExportLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbExportLocation.Click += new System.EventHandler(this.tbExportLocation_Click);
            this.tbExportLocation.MouseEnter += new System.EventHandler(this.tbExportLocation_MouseEnter);
            this.tbExportLocation.MouseLeave += new System.EventHandler(this.tbExportLocation_MouseLeave);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "openFileDialog1";
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(267, 145);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(80, 24);
            this.BtnClose.TabIndex = 60;
            this.BtnClose.Text = "Cancel";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(171, 145);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 59;
            this.BtnOK.Text = "Export";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // labelExportTo
            // 
            this.labelExportTo.AutoSize = true;
            this.labelExportTo.Location = new System.Drawing.Point(15, 30);
            this.labelExportTo.Name = "labelExportTo";
            this.labelExportTo.Size = new System.Drawing.Size(126, 13);
            this.labelExportTo.TabIndex = 61;
            this.labelExportTo.Text = "Export Language File To:";
            // 
            // groupBoxLanguage
            // 
            this.groupBoxLanguage.Controls.Add(this.labelFilename);
            this.groupBoxLanguage.Controls.Add(this.tbExportLocation);
            this.groupBoxLanguage.Controls.Add(this.labelExportTo);
            this.groupBoxLanguage.Controls.Add(this.toolStrip2);
            this.groupBoxLanguage.Location = new System.Drawing.Point(12, 16);
            this.groupBoxLanguage.Name = "groupBoxLanguage";
            this.groupBoxLanguage.Size = new System.Drawing.Size(493, 113);
            this.groupBoxLanguage.TabIndex = 63;
            this.groupBoxLanguage.TabStop = false;
            this.groupBoxLanguage.Text = "groupBox1";
            // 
            // labelFilename
            // 
            this.labelFilename.AutoSize = true;
            this.labelFilename.Location = new System.Drawing.Point(15, 86);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new System.Drawing.Size(97, 13);
            this.labelFilename.TabIndex = 62;
            this.labelFilename.Text = "Exported Filename:";
            // 
            // FrmExportLanguageFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(517, 185);
            this.Controls.Add(this.groupBoxLanguage);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExportLanguageFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export Language File";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmExportLanguageFile_KeyDown);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBoxLanguage.ResumeLayout(false);
            this.groupBoxLanguage.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
