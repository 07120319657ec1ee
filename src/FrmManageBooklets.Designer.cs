namespace Veldatra
{
    partial class FrmManageBooklets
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
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.listViewBooklets = new System.Windows.Forms.ListView();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.AddBtn = new System.Windows.Forms.Button();
            this.RenameBtn = new System.Windows.Forms.Button();
            this.SaveAsBtn = new System.Windows.Forms.Button();
            this.CopyToBtn = new System.Windows.Forms.Button();
            this.DelBtn = new System.Windows.Forms.Button();
            this.groupBoxTemplates = new System.Windows.Forms.GroupBox();
            this.LoadTemplateBtn = new System.Windows.Forms.Button();
            this.SaveTemplateBtn = new System.Windows.Forms.Button();
            this.SaveDefaultTemplateBtn = new System.Windows.Forms.Button();
            this.OpenTemplatesFolderBtn = new System.Windows.Forms.Button();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxTemplates.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewBooklets
            // 
            this.listViewBooklets.Location = new System.Drawing.Point(12, 12);
            this.listViewBooklets.Size = new System.Drawing.Size(260, 300);
            this.listViewBooklets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            this.listViewBooklets.FullRowSelect = true;
            this.listViewBooklets.HideSelection = false;
            this.listViewBooklets.MultiSelect = false;
            this.listViewBooklets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewBooklets.UseCompatibleStateImageBehavior = false;
            this.listViewBooklets.View = System.Windows.Forms.View.Details;
            this.listViewBooklets.SelectedIndexChanged += new System.EventHandler(this.listViewBooklets_SelectedIndexChanged);
            this.listViewBooklets.Name = "listViewBooklets";
            this.columnHeader1.Width = 236;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 322);
            this.labelTitle.Name = "labelTitle";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(12, 340);
            this.textBoxName.Size = new System.Drawing.Size(260, 20);
            this.textBoxName.MaxLength = 100;
            this.textBoxName.Name = "textBoxName";
            // 
            // AddBtn
            // 
            this.AddBtn.Location = new System.Drawing.Point(284, 12);
            this.AddBtn.Size = new System.Drawing.Size(110, 26);
            this.AddBtn.UseVisualStyleBackColor = true;
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            this.AddBtn.Name = "AddBtn";
            // 
            // RenameBtn
            // 
            this.RenameBtn.Location = new System.Drawing.Point(284, 44);
            this.RenameBtn.Size = new System.Drawing.Size(110, 26);
            this.RenameBtn.UseVisualStyleBackColor = true;
            this.RenameBtn.Click += new System.EventHandler(this.RenameBtn_Click);
            this.RenameBtn.Name = "RenameBtn";
            // 
            // SaveAsBtn
            // 
            this.SaveAsBtn.Location = new System.Drawing.Point(284, 76);
            this.SaveAsBtn.Size = new System.Drawing.Size(110, 26);
            this.SaveAsBtn.UseVisualStyleBackColor = true;
            this.SaveAsBtn.Click += new System.EventHandler(this.SaveAsBtn_Click);
            this.SaveAsBtn.Name = "SaveAsBtn";
            // 
            // CopyToBtn
            // 
            this.CopyToBtn.Location = new System.Drawing.Point(284, 108);
            this.CopyToBtn.Size = new System.Drawing.Size(110, 26);
            this.CopyToBtn.UseVisualStyleBackColor = true;
            this.CopyToBtn.Click += new System.EventHandler(this.CopyToBtn_Click);
            this.CopyToBtn.Name = "CopyToBtn";
            // 
            // DelBtn
            // 
            this.DelBtn.Location = new System.Drawing.Point(284, 140);
            this.DelBtn.Size = new System.Drawing.Size(110, 26);
            this.DelBtn.UseVisualStyleBackColor = true;
            this.DelBtn.Click += new System.EventHandler(this.DelBtn_Click);
            this.DelBtn.Name = "DelBtn";
            // 
            // groupBoxTemplates
            // 
            this.groupBoxTemplates.Location = new System.Drawing.Point(284, 180);
            this.groupBoxTemplates.Size = new System.Drawing.Size(110, 146);
            this.groupBoxTemplates.TabStop = false;
            this.groupBoxTemplates.Name = "groupBoxTemplates";
            // 
            // LoadTemplateBtn
            // 
            this.LoadTemplateBtn.Location = new System.Drawing.Point(8, 20);
            this.LoadTemplateBtn.Size = new System.Drawing.Size(94, 26);
            this.LoadTemplateBtn.UseVisualStyleBackColor = true;
            this.LoadTemplateBtn.Click += new System.EventHandler(this.LoadTemplateBtn_Click);
            this.LoadTemplateBtn.Name = "LoadTemplateBtn";
            this.groupBoxTemplates.Controls.Add(this.LoadTemplateBtn);
            // 
            // SaveTemplateBtn
            // 
            this.SaveTemplateBtn.Location = new System.Drawing.Point(8, 50);
            this.SaveTemplateBtn.Size = new System.Drawing.Size(94, 26);
            this.SaveTemplateBtn.UseVisualStyleBackColor = true;
            this.SaveTemplateBtn.Click += new System.EventHandler(this.SaveTemplateBtn_Click);
            this.SaveTemplateBtn.Name = "SaveTemplateBtn";
            this.groupBoxTemplates.Controls.Add(this.SaveTemplateBtn);
            // 
            // SaveDefaultTemplateBtn
            // 
            this.SaveDefaultTemplateBtn.Location = new System.Drawing.Point(8, 80);
            this.SaveDefaultTemplateBtn.Size = new System.Drawing.Size(94, 26);
            this.SaveDefaultTemplateBtn.UseVisualStyleBackColor = true;
            this.SaveDefaultTemplateBtn.Click += new System.EventHandler(this.SaveDefaultTemplateBtn_Click);
            this.SaveDefaultTemplateBtn.Name = "SaveDefaultTemplateBtn";
            this.groupBoxTemplates.Controls.Add(this.SaveDefaultTemplateBtn);
            // 
            // OpenTemplatesFolderBtn
            // 
            this.OpenTemplatesFolderBtn.Location = new System.Drawing.Point(8, 110);
            this.OpenTemplatesFolderBtn.Size = new System.Drawing.Size(94, 26);
            this.OpenTemplatesFolderBtn.UseVisualStyleBackColor = true;
            this.OpenTemplatesFolderBtn.Click += new System.EventHandler(this.OpenTemplatesFolderBtn_Click);
            this.OpenTemplatesFolderBtn.Name = "OpenTemplatesFolderBtn";
            this.groupBoxTemplates.Controls.Add(this.OpenTemplatesFolderBtn);
            this.OpenTemplatesFolderBtn.Text = "...";
            // 
            // CloseBtn
            // 
            this.CloseBtn.Location = new System.Drawing.Point(284, 336);
            this.CloseBtn.Size = new System.Drawing.Size(110, 26);
            this.CloseBtn.UseVisualStyleBackColor = true;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            this.CloseBtn.Name = "CloseBtn";
            // 
            // FrmManageBooklets
            // 
            this.CancelButton = this.CloseBtn;
            this.ClientSize = new System.Drawing.Size(406, 374);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmManageBooklets_Load);
            this.Controls.Add(this.listViewBooklets);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.AddBtn);
            this.Controls.Add(this.RenameBtn);
            this.Controls.Add(this.SaveAsBtn);
            this.Controls.Add(this.CopyToBtn);
            this.Controls.Add(this.DelBtn);
            this.Controls.Add(this.groupBoxTemplates);
            this.Controls.Add(this.CloseBtn);
            this.Name = "FrmManageBooklets";
            this.groupBoxTemplates.ResumeLayout(false);
            this.groupBoxTemplates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView listViewBooklets;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button AddBtn;
        private System.Windows.Forms.Button RenameBtn;
        private System.Windows.Forms.Button SaveAsBtn;
        private System.Windows.Forms.Button CopyToBtn;
        private System.Windows.Forms.Button DelBtn;
        private System.Windows.Forms.GroupBox groupBoxTemplates;
        private System.Windows.Forms.Button LoadTemplateBtn;
        private System.Windows.Forms.Button SaveTemplateBtn;
        private System.Windows.Forms.Button SaveDefaultTemplateBtn;
        private System.Windows.Forms.Button OpenTemplatesFolderBtn;
        private System.Windows.Forms.Button CloseBtn;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
