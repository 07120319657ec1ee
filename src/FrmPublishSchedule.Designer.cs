namespace Veldatra
{
    public partial class FrmPublishSchedule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPublishSchedule));
            this.checkedListBoxSchedule = new System.Windows.Forms.CheckedListBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelChoosePin = new System.Windows.Forms.Label();
            this.textBoxChoosePin = new System.Windows.Forms.TextBox();
            this.groupBoxLoginDetails = new System.Windows.Forms.GroupBox();
            this.pictureBoxConfirmPin = new System.Windows.Forms.PictureBox();
            this.pictureBoxChoosePin = new System.Windows.Forms.PictureBox();
            this.linkLabelRegister = new System.Windows.Forms.LinkLabel();
            this.textBoxConfirmPin = new System.Windows.Forms.TextBox();
            this.labelConfirmPin = new System.Windows.Forms.Label();
            this.buttonRemoveAccountDetails = new System.Windows.Forms.Button();
            this.btnValidateDetails = new System.Windows.Forms.Button();
            this.groupBoxPublishNow = new System.Windows.Forms.GroupBox();
            this.checkBoxPublishSavePin = new System.Windows.Forms.CheckBox();
            this.labelPublishOptionalPassword = new System.Windows.Forms.Label();
            this.textBoxUnMaskPassword = new System.Windows.Forms.Button();
            this.labelPublishVerifyPin = new System.Windows.Forms.Label();
            this.textBoxPublishOptionalPassword = new System.Windows.Forms.TextBox();
            this.panelInd3 = new System.Windows.Forms.Panel();
            this.toolStripDef8 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBoxPublishItemNumberingStyle = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxPublishItemNumberingEncloseStyle = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxPublishScheduleStyle = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxPublishItemStyle = new System.Windows.Forms.ToolStripComboBox();
            this.textBoxPublishVerifyPin = new System.Windows.Forms.TextBox();
            this.labelPublishScheduleTitle = new System.Windows.Forms.Label();
            this.textBoxPublishScheduleTitle = new System.Windows.Forms.TextBox();
            this.buttonUploadNow = new System.Windows.Forms.Button();
            this.groupBoxSchedule = new System.Windows.Forms.GroupBox();
            this.checkBoxScheduleTickAll = new System.Windows.Forms.CheckBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxUploadSchedulesLinks = new System.Windows.Forms.GroupBox();
            this.linkLabelPublishResultsThisSchedule = new System.Windows.Forms.LinkLabel();
            this.linkLabelPublishResultsAllSchedules = new System.Windows.Forms.LinkLabel();
            this.labelUploadResultsThisSchedule = new System.Windows.Forms.Label();
            this.labelUploadResultsAllSchedules = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxLoginDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConfirmPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChoosePin)).BeginInit();
            this.groupBoxPublishNow.SuspendLayout();
            this.panelInd3.SuspendLayout();
            this.toolStripDef8.SuspendLayout();
            this.groupBoxSchedule.SuspendLayout();
            this.groupBoxUploadSchedulesLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListBoxSchedule
            // 
            this.checkedListBoxSchedule.CheckOnClick = true;
            this.checkedListBoxSchedule.FormattingEnabled = true;
            this.checkedListBoxSchedule.Location = new System.Drawing.Point(9, 20);
            this.checkedListBoxSchedule.Name = "checkedListBoxSchedule";
            this.checkedListBoxSchedule.Size = new System.Drawing.Size(166, 304);
            this.checkedListBoxSchedule.TabIndex = 0;
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new System.Drawing.Point(116, 22);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(146, 20);
            this.textBoxUsername.TabIndex = 1;
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(9, 25);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(58, 13);
            this.labelUsername.TabIndex = 0;
            this.labelUsername.Text = "Username:";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(9, 52);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(116, 51);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(146, 20);
            this.textBoxPassword.TabIndex = 3;
            // 
            // labelChoosePin
            // 
            this.labelChoosePin.AutoSize = true;
            this.labelChoosePin.Location = new System.Drawing.Point(10, 83);
            this.labelChoosePin.Name = "labelChoosePin";
            this.labelChoosePin.Size = new System.Drawing.Size(76, 13);
            this.labelChoosePin.TabIndex = 4;
            this.labelChoosePin.Text = "Choose a PIN:";
            // 
            // textBoxChoosePin
            // 
            this.textBoxChoosePin.Location = new System.Drawing.Point(116, 80);
            this.textBoxChoosePin.MaxLength = 6;
            this.textBoxChoosePin.Name = "textBoxChoosePin";
            this.textBoxChoosePin.PasswordChar = '*';
            this.textBoxChoosePin.Size = new System.Drawing.Size(93, 20);
            this.textBoxChoosePin.TabIndex = 5;
            this.textBoxChoosePin.TextChanged += new System.EventHandler(this.textBoxChoosePin_TextChanged);
            this.textBoxChoosePin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPin_KeyPress);
            // 
            // groupBoxLoginDetails
            // 
            this.groupBoxLoginDetails.Controls.Add(this.pictureBoxConfirmPin);
            this.groupBoxLoginDetails.Controls.Add(this.pictureBoxChoosePin);
            this.groupBoxLoginDetails.Controls.Add(this.linkLabelRegister);
            this.groupBoxLoginDetails.Controls.Add(this.textBoxConfirmPin);
            this.groupBoxLoginDetails.Controls.Add(this.labelConfirmPin);
            this.groupBoxLoginDetails.Controls.Add(this.buttonRemoveAccountDetails);
            this.groupBoxLoginDetails.Controls.Add(this.textBoxChoosePin);
            this.groupBoxLoginDetails.Controls.Add(this.labelChoosePin);
            this.groupBoxLoginDetails.Controls.Add(this.btnValidateDetails);
            this.groupBoxLoginDetails.Controls.Add(this.textBoxUsername);
            this.groupBoxLoginDetails.Controls.Add(this.labelUsername);
            this.groupBoxLoginDetails.Controls.Add(this.textBoxPassword);
            this.groupBoxLoginDetails.Controls.Add(this.labelPassword);
            this.groupBoxLoginDetails.Location = new System.Drawing.Point(213, 12);
            this.groupBoxLoginDetails.Name = "groupBoxLoginDetails";
            this.groupBoxLoginDetails.Size = new System.Drawing.Size(275, 195);
            this.groupBoxLoginDetails.TabIndex = 1;
            this.groupBoxLoginDetails.TabStop = false;
            this.groupBoxLoginDetails.Text = "Publisher Account:";
            // 
            // pictureBoxConfirmPin
            // 
            this.pictureBoxConfirmPin.BackgroundImage = global::Veldatra.Properties.Resources.Red_Tick;
            this.pictureBoxConfirmPin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxConfirmPin.Location = new System.Drawing.Point(215, 109);
            this.pictureBoxConfirmPin.Name = "pictureBoxConfirmPin";
            this.pictureBoxConfirmPin.Size = new System.Drawing.Size(24, 20);
            this.pictureBoxConfirmPin.TabIndex = 14;
            this.pictureBoxConfirmPin.TabStop = false;
            this.pictureBoxConfirmPin.Visible = false;
            // 
            // pictureBoxChoosePin
            // 
            this.pictureBoxChoosePin.BackgroundImage = global::Veldatra.Properties.Resources.Red_Tick;
            this.pictureBoxChoosePin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxChoosePin.Location = new System.Drawing.Point(215, 80);
            this.pictureBoxChoosePin.Name = "pictureBoxChoosePin";
            this.pictureBoxChoosePin.Size = new System.Drawing.Size(24, 20);
            this.pictureBoxChoosePin.TabIndex = 12;
            this.pictureBoxChoosePin.TabStop = false;
            this.pictureBoxChoosePin.Visible = false;
            // 
            // linkLabelRegister
            // 
            this.linkLabelRegister.AutoSize = true;
            this.linkLabelRegister.Location = new System.Drawing.Point(13, 172);
            this.linkLabelRegister.Name = "linkLabelRegister";
            this.linkLabelRegister.Size = new System.Drawing.Size(169, 13);
            this.linkLabelRegister.TabIndex = 10;
            this.linkLabelRegister.TabStop = true;
            this.linkLabelRegister.Text = "No Account? Click here to register";
            this.linkLabelRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRegister_LinkClicked);
            // 
            // textBoxConfirmPin
            // 
            this.textBoxConfirmPin.Location = new System.Drawing.Point(116, 109);
            this.textBoxConfirmPin.MaxLength = 6;
            this.textBoxConfirmPin.Name = "textBoxConfirmPin";
            this.textBoxConfirmPin.PasswordChar = '*';
            this.textBoxConfirmPin.Size = new System.Drawing.Size(93, 20);
            this.textBoxConfirmPin.TabIndex = 7;
            this.textBoxConfirmPin.TextChanged += new System.EventHandler(this.textBoxConfirmPin_TextChanged);
            this.textBoxConfirmPin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPin_KeyPress);
            // 
            // labelConfirmPin
            // 
            this.labelConfirmPin.AutoSize = true;
            this.labelConfirmPin.Location = new System.Drawing.Point(10, 112);
            this.labelConfirmPin.Name = "labelConfirmPin";
            this.labelConfirmPin.Size = new System.Drawing.Size(66, 13);
            this.labelConfirmPin.TabIndex = 6;
            this.labelConfirmPin.Text = "Confirm PIN:";
            // 
            // buttonRemoveAccountDetails
            // 
            this.buttonRemoveAccountDetails.Location = new System.Drawing.Point(13, 142);
            this.buttonRemoveAccountDetails.Name = "buttonRemoveAccountDetails";
            this.buttonRemoveAccountDetails.Size = new System.Drawing.Size(80, 24);
            this.buttonRemoveAccountDetails.TabIndex = 8;
            this.buttonRemoveAccountDetails.TabStop = false;
            this.buttonRemoveAccountDetails.Text = "Remove...";
            this.buttonRemoveAccountDetails.Click += new System.EventHandler(this.buttonRemoveAccountDetails_Click);
            // 
            // btnValidateDetails
            // 
            this.btnValidateDetails.Location = new System.Drawing.Point(160, 142);
            this.btnValidateDetails.Name = "btnValidateDetails";
            this.btnValidateDetails.Size = new System.Drawing.Size(80, 24);
            this.btnValidateDetails.TabIndex = 9;
            this.btnValidateDetails.Text = "Validate";
            this.btnValidateDetails.Click += new System.EventHandler(this.btnValidateDetails_Click);
            // 
            // groupBoxPublishNow
            // 
            this.groupBoxPublishNow.Controls.Add(this.checkBoxPublishSavePin);
            this.groupBoxPublishNow.Controls.Add(this.labelPublishOptionalPassword);
            this.groupBoxPublishNow.Controls.Add(this.textBoxUnMaskPassword);
            this.groupBoxPublishNow.Controls.Add(this.labelPublishVerifyPin);
            this.groupBoxPublishNow.Controls.Add(this.textBoxPublishOptionalPassword);
            this.groupBoxPublishNow.Controls.Add(this.panelInd3);
            this.groupBoxPublishNow.Controls.Add(this.textBoxPublishVerifyPin);
            this.groupBoxPublishNow.Controls.Add(this.labelPublishScheduleTitle);
            this.groupBoxPublishNow.Controls.Add(this.textBoxPublishScheduleTitle);
            this.groupBoxPublishNow.Location = new System.Drawing.Point(213, 213);
            this.groupBoxPublishNow.Name = "groupBoxPublishNow";
            this.groupBoxPublishNow.Size = new System.Drawing.Size(275, 149);
            this.groupBoxPublishNow.TabIndex = 2;
            this.groupBoxPublishNow.TabStop = false;
            this.groupBoxPublishNow.Text = "Upload Details:";
            // 
            // checkBoxPublishSavePin
            // 
            this.checkBoxPublishSavePin.AutoSize = true;
            this.checkBoxPublishSavePin.Location = new System.Drawing.Point(191, 121);
            this.checkBoxPublishSavePin.Name = "checkBoxPublishSavePin";
            this.checkBoxPublishSavePin.Size = new System.Drawing.Size(51, 17);
            this.checkBoxPublishSavePin.TabIndex = 7;
            this.checkBoxPublishSavePin.Text = "Save";
            this.checkBoxPublishSavePin.UseVisualStyleBackColor = true;
            this.checkBoxPublishSavePin.CheckedChanged += new System.EventHandler(this.checkBoxPublishSavePin_CheckedChanged);
            // 
            // labelPublishOptionalPassword
            // 
            this.labelPublishOptionalPassword.Location = new System.Drawing.Point(10, 44);
            this.labelPublishOptionalPassword.Name = "labelPublishOptionalPassword";
            this.labelPublishOptionalPassword.Size = new System.Drawing.Size(104, 30);
            this.labelPublishOptionalPassword.TabIndex = 2;
            this.labelPublishOptionalPassword.Text = "Optional Password:";
            this.labelPublishOptionalPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxUnMaskPassword
            // 
            this.textBoxUnMaskPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.textBoxUnMaskPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUnMaskPassword.Location = new System.Drawing.Point(211, 51);
            this.textBoxUnMaskPassword.Name = "textBoxUnMaskPassword";
            this.textBoxUnMaskPassword.Size = new System.Drawing.Size(16, 20);
            this.textBoxUnMaskPassword.TabIndex = 4;
            this.textBoxUnMaskPassword.Tag = "";
            this.textBoxUnMaskPassword.Text = "*";
            this.textBoxUnMaskPassword.Click += new System.EventHandler(this.textBoxUnMaskPassword_Click);
            // 
            // labelPublishVerifyPin
            // 
            this.labelPublishVerifyPin.AutoSize = true;
            this.labelPublishVerifyPin.Location = new System.Drawing.Point(10, 121);
            this.labelPublishVerifyPin.Name = "labelPublishVerifyPin";
            this.labelPublishVerifyPin.Size = new System.Drawing.Size(56, 13);
            this.labelPublishVerifyPin.TabIndex = 5;
            this.labelPublishVerifyPin.Text = "Enter PIN:";
            // 
            // textBoxPublishOptionalPassword
            // 
            this.textBoxPublishOptionalPassword.Location = new System.Drawing.Point(116, 51);
            this.textBoxPublishOptionalPassword.MaxLength = 50;
            this.textBoxPublishOptionalPassword.Name = "textBoxPublishOptionalPassword";
            this.textBoxPublishOptionalPassword.Size = new System.Drawing.Size(94, 20);
            this.textBoxPublishOptionalPassword.TabIndex = 3;
            // 
            // panelInd3
            // 
            this.panelInd3.Controls.Add(this.toolStripDef8);
            this.panelInd3.Location = new System.Drawing.Point(13, 81);
            this.panelInd3.Name = "panelInd3";
            this.panelInd3.Size = new System.Drawing.Size(251, 24);
            this.panelInd3.TabIndex = 13;
            // 
            // toolStripDef8
            // 
            this.toolStripDef8.AutoSize = false;
            this.toolStripDef8.CanOverflow = false;
            this.toolStripDef8.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDef8.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDef8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxPublishItemNumberingStyle,
            this.toolStripComboBoxPublishItemNumberingEncloseStyle,
            this.toolStripComboBoxPublishScheduleStyle,
            this.toolStripComboBoxPublishItemStyle});
            this.toolStripDef8.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripDef8.Location = new System.Drawing.Point(0, 0);
            this.toolStripDef8.Name = "toolStripDef8";
            this.toolStripDef8.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripDef8.Size = new System.Drawing.Size(250, 25);
            this.toolStripDef8.TabIndex = 6;
            // 
            // toolStripComboBoxPublishItemNumberingStyle
            // 
            this.toolStripComboBoxPublishItemNumberingStyle.AutoSize = false;
            this.toolStripComboBoxPublishItemNumberingStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPublishItemNumberingStyle.DropDownWidth = 44;
            this.toolStripComboBoxPublishItemNumberingStyle.MaxDropDownItems = 12;
            this.toolStripComboBoxPublishItemNumberingStyle.Name = "toolStripComboBoxPublishItemNumberingStyle";
            this.toolStripComboBoxPublishItemNumberingStyle.Size = new System.Drawing.Size(44, 23);
            // 
            // toolStripComboBoxPublishItemNumberingEncloseStyle
            // 
            this.toolStripComboBoxPublishItemNumberingEncloseStyle.AutoSize = false;
            this.toolStripComboBoxPublishItemNumberingEncloseStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPublishItemNumberingEncloseStyle.DropDownWidth = 35;
            this.toolStripComboBoxPublishItemNumberingEncloseStyle.MaxDropDownItems = 12;
            this.toolStripComboBoxPublishItemNumberingEncloseStyle.Name = "toolStripComboBoxPublishItemNumberingEncloseStyle";
            this.toolStripComboBoxPublishItemNumberingEncloseStyle.Size = new System.Drawing.Size(35, 23);
            // 
            // toolStripComboBoxPublishScheduleStyle
            // 
            this.toolStripComboBoxPublishScheduleStyle.AutoSize = false;
            this.toolStripComboBoxPublishScheduleStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPublishScheduleStyle.DropDownWidth = 110;
            this.toolStripComboBoxPublishScheduleStyle.MaxDropDownItems = 12;
            this.toolStripComboBoxPublishScheduleStyle.Name = "toolStripComboBoxPublishScheduleStyle";
            this.toolStripComboBoxPublishScheduleStyle.Size = new System.Drawing.Size(81, 23);
            // 
            // toolStripComboBoxPublishItemStyle
            // 
            this.toolStripComboBoxPublishItemStyle.AutoSize = false;
            this.toolStripComboBoxPublishItemStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPublishItemStyle.DropDownWidth = 110;
            this.toolStripComboBoxPublishItemStyle.MaxDropDownItems = 12;
            this.toolStripComboBoxPublishItemStyle.Name = "toolStripComboBoxPublishItemStyle";
            this.toolStripComboBoxPublishItemStyle.Size = new System.Drawing.Size(81, 23);
            // 
            // textBoxPublishVerifyPin
            // 
            this.textBoxPublishVerifyPin.Location = new System.Drawing.Point(116, 118);
            this.textBoxPublishVerifyPin.MaxLength = 6;
            this.textBoxPublishVerifyPin.Name = "textBoxPublishVerifyPin";
            this.textBoxPublishVerifyPin.PasswordChar = '*';
            this.textBoxPublishVerifyPin.Size = new System.Drawing.Size(66, 20);
            this.textBoxPublishVerifyPin.TabIndex = 6;
            this.textBoxPublishVerifyPin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPin_KeyPress);
            // 
            // labelPublishScheduleTitle
            // 
            this.labelPublishScheduleTitle.AutoSize = true;
            this.labelPublishScheduleTitle.Location = new System.Drawing.Point(10, 25);
            this.labelPublishScheduleTitle.Name = "labelPublishScheduleTitle";
            this.labelPublishScheduleTitle.Size = new System.Drawing.Size(79, 13);
            this.labelPublishScheduleTitle.TabIndex = 0;
            this.labelPublishScheduleTitle.Text = "Displayed Title:";
            // 
            // textBoxPublishScheduleTitle
            // 
            this.textBoxPublishScheduleTitle.Location = new System.Drawing.Point(116, 22);
            this.textBoxPublishScheduleTitle.Name = "textBoxPublishScheduleTitle";
            this.textBoxPublishScheduleTitle.Size = new System.Drawing.Size(147, 20);
            this.textBoxPublishScheduleTitle.TabIndex = 1;
            // 
            // buttonUploadNow
            // 
            this.buttonUploadNow.Location = new System.Drawing.Point(162, 474);
            this.buttonUploadNow.Name = "buttonUploadNow";
            this.buttonUploadNow.Size = new System.Drawing.Size(80, 24);
            this.buttonUploadNow.TabIndex = 9;
            this.buttonUploadNow.Text = "Publish";
            this.buttonUploadNow.Click += new System.EventHandler(this.buttonPublishNow_Click);
            // 
            // groupBoxSchedule
            // 
            this.groupBoxSchedule.Controls.Add(this.checkBoxScheduleTickAll);
            this.groupBoxSchedule.Controls.Add(this.checkedListBoxSchedule);
            this.groupBoxSchedule.Location = new System.Drawing.Point(13, 12);
            this.groupBoxSchedule.Name = "groupBoxSchedule";
            this.groupBoxSchedule.Size = new System.Drawing.Size(188, 350);
            this.groupBoxSchedule.TabIndex = 0;
            this.groupBoxSchedule.TabStop = false;
            this.groupBoxSchedule.Text = "Schedule Name";
            // 
            // checkBoxScheduleTickAll
            // 
            this.checkBoxScheduleTickAll.AutoSize = true;
            this.checkBoxScheduleTickAll.Location = new System.Drawing.Point(12, 328);
            this.checkBoxScheduleTickAll.Name = "checkBoxScheduleTickAll";
            this.checkBoxScheduleTickAll.Size = new System.Drawing.Size(71, 17);
            this.checkBoxScheduleTickAll.TabIndex = 6;
            this.checkBoxScheduleTickAll.Text = "Check All";
            this.checkBoxScheduleTickAll.UseVisualStyleBackColor = true;
            this.checkBoxScheduleTickAll.CheckedChanged += new System.EventHandler(this.checkBoxScheduleTickAll_CheckedChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(258, 474);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 24);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBoxUploadSchedulesLinks
            // 
            this.groupBoxUploadSchedulesLinks.Controls.Add(this.linkLabelPublishResultsThisSchedule);
            this.groupBoxUploadSchedulesLinks.Controls.Add(this.linkLabelPublishResultsAllSchedules);
            this.groupBoxUploadSchedulesLinks.Controls.Add(this.labelUploadResultsThisSchedule);
            this.groupBoxUploadSchedulesLinks.Controls.Add(this.labelUploadResultsAllSchedules);
            this.groupBoxUploadSchedulesLinks.Location = new System.Drawing.Point(12, 369);
            this.groupBoxUploadSchedulesLinks.Name = "groupBoxUploadSchedulesLinks";
            this.groupBoxUploadSchedulesLinks.Size = new System.Drawing.Size(476, 68);
            this.groupBoxUploadSchedulesLinks.TabIndex = 3;
            this.groupBoxUploadSchedulesLinks.TabStop = false;
            this.groupBoxUploadSchedulesLinks.Text = "Uploaded Links";
            // 
            // linkLabelPublishResultsThisSchedule
            // 
            this.linkLabelPublishResultsThisSchedule.AutoSize = true;
            this.linkLabelPublishResultsThisSchedule.Location = new System.Drawing.Point(97, 43);
            this.linkLabelPublishResultsThisSchedule.Name = "linkLabelPublishResultsThisSchedule";
            this.linkLabelPublishResultsThisSchedule.Size = new System.Drawing.Size(27, 13);
            this.linkLabelPublishResultsThisSchedule.TabIndex = 3;
            this.linkLabelPublishResultsThisSchedule.TabStop = true;
            this.linkLabelPublishResultsThisSchedule.Text = "This";
            this.linkLabelPublishResultsThisSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUploadResultsThisSchedule_LinkClicked);
            // 
            // linkLabelPublishResultsAllSchedules
            // 
            this.linkLabelPublishResultsAllSchedules.AutoSize = true;
            this.linkLabelPublishResultsAllSchedules.Location = new System.Drawing.Point(98, 22);
            this.linkLabelPublishResultsAllSchedules.Name = "linkLabelPublishResultsAllSchedules";
            this.linkLabelPublishResultsAllSchedules.Size = new System.Drawing.Size(18, 13);
            this.linkLabelPublishResultsAllSchedules.TabIndex = 1;
            this.linkLabelPublishResultsAllSchedules.TabStop = true;
            this.linkLabelPublishResultsAllSchedules.Text = "All";
            this.linkLabelPublishResultsAllSchedules.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUploadResultsAllSchedules_LinkClicked);
            // 
            // labelUploadResultsThisSchedule
            // 
            this.labelUploadResultsThisSchedule.AutoSize = true;
            this.labelUploadResultsThisSchedule.Location = new System.Drawing.Point(9, 43);
            this.labelUploadResultsThisSchedule.Name = "labelUploadResultsThisSchedule";
            this.labelUploadResultsThisSchedule.Size = new System.Drawing.Size(67, 13);
            this.labelUploadResultsThisSchedule.TabIndex = 2;
            this.labelUploadResultsThisSchedule.Text = "This Upload:";
            // 
            // labelUploadResultsAllSchedules
            // 
            this.labelUploadResultsAllSchedules.AutoSize = true;
            this.labelUploadResultsAllSchedules.Location = new System.Drawing.Point(10, 22);
            this.labelUploadResultsAllSchedules.Name = "labelUploadResultsAllSchedules";
            this.labelUploadResultsAllSchedules.Size = new System.Drawing.Size(77, 13);
            this.labelUploadResultsAllSchedules.TabIndex = 0;
            this.labelUploadResultsAllSchedules.Text = "All Schedules: ";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(13, 440);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(475, 21);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 4;
            // 
            // FrmPublishSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(500, 515);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupBoxUploadSchedulesLinks);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxSchedule);
            this.Controls.Add(this.buttonUploadNow);
            this.Controls.Add(this.groupBoxPublishNow);
            this.Controls.Add(this.groupBoxLoginDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPublishSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Publish Schedule";
            this.Load += new System.EventHandler(this.FrmPublishSchedule_Load);
            this.groupBoxLoginDetails.ResumeLayout(false);
            this.groupBoxLoginDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConfirmPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChoosePin)).EndInit();
            this.groupBoxPublishNow.ResumeLayout(false);
            this.groupBoxPublishNow.PerformLayout();
            this.panelInd3.ResumeLayout(false);
            this.toolStripDef8.ResumeLayout(false);
            this.toolStripDef8.PerformLayout();
            this.groupBoxSchedule.ResumeLayout(false);
            this.groupBoxSchedule.PerformLayout();
            this.groupBoxUploadSchedulesLinks.ResumeLayout(false);
            this.groupBoxUploadSchedulesLinks.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBoxSchedule;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelChoosePin;
        private System.Windows.Forms.TextBox textBoxChoosePin;
        private System.Windows.Forms.GroupBox groupBoxLoginDetails;
        private System.Windows.Forms.Button buttonRemoveAccountDetails;
        private System.Windows.Forms.Button btnValidateDetails;
        private System.Windows.Forms.GroupBox groupBoxPublishNow;
        private System.Windows.Forms.Label labelPublishVerifyPin;
        private System.Windows.Forms.TextBox textBoxPublishVerifyPin;
        private System.Windows.Forms.Label labelPublishScheduleTitle;
        private System.Windows.Forms.TextBox textBoxPublishScheduleTitle;
        private System.Windows.Forms.Button buttonUploadNow;
        private System.Windows.Forms.GroupBox groupBoxSchedule;
        private System.Windows.Forms.CheckBox checkBoxScheduleTickAll;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBoxUploadSchedulesLinks;
        private System.Windows.Forms.LinkLabel linkLabelPublishResultsThisSchedule;
        private System.Windows.Forms.LinkLabel linkLabelPublishResultsAllSchedules;
        private System.Windows.Forms.Label labelUploadResultsThisSchedule;
        private System.Windows.Forms.Label labelUploadResultsAllSchedules;
        private System.Windows.Forms.TextBox textBoxConfirmPin;
        private System.Windows.Forms.Label labelConfirmPin;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelInd3;
        private System.Windows.Forms.ToolStrip toolStripDef8;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPublishScheduleStyle;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPublishItemStyle;
        private System.Windows.Forms.LinkLabel linkLabelRegister;
        private System.Windows.Forms.PictureBox pictureBoxConfirmPin;
        private System.Windows.Forms.PictureBox pictureBoxChoosePin;
        private System.Windows.Forms.Label labelPublishOptionalPassword;
        private System.Windows.Forms.TextBox textBoxPublishOptionalPassword;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPublishItemNumberingStyle;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPublishItemNumberingEncloseStyle;
        private System.Windows.Forms.Button textBoxUnMaskPassword;
        private System.Windows.Forms.CheckBox checkBoxPublishSavePin;
    }
}
