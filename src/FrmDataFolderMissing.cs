/*
 * Asks the user how to proceed when the data folder is missing, and records the answer in shared
 * CommonValues state for the caller. Load fills in the localized captions and shows the convert
 * option only for one installation type. The OK handler either clears SettingsRootDir, sets
 * InstallationType for a conversion, or accepts an existing or newly created folder, then closes
 * with a DialogResult. Invalid input shows a message and keeps the dialog open.
 */
namespace Veldatra;

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public class FrmDataFolderMissing : Form
{
    private IContainer components;

    private Button buttonOK;

    private Label labelMessage;

    private RadioButton radioButtonExit;

    private RadioButton radioButtonSelectLocation;

    private GroupBox groupBox1;

    private Panel panel1;

    private ToolStrip toolStrip3;

    private ToolStripButton toolStripButtonLocation;

    private TextBox textBoxFolderLocation;

    private RadioButton radioButtonConvert;

    private Button BtnCancel;

    public FrmDataFolderMissing()
    {
        this.InitializeComponent();
    }

    private void FrmDataFolderMissing_Load(object? sender, EventArgs e)
    {
        this.DataFolderMissing_Loadui();
        this.radioButtonConvert.Visible = CommonValues.InstallationType == CommonEnums.ReinstallRequired.UserToSelectOrConvert;
        // Assigning a non-empty path raises TextChanged, which checks the location option and
        // replaces the designer's default of Exit.
        this.textBoxFolderLocation.Text = CommonValues.SettingsRootDir;
        // With the convert option hidden, the other rows move up into its slot: the location
        // option moves from 120 to 111 (96 + 15), and the panel from 147 to 138.
        if (!this.radioButtonConvert.Visible)
        {
            this.radioButtonExit.Top += 5;
            this.radioButtonSelectLocation.Top = this.radioButtonConvert.Top + 15;
            this.panel1.Top = this.radioButtonSelectLocation.Top + 27;
        }
    }

    private void buttonOK_Click(object? sender, EventArgs e)
    {
        // Exit empties SettingsRootDir and returns Cancel, so the caller sees no folder chosen.
        if (this.radioButtonExit.Checked)
        {
            CommonValues.SettingsRootDir = "";
            base.DialogResult = DialogResult.Cancel;
            base.Close();
            return;
        }
        // The v4 database file is checked before the beta file, so the v4 type wins when both
        // exist; with neither, a new install is assumed.
        if (this.radioButtonConvert.Checked && CommonValues.InstallationType == CommonEnums.ReinstallRequired.UserToSelectOrConvert)
        {
            if (File.Exists(CommonValues.DefaultDBFileNameFullPath_v4))
            {
                CommonValues.InstallationType = CommonEnums.ReinstallRequired.InstallFromV4;
            }
            else if (File.Exists(CommonValues.DefaultDBFileNameFullPath_v410Beta1))
            {
                CommonValues.InstallationType = CommonEnums.ReinstallRequired.InstallFromV4Beta;
            }
            else
            {
                CommonValues.InstallationType = CommonEnums.ReinstallRequired.NewInstall;
            }
            // The folder itself is not changed on this path, only the installation type.
            CommonValues.DataFolderChanged = false;
            base.DialogResult = DialogResult.OK;
            base.Close();
            return;
        }
        string text = this.textBoxFolderLocation.Text.Trim();
        // A blank or whitespace-only entry leaves the dialog open.
        if (text == "")
        {
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_SelectValidFolder), "", isInfo: false);
            return;
        }
        // Paths are stored with a trailing separator, so "D:\Data" becomes "D:\Data\".
        if (CommonMethods.Right(text, 1) != Path.DirectorySeparatorChar.ToString())
        {
            text += Path.DirectorySeparatorChar;
        }
        // An existing folder is accepted as is, without restoring defaults.
        if (Directory.Exists(text))
        {
            CommonValues.SettingsRootDir = text;
            CommonValues.DataFolderChanged = true;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
        else if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_FolderNotExists, text), CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_CreateFolder)))
        {
            // If creation fails, CreateFolder has already shown the error and the dialog stays
            // open.
            if (this.CreateFolder(text))
            {
                CommonValues.SettingsRootDir = text;
                CommonValues.DataFolderChanged = true;
                // Only a newly created folder asks for the default items to be restored.
                CommonValues.RestoreDefaultItems = true;
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }
        else
        {
            // Reached when the user declines to create the missing folder.
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_FolderNotCreated), "", isInfo: false);
        }
    }

    private void toolStripButtonLocation_Click(object? sender, EventArgs e)
    {
        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
        // The chosen path comes back without a trailing separator; the OK handler adds it.
        folderBrowserDialog.SelectedPath = CommonValues.SettingsRootDir;
        folderBrowserDialog.Description = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_SelectDataFolder);
        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            this.textBoxFolderLocation.Text = folderBrowserDialog.SelectedPath;
        }
    }

    /// <summary>
    /// Replaces the designer captions with localized text; the message includes
    /// AssignedVeldaTraDir.
    /// </summary>
    private void DataFolderMissing_Loadui()
    {
        this.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_FormTitleText);
        this.buttonOK.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_BtnOK);
        this.labelMessage.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_labelMsg, CommonValues.AssignedVeldaTraDir);
        this.radioButtonExit.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_OptionExit);
        this.radioButtonConvert.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_OptionConvert);
        this.radioButtonSelectLocation.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_OptionSelectLocation);
        this.groupBox1.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_groupBox1);
        this.BtnCancel.Text = CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_BtnCancel);
    }

    /// <summary>
    /// A non-negative MakeDir result counts as success; otherwise the error is shown with the path,
    /// and false is returned.
    /// </summary>
    private bool CreateFolder(string NewLocation)
    {
        if (CommonMethods.MakeDir(NewLocation) >= 0)
        {
            return true;
        }
        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_ErrorCreateFolder, NewLocation), "", isInfo: false);
        return false;
    }

    /// <summary>
    /// Any text change, whether typed, browsed or set on load, selects the location option.
    /// </summary>
    private void textBoxFolderLocation_TextChanged(object sender, EventArgs e)
    {
        this.radioButtonSelectLocation.Checked = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Because BtnCancel is the form's CancelButton, Esc or Cancel closes the dialog with Cancel
    /// without running the OK logic or changing any CommonValues.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDataFolderMissing));
        this.buttonOK = new Button();
        this.labelMessage = new Label();
        this.radioButtonExit = new RadioButton();
        this.radioButtonSelectLocation = new RadioButton();
        this.groupBox1 = new GroupBox();
        this.panel1 = new Panel();
        this.toolStrip3 = new ToolStrip();
        this.toolStripButtonLocation = new ToolStripButton();
        this.textBoxFolderLocation = new TextBox();
        this.radioButtonConvert = new RadioButton();
        this.BtnCancel = new Button();
        this.groupBox1.SuspendLayout();
        this.panel1.SuspendLayout();
        this.toolStrip3.SuspendLayout();
        base.SuspendLayout();
        this.buttonOK.Location = new Point(162, 222);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new Size(80, 24);
        this.buttonOK.TabIndex = 5;
        this.buttonOK.Text = "OK";
        this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
        this.labelMessage.Location = new Point(12, 20);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new Size(448, 42);
        this.labelMessage.TabIndex = 9;
        this.labelMessage.Text = "The VeldaTra Data Folder at C:\\VeldaTraData is missing.  Please select one of the following options and click OK.";
        this.radioButtonExit.AutoSize = true;
        this.radioButtonExit.Checked = true;
        this.radioButtonExit.Location = new Point(24, 72);
        this.radioButtonExit.Name = "radioButtonExit";
        this.radioButtonExit.Size = new Size(143, 17);
        this.radioButtonExit.TabIndex = 0;
        this.radioButtonExit.TabStop = true;
        this.radioButtonExit.Text = "Exit and close Veldatra";
        this.radioButtonExit.UseVisualStyleBackColor = true;
        this.radioButtonSelectLocation.AutoSize = true;
        this.radioButtonSelectLocation.Location = new Point(24, 120);
        this.radioButtonSelectLocation.Name = "radioButtonSelectLocation";
        this.radioButtonSelectLocation.Size = new Size(178, 17);
        this.radioButtonSelectLocation.TabIndex = 2;
        this.radioButtonSelectLocation.Text = "Use the following folder location:";
        this.radioButtonSelectLocation.UseVisualStyleBackColor = true;
        this.groupBox1.Controls.Add(this.labelMessage);
        this.groupBox1.Controls.Add(this.panel1);
        this.groupBox1.Controls.Add(this.radioButtonSelectLocation);
        this.groupBox1.Controls.Add(this.radioButtonConvert);
        this.groupBox1.Controls.Add(this.radioButtonExit);
        this.groupBox1.Location = new Point(14, 23);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(475, 185);
        this.groupBox1.TabIndex = 13;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Data Folder Options";
        this.panel1.Controls.Add(this.toolStrip3);
        this.panel1.Controls.Add(this.textBoxFolderLocation);
        this.panel1.Location = new Point(24, 147);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(417, 23);
        this.panel1.TabIndex = 4;
        this.toolStrip3.AutoSize = false;
        this.toolStrip3.CanOverflow = false;
        this.toolStrip3.Dock = DockStyle.None;
        this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
        this.toolStrip3.Items.AddRange(new ToolStripItem[] { this.toolStripButtonLocation });
        this.toolStrip3.LayoutStyle = ToolStripLayoutStyle.Flow;
        this.toolStrip3.Location = new Point(393, 1);
        this.toolStrip3.Name = "toolStrip3";
        this.toolStrip3.RenderMode = ToolStripRenderMode.System;
        this.toolStrip3.Size = new Size(25, 23);
        this.toolStrip3.TabIndex = 0;
        this.toolStripButtonLocation.AutoSize = false;
        this.toolStripButtonLocation.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.toolStripButtonLocation.Image = Veldatra.Properties.Resources.folder2;
        this.toolStripButtonLocation.ImageTransparentColor = Color.Magenta;
        this.toolStripButtonLocation.Name = "toolStripButtonLocation";
        this.toolStripButtonLocation.Size = new Size(22, 22);
        this.toolStripButtonLocation.Tag = "";
        this.toolStripButtonLocation.ToolTipText = "Media File Location";
        this.toolStripButtonLocation.Click += new EventHandler(this.toolStripButtonLocation_Click);
        this.textBoxFolderLocation.Location = new Point(0, 2);
        this.textBoxFolderLocation.Name = "textBoxFolderLocation";
        this.textBoxFolderLocation.Size = new Size(391, 20);
        this.textBoxFolderLocation.TabIndex = 3;
        this.textBoxFolderLocation.TextChanged += new EventHandler(this.textBoxFolderLocation_TextChanged);
        this.radioButtonConvert.AutoSize = true;
        this.radioButtonConvert.Location = new Point(24, 96);
        this.radioButtonConvert.Name = "radioButtonConvert";
        this.radioButtonConvert.Size = new Size(205, 17);
        this.radioButtonConvert.TabIndex = 1;
        this.radioButtonConvert.TabStop = true;
        this.radioButtonConvert.Text = "Convert Easislides v4 to Veldatra v5";
        this.radioButtonConvert.UseVisualStyleBackColor = true;
        this.BtnCancel.DialogResult = DialogResult.Cancel;
        this.BtnCancel.Location = new Point(259, 222);
        this.BtnCancel.Name = "BtnCancel";
        this.BtnCancel.Size = new Size(80, 24);
        this.BtnCancel.TabIndex = 14;
        this.BtnCancel.Text = "Cancel";
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.BtnCancel;
        base.ClientSize = new Size(501, 263);
        base.Controls.Add(this.BtnCancel);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.buttonOK);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = (Icon)resources.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "FrmDataFolderMissing";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Loading VeldaTra ... Data Folder Missing!";
        base.TopMost = true;
        base.Load += new EventHandler(this.FrmDataFolderMissing_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.toolStrip3.ResumeLayout(false);
        this.toolStrip3.PerformLayout();
        base.ResumeLayout(false);
    }
}
