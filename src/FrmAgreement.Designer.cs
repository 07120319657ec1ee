namespace Veldatra
{
    partial class FrmAgreement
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

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAgreement));
            this.btnAgree = new System.Windows.Forms.Button();
            this.richTextBoxEula = new System.Windows.Forms.RichTextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDoNotAgree = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnAgree
            // 
            this.btnAgree.AutoSize = true;
            this.btnAgree.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAgree.Image = global::Veldatra.Properties.Resources.Tick;
            this.btnAgree.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgree.Location = new System.Drawing.Point(95, 426);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnAgree.Size = new System.Drawing.Size(260, 26);
            this.btnAgree.TabIndex = 14;
            this.btnAgree.Text = "  I Agree - Continue To Veldatra";
            this.btnAgree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgree.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // richTextBoxEula
            // 
            this.richTextBoxEula.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxEula.Location = new System.Drawing.Point(12, 61);
            this.richTextBoxEula.Name = "richTextBoxEula";
            this.richTextBoxEula.ReadOnly = true;
            this.richTextBoxEula.Size = new System.Drawing.Size(426, 346);
            this.richTextBoxEula.TabIndex = 15;
            this.richTextBoxEula.Text = "";
            this.richTextBoxEula.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxEula_LinkClicked);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(66, 15);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(365, 41);
            this.labelDescription.TabIndex = 18;
            this.labelDescription.Text = "VeldaTra provides Lyrics projection for Christian Praise && Worship.";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(44, 44);
            this.panel1.TabIndex = 16;
            // 
            // btnDoNotAgree
            // 
            this.btnDoNotAgree.AutoSize = true;
            this.btnDoNotAgree.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDoNotAgree.Image = global::Veldatra.Properties.Resources.Delete;
            this.btnDoNotAgree.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoNotAgree.Location = new System.Drawing.Point(95, 465);
            this.btnDoNotAgree.Name = "btnDoNotAgree";
            this.btnDoNotAgree.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.btnDoNotAgree.Size = new System.Drawing.Size(260, 26);
            this.btnDoNotAgree.TabIndex = 19;
            this.btnDoNotAgree.Text = "  I Do Not Agree - Exit Veldatra Now";
            this.btnDoNotAgree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDoNotAgree.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // FrmAgreement
            // 
            this.AcceptButton = this.btnAgree;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDoNotAgree;
            this.ClientSize = new System.Drawing.Size(450, 521);
            this.Controls.Add(this.btnDoNotAgree);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnAgree);
            this.Controls.Add(this.richTextBoxEula);
            this.Controls.Add(this.labelDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAgreement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agreement";
            this.Load += new System.EventHandler(this.FrmAgreement_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAgree;
        private System.Windows.Forms.RichTextBox richTextBoxEula;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDoNotAgree;
    }
}
