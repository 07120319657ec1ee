namespace Veldatra
{
    partial class FrmReceiveStageDisplay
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceiveStageDisplay));
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelPresetMessageButtons = new System.Windows.Forms.Panel();
            this.labelPresets = new System.Windows.Forms.Label();
            this.buttonQuickChat3 = new System.Windows.Forms.Button();
            this.buttonQuickChat4 = new System.Windows.Forms.Button();
            this.buttonQuickChat6 = new System.Windows.Forms.Button();
            this.buttonQuickChat2 = new System.Windows.Forms.Button();
            this.buttonQuickChat1 = new System.Windows.Forms.Button();
            this.buttonQuickChat5 = new System.Windows.Forms.Button();
            this.panelMessages = new System.Windows.Forms.Panel();
            this.toolStripMessaging = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSendMessage = new System.Windows.Forms.ToolStripButton();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelCapo = new System.Windows.Forms.Panel();
            this.toolStripTranspose = new System.Windows.Forms.ToolStrip();
            this.toolStripTransposeCapoDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTransposeCapoUp = new System.Windows.Forms.ToolStripButton();
            this.labelCapo = new System.Windows.Forms.Label();
            this.panelClock = new System.Windows.Forms.Panel();
            this.textBoxClock = new System.Windows.Forms.TextBox();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.StageDisplayMessages = new System.Windows.Forms.RichTextBox();
            this.NextItemLyrics = new System.Windows.Forms.RichTextBox();
            this.WorshipListItems = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.imageListSys = new System.Windows.Forms.ImageList(this.components);
            this.CurrentItemLyrics = new System.Windows.Forms.RichTextBox();
            this.splitContainerSideB = new System.Windows.Forms.SplitContainer();
            this.splitContainerSideA = new System.Windows.Forms.SplitContainer();
            this.splitContainerSub = new System.Windows.Forms.SplitContainer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerChat = new System.Windows.Forms.Timer(this.components);
            this.panelOutputVerseButtons = new System.Windows.Forms.Panel();
            this.toolStripOutputVerseButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOutputScreenBlack = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputScreenClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputItemUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputItemDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputSlideUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputSlideDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseIntro = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseTag = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseEnding = new System.Windows.Forms.ToolStripButton();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panelBottom.SuspendLayout();
            this.panelPresetMessageButtons.SuspendLayout();
            this.panelMessages.SuspendLayout();
            this.toolStripMessaging.SuspendLayout();
            this.panelCapo.SuspendLayout();
            this.toolStripTranspose.SuspendLayout();
            this.panelClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideB)).BeginInit();
            this.splitContainerSideB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideA)).BeginInit();
            this.splitContainerSideA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSub)).BeginInit();
            this.splitContainerSub.SuspendLayout();
            this.panelOutputVerseButtons.SuspendLayout();
            this.toolStripOutputVerseButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(680, 3);
            this.panelTop.TabIndex = 6;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelPresetMessageButtons);
            this.panelBottom.Controls.Add(this.panelMessages);
            this.panelBottom.Controls.Add(this.panelCapo);
            this.panelBottom.Controls.Add(this.panelClock);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 327);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(680, 27);
            this.panelBottom.TabIndex = 7;
            // 
            // panelPresetMessageButtons
            // 
            this.panelPresetMessageButtons.Controls.Add(this.labelPresets);
            this.panelPresetMessageButtons.Controls.Add(this.buttonQuickChat3);
            this.panelPresetMessageButtons.Controls.Add(this.buttonQuickChat4);
            this.panelPresetMessageButtons.Controls.Add(this.buttonQuickChat6);
            this.panelPresetMessageButtons.Controls.Add(this.buttonQuickChat2);
            this.panelPresetMessageButtons.Controls.Add(this.buttonQuickChat1);
            this.panelPresetMessageButtons.Controls.Add(this.buttonQuickChat5);
            this.panelPresetMessageButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPresetMessageButtons.Location = new System.Drawing.Point(239, 0);
            this.panelPresetMessageButtons.Name = "panelPresetMessageButtons";
            this.panelPresetMessageButtons.Size = new System.Drawing.Size(189, 27);
            this.panelPresetMessageButtons.TabIndex = 4;
            // 
            // labelPresets
            // 
            this.labelPresets.AutoSize = true;
            this.labelPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPresets.Location = new System.Drawing.Point(3, 1);
            this.labelPresets.Name = "labelPresets";
            this.labelPresets.Size = new System.Drawing.Size(67, 20);
            this.labelPresets.TabIndex = 0;
            this.labelPresets.Text = "Presets:";
            // 
            // buttonQuickChat3
            // 
            this.buttonQuickChat3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat3.Location = new System.Drawing.Point(137, 0);
            this.buttonQuickChat3.Name = "buttonQuickChat3";
            this.buttonQuickChat3.Size = new System.Drawing.Size(30, 25);
            this.buttonQuickChat3.TabIndex = 3;
            this.buttonQuickChat3.Tag = "3";
            this.buttonQuickChat3.Text = "1.";
            this.buttonQuickChat3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonQuickChat3.UseVisualStyleBackColor = true;
            this.buttonQuickChat3.Click += new System.EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat4
            // 
            this.buttonQuickChat4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat4.Location = new System.Drawing.Point(168, 0);
            this.buttonQuickChat4.Name = "buttonQuickChat4";
            this.buttonQuickChat4.Size = new System.Drawing.Size(30, 25);
            this.buttonQuickChat4.TabIndex = 4;
            this.buttonQuickChat4.Tag = "4";
            this.buttonQuickChat4.Text = "1.";
            this.buttonQuickChat4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonQuickChat4.UseVisualStyleBackColor = true;
            this.buttonQuickChat4.Click += new System.EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat6
            // 
            this.buttonQuickChat6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat6.Location = new System.Drawing.Point(226, 0);
            this.buttonQuickChat6.Name = "buttonQuickChat6";
            this.buttonQuickChat6.Size = new System.Drawing.Size(30, 25);
            this.buttonQuickChat6.TabIndex = 6;
            this.buttonQuickChat6.Tag = "6";
            this.buttonQuickChat6.Text = "1.";
            this.buttonQuickChat6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonQuickChat6.UseVisualStyleBackColor = true;
            this.buttonQuickChat6.Click += new System.EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat2
            // 
            this.buttonQuickChat2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat2.Location = new System.Drawing.Point(112, 0);
            this.buttonQuickChat2.Name = "buttonQuickChat2";
            this.buttonQuickChat2.Size = new System.Drawing.Size(30, 25);
            this.buttonQuickChat2.TabIndex = 2;
            this.buttonQuickChat2.Tag = "2";
            this.buttonQuickChat2.Text = "1.";
            this.buttonQuickChat2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonQuickChat2.UseVisualStyleBackColor = true;
            this.buttonQuickChat2.Click += new System.EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat1
            // 
            this.buttonQuickChat1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat1.Location = new System.Drawing.Point(88, 0);
            this.buttonQuickChat1.Name = "buttonQuickChat1";
            this.buttonQuickChat1.Size = new System.Drawing.Size(30, 25);
            this.buttonQuickChat1.TabIndex = 1;
            this.buttonQuickChat1.Tag = "1";
            this.buttonQuickChat1.Text = "1.";
            this.buttonQuickChat1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonQuickChat1.UseVisualStyleBackColor = true;
            this.buttonQuickChat1.Click += new System.EventHandler(this.buttonQuickChat_Click);
            // 
            // buttonQuickChat5
            // 
            this.buttonQuickChat5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQuickChat5.Location = new System.Drawing.Point(196, 0);
            this.buttonQuickChat5.Name = "buttonQuickChat5";
            this.buttonQuickChat5.Size = new System.Drawing.Size(30, 25);
            this.buttonQuickChat5.TabIndex = 5;
            this.buttonQuickChat5.Tag = "5";
            this.buttonQuickChat5.Text = "1.";
            this.buttonQuickChat5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonQuickChat5.UseVisualStyleBackColor = true;
            this.buttonQuickChat5.Click += new System.EventHandler(this.buttonQuickChat_Click);
            // 
            // panelMessages
            // 
            this.panelMessages.Controls.Add(this.toolStripMessaging);
            this.panelMessages.Controls.Add(this.labelMessage);
            this.panelMessages.Controls.Add(this.textBoxMessage);
            this.panelMessages.Controls.Add(this.panel2);
            this.panelMessages.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMessages.Location = new System.Drawing.Point(0, 0);
            this.panelMessages.Name = "panelMessages";
            this.panelMessages.Size = new System.Drawing.Size(239, 27);
            this.panelMessages.TabIndex = 3;
            // 
            // toolStripMessaging
            // 
            this.toolStripMessaging.AutoSize = false;
            this.toolStripMessaging.CanOverflow = false;
            this.toolStripMessaging.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMessaging.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMessaging.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSendMessage});
            this.toolStripMessaging.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMessaging.Location = new System.Drawing.Point(208, 0);
            this.toolStripMessaging.Name = "toolStripMessaging";
            this.toolStripMessaging.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMessaging.Size = new System.Drawing.Size(24, 24);
            this.toolStripMessaging.TabIndex = 2;
            // 
            // toolStripButtonSendMessage
            // 
            this.toolStripButtonSendMessage.CheckOnClick = true;
            this.toolStripButtonSendMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSendMessage.Image = global::Veldatra.Properties.Resources.Tick;
            this.toolStripButtonSendMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSendMessage.Name = "toolStripButtonSendMessage";
            this.toolStripButtonSendMessage.Size = new System.Drawing.Size(23, 21);
            this.toolStripButtonSendMessage.Click += new System.EventHandler(this.toolStripButtonMessagingSend_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.Location = new System.Drawing.Point(6, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(78, 20);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Message:";
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMessage.Location = new System.Drawing.Point(84, 0);
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(122, 26);
            this.textBoxMessage.TabIndex = 1;
            this.textBoxMessage.WordWrap = false;
            this.textBoxMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxChat_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 3);
            this.panel2.TabIndex = 1;
            // 
            // panelCapo
            // 
            this.panelCapo.Controls.Add(this.toolStripTranspose);
            this.panelCapo.Controls.Add(this.labelCapo);
            this.panelCapo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCapo.Location = new System.Drawing.Point(428, 0);
            this.panelCapo.Name = "panelCapo";
            this.panelCapo.Size = new System.Drawing.Size(142, 27);
            this.panelCapo.TabIndex = 11;
            // 
            // toolStripTranspose
            // 
            this.toolStripTranspose.AutoSize = false;
            this.toolStripTranspose.CanOverflow = false;
            this.toolStripTranspose.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTranspose.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTranspose.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTransposeCapoDown,
            this.toolStripSeparator1,
            this.toolStripTransposeCapoUp});
            this.toolStripTranspose.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripTranspose.Location = new System.Drawing.Point(2, 1);
            this.toolStripTranspose.Name = "toolStripTranspose";
            this.toolStripTranspose.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripTranspose.Size = new System.Drawing.Size(53, 23);
            this.toolStripTranspose.TabIndex = 18;
            // 
            // toolStripTransposeCapoDown
            // 
            this.toolStripTransposeCapoDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTransposeCapoDown.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTransposeCapoDown.Image")));
            this.toolStripTransposeCapoDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTransposeCapoDown.Name = "toolStripTransposeCapoDown";
            this.toolStripTransposeCapoDown.Size = new System.Drawing.Size(23, 20);
            this.toolStripTransposeCapoDown.ToolTipText = "Transpose Down 1 Semi-Tone";
            this.toolStripTransposeCapoDown.Click += new System.EventHandler(this.toolStripTransposeCapoDown_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripTransposeCapoUp
            // 
            this.toolStripTransposeCapoUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTransposeCapoUp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTransposeCapoUp.Image")));
            this.toolStripTransposeCapoUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTransposeCapoUp.Name = "toolStripTransposeCapoUp";
            this.toolStripTransposeCapoUp.Size = new System.Drawing.Size(23, 20);
            this.toolStripTransposeCapoUp.ToolTipText = "Transpose Up 1 Semi-Tone";
            this.toolStripTransposeCapoUp.Click += new System.EventHandler(this.toolStripTransposeCapoUp_Click);
            // 
            // labelCapo
            // 
            this.labelCapo.AutoSize = true;
            this.labelCapo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCapo.Location = new System.Drawing.Point(59, 2);
            this.labelCapo.Name = "labelCapo";
            this.labelCapo.Size = new System.Drawing.Size(69, 20);
            this.labelCapo.TabIndex = 0;
            this.labelCapo.Text = "Capo 11";
            // 
            // panelClock
            // 
            this.panelClock.BackColor = System.Drawing.SystemColors.Control;
            this.panelClock.Controls.Add(this.textBoxClock);
            this.panelClock.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelClock.Location = new System.Drawing.Point(570, 0);
            this.panelClock.Name = "panelClock";
            this.panelClock.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.panelClock.Size = new System.Drawing.Size(110, 27);
            this.panelClock.TabIndex = 12;
            // 
            // textBoxClock
            // 
            this.textBoxClock.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxClock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxClock.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxClock.Location = new System.Drawing.Point(0, 0);
            this.textBoxClock.Multiline = true;
            this.textBoxClock.Name = "textBoxClock";
            this.textBoxClock.Size = new System.Drawing.Size(90, 27);
            this.textBoxClock.TabIndex = 0;
            this.textBoxClock.Text = "00:00:00";
            this.textBoxClock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelLeft
            // 
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 3);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(3, 324);
            this.panelLeft.TabIndex = 9;
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(677, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(3, 324);
            this.panelRight.TabIndex = 10;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Location = new System.Drawing.Point(104, 48);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.StageDisplayMessages);
            this.splitContainerMain.Panel1.Controls.Add(this.NextItemLyrics);
            this.splitContainerMain.Panel1.Controls.Add(this.WorshipListItems);
            this.splitContainerMain.Panel1.Controls.Add(this.CurrentItemLyrics);
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerSideB);
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerSideA);
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerSub);
            this.splitContainerMain.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerMain.Size = new System.Drawing.Size(372, 207);
            this.splitContainerMain.SplitterDistance = 131;
            this.splitContainerMain.SplitterWidth = 3;
            this.splitContainerMain.TabIndex = 0;
            this.splitContainerMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerMain_SplitterMoved);
            // 
            // StageDisplayMessages
            // 
            this.StageDisplayMessages.BackColor = System.Drawing.SystemColors.Window;
            this.StageDisplayMessages.Location = new System.Drawing.Point(242, 89);
            this.StageDisplayMessages.Name = "StageDisplayMessages";
            this.StageDisplayMessages.ReadOnly = true;
            this.StageDisplayMessages.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.StageDisplayMessages.Size = new System.Drawing.Size(64, 65);
            this.StageDisplayMessages.TabIndex = 6;
            this.StageDisplayMessages.Text = "";
            this.StageDisplayMessages.DoubleClick += new System.EventHandler(this.LyricsChatHistory_DoubleClick);
            // 
            // NextItemLyrics
            // 
            this.NextItemLyrics.BackColor = System.Drawing.SystemColors.Window;
            this.NextItemLyrics.Location = new System.Drawing.Point(160, 88);
            this.NextItemLyrics.Name = "NextItemLyrics";
            this.NextItemLyrics.ReadOnly = true;
            this.NextItemLyrics.Size = new System.Drawing.Size(67, 65);
            this.NextItemLyrics.TabIndex = 5;
            this.NextItemLyrics.Text = "";
            this.NextItemLyrics.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NextItemLyrics_MouseUp);
            // 
            // WorshipListItems
            // 
            this.WorshipListItems.AllowDrop = true;
            this.WorshipListItems.BackColor = System.Drawing.SystemColors.Window;
            this.WorshipListItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.WorshipListItems.FullRowSelect = true;
            this.WorshipListItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.WorshipListItems.HideSelection = false;
            this.WorshipListItems.LabelWrap = false;
            this.WorshipListItems.Location = new System.Drawing.Point(85, 88);
            this.WorshipListItems.MultiSelect = false;
            this.WorshipListItems.Name = "WorshipListItems";
            this.WorshipListItems.Resize += new System.EventHandler(this.WorshipListItems_Resize);
            this.WorshipListItems.ShowGroups = false;
            this.WorshipListItems.ShowItemToolTips = true;
            this.WorshipListItems.Size = new System.Drawing.Size(68, 65);
            this.WorshipListItems.SmallImageList = this.imageListSys;
            this.WorshipListItems.TabIndex = 4;
            this.WorshipListItems.UseCompatibleStateImageBehavior = false;
            this.WorshipListItems.View = System.Windows.Forms.View.Details;
            this.WorshipListItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.WorshipListItems_KeyUp);
            this.WorshipListItems.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WorshipListItems_MouseUp);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 0;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 0;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 0;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Width = 0;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Width = 0;
            // 
            // imageListSys
            // 
            this.imageListSys.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSys.ImageStream")));
            this.imageListSys.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSys.Images.SetKeyName(0, "dbitemw1.png");
            this.imageListSys.Images.SetKeyName(1, "dbitemw1-highlight.png");
            this.imageListSys.Images.SetKeyName(2, "PPImg.gif");
            this.imageListSys.Images.SetKeyName(3, "PPImg - Highlight.gif");
            this.imageListSys.Images.SetKeyName(4, "bible3.png");
            this.imageListSys.Images.SetKeyName(5, "bible3-highlight.png");
            this.imageListSys.Images.SetKeyName(6, "textfile.png");
            this.imageListSys.Images.SetKeyName(7, "textfile-highlight.png");
            this.imageListSys.Images.SetKeyName(8, "infoscreen.png");
            this.imageListSys.Images.SetKeyName(9, "infoscreen-highlight.png");
            this.imageListSys.Images.SetKeyName(10, "word3.png");
            this.imageListSys.Images.SetKeyName(11, "word3-highlight.png");
            this.imageListSys.Images.SetKeyName(12, "monitor1.png");
            this.imageListSys.Images.SetKeyName(13, "monitor2.png");
            this.imageListSys.Images.SetKeyName(14, "keyboard.gif");
            this.imageListSys.Images.SetKeyName(15, "screenblack.png");
            this.imageListSys.Images.SetKeyName(16, "screenblackred.png");
            this.imageListSys.Images.SetKeyName(17, "screenblue.png");
            this.imageListSys.Images.SetKeyName(18, "screenbluered.png");
            this.imageListSys.Images.SetKeyName(19, "folder-yellow.png");
            this.imageListSys.Images.SetKeyName(20, "Image.png");
            this.imageListSys.Images.SetKeyName(21, "bible3.png");
            this.imageListSys.Images.SetKeyName(22, "options.gif");
            this.imageListSys.Images.SetKeyName(23, "infoscreen.png");
            this.imageListSys.Images.SetKeyName(24, "PPImg.gif");
            this.imageListSys.Images.SetKeyName(25, "Tick.gif");
            this.imageListSys.Images.SetKeyName(26, "NumNewScreen.gif");
            this.imageListSys.Images.SetKeyName(27, "ques.gif");
            this.imageListSys.Images.SetKeyName(28, "Media2.png");
            this.imageListSys.Images.SetKeyName(29, "Media2-highlight.png");
            this.imageListSys.Images.SetKeyName(30, "videocam.png");
            this.imageListSys.Images.SetKeyName(31, "videocam-red.png");
            this.imageListSys.Images.SetKeyName(32, "PPImg2.gif");
            this.imageListSys.Images.SetKeyName(33, "PPImg2-highlight.gif");
            this.imageListSys.Images.SetKeyName(34, "word3.png");
            this.imageListSys.Images.SetKeyName(35, "word3-highlight.png");
            this.imageListSys.Images.SetKeyName(36, "speaker.ico");
            this.imageListSys.Images.SetKeyName(37, "speaker_mute.ico");
            this.imageListSys.Images.SetKeyName(38, "Image.png");
            this.imageListSys.Images.SetKeyName(39, "Image-highlight.png");
            this.imageListSys.Images.SetKeyName(40, "Play.png");
            this.imageListSys.Images.SetKeyName(41, "Pause.png");
            this.imageListSys.Images.SetKeyName(42, "imagegroup.png");
            this.imageListSys.Images.SetKeyName(43, "imagegroup-highlight.png");
            this.imageListSys.Images.SetKeyName(44, "music.png");
            this.imageListSys.Images.SetKeyName(45, "music-highlight.png");
            this.imageListSys.Images.SetKeyName(46, "orikeyboard1.gif");
            this.imageListSys.Images.SetKeyName(47, "orikeyboard2.gif");
            this.imageListSys.Images.SetKeyName(48, "letterT.png");
            // 
            // CurrentItemLyrics
            // 
            this.CurrentItemLyrics.BackColor = System.Drawing.SystemColors.Window;
            this.CurrentItemLyrics.Location = new System.Drawing.Point(12, 88);
            this.CurrentItemLyrics.Name = "CurrentItemLyrics";
            this.CurrentItemLyrics.ReadOnly = true;
            this.CurrentItemLyrics.Size = new System.Drawing.Size(67, 65);
            this.CurrentItemLyrics.TabIndex = 3;
            this.CurrentItemLyrics.Text = "";
            this.CurrentItemLyrics.VScroll += new System.EventHandler(this.CurrentItemLyrics_VScroll);
            this.CurrentItemLyrics.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CurrentItemLyrics_MouseMove);
            this.CurrentItemLyrics.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CurrentItemLyrics_MouseUp);
            // 
            // splitContainerSideB
            // 
            this.splitContainerSideB.Location = new System.Drawing.Point(242, 12);
            this.splitContainerSideB.Name = "splitContainerSideB";
            this.splitContainerSideB.Size = new System.Drawing.Size(99, 70);
            this.splitContainerSideB.SplitterDistance = 33;
            this.splitContainerSideB.TabIndex = 2;
            this.splitContainerSideB.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerSideB_SplitterMoved);
            // 
            // splitContainerSideA
            // 
            this.splitContainerSideA.Location = new System.Drawing.Point(127, 12);
            this.splitContainerSideA.Name = "splitContainerSideA";
            this.splitContainerSideA.Size = new System.Drawing.Size(99, 70);
            this.splitContainerSideA.SplitterDistance = 33;
            this.splitContainerSideA.TabIndex = 1;
            this.splitContainerSideA.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerSideA_SplitterMoved);
            // 
            // splitContainerSub
            // 
            this.splitContainerSub.Location = new System.Drawing.Point(12, 12);
            this.splitContainerSub.Name = "splitContainerSub";
            this.splitContainerSub.Size = new System.Drawing.Size(99, 70);
            this.splitContainerSub.SplitterDistance = 33;
            this.splitContainerSub.TabIndex = 0;
            this.splitContainerSub.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerSub_SplitterMoved);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerChat
            // 
            this.timerChat.Interval = 500;
            this.timerChat.Tick += new System.EventHandler(this.timerChat_Tick);
            // 
            // panelOutputVerseButtons
            // 
            this.panelOutputVerseButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelOutputVerseButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutputVerseButtons.Controls.Add(this.toolStripOutputVerseButtons);
            this.panelOutputVerseButtons.Location = new System.Drawing.Point(50, 261);
            this.panelOutputVerseButtons.Name = "panelOutputVerseButtons";
            this.panelOutputVerseButtons.Padding = new System.Windows.Forms.Padding(3, 0, 2, 0);
            this.panelOutputVerseButtons.Size = new System.Drawing.Size(1087, 37);
            this.panelOutputVerseButtons.TabIndex = 14;
            // 
            // toolStripOutputVerseButtons
            // 
            this.toolStripOutputVerseButtons.AutoSize = false;
            this.toolStripOutputVerseButtons.CanOverflow = false;
            this.toolStripOutputVerseButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripOutputVerseButtons.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripOutputVerseButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOutputVerseButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOutputScreenBlack,
            this.toolStripButtonOutputScreenClear,
            this.toolStripButtonOutputItemUp,
            this.toolStripButtonOutputItemDown,
            this.toolStripButtonOutputSlideUp,
            this.toolStripButtonOutputSlideDown,
            this.toolStripButtonOutputVerse1,
            this.toolStripButtonOutputVerse2,
            this.toolStripButtonOutputVerse3,
            this.toolStripButtonOutputVerse4,
            this.toolStripButtonOutputVerse5,
            this.toolStripButtonOutputVerse6,
            this.toolStripButtonOutputVerse7,
            this.toolStripButtonOutputVerse8,
            this.toolStripButtonOutputVerse9,
            this.toolStripButtonOutputVerseIntro,
            this.toolStripButtonOutputVersePreChorus,
            this.toolStripButtonOutputVersePreChorus2,
            this.toolStripButtonOutputVersePreChorus3,
            this.toolStripButtonOutputVersePreChorus4,
            this.toolStripButtonOutputVerseChorus,
            this.toolStripButtonOutputVerseChorus2,
            this.toolStripButtonOutputVerseChorus3,
            this.toolStripButtonOutputVerseChorus4,
            this.toolStripButtonOutputVerseBridge,
            this.toolStripButtonOutputVerseBridge2,
            this.toolStripButtonOutputVerseBridge3,
            this.toolStripButtonOutputVerseBridge4,
            this.toolStripButtonOutputVerseTag,
            this.toolStripButtonOutputVerseEnding});
            this.toolStripOutputVerseButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripOutputVerseButtons.Location = new System.Drawing.Point(0, 1);
            this.toolStripOutputVerseButtons.Name = "toolStripOutputVerseButtons";
            this.toolStripOutputVerseButtons.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripOutputVerseButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripOutputVerseButtons.Size = new System.Drawing.Size(1114, 34);
            this.toolStripOutputVerseButtons.TabIndex = 0;
            // 
            // toolStripButtonOutputScreenBlack
            // 
            this.toolStripButtonOutputScreenBlack.AutoSize = false;
            this.toolStripButtonOutputScreenBlack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputScreenBlack.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOutputScreenBlack.Image")));
            this.toolStripButtonOutputScreenBlack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputScreenBlack.Name = "toolStripButtonOutputScreenBlack";
            this.toolStripButtonOutputScreenBlack.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputScreenBlack.Tag = "5079";
            this.toolStripButtonOutputScreenBlack.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputScreenClear
            // 
            this.toolStripButtonOutputScreenClear.AutoSize = false;
            this.toolStripButtonOutputScreenClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputScreenClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOutputScreenClear.Image")));
            this.toolStripButtonOutputScreenClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputScreenClear.Name = "toolStripButtonOutputScreenClear";
            this.toolStripButtonOutputScreenClear.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputScreenClear.Tag = "5080";
            this.toolStripButtonOutputScreenClear.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputItemUp
            // 
            this.toolStripButtonOutputItemUp.AutoSize = false;
            this.toolStripButtonOutputItemUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputItemUp.Image = global::Veldatra.Properties.Resources.blueup;
            this.toolStripButtonOutputItemUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputItemUp.Name = "toolStripButtonOutputItemUp";
            this.toolStripButtonOutputItemUp.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputItemUp.Tag = "5081";
            this.toolStripButtonOutputItemUp.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputItemDown
            // 
            this.toolStripButtonOutputItemDown.AutoSize = false;
            this.toolStripButtonOutputItemDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputItemDown.Image = global::Veldatra.Properties.Resources.bluedown;
            this.toolStripButtonOutputItemDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputItemDown.Name = "toolStripButtonOutputItemDown";
            this.toolStripButtonOutputItemDown.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputItemDown.Tag = "5082";
            this.toolStripButtonOutputItemDown.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputSlideUp
            // 
            this.toolStripButtonOutputSlideUp.AutoSize = false;
            this.toolStripButtonOutputSlideUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputSlideUp.Image = global::Veldatra.Properties.Resources.greenup;
            this.toolStripButtonOutputSlideUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputSlideUp.Name = "toolStripButtonOutputSlideUp";
            this.toolStripButtonOutputSlideUp.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputSlideUp.Tag = "5083";
            this.toolStripButtonOutputSlideUp.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputSlideDown
            // 
            this.toolStripButtonOutputSlideDown.AutoSize = false;
            this.toolStripButtonOutputSlideDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputSlideDown.Image = global::Veldatra.Properties.Resources.greendown;
            this.toolStripButtonOutputSlideDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputSlideDown.Name = "toolStripButtonOutputSlideDown";
            this.toolStripButtonOutputSlideDown.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputSlideDown.Tag = "5084";
            this.toolStripButtonOutputSlideDown.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse1
            // 
            this.toolStripButtonOutputVerse1.AutoSize = false;
            this.toolStripButtonOutputVerse1.AutoToolTip = false;
            this.toolStripButtonOutputVerse1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse1.Name = "toolStripButtonOutputVerse1";
            this.toolStripButtonOutputVerse1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse1.Tag = "1";
            this.toolStripButtonOutputVerse1.Text = "1";
            this.toolStripButtonOutputVerse1.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse2
            // 
            this.toolStripButtonOutputVerse2.AutoSize = false;
            this.toolStripButtonOutputVerse2.AutoToolTip = false;
            this.toolStripButtonOutputVerse2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse2.Name = "toolStripButtonOutputVerse2";
            this.toolStripButtonOutputVerse2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse2.Tag = "2";
            this.toolStripButtonOutputVerse2.Text = "2";
            this.toolStripButtonOutputVerse2.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse3
            // 
            this.toolStripButtonOutputVerse3.AutoSize = false;
            this.toolStripButtonOutputVerse3.AutoToolTip = false;
            this.toolStripButtonOutputVerse3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse3.Name = "toolStripButtonOutputVerse3";
            this.toolStripButtonOutputVerse3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse3.Tag = "3";
            this.toolStripButtonOutputVerse3.Text = "3";
            this.toolStripButtonOutputVerse3.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse4
            // 
            this.toolStripButtonOutputVerse4.AutoSize = false;
            this.toolStripButtonOutputVerse4.AutoToolTip = false;
            this.toolStripButtonOutputVerse4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse4.Name = "toolStripButtonOutputVerse4";
            this.toolStripButtonOutputVerse4.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse4.Tag = "4";
            this.toolStripButtonOutputVerse4.Text = "4";
            this.toolStripButtonOutputVerse4.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse5
            // 
            this.toolStripButtonOutputVerse5.AutoSize = false;
            this.toolStripButtonOutputVerse5.AutoToolTip = false;
            this.toolStripButtonOutputVerse5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse5.Name = "toolStripButtonOutputVerse5";
            this.toolStripButtonOutputVerse5.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse5.Tag = "5";
            this.toolStripButtonOutputVerse5.Text = "5";
            this.toolStripButtonOutputVerse5.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse6
            // 
            this.toolStripButtonOutputVerse6.AutoSize = false;
            this.toolStripButtonOutputVerse6.AutoToolTip = false;
            this.toolStripButtonOutputVerse6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse6.Name = "toolStripButtonOutputVerse6";
            this.toolStripButtonOutputVerse6.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse6.Tag = "6";
            this.toolStripButtonOutputVerse6.Text = "6";
            this.toolStripButtonOutputVerse6.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse7
            // 
            this.toolStripButtonOutputVerse7.AutoSize = false;
            this.toolStripButtonOutputVerse7.AutoToolTip = false;
            this.toolStripButtonOutputVerse7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse7.Name = "toolStripButtonOutputVerse7";
            this.toolStripButtonOutputVerse7.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse7.Tag = "7";
            this.toolStripButtonOutputVerse7.Text = "7";
            this.toolStripButtonOutputVerse7.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse8
            // 
            this.toolStripButtonOutputVerse8.AutoSize = false;
            this.toolStripButtonOutputVerse8.AutoToolTip = false;
            this.toolStripButtonOutputVerse8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse8.Name = "toolStripButtonOutputVerse8";
            this.toolStripButtonOutputVerse8.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse8.Tag = "8";
            this.toolStripButtonOutputVerse8.Text = "8";
            this.toolStripButtonOutputVerse8.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerse9
            // 
            this.toolStripButtonOutputVerse9.AutoSize = false;
            this.toolStripButtonOutputVerse9.AutoToolTip = false;
            this.toolStripButtonOutputVerse9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse9.Name = "toolStripButtonOutputVerse9";
            this.toolStripButtonOutputVerse9.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerse9.Tag = "9";
            this.toolStripButtonOutputVerse9.Text = "9";
            this.toolStripButtonOutputVerse9.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseIntro
            // 
            this.toolStripButtonOutputVerseIntro.AutoSize = false;
            this.toolStripButtonOutputVerseIntro.AutoToolTip = false;
            this.toolStripButtonOutputVerseIntro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseIntro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseIntro.Name = "toolStripButtonOutputVerseIntro";
            this.toolStripButtonOutputVerseIntro.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseIntro.Tag = "5041";
            this.toolStripButtonOutputVerseIntro.Text = "i";
            this.toolStripButtonOutputVerseIntro.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVersePreChorus
            // 
            this.toolStripButtonOutputVersePreChorus.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus.Name = "toolStripButtonOutputVersePreChorus";
            this.toolStripButtonOutputVersePreChorus.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVersePreChorus.Tag = "5011";
            this.toolStripButtonOutputVersePreChorus.Text = "p";
            this.toolStripButtonOutputVersePreChorus.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVersePreChorus2
            // 
            this.toolStripButtonOutputVersePreChorus2.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus2.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus2.Name = "toolStripButtonOutputVersePreChorus2";
            this.toolStripButtonOutputVersePreChorus2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVersePreChorus2.Tag = "5012";
            this.toolStripButtonOutputVersePreChorus2.Text = "p2";
            this.toolStripButtonOutputVersePreChorus2.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVersePreChorus3
            // 
            this.toolStripButtonOutputVersePreChorus3.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus3.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus3.Name = "toolStripButtonOutputVersePreChorus3";
            this.toolStripButtonOutputVersePreChorus3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVersePreChorus3.Tag = "5013";
            this.toolStripButtonOutputVersePreChorus3.Text = "p3";
            this.toolStripButtonOutputVersePreChorus3.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVersePreChorus4
            // 
            this.toolStripButtonOutputVersePreChorus4.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus4.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus4.Name = "toolStripButtonOutputVersePreChorus4";
            this.toolStripButtonOutputVersePreChorus4.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVersePreChorus4.Tag = "5014";
            this.toolStripButtonOutputVersePreChorus4.Text = "p4";
            this.toolStripButtonOutputVersePreChorus4.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseChorus
            // 
            this.toolStripButtonOutputVerseChorus.AutoSize = false;
            this.toolStripButtonOutputVerseChorus.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus.Name = "toolStripButtonOutputVerseChorus";
            this.toolStripButtonOutputVerseChorus.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseChorus.Tag = "5021";
            this.toolStripButtonOutputVerseChorus.Text = "c";
            this.toolStripButtonOutputVerseChorus.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseChorus2
            // 
            this.toolStripButtonOutputVerseChorus2.AutoSize = false;
            this.toolStripButtonOutputVerseChorus2.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus2.Name = "toolStripButtonOutputVerseChorus2";
            this.toolStripButtonOutputVerseChorus2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseChorus2.Tag = "5022";
            this.toolStripButtonOutputVerseChorus2.Text = "c2";
            this.toolStripButtonOutputVerseChorus2.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseChorus3
            // 
            this.toolStripButtonOutputVerseChorus3.AutoSize = false;
            this.toolStripButtonOutputVerseChorus3.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus3.Name = "toolStripButtonOutputVerseChorus3";
            this.toolStripButtonOutputVerseChorus3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseChorus3.Tag = "5023";
            this.toolStripButtonOutputVerseChorus3.Text = "c3";
            this.toolStripButtonOutputVerseChorus3.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseChorus4
            // 
            this.toolStripButtonOutputVerseChorus4.AutoSize = false;
            this.toolStripButtonOutputVerseChorus4.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus4.Name = "toolStripButtonOutputVerseChorus4";
            this.toolStripButtonOutputVerseChorus4.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseChorus4.Tag = "5024";
            this.toolStripButtonOutputVerseChorus4.Text = "c4";
            this.toolStripButtonOutputVerseChorus4.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseBridge
            // 
            this.toolStripButtonOutputVerseBridge.AutoSize = false;
            this.toolStripButtonOutputVerseBridge.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge.Name = "toolStripButtonOutputVerseBridge";
            this.toolStripButtonOutputVerseBridge.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseBridge.Tag = "5031";
            this.toolStripButtonOutputVerseBridge.Text = "b";
            this.toolStripButtonOutputVerseBridge.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseBridge2
            // 
            this.toolStripButtonOutputVerseBridge2.AutoSize = false;
            this.toolStripButtonOutputVerseBridge2.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge2.Name = "toolStripButtonOutputVerseBridge2";
            this.toolStripButtonOutputVerseBridge2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseBridge2.Tag = "5032";
            this.toolStripButtonOutputVerseBridge2.Text = "b2";
            this.toolStripButtonOutputVerseBridge2.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseBridge3
            // 
            this.toolStripButtonOutputVerseBridge3.AutoSize = false;
            this.toolStripButtonOutputVerseBridge3.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge3.Name = "toolStripButtonOutputVerseBridge3";
            this.toolStripButtonOutputVerseBridge3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseBridge3.Tag = "5033";
            this.toolStripButtonOutputVerseBridge3.Text = "b3";
            this.toolStripButtonOutputVerseBridge3.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseBridge4
            // 
            this.toolStripButtonOutputVerseBridge4.AutoSize = false;
            this.toolStripButtonOutputVerseBridge4.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge4.Name = "toolStripButtonOutputVerseBridge4";
            this.toolStripButtonOutputVerseBridge4.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseBridge4.Tag = "5034";
            this.toolStripButtonOutputVerseBridge4.Text = "b4";
            this.toolStripButtonOutputVerseBridge4.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseTag
            // 
            this.toolStripButtonOutputVerseTag.AutoSize = false;
            this.toolStripButtonOutputVerseTag.AutoToolTip = false;
            this.toolStripButtonOutputVerseTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseTag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseTag.Name = "toolStripButtonOutputVerseTag";
            this.toolStripButtonOutputVerseTag.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseTag.Tag = "5051";
            this.toolStripButtonOutputVerseTag.Text = "t";
            this.toolStripButtonOutputVerseTag.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // toolStripButtonOutputVerseEnding
            // 
            this.toolStripButtonOutputVerseEnding.AutoSize = false;
            this.toolStripButtonOutputVerseEnding.AutoToolTip = false;
            this.toolStripButtonOutputVerseEnding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseEnding.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseEnding.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseEnding.Name = "toolStripButtonOutputVerseEnding";
            this.toolStripButtonOutputVerseEnding.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOutputVerseEnding.Tag = "5061";
            this.toolStripButtonOutputVerseEnding.Text = "e";
            this.toolStripButtonOutputVerseEnding.Click += new System.EventHandler(this.ControllerBtn_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 0;
            // 
            // FrmReceiveStageDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 354);
            this.ControlBox = false;
            this.Controls.Add(this.panelOutputVerseButtons);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiveStageDisplay";
            this.ShowIcon = false;
            this.Text = "Remote Stage Display";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReceiveStageDisplay_FormClosing);
            this.Load += new System.EventHandler(this.FrmReceiveStageDisplay_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmReceiveStageDisplay_VisibleChanged);
            this.panelBottom.ResumeLayout(false);
            this.panelPresetMessageButtons.ResumeLayout(false);
            this.panelPresetMessageButtons.PerformLayout();
            this.panelMessages.ResumeLayout(false);
            this.panelMessages.PerformLayout();
            this.toolStripMessaging.ResumeLayout(false);
            this.toolStripMessaging.PerformLayout();
            this.panelCapo.ResumeLayout(false);
            this.panelCapo.PerformLayout();
            this.toolStripTranspose.ResumeLayout(false);
            this.toolStripTranspose.PerformLayout();
            this.panelClock.ResumeLayout(false);
            this.panelClock.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideB)).EndInit();
            this.splitContainerSideB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideA)).EndInit();
            this.splitContainerSideA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSub)).EndInit();
            this.splitContainerSub.ResumeLayout(false);
            this.panelOutputVerseButtons.ResumeLayout(false);
            this.toolStripOutputVerseButtons.ResumeLayout(false);
            this.toolStripOutputVerseButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Panel panelMessages;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonQuickChat1;
        private System.Windows.Forms.Button buttonQuickChat3;
        private System.Windows.Forms.Button buttonQuickChat2;
        private System.Windows.Forms.Button buttonQuickChat6;
        private System.Windows.Forms.Button buttonQuickChat5;
        private System.Windows.Forms.Button buttonQuickChat4;
        private System.Windows.Forms.Label labelPresets;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelCapo;
        private System.Windows.Forms.Panel panelPresetMessageButtons;
        private System.Windows.Forms.Panel panelCapo;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.RichTextBox StageDisplayMessages;
        private System.Windows.Forms.RichTextBox NextItemLyrics;
        private System.Windows.Forms.ListView WorshipListItems;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.RichTextBox CurrentItemLyrics;
        private System.Windows.Forms.SplitContainer splitContainerSideB;
        private System.Windows.Forms.SplitContainer splitContainerSideA;
        private System.Windows.Forms.SplitContainer splitContainerSub;
        private System.Windows.Forms.ToolStrip toolStripMessaging;
        private System.Windows.Forms.ToolStripButton toolStripButtonSendMessage;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panelClock;
        private System.Windows.Forms.TextBox textBoxClock;
        private System.Windows.Forms.Timer timerChat;
        private System.Windows.Forms.ToolStrip toolStripTranspose;
        private System.Windows.Forms.ToolStripButton toolStripTransposeCapoDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripTransposeCapoUp;
        private System.Windows.Forms.Panel panelOutputVerseButtons;
        private System.Windows.Forms.ToolStrip toolStripOutputVerseButtons;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse2;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse3;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse4;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse5;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse6;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse7;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse8;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerse9;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVersePreChorus;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVersePreChorus2;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVersePreChorus3;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseChorus;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseChorus2;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseChorus3;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseBridge;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseBridge2;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseBridge3;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseIntro;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseTag;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseEnding;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputItemUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputItemDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputSlideUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputSlideDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputScreenBlack;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputScreenClear;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVersePreChorus4;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseChorus4;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutputVerseBridge4;
        private System.Windows.Forms.ImageList imageListSys;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
