namespace Veldatra
{
    partial class FrmManageSchedules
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
            this.Def_TransSlides = new System.Windows.Forms.ToolStripComboBox();
            this.Def_TransItem = new System.Windows.Forms.ToolStripComboBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.listViewSchedules = new System.Windows.Forms.ListView();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.AddNewBtn = new System.Windows.Forms.Button();
            this.RenameBtn = new System.Windows.Forms.Button();
            this.CopyToBtn = new System.Windows.Forms.Button();
            this.DeleteBtn = new System.Windows.Forms.Button();
            this.DefgroupBox4 = new System.Windows.Forms.GroupBox();
            this.toolStripTransitions = new System.Windows.Forms.ToolStrip();
            this.DefgroupBox2 = new System.Windows.Forms.GroupBox();
            this.comboImageMode = new System.Windows.Forms.ComboBox();
            this.textBoxBackground = new System.Windows.Forms.TextBox();
            this.BackgroundImageBtn = new System.Windows.Forms.Button();
            this.NoImageBtn = new System.Windows.Forms.Button();
            this.BackColourBtn = new System.Windows.Forms.Button();
            this.AssignMediaBtn = new System.Windows.Forms.Button();
            this.comboHead = new System.Windows.Forms.ComboBox();
            this.comboHeadAlign = new System.Windows.Forms.ComboBox();
            this.comboRegion = new System.Windows.Forms.ComboBox();
            this.comboVAlign = new System.Windows.Forms.ComboBox();
            this.comboLayout = new System.Windows.Forms.ComboBox();
            this.checkBoxShadow = new System.Windows.Forms.CheckBox();
            this.checkBoxOutline = new System.Windows.Forms.CheckBox();
            this.checkBoxNotations = new System.Windows.Forms.CheckBox();
            this.checkBoxToZero = new System.Windows.Forms.CheckBox();
            this.GroupBoxFontRegion1 = new System.Windows.Forms.GroupBox();
            this.comboFont1 = new System.Windows.Forms.ComboBox();
            this.upDownSize1 = new System.Windows.Forms.NumericUpDown();
            this.comboAlign1 = new System.Windows.Forms.ComboBox();
            this.Colour1Btn = new System.Windows.Forms.Button();
            this.GroupBoxFontRegion2 = new System.Windows.Forms.GroupBox();
            this.comboFont2 = new System.Windows.Forms.ComboBox();
            this.upDownSize2 = new System.Windows.Forms.NumericUpDown();
            this.comboAlign2 = new System.Windows.Forms.ComboBox();
            this.Colour2Btn = new System.Windows.Forms.Button();
            this.groupBoxTemplates = new System.Windows.Forms.GroupBox();
            this.LoadTemplateBtn = new System.Windows.Forms.Button();
            this.SaveTemplateBtn = new System.Windows.Forms.Button();
            this.SaveDefaultTemplateBtn = new System.Windows.Forms.Button();
            this.OpenTemplatesFolderBtn = new System.Windows.Forms.Button();
            this.ApplyDefaultsBtn = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.DefgroupBox4.SuspendLayout();
            this.DefgroupBox2.SuspendLayout();
            this.GroupBoxFontRegion1.SuspendLayout();
            this.GroupBoxFontRegion2.SuspendLayout();
            this.groupBoxTemplates.SuspendLayout();
            this.toolStripTransitions.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewSchedules
            // 
            this.listViewSchedules.Location = new System.Drawing.Point(12, 12);
            this.listViewSchedules.Size = new System.Drawing.Size(230, 330);
            this.listViewSchedules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            this.listViewSchedules.FullRowSelect = true;
            this.listViewSchedules.HideSelection = false;
            this.listViewSchedules.MultiSelect = false;
            this.listViewSchedules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewSchedules.UseCompatibleStateImageBehavior = false;
            this.listViewSchedules.View = System.Windows.Forms.View.Details;
            this.listViewSchedules.SelectedIndexChanged += new System.EventHandler(this.listViewSchedules_SelectedIndexChanged);
            this.listViewSchedules.Name = "listViewSchedules";
            this.columnHeader1.Width = 206;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 350);
            this.labelTitle.Name = "labelTitle";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(12, 368);
            this.textBoxName.Size = new System.Drawing.Size(230, 20);
            this.textBoxName.MaxLength = 100;
            this.textBoxName.Name = "textBoxName";
            // 
            // AddNewBtn
            // 
            this.AddNewBtn.Location = new System.Drawing.Point(12, 396);
            this.AddNewBtn.Size = new System.Drawing.Size(55, 26);
            this.AddNewBtn.UseVisualStyleBackColor = true;
            this.AddNewBtn.Click += new System.EventHandler(this.AddNewBtn_Click);
            this.AddNewBtn.Name = "AddNewBtn";
            // 
            // RenameBtn
            // 
            this.RenameBtn.Location = new System.Drawing.Point(70, 396);
            this.RenameBtn.Size = new System.Drawing.Size(55, 26);
            this.RenameBtn.UseVisualStyleBackColor = true;
            this.RenameBtn.Click += new System.EventHandler(this.RenameBtn_Click);
            this.RenameBtn.Name = "RenameBtn";
            // 
            // CopyToBtn
            // 
            this.CopyToBtn.Location = new System.Drawing.Point(128, 396);
            this.CopyToBtn.Size = new System.Drawing.Size(55, 26);
            this.CopyToBtn.UseVisualStyleBackColor = true;
            this.CopyToBtn.Click += new System.EventHandler(this.CopyToBtn_Click);
            this.CopyToBtn.Name = "CopyToBtn";
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.Location = new System.Drawing.Point(186, 396);
            this.DeleteBtn.Size = new System.Drawing.Size(55, 26);
            this.DeleteBtn.UseVisualStyleBackColor = true;
            this.DeleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
            this.DeleteBtn.Name = "DeleteBtn";
            // 
            // DefgroupBox4
            // 
            this.DefgroupBox4.Location = new System.Drawing.Point(252, 12);
            this.DefgroupBox4.Size = new System.Drawing.Size(470, 410);
            this.DefgroupBox4.TabStop = false;
            this.DefgroupBox4.Name = "DefgroupBox4";
            // 
            // toolStripTransitions
            // 
            this.toolStripTransitions.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTransitions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTransitions.Location = new System.Drawing.Point(8, 18);
            this.toolStripTransitions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Def_TransItem, this.Def_TransSlides });
            this.toolStripTransitions.Name = "toolStripTransitions";
            this.DefgroupBox4.Controls.Add(this.toolStripTransitions);
            this.Def_TransItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Def_TransItem.Name = "Def_TransItem";
            this.Def_TransItem.Size = new System.Drawing.Size(150, 25);
            this.Def_TransItem.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.Def_TransSlides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Def_TransSlides.Name = "Def_TransSlides";
            this.Def_TransSlides.Size = new System.Drawing.Size(150, 25);
            this.Def_TransSlides.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // DefgroupBox2
            // 
            this.DefgroupBox2.Location = new System.Drawing.Point(8, 48);
            this.DefgroupBox2.Size = new System.Drawing.Size(454, 78);
            this.DefgroupBox2.TabStop = false;
            this.DefgroupBox2.Name = "DefgroupBox2";
            this.DefgroupBox4.Controls.Add(this.DefgroupBox2);
            // 
            // comboImageMode
            // 
            this.comboImageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImageMode.Location = new System.Drawing.Point(8, 20);
            this.comboImageMode.Size = new System.Drawing.Size(130, 21);
            this.comboImageMode.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboImageMode.Name = "comboImageMode";
            this.DefgroupBox2.Controls.Add(this.comboImageMode);
            // 
            // textBoxBackground
            // 
            this.textBoxBackground.Location = new System.Drawing.Point(146, 20);
            this.textBoxBackground.Size = new System.Drawing.Size(260, 20);
            this.textBoxBackground.ReadOnly = true;
            this.textBoxBackground.Name = "textBoxBackground";
            this.DefgroupBox2.Controls.Add(this.textBoxBackground);
            // 
            // BackgroundImageBtn
            // 
            this.BackgroundImageBtn.Location = new System.Drawing.Point(412, 18);
            this.BackgroundImageBtn.Size = new System.Drawing.Size(32, 24);
            this.BackgroundImageBtn.UseVisualStyleBackColor = true;
            this.BackgroundImageBtn.Text = "...";
            this.BackgroundImageBtn.Click += new System.EventHandler(this.BackgroundImageBtn_Click);
            this.BackgroundImageBtn.Name = "BackgroundImageBtn";
            this.DefgroupBox2.Controls.Add(this.BackgroundImageBtn);
            // 
            // NoImageBtn
            // 
            this.NoImageBtn.Location = new System.Drawing.Point(8, 46);
            this.NoImageBtn.Size = new System.Drawing.Size(130, 24);
            this.NoImageBtn.UseVisualStyleBackColor = true;
            this.NoImageBtn.Click += new System.EventHandler(this.NoImageBtn_Click);
            this.NoImageBtn.Name = "NoImageBtn";
            this.DefgroupBox2.Controls.Add(this.NoImageBtn);
            // 
            // BackColourBtn
            // 
            this.BackColourBtn.Location = new System.Drawing.Point(146, 46);
            this.BackColourBtn.Size = new System.Drawing.Size(120, 24);
            this.BackColourBtn.UseVisualStyleBackColor = true;
            this.BackColourBtn.Click += new System.EventHandler(this.BackColourBtn_Click);
            this.BackColourBtn.Name = "BackColourBtn";
            this.DefgroupBox2.Controls.Add(this.BackColourBtn);
            // 
            // AssignMediaBtn
            // 
            this.AssignMediaBtn.Location = new System.Drawing.Point(272, 46);
            this.AssignMediaBtn.Size = new System.Drawing.Size(134, 24);
            this.AssignMediaBtn.UseVisualStyleBackColor = true;
            this.AssignMediaBtn.Click += new System.EventHandler(this.AssignMediaBtn_Click);
            this.AssignMediaBtn.Name = "AssignMediaBtn";
            this.DefgroupBox2.Controls.Add(this.AssignMediaBtn);
            // 
            // comboHead
            // 
            this.comboHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHead.Location = new System.Drawing.Point(8, 134);
            this.comboHead.Size = new System.Drawing.Size(150, 21);
            this.comboHead.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboHead.Name = "comboHead";
            this.DefgroupBox4.Controls.Add(this.comboHead);
            // 
            // comboHeadAlign
            // 
            this.comboHeadAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHeadAlign.Location = new System.Drawing.Point(162, 134);
            this.comboHeadAlign.Size = new System.Drawing.Size(150, 21);
            this.comboHeadAlign.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboHeadAlign.Name = "comboHeadAlign";
            this.DefgroupBox4.Controls.Add(this.comboHeadAlign);
            // 
            // comboRegion
            // 
            this.comboRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRegion.Location = new System.Drawing.Point(316, 134);
            this.comboRegion.Size = new System.Drawing.Size(146, 21);
            this.comboRegion.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboRegion.Name = "comboRegion";
            this.DefgroupBox4.Controls.Add(this.comboRegion);
            // 
            // comboVAlign
            // 
            this.comboVAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVAlign.Location = new System.Drawing.Point(8, 162);
            this.comboVAlign.Size = new System.Drawing.Size(150, 21);
            this.comboVAlign.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboVAlign.Name = "comboVAlign";
            this.DefgroupBox4.Controls.Add(this.comboVAlign);
            // 
            // comboLayout
            // 
            this.comboLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLayout.Location = new System.Drawing.Point(162, 162);
            this.comboLayout.Size = new System.Drawing.Size(150, 21);
            this.comboLayout.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboLayout.Name = "comboLayout";
            this.DefgroupBox4.Controls.Add(this.comboLayout);
            // 
            // checkBoxShadow
            // 
            this.checkBoxShadow.AutoSize = true;
            this.checkBoxShadow.Location = new System.Drawing.Point(8, 192);
            this.checkBoxShadow.UseVisualStyleBackColor = true;
            this.checkBoxShadow.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            this.checkBoxShadow.Name = "checkBoxShadow";
            this.DefgroupBox4.Controls.Add(this.checkBoxShadow);
            // 
            // checkBoxOutline
            // 
            this.checkBoxOutline.AutoSize = true;
            this.checkBoxOutline.Location = new System.Drawing.Point(120, 192);
            this.checkBoxOutline.UseVisualStyleBackColor = true;
            this.checkBoxOutline.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            this.checkBoxOutline.Name = "checkBoxOutline";
            this.DefgroupBox4.Controls.Add(this.checkBoxOutline);
            // 
            // checkBoxNotations
            // 
            this.checkBoxNotations.AutoSize = true;
            this.checkBoxNotations.Location = new System.Drawing.Point(232, 192);
            this.checkBoxNotations.UseVisualStyleBackColor = true;
            this.checkBoxNotations.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            this.checkBoxNotations.Name = "checkBoxNotations";
            this.DefgroupBox4.Controls.Add(this.checkBoxNotations);
            // 
            // checkBoxToZero
            // 
            this.checkBoxToZero.AutoSize = true;
            this.checkBoxToZero.Location = new System.Drawing.Point(344, 192);
            this.checkBoxToZero.UseVisualStyleBackColor = true;
            this.checkBoxToZero.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            this.checkBoxToZero.Name = "checkBoxToZero";
            this.DefgroupBox4.Controls.Add(this.checkBoxToZero);
            // 
            // GroupBoxFontRegion1
            // 
            this.GroupBoxFontRegion1.Location = new System.Drawing.Point(8, 220);
            this.GroupBoxFontRegion1.Size = new System.Drawing.Size(226, 78);
            this.GroupBoxFontRegion1.TabStop = false;
            this.GroupBoxFontRegion1.Name = "GroupBoxFontRegion1";
            this.DefgroupBox4.Controls.Add(this.GroupBoxFontRegion1);
            // 
            // comboFont1
            // 
            this.comboFont1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFont1.Location = new System.Drawing.Point(8, 20);
            this.comboFont1.Size = new System.Drawing.Size(150, 21);
            this.comboFont1.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboFont1.Name = "comboFont1";
            this.GroupBoxFontRegion1.Controls.Add(this.comboFont1);
            // 
            // upDownSize1
            // 
            this.upDownSize1.Location = new System.Drawing.Point(164, 20);
            this.upDownSize1.Size = new System.Drawing.Size(54, 20);
            this.upDownSize1.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.upDownSize1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.upDownSize1.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.upDownSize1.ValueChanged += new System.EventHandler(this.Settings_Changed);
            this.upDownSize1.Name = "upDownSize1";
            this.GroupBoxFontRegion1.Controls.Add(this.upDownSize1);
            // 
            // comboAlign1
            // 
            this.comboAlign1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAlign1.Location = new System.Drawing.Point(8, 48);
            this.comboAlign1.Size = new System.Drawing.Size(150, 21);
            this.comboAlign1.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboAlign1.Name = "comboAlign1";
            this.GroupBoxFontRegion1.Controls.Add(this.comboAlign1);
            // 
            // Colour1Btn
            // 
            this.Colour1Btn.Location = new System.Drawing.Point(164, 46);
            this.Colour1Btn.Size = new System.Drawing.Size(54, 24);
            this.Colour1Btn.UseVisualStyleBackColor = true;
            this.Colour1Btn.Click += new System.EventHandler(this.ColourBtn_Click);
            this.Colour1Btn.Name = "Colour1Btn";
            this.GroupBoxFontRegion1.Controls.Add(this.Colour1Btn);
            // 
            // GroupBoxFontRegion2
            // 
            this.GroupBoxFontRegion2.Location = new System.Drawing.Point(236, 220);
            this.GroupBoxFontRegion2.Size = new System.Drawing.Size(226, 78);
            this.GroupBoxFontRegion2.TabStop = false;
            this.GroupBoxFontRegion2.Name = "GroupBoxFontRegion2";
            this.DefgroupBox4.Controls.Add(this.GroupBoxFontRegion2);
            // 
            // comboFont2
            // 
            this.comboFont2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFont2.Location = new System.Drawing.Point(8, 20);
            this.comboFont2.Size = new System.Drawing.Size(150, 21);
            this.comboFont2.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboFont2.Name = "comboFont2";
            this.GroupBoxFontRegion2.Controls.Add(this.comboFont2);
            // 
            // upDownSize2
            // 
            this.upDownSize2.Location = new System.Drawing.Point(164, 20);
            this.upDownSize2.Size = new System.Drawing.Size(54, 20);
            this.upDownSize2.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.upDownSize2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.upDownSize2.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.upDownSize2.ValueChanged += new System.EventHandler(this.Settings_Changed);
            this.upDownSize2.Name = "upDownSize2";
            this.GroupBoxFontRegion2.Controls.Add(this.upDownSize2);
            // 
            // comboAlign2
            // 
            this.comboAlign2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAlign2.Location = new System.Drawing.Point(8, 48);
            this.comboAlign2.Size = new System.Drawing.Size(150, 21);
            this.comboAlign2.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            this.comboAlign2.Name = "comboAlign2";
            this.GroupBoxFontRegion2.Controls.Add(this.comboAlign2);
            // 
            // Colour2Btn
            // 
            this.Colour2Btn.Location = new System.Drawing.Point(164, 46);
            this.Colour2Btn.Size = new System.Drawing.Size(54, 24);
            this.Colour2Btn.UseVisualStyleBackColor = true;
            this.Colour2Btn.Click += new System.EventHandler(this.ColourBtn_Click);
            this.Colour2Btn.Name = "Colour2Btn";
            this.GroupBoxFontRegion2.Controls.Add(this.Colour2Btn);
            // 
            // groupBoxTemplates
            // 
            this.groupBoxTemplates.Location = new System.Drawing.Point(8, 304);
            this.groupBoxTemplates.Size = new System.Drawing.Size(454, 56);
            this.groupBoxTemplates.TabStop = false;
            this.groupBoxTemplates.Name = "groupBoxTemplates";
            this.DefgroupBox4.Controls.Add(this.groupBoxTemplates);
            // 
            // LoadTemplateBtn
            // 
            this.LoadTemplateBtn.Location = new System.Drawing.Point(8, 20);
            this.LoadTemplateBtn.Size = new System.Drawing.Size(130, 26);
            this.LoadTemplateBtn.UseVisualStyleBackColor = true;
            this.LoadTemplateBtn.Click += new System.EventHandler(this.LoadTemplateBtn_Click);
            this.LoadTemplateBtn.Name = "LoadTemplateBtn";
            this.groupBoxTemplates.Controls.Add(this.LoadTemplateBtn);
            // 
            // SaveTemplateBtn
            // 
            this.SaveTemplateBtn.Location = new System.Drawing.Point(144, 20);
            this.SaveTemplateBtn.Size = new System.Drawing.Size(130, 26);
            this.SaveTemplateBtn.UseVisualStyleBackColor = true;
            this.SaveTemplateBtn.Click += new System.EventHandler(this.SaveTemplateBtn_Click);
            this.SaveTemplateBtn.Name = "SaveTemplateBtn";
            this.groupBoxTemplates.Controls.Add(this.SaveTemplateBtn);
            // 
            // SaveDefaultTemplateBtn
            // 
            this.SaveDefaultTemplateBtn.Location = new System.Drawing.Point(280, 20);
            this.SaveDefaultTemplateBtn.Size = new System.Drawing.Size(130, 26);
            this.SaveDefaultTemplateBtn.UseVisualStyleBackColor = true;
            this.SaveDefaultTemplateBtn.Click += new System.EventHandler(this.SaveDefaultTemplateBtn_Click);
            this.SaveDefaultTemplateBtn.Name = "SaveDefaultTemplateBtn";
            this.groupBoxTemplates.Controls.Add(this.SaveDefaultTemplateBtn);
            // 
            // OpenTemplatesFolderBtn
            // 
            this.OpenTemplatesFolderBtn.Location = new System.Drawing.Point(416, 20);
            this.OpenTemplatesFolderBtn.Size = new System.Drawing.Size(30, 26);
            this.OpenTemplatesFolderBtn.UseVisualStyleBackColor = true;
            this.OpenTemplatesFolderBtn.Text = "...";
            this.OpenTemplatesFolderBtn.Click += new System.EventHandler(this.OpenTemplatesFolderBtn_Click);
            this.OpenTemplatesFolderBtn.Name = "OpenTemplatesFolderBtn";
            this.groupBoxTemplates.Controls.Add(this.OpenTemplatesFolderBtn);
            // 
            // ApplyDefaultsBtn
            // 
            this.ApplyDefaultsBtn.Location = new System.Drawing.Point(8, 370);
            this.ApplyDefaultsBtn.Size = new System.Drawing.Size(260, 28);
            this.ApplyDefaultsBtn.UseVisualStyleBackColor = true;
            this.ApplyDefaultsBtn.Click += new System.EventHandler(this.ApplyDefaultsBtn_Click);
            this.ApplyDefaultsBtn.Name = "ApplyDefaultsBtn";
            this.DefgroupBox4.Controls.Add(this.ApplyDefaultsBtn);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(536, 432);
            this.BtnOK.Size = new System.Drawing.Size(90, 26);
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.BtnOK.Name = "BtnOK";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(632, 432);
            this.BtnCancel.Size = new System.Drawing.Size(90, 26);
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FrmManageSchedules
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(734, 470);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmManageSchedules_Load);
            this.Controls.Add(this.listViewSchedules);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.AddNewBtn);
            this.Controls.Add(this.RenameBtn);
            this.Controls.Add(this.CopyToBtn);
            this.Controls.Add(this.DeleteBtn);
            this.Controls.Add(this.DefgroupBox4);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Name = "FrmManageSchedules";
            this.DefgroupBox4.ResumeLayout(false);
            this.DefgroupBox4.PerformLayout();
            this.DefgroupBox2.ResumeLayout(false);
            this.DefgroupBox2.PerformLayout();
            this.GroupBoxFontRegion1.ResumeLayout(false);
            this.GroupBoxFontRegion1.PerformLayout();
            this.GroupBoxFontRegion2.ResumeLayout(false);
            this.GroupBoxFontRegion2.PerformLayout();
            this.groupBoxTemplates.ResumeLayout(false);
            this.groupBoxTemplates.PerformLayout();
            this.toolStripTransitions.ResumeLayout(false);
            this.toolStripTransitions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView listViewSchedules;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button AddNewBtn;
        private System.Windows.Forms.Button RenameBtn;
        private System.Windows.Forms.Button CopyToBtn;
        private System.Windows.Forms.Button DeleteBtn;
        private System.Windows.Forms.GroupBox DefgroupBox4;
        private System.Windows.Forms.ToolStrip toolStripTransitions;
        private System.Windows.Forms.ToolStripComboBox Def_TransItem;
        private System.Windows.Forms.ToolStripComboBox Def_TransSlides;
        private System.Windows.Forms.GroupBox DefgroupBox2;
        private System.Windows.Forms.ComboBox comboImageMode;
        private System.Windows.Forms.TextBox textBoxBackground;
        private System.Windows.Forms.Button BackgroundImageBtn;
        private System.Windows.Forms.Button NoImageBtn;
        private System.Windows.Forms.Button BackColourBtn;
        private System.Windows.Forms.Button AssignMediaBtn;
        private System.Windows.Forms.ComboBox comboHead;
        private System.Windows.Forms.ComboBox comboHeadAlign;
        private System.Windows.Forms.ComboBox comboRegion;
        private System.Windows.Forms.ComboBox comboVAlign;
        private System.Windows.Forms.ComboBox comboLayout;
        private System.Windows.Forms.CheckBox checkBoxShadow;
        private System.Windows.Forms.CheckBox checkBoxOutline;
        private System.Windows.Forms.CheckBox checkBoxNotations;
        private System.Windows.Forms.CheckBox checkBoxToZero;
        private System.Windows.Forms.GroupBox GroupBoxFontRegion1;
        private System.Windows.Forms.ComboBox comboFont1;
        private System.Windows.Forms.NumericUpDown upDownSize1;
        private System.Windows.Forms.ComboBox comboAlign1;
        private System.Windows.Forms.Button Colour1Btn;
        private System.Windows.Forms.GroupBox GroupBoxFontRegion2;
        private System.Windows.Forms.ComboBox comboFont2;
        private System.Windows.Forms.NumericUpDown upDownSize2;
        private System.Windows.Forms.ComboBox comboAlign2;
        private System.Windows.Forms.Button Colour2Btn;
        private System.Windows.Forms.GroupBox groupBoxTemplates;
        private System.Windows.Forms.Button LoadTemplateBtn;
        private System.Windows.Forms.Button SaveTemplateBtn;
        private System.Windows.Forms.Button SaveDefaultTemplateBtn;
        private System.Windows.Forms.Button OpenTemplatesFolderBtn;
        private System.Windows.Forms.Button ApplyDefaultsBtn;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
