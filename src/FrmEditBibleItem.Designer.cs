namespace Veldatra
{
    partial class FrmEditBibleItem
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelR1 = new System.Windows.Forms.Label();
            this.comboR1 = new System.Windows.Forms.ComboBox();
            this.labelR2 = new System.Windows.Forms.Label();
            this.comboR2 = new System.Windows.Forms.ComboBox();
            this.SwapBtn = new System.Windows.Forms.Button();
            this.labelPassage = new System.Windows.Forms.Label();
            this.tbPassage = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Size = new System.Drawing.Size(396, 150);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Change Bible Passage Details";
            this.groupBox1.Controls.Add(this.labelR1);
            this.groupBox1.Controls.Add(this.comboR1);
            this.groupBox1.Controls.Add(this.labelR2);
            this.groupBox1.Controls.Add(this.comboR2);
            this.groupBox1.Controls.Add(this.SwapBtn);
            this.groupBox1.Controls.Add(this.labelPassage);
            this.groupBox1.Controls.Add(this.tbPassage);
            this.groupBox1.Name = "groupBox1";
            // 
            // labelR1
            // 
            this.labelR1.Location = new System.Drawing.Point(10, 27);
            this.labelR1.Size = new System.Drawing.Size(120, 18);
            this.labelR1.TabIndex = 2;
            this.labelR1.Text = "Region 1 Version:";
            this.labelR1.Name = "labelR1";
            // 
            // comboR1
            // 
            this.comboR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboR1.Location = new System.Drawing.Point(135, 24);
            this.comboR1.Size = new System.Drawing.Size(250, 21);
            this.comboR1.TabIndex = 3;
            this.comboR1.Name = "comboR1";
            // 
            // labelR2
            // 
            this.labelR2.Location = new System.Drawing.Point(10, 57);
            this.labelR2.Size = new System.Drawing.Size(120, 18);
            this.labelR2.TabIndex = 4;
            this.labelR2.Text = "Region 2 Version:";
            this.labelR2.Name = "labelR2";
            // 
            // comboR2
            // 
            this.comboR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboR2.Location = new System.Drawing.Point(135, 54);
            this.comboR2.Size = new System.Drawing.Size(250, 21);
            this.comboR2.TabIndex = 5;
            this.comboR2.Name = "comboR2";
            // 
            // SwapBtn
            // 
            this.SwapBtn.Location = new System.Drawing.Point(135, 82);
            this.SwapBtn.Size = new System.Drawing.Size(250, 24);
            this.SwapBtn.TabIndex = 6;
            this.SwapBtn.Text = "Swap Region1 with Region2";
            this.SwapBtn.UseVisualStyleBackColor = true;
            this.SwapBtn.Name = "SwapBtn";
            this.SwapBtn.Click += new System.EventHandler(this.SwapBtn_Click);
            // 
            // labelPassage
            // 
            this.labelPassage.Location = new System.Drawing.Point(10, 117);
            this.labelPassage.Size = new System.Drawing.Size(120, 18);
            this.labelPassage.TabIndex = 7;
            this.labelPassage.Text = "Bible Passage:";
            this.labelPassage.Name = "labelPassage";
            // 
            // tbPassage
            // 
            this.tbPassage.Location = new System.Drawing.Point(135, 114);
            this.tbPassage.Size = new System.Drawing.Size(250, 20);
            this.tbPassage.TabIndex = 8;
            this.tbPassage.Name = "tbPassage";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(252, 172);
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 9;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(333, 172);
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 10;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmEditBibleItem
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(420, 206);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditBibleItem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Bible Item";
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Load += new System.EventHandler(this.FrmEditBibleItem_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelR1;
        private System.Windows.Forms.ComboBox comboR1;
        private System.Windows.Forms.Label labelR2;
        private System.Windows.Forms.ComboBox comboR2;
        private System.Windows.Forms.Button SwapBtn;
        private System.Windows.Forms.Label labelPassage;
        private System.Windows.Forms.TextBox tbPassage;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
