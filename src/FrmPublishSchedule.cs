/*
 * Runs a dialog that publishes the checked items of one schedule to a website through RestClient.
 * On load it translates the labels, lists the publishable schedule rows with check boxes, and
 * enables either the account group or the upload and schedule groups, depending on whether a
 * username and password are stored. It then restores a saved PIN and the four layout choices.
 * Account details are checked online and stored with a chosen PIN, and publishing later gets the
 * password back only with that PIN. Publishing turns the combo choices into RestClient styles,
 * takes RTF from StartGeneration and posts it; the RTF helpers below share the font map, colour
 * table and indent strings that BuildRTFHeader and InitRTF set up.
 */
using Veldatra.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Veldatra
{
    public partial class FrmPublishSchedule : Form
    {

        /// <summary>
        /// Maps each position in checkedListBoxSchedule to its 1-based row in
        /// CommonValues.ScheduleItems, because only some row types are listed; LoadScheduleItems
        /// fills it and UpdateExcludeFromUploadChanges reads it back through CheckedIndices.
        /// </summary>
        private List<int> checklistScheduleItemsIndex = new List<int>();
        private string scheduleName;
        /// <summary>
        /// Becomes true only after a post returns a link; while it is false, SetFields blanks the
        /// this-schedule link.
        /// </summary>
        private bool schedulePublishedSuccessfully = false;

        /// <summary>
        /// True hides the optional post password; the small "*" button toggles it, and it is saved
        /// to user settings along with the password.
        /// </summary>
        private bool PublishSchedulePasswordMask;

        /// <summary>
        /// Plain-text credentials held in memory: filled after a successful online check, or when
        /// publishing from the stored username and the password recovered with the entered PIN.
        /// </summary>
        private string unencryptedUsername = "";
        private string unencryptedPassword = "";

        private int                  CurrentSong;
        private int                  CurSlide;
        private bool                 ChorusDone;
        private bool                 BibleItem;
        /// <summary>
        /// Supplies the layout read by the RTF helpers: word colours, sizes, bold, italic and
        /// underline flags per part, the column count, the item pattern, notation display and
        /// printer spacing.
        /// </summary>
        private ItemFormat           InBookSettings = new ItemFormat();
        /// <summary>
        /// When true, AddtoRTF writes only the first line of a requested range, with " ..."
        /// appended.
        /// </summary>
        private bool                 ShowFirstLineOnly;
        /// <summary>
        /// Font folder that AddtoRTF uses in place of DocItem.FolderNo when a Bible item writes
        /// section 1.
        /// </summary>
        private int                  SongFolderNo2;
        /// <summary>
        /// Font names indexed by their RTF font number, so BuildRTFHeader declares each distinct
        /// font only once.
        /// </summary>
        private string[] FList = new string[2000];
        private int[] SongFolderLog = new int[32000];
        /// <summary>
        /// For each database (first index, counted from 1) and font slot (0 for fontname1, 1 for
        /// fontname2), the RTF font number that AddtoRTF writes as \fN.
        /// </summary>
        private int[,] FolderFNum = new int[1000,2];

        /// <summary>
        /// Position in twips of the right-aligned tab stop that InitRTF builds into indent 3.
        /// </summary>
        int MaxTextWidth;
        private string[] Verse = new string[5101];
        private int[] ListViewVerseIndex = new int[5101];
        private string RTFLineandNotationsSpacing;
        private int InTransposeOffset;

        /// <summary>
        /// Marker character placed at the start of notation lines; AddtoRTF drops it from the
        /// output and looks for it to choose the break before such a line.
        /// </summary>
        private string DummyNotationSym = Convert.ToChar((Byte)1).ToString();
        private string[] ColoursList = new string[6];

        /// <summary>
        /// Off-screen rich text box; BuildRTFHeader appends to it in each font, and InitRTF shrinks
        /// its height to zero.
        /// </summary>
        private RichTextBox RichTextBox1 = new RichTextBox();
        /// <summary>
        /// The item being rendered; AddtoRTF reads its folder number, capo and line list.
        /// </summary>
        private ItemSettings DocItem = new ItemSettings();
        private ListView SubDivideList = new ListView();
        private int totalPublishedItems = 0;
        private enum DocGenType
        {
            Index,
            TitlesRef,
            Complete
        }
        /// <summary>
        /// Keeps the schedule name, which becomes the schedule group title and the default display
        /// title; the credential fields start empty, so nothing carries over from an earlier
        /// dialog.
        /// </summary>
        public FrmPublishSchedule(string inScheduleName)
        {
            InitializeComponent();
            this.scheduleName = inScheduleName;
            this.unencryptedUsername = "";
            this.unencryptedPassword = "";
        }
        /// <summary>
        /// Translated texts are applied first because LoadScheduleItems then overwrites the
        /// schedule group title with the schedule name. The account state comes next, then the
        /// saved PIN and the layout lists, and focus ends on the upload PIN box.
        /// </summary>
        private void FrmPublishSchedule_Load(object sender, EventArgs e)
        {
            PublishSchedule_Loadui();

            LoadScheduleItems();

            SetFields();

            LoadSavedPin();

            LoadLayoutStyles();
            textBoxPublishVerifyPin.Focus();
        }

        private void LoadScheduleItems()
        {
            groupBoxSchedule.Text   = this.scheduleName;

            // The display title is remembered in CommonValues for each schedule. Reopening the
            // dialog on the same schedule restores the last title typed, while a different
            // schedule resets both the remembered schedule and the title to the schedule name.
            if (CommonValues.publishedLastCurSchedule != "" && CommonValues.publishedLastCurSchedule == this.scheduleName) textBoxPublishScheduleTitle.Text = CommonValues.publishedLastDisplayName;
            else
            {
                CommonValues.publishedLastCurSchedule   = this.scheduleName;
                textBoxPublishScheduleTitle.Text        = this.scheduleName;
                CommonValues.publishedLastDisplayName   = textBoxPublishScheduleTitle.Text;
            }

            // Any exception while filling the list is swallowed, leaving only the entries added
            // before it.
            try
            {
                checkedListBoxSchedule.Items.Clear();
                checklistScheduleItemsIndex = new List<int>();

                // Rows run from 1 to TotalWorshipListItems. Column 1 holds the type code and
                // column 2 the title shown. Only the types D, B, T, I, W and Q are listed, so
                // other rows such as P never appear. Example: rows 1 P, 2 D and 3 B give list
                // entries 0 and 1, mapped to rows 2 and 3.
                for (int i = 1;  i <= CommonValues.TotalWorshipListItems; i++)
                {
                    string itemType = CommonValues.ScheduleItems[i, 1];
                    if (itemType == "D"||
                        itemType == "B"||
                        itemType == "T"||
                        itemType == "I"||
                        itemType == "W"||
                        itemType == "Q"   )
                    {
                        // "Y" in column 5 marks a row as excluded from upload, so such rows start
                        // unchecked and every other listed row starts checked.
                        bool itemPublishStatus = CommonValues.ScheduleItems[i, 5] == "Y";
                        checkedListBoxSchedule.Items.Add(CommonValues.ScheduleItems[i, 2], itemPublishStatus ? CheckState.Unchecked : CheckState.Checked);
                        checklistScheduleItemsIndex.Add(i);
                    }
                }
            }
            catch (Exception) { }

            DocItem.Initialise(0);
            DocItem.SplitScreens = false;
        }

        private void SetFields()
        {
            // A non-empty result means both a username and a password are stored. That one flag
            // disables the entry fields, the Validate button and the register link, and enables
            // Remove along with the upload and schedule groups.
            string publishUsernameStored = UserDetailsAreStored();
            bool fieldsValidated = publishUsernameStored != "";

            labelUsername.Enabled               = !fieldsValidated;
            textBoxUsername.Enabled             = !fieldsValidated;
            labelPassword.Enabled               = !fieldsValidated;
            textBoxPassword.Enabled             = !fieldsValidated;

            labelChoosePin.Enabled              = !fieldsValidated;
            textBoxChoosePin.Enabled            = !fieldsValidated;

            labelConfirmPin.Enabled             = !fieldsValidated;
            textBoxConfirmPin.Enabled           = !fieldsValidated;

            btnValidateDetails.Enabled          = !fieldsValidated;
            linkLabelRegister.Visible           = !fieldsValidated;
            buttonRemoveAccountDetails.Enabled  = fieldsValidated;

            groupBoxPublishNow.Enabled          = fieldsValidated;
            groupBoxSchedule.Enabled            = fieldsValidated;

            if (fieldsValidated)
            {
                textBoxUsername.Text                        = publishUsernameStored;
                // The real password is never put back into the box; the fixed text only shows that
                // one is stored.
                textBoxPassword.Text                        = "****";
                pictureBoxChoosePin.Visible                 = false;
                pictureBoxConfirmPin.Visible                = pictureBoxChoosePin.Visible; 
                // The all-schedules link is the publish site URL with "/" and the stored username
                // appended.
                linkLabelPublishResultsAllSchedules.Text    = CommonMethods.PublishSiteUrl("/" + publishUsernameStored);
            }
            else
            {
                linkLabelPublishResultsAllSchedules.Text    = "";
                linkLabelPublishResultsThisSchedule.Text    = "";
            }

            // Runs after both branches, so the this-schedule link is kept across a refresh only
            // after a successful publish in this dialog.
            if (!schedulePublishedSuccessfully)
            {
                linkLabelPublishResultsThisSchedule.Text    = "";
            }
            // The optional post password and its mask flag come from user settings; the mask
            // defaults to 1, so the password starts hidden.
            textBoxPublishOptionalPassword.Text             = CommonMethods.GetUserSettings("Options", "PublishSchedulePassword", "");
            PublishSchedulePasswordMask                     = CommonMethods.GetUserSettings("Options", "PublishSchedulePasswordMask", 1) > 0 ? true : false;
            maskPublishSchedulePassword(PublishSchedulePasswordMask);
        }

        private void LoadSavedPin()
        {
            bool savePin = false;
            // The Save box is ticked only when details are stored and the saved PIN still recovers
            // a non-empty password. A stale PIN is still shown in the box but left unticked.
            string pin = CommonMethods.GetUploadEncryptedPin();
            if (UserDetailsAreStored() != "" && pin != "" && CommonMethods.GetUploadEncryptedPassword(pin) != "") savePin = true;
            textBoxPublishVerifyPin.Text = pin;
            // Ticking raises CheckedChanged, and SetPublishSavePin then saves the PIN again and
            // disables the PIN box. The PIN text is set on the line before so that check sees it.
            checkBoxPublishSavePin.Checked = savePin;
        }

        private void LoadLayoutStyles()
        {
            // Indexes are read from the current schedule settings; any index outside its list
            // falls back to entry 0.
            int publishItemNumberingStyle = CommonMethods.CurrentScheduleSettings.PublishItemNumberingStyle;
            int publishItemNumberingEncloseStyle = CommonMethods.CurrentScheduleSettings.PublishItemNumberingEncloseStyle;
            int publishScheduleStyle = CommonMethods.CurrentScheduleSettings.PublishScheduleStyle;
            int publishItemStyle = CommonMethods.CurrentScheduleSettings.PublishItemStyle;
            toolStripComboBoxPublishItemNumberingStyle.Items.Clear();
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Clear();
            toolStripComboBoxPublishScheduleStyle.Items.Clear();
            toolStripComboBoxPublishItemStyle.Items.Clear();

            // Item order must match DoPublish, which maps index 1 to Numeric, 2 to AlphaUpper, 3
            // to AlphaLower, and anything else, including this blank entry 0, to None.
            toolStripComboBoxPublishItemNumberingStyle.Items.Add("");
            toolStripComboBoxPublishItemNumberingStyle.Items.Add("1,2");
            toolStripComboBoxPublishItemNumberingStyle.Items.Add("A,B");
            toolStripComboBoxPublishItemNumberingStyle.Items.Add("a,b");
            toolStripComboBoxPublishItemNumberingStyle.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_ItemNumberingStyle_TTT, false);

            if (publishItemNumberingStyle >= 0 && publishItemNumberingStyle < toolStripComboBoxPublishItemNumberingStyle.Items.Count) toolStripComboBoxPublishItemNumberingStyle.SelectedIndex = publishItemNumberingStyle;
            else toolStripComboBoxPublishItemNumberingStyle.SelectedIndex = 0;

            // Numbering //
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add("");
            // The separator's text, not its index, is what DoPublish passes to
            // FormatItemNumbering: "()" wraps the number, and every other entry is appended after
            // it.
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add(".");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add(")");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add("()");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add(":");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add("  :");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add("-");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add("  -");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add(",");
            toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Add(";");
            toolStripComboBoxPublishItemNumberingEncloseStyle.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_ItemNumberingEncloseStyle_TTT, false);

            if (publishItemNumberingEncloseStyle >= 0 && publishItemNumberingEncloseStyle < toolStripComboBoxPublishItemNumberingEncloseStyle.Items.Count) toolStripComboBoxPublishItemNumberingEncloseStyle.SelectedIndex = publishItemNumberingEncloseStyle;
            else toolStripComboBoxPublishItemNumberingEncloseStyle.SelectedIndex = 0;

            // create the colour selection
            toolStripComboBoxPublishScheduleStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutPlain, false));   // Plain
            // DoPublish maps index 0 (plain) to CollapseOMatic, indexes 1 to 3 to the orange, red
            // and green ShowHideCollapseExpand colours, and lets index 4 (blue) fall to its
            // default branch.
            toolStripComboBoxPublishScheduleStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutOrange, false));  // Orange
            toolStripComboBoxPublishScheduleStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutRed, false));     // Red
            toolStripComboBoxPublishScheduleStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutGreen, false));   // Green
            toolStripComboBoxPublishScheduleStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutBlue, false));    // Blue
            toolStripComboBoxPublishScheduleStyle.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutSchedule_TTT, false);

            if (publishScheduleStyle >= 0 && publishScheduleStyle < toolStripComboBoxPublishScheduleStyle.Items.Count) toolStripComboBoxPublishScheduleStyle.SelectedIndex = publishScheduleStyle;
            else toolStripComboBoxPublishScheduleStyle.SelectedIndex = 0;

            // create the colour selection
            toolStripComboBoxPublishItemStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutPlain, false));     // Plain
            // Built the same way as the schedule style list, and mapped the same way to the item
            // style in DoPublish.
            toolStripComboBoxPublishItemStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutOrange, false));    // Orange
            toolStripComboBoxPublishItemStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutRed, false));       // Red
            toolStripComboBoxPublishItemStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutGreen, false));     // Green
            toolStripComboBoxPublishItemStyle.Items.Add(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutBlue, false));      // Blue
            toolStripComboBoxPublishItemStyle.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_layoutItem_TTT, false);

            if (publishItemStyle >= 0 && publishItemStyle < toolStripComboBoxPublishItemStyle.Items.Count) toolStripComboBoxPublishItemStyle.SelectedIndex = publishItemStyle;
            else toolStripComboBoxPublishItemStyle.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the stored username only when a stored password exists as well; if either is
        /// missing it returns "", which every caller here treats as no account.
        /// </summary>
        private string UserDetailsAreStored()
        {
            string username = ""; string password = "";
            username = CommonMethods.GetInitConfigOneData("PublishUsername");
            password = CommonMethods.GetInitConfigOneData("PublishPassword");
            if (username != "" && password != "")
            {   // we have both the username and password so return the username
                return username;
            }
            else return "";
        }

        /// <summary>
        /// Also reached by pressing Escape, since this button is the form's CancelButton. Writes
        /// the display title, exclusion flags, layout choices and optional password back before
        /// closing.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            CommonValues.publishedLastDisplayName = textBoxPublishScheduleTitle.Text;
            UpdateExcludeFromUploadChanges();

            SaveStylesToSchedule();
            SavePublishSchedulePasswordAndMask();

            this.Close();
        }

        /// <summary>
        /// First marks every schedule row as excluded ("Y"), including types that are never listed,
        /// then clears column 5 for each checked entry through the index map and counts it.
        /// Example: three listed items with the second unchecked returns 2, and only that item's
        /// row keeps "Y".
        /// </summary>
        private int UpdateExcludeFromUploadChanges()
        {
            int totalPublishable = 0;

            for (int rN = 1; rN <= CommonValues.TotalWorshipListItems; rN++) CommonValues.ScheduleItems[rN, 5] = "Y";

            foreach (int i in checkedListBoxSchedule.CheckedIndices)
            {
                try
                {
                    // A checked index with no mapped row throws, and that index is skipped without
                    // being counted.
                    CommonValues.ScheduleItems[checklistScheduleItemsIndex[i], 5] = "";
                    totalPublishable++;
                }
                catch (Exception) { }
            }
            return totalPublishable;
        } // end of UpdateExcludeFromUploadChanges procedure


        /// <summary>
        /// Stores the four combo indexes in the current schedule settings, where LoadLayoutStyles
        /// reads them the next time the dialog opens.
        /// </summary>
        private void SaveStylesToSchedule()
        {
            CommonMethods.CurrentScheduleSettings.PublishItemNumberingStyle         = toolStripComboBoxPublishItemNumberingStyle.SelectedIndex;
            CommonMethods.CurrentScheduleSettings.PublishItemNumberingEncloseStyle  = toolStripComboBoxPublishItemNumberingEncloseStyle.SelectedIndex;
            CommonMethods.CurrentScheduleSettings.PublishScheduleStyle              = toolStripComboBoxPublishScheduleStyle.SelectedIndex;
            CommonMethods.CurrentScheduleSettings.PublishItemStyle                  = toolStripComboBoxPublishItemStyle.SelectedIndex;
        }

        private void checkBoxScheduleTickAll_CheckedChanged(object sender, EventArgs e)
        {
            SetScheduleCheckBoxes();
        }

        /// <summary>
        /// An empty list is left alone, and the indeterminate state changes nothing; otherwise
        /// every entry is set to match the Check All box.
        /// </summary>
        private void SetScheduleCheckBoxes()
        {
            if (checkedListBoxSchedule.Items.Count == 0) return;
            if (checkBoxScheduleTickAll.CheckState == CheckState.Checked)
            {
                for (int i = (checkedListBoxSchedule.Items.Count - 1); i >= 0; i--)
                {
                    checkedListBoxSchedule.SetItemChecked(i, true);
                }
            }
            else if (checkBoxScheduleTickAll.CheckState == CheckState.Unchecked)
            {
                for (int i = (checkedListBoxSchedule.Items.Count - 1); i >= 0; i--)
                {
                    checkedListBoxSchedule.SetItemChecked(i, false);
                }
            }
        }

        private void textBoxPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, backspace, delete and '.'
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar)
            && (e.KeyChar != '.'))
            {
                // Marking the key handled drops the character; the PIN boxes' MaxLength of 6
                // limits length separately.
                e.Handled = true;
            }
        }

        private async void btnValidateDetails_Click(object sender, EventArgs e)
        {
            // The returned task is not awaited, so its result is not read here;
            // ValidateAndSaveUserDetails reports every outcome with its own message box.
            ValidateAndSaveUserDetails();
        }

        /// <summary>
        /// Trims the username and password and writes them back, then checks in order: username,
        /// password, chosen PIN, confirm PIN, and that the PINs match. The first failure shows its
        /// message and returns false; only input that passes every check goes to the online check.
        /// </summary>
        private async Task<bool> ValidateAndSaveUserDetails()
        {
            textBoxUsername.Text = textBoxUsername.Text.Trim();
            textBoxPassword.Text = textBoxPassword.Text.Trim();

            if (textBoxUsername.Text == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageEnterUsername, false), "", false);
                return false;
            }
            else if (textBoxPassword.Text == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageEnterPassword, false), "", false);
                return false;
            }
            else if (textBoxChoosePin.Text == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageChoosePin, false), "", false);
                return false;
            }
            else if (textBoxConfirmPin.Text == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageConfirmPin, false), "", false);
                return false;
            }
            else if (!ValidatePin(textBoxChoosePin.Text, textBoxConfirmPin.Text))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messagePinsDoNotMatch, false), "", false);
                return false;
            }
            else
            {
                // online validation
                if (await VerifyUserDetailsOnline(textBoxUsername.Text, textBoxPassword.Text))
                {
                    // username and password are ok;
                    unencryptedUsername       = textBoxUsername.Text;
                    unencryptedPassword       = textBoxPassword.Text;
                    // Stored together with the chosen PIN; later, GetUploadEncryptedPassword
                    // returns the password only when given that same PIN, which is what the upload
                    // PIN box must hold.
                    CommonMethods.SaveUploadUserEncryptedDetails(unencryptedUsername, unencryptedPassword, textBoxChoosePin.Text);
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageVerificationSuccess, false), CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageVerificationSuccessHeading, false), false);

                    // SetFields now sees the stored details and locks the account fields.
                    SetFields();
                    return true;
                }
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageVerificationFailed, false), CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageVerificationFailedHeading, false), false);
                // Nothing is stored on failure, so SetFields leaves the account fields editable.
                SetFields();
                return false;
            }
        }

        private async Task<bool> VerifyUserDetailsOnline(string unencryptedUsername, string unencryptedPassword)
        {
            // A one-off client built against the publish site with the given credentials; only its
            // ValidateUser result is used.
            RestClient client = new RestClient(CommonMethods.PublishSiteUrl(), unencryptedUsername, unencryptedPassword, "111", CommonValues.publishPostsPurgeLimit);

            return await client.ValidateUser();
        }
        /// <summary>
        /// Acts only when details are stored and the user confirms. Saving three empty strings
        /// clears the stored username, password and PIN. The form fields are emptied and the
        /// display title is reset to the schedule name before SetFields re-enables entry.
        /// </summary>
        private void buttonRemoveAccountDetails_Click(object sender, EventArgs e)
        {
            string publishUsernameStored = UserDetailsAreStored();
            if (publishUsernameStored != "")
            {
                if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageConfirmRemoveUserdetails, false), CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageConfirmRemoveUserdetailsHeading, false), MessageBoxIcon.None))
                {
                    CommonMethods.SaveUploadUserEncryptedDetails("", "", "");
                    textBoxUsername.Text = ""; textBoxPassword.Text = ""; textBoxChoosePin.Text = ""; textBoxConfirmPin.Text = ""; textBoxPublishVerifyPin.Text = "";
                    CommonValues.publishedLastCurSchedule   = scheduleName;
                    textBoxPublishScheduleTitle.Text        = scheduleName;
                    CommonValues.publishedLastDisplayName   = textBoxPublishScheduleTitle.Text;
                    textBoxUsername.Focus();
                    SetFields();
                }
            }
        }

        private async void buttonPublishNow_Click(object sender, EventArgs e)
        {
            await DoPublish();
        }

        /// <summary>
        /// The optional password is saved first, so it persists even when publishing stops early.
        /// Then the publish needs, in order, stored details, a PIN, and a PIN that recovers the
        /// password. It then gets RTF, maps the styles and posts once; the bar shows only 0 or 100.
        /// </summary>
        private async Task DoPublish()
        {
            SavePublishSchedulePasswordAndMask();
            // reset progress bar to start
            progressBar.Value = 0;
            progressBar.Invalidate();

            if (UserDetailsAreStored() == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageNoUsernameStored, false), "", false);
                // No stored account: show the message and stop before anything else is read.
                return;
            }
            else if (textBoxPublishVerifyPin.Text == "")
            {
                // An empty PIN only shows a message, and the if/else chain then lets the method
                // end.
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messagePleaseEnterPin, false), "", false);
            }
            else
            {
                // Cleared up front, so a failed attempt leaves no link from an earlier success.
                schedulePublishedSuccessfully               = false;
                linkLabelPublishResultsThisSchedule.Text    = "";

                unencryptedUsername                         = CommonMethods.GetUploadUsername();
                // An empty result means the entered PIN did not recover the stored password.
                unencryptedPassword                         = CommonMethods.GetUploadEncryptedPassword(textBoxPublishVerifyPin.Text);

                if (unencryptedPassword == "")
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageInvalidPin, false), "", false);
                    return;
                }

                // generate schedule
                RestClient.ItemNumberingStyle publishItemNumberingStyle = RestClient.ItemNumberingStyle.None;
                string publishItemNumberingEncloseStyle = "";
                try
                {
                    // The index is compared as text; -1 (no selection) and the blank entry 0 both
                    // reach the default None.
                    switch (toolStripComboBoxPublishItemNumberingStyle.SelectedIndex.ToString())
                    {
                        case "1":
                            publishItemNumberingStyle   = RestClient.ItemNumberingStyle.Numeric; break;
                        case "2":
                            publishItemNumberingStyle   = RestClient.ItemNumberingStyle.AlphaUpper; break;
                        case "3":
                            publishItemNumberingStyle   = RestClient.ItemNumberingStyle.AlphaLower; break;
                        default:
                            publishItemNumberingStyle   = RestClient.ItemNumberingStyle.None; break;
                    }
                }
                catch (Exception) { }

                try
                {
                    switch (toolStripComboBoxPublishItemNumberingEncloseStyle.SelectedIndex.ToString())
                    {
                        case "1": // "."
                            break;
                        case "2": // ")"
                            break;
                        case "3": // "()"
                            break;
                        case "4": // ":"
                            break;
                        case "5": //"  :"
                            break;
                        case "6": //"-"
                            break;
                        case "7": // "  -"
                            break;
                        case "8": // ","
                            break;
                        case "9": // ";"
                            break;
                        default:
                            break;
                    }
                    // The cases above change nothing; the separator used is the combo's displayed
                    // text. For example, ")" turns item 2 into "2)  Title" in FormatItemNumbering.
                    publishItemNumberingEncloseStyle = toolStripComboBoxPublishItemNumberingEncloseStyle.Text;
                }
                catch (Exception) { }

                // An empty RTF result ends the publish with no message and no upload.
                string rtf = StartGeneration(publishItemNumberingStyle, publishItemNumberingEncloseStyle);
                if (rtf != "")
                {
                    // These defaults stay in effect if a switch below throws.
                    RestClient.ExpandCollapseStyle publishStyle          = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                    RestClient.ShowHideCollapseExpandColour publishStyle_Colour = RestClient.ShowHideCollapseExpandColour.Blue;
                    RestClient.ExpandCollapseStyle PublishItemStyle      = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                    RestClient.ShowHideCollapseExpandColour publishItemStyle_Colour = RestClient.ShowHideCollapseExpandColour.Orange;

                    try
                    {
                        switch (toolStripComboBoxPublishScheduleStyle.SelectedIndex.ToString())
                        {
                            case "0": // Collapse-O-Matic
                                publishStyle        = RestClient.ExpandCollapseStyle.CollapseOMatic;
                                publishStyle_Colour = RestClient.ShowHideCollapseExpandColour.Blue;
                                break;
                            case "1": // Orange
                                publishStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishStyle_Colour = RestClient.ShowHideCollapseExpandColour.Orange;
                                break;
                            case "2": // Red
                                publishStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishStyle_Colour = RestClient.ShowHideCollapseExpandColour.Red;
                                break;
                            case "3": // Green
                                publishStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishStyle_Colour = RestClient.ShowHideCollapseExpandColour.Green;
                                break;
                            default:     // Blue

                                publishStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishStyle_Colour = RestClient.ShowHideCollapseExpandColour.Blue;
                                break;
                        }
                    }
                    catch (Exception) { }

                    try
                    {
                        switch (toolStripComboBoxPublishItemStyle.SelectedIndex.ToString())
                        {
                            case "0": // Collapse-O-Matic
                                PublishItemStyle        = RestClient.ExpandCollapseStyle.CollapseOMatic;
                                publishItemStyle_Colour = RestClient.ShowHideCollapseExpandColour.Blue;
                                break;
                            case "1": // Orange
                                PublishItemStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishItemStyle_Colour = RestClient.ShowHideCollapseExpandColour.Orange;
                                break;
                            case "2": // Red
                                PublishItemStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishItemStyle_Colour = RestClient.ShowHideCollapseExpandColour.Red;
                                break;
                            case "3": // Green
                                PublishItemStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishItemStyle_Colour = RestClient.ShowHideCollapseExpandColour.Green;
                                break;
                            default:     // Blue

                                PublishItemStyle        = RestClient.ExpandCollapseStyle.ShowHideCollapseExpand;
                                publishItemStyle_Colour = RestClient.ShowHideCollapseExpandColour.Blue;
                                break;
                        }
                    }
                    catch (Exception) { }

                    // Saved before the upload, so the layout choices persist even if the post
                    // fails.
                    SaveStylesToSchedule();
                    WpPost postResult = new WpPost();

                    // delete posts on website and then create on here

                    RestClient restClient = new RestClient(CommonMethods.PublishSiteUrl(), unencryptedUsername, unencryptedPassword, "111", CommonValues.publishPostsPurgeLimit);
                    postResult = await restClient.CreatePostAndPurge(textBoxPublishScheduleTitle.Text, 
                                                                     rtf,
                                                                     publishStyle,
                                                                     publishStyle_Colour,
                                                                     PublishItemStyle,
                                                                     publishItemStyle_Colour,
                                                                     textBoxPublishOptionalPassword.Text   );
                    // A non-null link counts as success. It is trimmed and shown as the
                    // this-schedule link, and the bar jumps straight to 100.
                    if (postResult.link != null)
                    {
                        schedulePublishedSuccessfully            = true;
                        linkLabelPublishResultsThisSchedule.Text = postResult.link.Trim();
                        progressBar.Value = 100;
                        progressBar.Invalidate();
                    }
                    else
                    {
                        // On failure the upload-failed message is shown and the bar returns to 0;
                        // the this-schedule link stays blank.
                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageUploadFailed, false), CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageUploadFailedHeading, false), false);
                        progressBar.Value = 0;
                        progressBar.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// True only when both PINs are non-empty and equal. The comparison reads the two PIN text
        /// boxes directly, which are the values every caller passes as its arguments.
        /// </summary>
        private bool ValidatePin(string inPin, string confirmPin)
        {
            if (inPin != "" && confirmPin != "" && textBoxChoosePin.Text == textBoxConfirmPin.Text) return true;
            return false;
        }

        private void textBoxConfirmPin_TextChanged(object sender, EventArgs e)
        {
            // Both tick icons appear together only while the two PINs match. The same logic runs
            // when either box changes, so editing either one refreshes them.
            pictureBoxChoosePin.Visible = ValidatePin(textBoxChoosePin.Text, textBoxConfirmPin.Text);
            pictureBoxConfirmPin.Visible = pictureBoxChoosePin.Visible;
        }

        private void textBoxChoosePin_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the confirm box handler so that edits in either order keep the icons
            // current.
            pictureBoxChoosePin.Visible         = ValidatePin(textBoxChoosePin.Text, textBoxConfirmPin.Text);
            pictureBoxConfirmPin.Visible        = pictureBoxChoosePin.Visible;
        }

        private void PublishSchedule_Loadui()
        {
            // Every visible text comes from GetuiUserDefault by ControlId, with no designer text
            // left in use.
            this.Text                                   = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_Heading, false);
            groupBoxSchedule.Text                       = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_groupBoxSchedule, false);
            checkBoxScheduleTickAll.Text                = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_checkBoxScheduleTickAll, false);

            groupBoxLoginDetails.Text                   = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_groupBoxLoginDetails, false);
            labelUsername.Text                          = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelUsername, false);
            labelPassword.Text                          = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelPassword, false);
            labelChoosePin.Text                         = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelChoosePin, false);
            labelConfirmPin.Text                        = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelConfirmPin, false);
            buttonRemoveAccountDetails.Text             = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_buttonRemoveAccountDetails, false);
            btnValidateDetails.Text                     = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_btnValidateDetails, false);

            groupBoxPublishNow.Text                     = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_groupBoxUploadNow, false);
            labelPublishScheduleTitle.Text              = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelUploadTitle, false);
            labelPublishOptionalPassword.Text           = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelPublishOptionalPassword, false);
            labelPublishVerifyPin.Text                  = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelUploadVerifyPin, false);
            checkBoxPublishSavePin.Text                 = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_checkBoxUploadSavePin, false);
            buttonUploadNow.Text                        = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_buttonUploadNow, false);

            groupBoxUploadSchedulesLinks.Text           = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_groupBoxUploadSchedulesLinks, false);
            labelUploadResultsAllSchedules.Text         = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelUploadResultsAllSchedules, false);
            labelUploadResultsThisSchedule.Text         = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_labelUploadResultsThisSchedule, false);

            buttonClose.Text                            = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_buttonClose, false);
            linkLabelRegister.Text                      = CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_linkLabelRegister, false);
            // The tooltip shows the same registration address that linkLabelRegister_LinkClicked
            // opens.
            toolTip1.SetToolTip(linkLabelRegister, CommonMethods.PublishSiteUrl("/accounts/register/"));
        }

        private void linkLabelUploadResultsAllSchedules_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens whatever the label shows; SetFields leaves it empty when no account is stored.
            CommonMethods.OpenLinkLocation(linkLabelPublishResultsAllSchedules.Text);
        }

        private void linkLabelUploadResultsThisSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the link of the last successful post; it stays empty until one succeeds.
            CommonMethods.OpenLinkLocation(linkLabelPublishResultsThisSchedule.Text);
        }



        /// <summary>
        /// Prefixes a title with its item number. Example with Numeric and count 3: separator ""
        /// gives "3   Title", "()" gives "(3)  Title", and "." gives "3.  Title". With None the
        /// title comes back unchanged and the separator is ignored.
        /// </summary>
        internal string FormatItemNumbering(string itemTitle, int itemCount, RestClient.ItemNumberingStyle itemNumberingStyle, string itemNumberingEncloseStyle)
        {
            string itemNumberString = "";
            if (itemNumberingStyle == RestClient.ItemNumberingStyle.Numeric)
                itemNumberString = itemCount.ToString();
            else if (itemNumberingStyle == RestClient.ItemNumberingStyle.AlphaUpper)
                itemNumberString = GetAlpha(itemCount, true);
            else if (itemNumberingStyle == RestClient.ItemNumberingStyle.AlphaLower)
                itemNumberString = GetAlpha(itemCount, false);
            else
                return itemTitle; // no numbers needed, return item title

            if      (itemNumberingEncloseStyle == "")  itemNumberString += "   ";
            else if (itemNumberingEncloseStyle == "()")
                itemNumberString = "(" + itemNumberString + ")  ";
            else
                itemNumberString += itemNumberingEncloseStyle + "  ";

            return itemNumberString + itemTitle;
        }

        public string GetAlpha(int number, bool upperCase)
        {
            // 64 and 96 sit just before 'A' and 'a', so adding a count from 1 to 26 gives one
            // letter: 1 gives A, 26 gives Z.
            int baseAlpha               = upperCase ? 64 : 96;
            if (number <= 26) return ((char)(number + baseAlpha)).ToString();

            StringBuilder stringBuilder = new StringBuilder();

            int n = number;
            var chars = new List<char>();

            // Counts above 26 are written in base 26 with digits 1 to 26 instead of 0 to 25.
            // Example: 27 gives s=1 ('A') and n=1, then 'A' again, so "AA". For 52, s=0 becomes 26
            // ('Z'), n=2 drops to 1, then 'A', so "AZ".
            while (n != 0)
            {
                var s = n % 26;
                if (s == 0) s = 26;
                chars.Add((char)(s + baseAlpha));
                n = n / 26;
                if (s == 26) n--;
            }

            // Digits are collected least significant first, so they are appended in reverse.
            for (int i = chars.Count - 1; i >= 0; i--) stringBuilder.Append(chars[i]);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the RTF document header: the page size, a font table with every database's two
        /// fonts declared once, the six-entry colour table, a footer, and margins with one or two
        /// columns. As it goes, it fills FList and FolderFNum for AddtoRTF.
        /// </summary>
        private string BuildRTFHeader()
        {
            int FolderNum       = 0;
            int FsCount         = 0;
            int FsInFolder      = 0;
            int NsCount         = 0;
            // Page width and height in twips, 11906 by 16838, which is A4 size.
            string PgFormat     = "\\pgwsxn11906\\pghsxn16838";
            // Opens the RTF group and the font table with font 0; the fonts appended below close
            // that table.
            string Rtf1         = "{\\rtf1\\ansi" + PgFormat + "\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}";
            string fonts        = "";
            string AR           = "{\\colortbl ;";
            string rtfAppend = "\\viewkind1\\uc1\\pard\\f0\\fs17 ";

            // Slots 1 to 1999 are cleared and slot 0 holds the first database's fontname1. Slot 1
            // is never filled, so FsCount starting at 1 makes the first new font number 2.
            for (int z = 1; z <= 1999; z++) FList[z] = "";
            FList[0] = CommonValues.InstalledItemsDatabases[0].defaultformat.fontname1;

            RichTextBox1.Text = "";

            FsCount = 1;

            FolderNum = 1;

            for (; FolderNum <= CommonValues.InstalledItemsDatabases.Count; FolderNum++)
            {
                for (FsInFolder = 0; FsInFolder <= 1; FsInFolder++)
                {
                    // Appends ">" at the end of the hidden box and sets the selection font to this
                    // database's font at 11 points.
                    RichTextBox1.Focus();
                    RichTextBox1.SelectionStart = RichTextBox1.Text.Length;
                    RichTextBox1.SelectedText = ">";
                    if (FsInFolder == 0)
                    {
                        RichTextBox1.SelectionFont = new Font(CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname1, 11, FontStyle.Regular);
                    }
                    else
                    {
                        RichTextBox1.SelectionFont = new Font(CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname2, 11, FontStyle.Regular);
                    }

                    bool FsNotListedYet = false;
                    // Searches slots 1 to FsCount; a match reuses that number. Example: two
                    // databases, both with Arial and Times. Arial becomes 2 and Times 3, and the
                    // second database finds both, so FolderFNum gets 2 and 3 again and each font
                    // is declared once.
                    for (NsCount = 1; NsCount <= FsCount; NsCount++)
                    {
                        if (FList[NsCount] == (FsInFolder == 0 ? CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname1 : CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname2))
                        {
                            FsNotListedYet = true;
                            FolderFNum[FolderNum, FsInFolder] = NsCount;
                        }
                    }

                    if (!FsNotListedYet) // if a font has not been listed yet
                    {
                        FsCount++;
                        FList[FsCount] = FsInFolder == 0 ? CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname1 : CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname2;
                        FolderFNum[FolderNum, FsInFolder] = FsCount;
                        fonts += "{\\f" + Convert.ToString(FsCount) + "\\fnil " + (FsInFolder == 0 ? CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname1 : CommonValues.InstalledItemsDatabases[FolderNum - 1].defaultformat.fontname2) + ";}";
                    }

                }
            }

            // Closes the font table opened in Rtf1.
            fonts += "}";
            // The leading ";" after \colortbl is the auto colour, so \cf1 to \cf6 select
            // PBWordsColour 0 to 5; FormatMode relies on this by writing \cf with InPart+1.
            for (int u = 0; u < 6; u++)
            {
                AR = AR + "\\red" + InBookSettings.PBWordsColour[u].R.ToString();
                AR = AR + "\\green" + InBookSettings.PBWordsColour[u].G.ToString();
                AR = AR + "\\blue" + InBookSettings.PBWordsColour[u].B.ToString();
                AR = AR + ";";
            }
            AR += "}";

            string myRTFHeader = Rtf1 + fonts + AR + rtfAppend;
            // Right-aligned italic footer in small type with the document name on its own line.
            string footer = "{\\footer\\fs16\\sectd\\footery400\\pard\\qr {\\i " + CommonValues.PB_DocumentName + "\\par Document Generated by VeldaTra}{\\par }}";
            // PBShowColumns 1 gives a single column. Any other value adds two 4500-twip columns
            // 750 twips apart, with the same margins in both cases.
            if (InBookSettings.PBShowColumns == 1) return myRTFHeader + footer + "\\margr900\\margl1300\\margt900\\margb1000";
            return myRTFHeader + footer + "\\margr900\\margl1300\\margt900\\margb1000\\cols2\\colno1\\colw4500\\colsr750\\colno2\\colw4500";
        }

        private string AddtoRTF(string InString, int Section, int FormatOption, int TabNum, int HeadingText, int PreLineSpacing)
        {
            // Default with no line range: StartLoc -1 skips appending lines from DocItem.
            return AddtoRTF(InString, Section, FormatOption, TabNum, HeadingText, PreLineSpacing, -1);
        }

        private string AddtoRTF(string InString, int Section, int FormatOption, int TabNum, int HeadingText, int PreLineSpacing, int StartLoc)
        {
            string commentOut = "";
            // EndLoc -1 also skips the range, and the plain-text copy goes into a local that is
            // then discarded.
            return AddtoRTF(InString, Section, FormatOption, TabNum, HeadingText, PreLineSpacing, StartLoc, -1, ref commentOut);
        }

        /// <summary>
        /// Turns one block of text into RTF. It picks the font, adds optional leading breaks and an
        /// indent, and may append a range of DocItem lines. It escapes characters above 255, then
        /// rebuilds the line breaks, and returns the RTF while appending the plain text to
        /// inUnformattedText.
        /// </summary>
        private string AddtoRTF(string InString, int Section, int FormatOption, int TabNum, int HeadingText, int PreLineSpacing, int StartLoc, int EndLoc, ref string inUnformattedText)
        {
            int FolderNum = DocItem.FolderNo;

            // A Bible item's section 1 is written in the font of SongFolderNo2's first slot.
            if (BibleItem & Section == 1)
            {
                FolderNum = SongFolderNo2;
                Section = 0;
            }

            int InChar;
            int TotalRightShift;
            string AppendString = "";
            string PrintChar;
            string NewLine = "";
            string Spacer = "";
            string RightShift = "";
            string InString2 = "";
            string Spaces  = "";

            if (InString == null) InString = "";

            // Tab numbers 1 to 3 and 5 indent continuation lines with RTFTab; 0 and 4 leave Spaces
            // empty.
            if (TabNum > 0 & TabNum < 4)
            {
                Spaces = CommonValues.RTFTab;
            }
            else if (TabNum == 5)
            {
                Spaces = CommonValues.RTFTab;
            }

            // Starts with the font switch recorded by BuildRTFHeader for this folder and section.
            NewLine = "\\f" + Convert.ToString(FolderFNum[FolderNum, Section]);

            if (DocItem.Capo > 0)
            {
                CommonMethods.IncrementChord(ref DocItem.Capo, 0);
            }

            // Writes PreLineSpacing paragraph breaks ahead of the text; 0 or less adds none.
            if (PreLineSpacing > 0)
            {
                for (InChar = 1; InChar <= PreLineSpacing; InChar++)
                {
                    NewLine += CommonValues.RTFNewLine;
                }
            }

            if (HeadingText == 0)
            {
                NewLine += Spaces;
            }

            // Spacer is the paragraph indent for TabNum plus the character format for
            // FormatOption. It is repeated after every line break so each line keeps both.
            Spacer = CommonValues.RTFIndent[TabNum];

            Spacer += FormatMode(FormatOption);

            InString2 = "";

            // A range is added only when both ends are non-negative. Each line gets the format
            // prefix, trailing whitespace is trimmed, and "\n" becomes "\r\n" so the second pass
            // sees "\r" as the line break.
            if (StartLoc >= 0 & EndLoc >= 0)
            {
                if (ShowFirstLineOnly)
                {
                    EndLoc = StartLoc;
                }

                for (int LineNum = StartLoc; LineNum <= EndLoc; LineNum++)
                {
                    RightShift = DocItem.ItemsAndNotationsList[LineNum].SubItems2 + (ShowFirstLineOnly ? " ..." : "");
                    CommonMethods.SubstituteDashes(ref RightShift, InBookSettings.PBShowNotations); // replace dashes if needed
                    InString = InString + FormatMode(FormatOption) + RightShift + "\n";
                    AppendString = AppendString + RightShift + "\n";
                }

                InString = CommonMethods.TrimEnd(InString).Replace("\n", "\r\n");
                AppendString = CommonMethods.TrimEnd(AppendString).Replace("\n", "\r\n");
            }

            for (InChar = 0; InChar < InString.Length; InChar++)
            {
                PrintChar = CommonMethods.Mid(InString, InChar, 1);
                if (PrintChar != "\r" & PrintChar != "\n")
                {
                    int numpachar;
                    if (PrintChar != "")
                    {
                        numpachar = PrintChar[0];
                    }
                    else
                    {
                        numpachar = 0;
                    }
                    TotalRightShift = numpachar;
                    if (TotalRightShift < 0)
                    {
                        TotalRightShift = TotalRightShift + 65536;
                    }
                    if (TotalRightShift > 255)
                    {
                        // if it is a weird character then convert to a rtf code
                        InString2 = InString2 + @"\u" + TotalRightShift.ToString("00000") + "?";
                    }
                    else
                    {
                        InString2 += PrintChar;
                    }
                }
                else
                {
                    InString2 += PrintChar;
                }
            }
            InString = InString2;

            NewLine += Spacer;

            // Tab 2 blocks get a "[]" line at the top of their plain-text copy.
            if (TabNum == 2)
            {
                AppendString = "[]\r\n" + AppendString;
            }

            // Second pass: "\r" ends a line, while "\n" and the notation marker are dropped. At
            // the last character, line spacing is added. Otherwise the code looks two places
            // ahead, past the "\n": a line starting with the marker gets a plain break, and any
            // other line gets line spacing, with the continuation indent and Spacer after it.
            for (InChar = 0; InChar < InString.Length; InChar++)
            {
                PrintChar = CommonMethods.Mid(InString, InChar, 1);
                if (PrintChar == "\r")
                {
                    // First-line-only mode closes the line and stops at the first break.
                    if (ShowFirstLineOnly)
                    {
                        NewLine = NewLine + "\r\n" + Spacer;
                        break;
                    }
                    else if (InChar == InString.Length - 1)
                    {
                        NewLine = NewLine + "\r\n" + CommonValues.RTFLineSpacing + Spacer;
                    }
                    else
                    {
                        if (CommonMethods.Mid(InString, InChar + 2, 1) == DummyNotationSym)
                        {
                            NewLine = NewLine + "\r\n" + CommonValues.RTFNewLine + Spaces + Spacer;
                        }
                        else
                        {
                            NewLine = NewLine + "\r\n" + CommonValues.RTFLineSpacing + Spaces + Spacer;
                        }
                    }
                }
                else if (PrintChar != "\n" & PrintChar != DummyNotationSym)
                {
                    NewLine += PrintChar;
                }
            }

            // Each block adds a blank line to the caller's plain-text copy.
            inUnformattedText = inUnformattedText + AppendString + "\n" + "\n";

            // Ends the block with a paragraph break that also resets bold, italic and underline.
            return NewLine + "\r\n" + CommonValues.RTFNewLine;
        }

        /// <summary>
        /// Loads the schedule row at CurrentSong into InItem by its type code, then escapes its
        /// texts for RTF and formats the lyrics. BibleItem is set only for type B, which AddtoRTF
        /// reads for its font choice.
        /// </summary>
        private void LoadItem(ref ItemSettings InItem)
        {
            string myType = CommonValues.ScheduleItems[CurrentSong, 1];
            string myNumber = CommonValues.ScheduleItems[CurrentSong, 0];


            BibleItem = false;
            CommonMethods.InitialiseIndividualData(ref InItem);
            if (myType == "P")
            {
                InItem.Type = myType;
                InItem.Title = CommonMethods.RTFCheck(CommonValues.ScheduleItems[CurrentSong, 2]);
                // PowerPoint rows carry only their title and fixed placeholder content.
                InItem.CompleteContent = "(Powerpoint File)";
            }
            else if (myType == "D")
            {
                CommonMethods.LoadIndividualData(ref InItem, myNumber, "", 0);
            }
            else if (myType == "B")
            {
                string Passage = CommonValues.ScheduleItems[CurrentSong, 2];
                BibleItem = true;
                CommonMethods.LoadIndividualData(ref InItem, myNumber, "", 0, ref Passage);
            }
            else if (myType == "T")
            {
                string Passage = CommonValues.ScheduleItems[CurrentSong, 2];
                CommonMethods.LoadIndividualData(ref InItem, myNumber, "", 0, ref Passage);
            }
            else if (myType == "I")
            {
                string Passage = CommonValues.ScheduleItems[CurrentSong, 2];
                CommonMethods.LoadIndividualData(ref InItem, myNumber, "", 0, ref Passage);
                InItem.Title = Passage;
            }
            else if (myType == "W")
            {
                string Passage = CommonValues.ScheduleItems[CurrentSong, 2];
                CommonMethods.LoadIndividualData(ref InItem, myNumber, "", 0, ref Passage);
            }

            InItem.CompleteContent = InItem.CompleteContent.Replace("<sup>".ToString(), "<sup>");
            InItem.CompleteContent = InItem.CompleteContent.Replace("</sup>".ToString(), "</sup> ");

            InItem.Title = CommonMethods.RTFCheck(InItem.Title);
            // Title2 gets the escaped title again, so it is escaped twice.
            InItem.Title2 = CommonMethods.RTFCheck(InItem.Title);
            InItem.CompleteContent = CommonMethods.RTFCheck(InItem.CompleteContent);
            InItem.Copyright = CommonMethods.RTFCheck(InItem.Author + (InItem.Author != "" & InItem.Copyright != "" ? "; " : "") + InItem.Copyright);
            InItem.Copyright = InItem.Copyright + (InItem.Copyright == "" ? "" : " ") + InItem.Show_LicAdminInfo1 + (InItem.Show_LicAdminInfo1 == "" ? "" : " ") + InItem.Show_LicAdminInfo2;

            // A positive PBItemPattern turns on the third formatting flag.
            CommonMethods.FormatDisplayLyrics(ref InItem, true, InBookSettings.PBItemPattern > 0 ? true : false, true, true);
        }

        /// <summary>
        /// Builds a line of notation text that lines up with positions in the main line by padding
        /// with spaces until the widths match. In printer-spaces mode it returns a simpler
        /// space-counted string instead.
        /// </summary>
        private string FormatNotationString(string InString, string InNotation, Font MainFont, Font NotationsFont)
        {
            Graphics g = this.CreateGraphics();
            string temp  = ""; int L0 = 0;
            string J;
            string K; // Slide Notation Position, slide Notation String
            // A trailing "i" keeps trailing spaces measurable; IL is its width in the notation
            // font, used as a margin.
            string I = "i";
            int IL = (int)(g.MeasureString(I, NotationsFont, 1000, StringFormat.GenericTypographic).Width);
            string NotationString = I;
            string PrintString = "";
            int temptot = 0; int Inc;

            // InNotation is read as pairs separated by ';': the notation text J, then its
            // character position K in the main line. The loop stops when either read returns "-1".
            for (J = CommonMethods.ExtractOneInfo(ref InNotation, ';', true, true),
                   K = CommonMethods.ExtractOneInfo(ref InNotation, ';', true, true);
                 J != "-1" & K != "-1";
                 J = CommonMethods.ExtractOneInfo(ref InNotation, ';', true, true),
                   K = CommonMethods.ExtractOneInfo(ref InNotation, ';', true, true)
                    )
            {
                temp    = CommonMethods.Left(InString, System.Convert.ToInt32(K));
                // A space at the cut is swapped for "i" so its width is counted.
                if (CommonMethods.Right(temp, 1) == " ") temp = CommonMethods.Left(temp, temp.Length - 1) + I;

                temptot = (int)g.MeasureString(temp, MainFont, 32000, StringFormat.GenericDefault).Width;

                // Adds a space before the trailing "i" until the notation line is as wide as the
                // main text up to K plus one "i"; L0 counts the spaces added.
                while (g.MeasureString(NotationString, NotationsFont, 32000, StringFormat.GenericDefault).Width < temptot + IL)
                {
                    NotationString = CommonMethods.Left(NotationString, NotationString.Length - 1) + " " + I;
                    L0++;
                }

                NotationString = CommonMethods.Left(NotationString, NotationString.Length - 1) + J + I;

                if (InBookSettings.PBPrinterSpaces > 0)
                {   // for printing settings
                    // Printer mode adds one extra space per 12: L0 of 24 gives 24 + 2 = 26 spaces
                    // before J.
                    Inc = L0 / 12;
                    for (int Up = 1; Up <= L0 + Inc; Up++) PrintString += @" ";
                    PrintString += J;
                }

                L0 = 0;
            }

            // The trailing "i" is removed; if nothing remains the method returns a single space,
            // never "".
            if (CommonMethods.Right(NotationString, 1) == I)
                NotationString = CommonMethods.Left(NotationString, NotationString.Length - 1);
            if (NotationString != "")
            {
                if (InBookSettings.PBPrinterSpaces > 0)
                    return PrintString;
                else
                    return NotationString;
            }
            else
                return " ";
        }
        public string FormatMode(int InPart)
        {
            int BoldUrl = InBookSettings.PBWordsBold[InPart];
            string BoldModeString;
            int ItalicsUrl = InBookSettings.PBWordsItalic[InPart];
            int UnderlliseUrl = InBookSettings.PBWordsUnderline[InPart];
            string ColorMode = @"\cf" + Convert.ToString(InPart + 1);
            if (BoldUrl > 0)
            {
                if (ItalicsUrl > 0)
                {
                    if (UnderlliseUrl > 0)
                    {
                        BoldModeString = @"\b\i\ul ";
                    }
                    else
                    {
                        BoldModeString = @"\b\i\ulnone ";
                    }
                }
                else if (UnderlliseUrl > 0)
                {
                    BoldModeString = @"\b\i0\ul ";
                }
                else
                {
                    BoldModeString = @"\b\i0\ulnone ";
                }
            }
            else if (ItalicsUrl > 0)
            {
                if (UnderlliseUrl > 0)
                {
                    BoldModeString = @"\b0\i\ul ";
                }
                else
                {
                    BoldModeString = @"\b0\i\ulnone ";
                }
            }
            else if (UnderlliseUrl > 0)
            {
                BoldModeString = @"\b0\i0\ul ";
            }
            else
            {
                BoldModeString = @"\b0\i0\ulnone ";
            }
            // RTF font size is in half points, hence size times 2.
            BoldModeString = @"\fs" + Convert.ToString(InBookSettings.PBWordsSize[InPart] * 2) + ColorMode + BoldModeString;
            return BoldModeString;
        }


        /// <summary>
        /// Sets shared RTF strings: the break that resets formatting, tab positions in twips, and
        /// hanging-indent paragraph formats. The first line starts at the margin and wrapped lines
        /// align 400 twips past each tab. Example: indent 1 is \fi-900\li900\tx500.
        /// </summary>
        private void InitRTF()
        {
            CommonValues.RTFNewLine = "\\b0\\i0\\ulnone\\par ";
            CommonValues.RTFTabValue[0] = 0;
            CommonValues.RTFTabValue[1] = 500;
            CommonValues.RTFTabValue[2] = 1000;
            CommonValues.RTFTabValue[3] = 4400;
            CommonValues.RTFIndent[0] = @"\pard\fi-" + Convert.ToString(CommonValues.RTFTabValue[0] + 400)
                                                     + @"\li"+ Convert.ToString(CommonValues.RTFTabValue[0] + 400);
            CommonValues.RTFIndent[1] = @"\pard\fi-" + Convert.ToString(CommonValues.RTFTabValue[1] + 400)
                                                     + @"\li"+  Convert.ToString(CommonValues.RTFTabValue[1] + 400)
                                                     + @"\tx" + Convert.ToString(CommonValues.RTFTabValue[1]);
            CommonValues.RTFIndent[2] = @"\pard\fi-" + Convert.ToString(CommonValues.RTFTabValue[2] + 400)
                                                     + @"\li" + Convert.ToString(CommonValues.RTFTabValue[2] + 400)
                                                     + @"\tx" + Convert.ToString(CommonValues.RTFTabValue[2]);

            // One column gives a right tab at 4400 + 4500 = 8900; two columns keep it at 4400,
            // within one column.
            if (InBookSettings.PBShowColumns == 1)
            {
                MaxTextWidth        = CommonValues.RTFTabValue[3] + 4500;
                CommonValues.RTFIndent[3] = @"\pard\fi-" + Convert.ToString(400) 
                                                         + @"\li" + Convert.ToString(400) 
                                                         + @"\ri680" + @"\tqr"
                                                         + @"\tx" + Convert.ToString(MaxTextWidth);
            }
            else
            {
                MaxTextWidth                = CommonValues.RTFTabValue[3];
                CommonValues.RTFIndent[3]   = @"\pard\fi-" + Convert.ToString(400) 
                                                           + @"\li" + Convert.ToString(400) 
                                                           + @"\ri680" + @"\tqr"
                                                           + @"\tx" + Convert.ToString(MaxTextWidth);
            }

            // Indent 4 repeats indent 1.
            CommonValues.RTFIndent[4] = @"\pard\fi-" + Convert.ToString(CommonValues.RTFTabValue[1] + 400)
                                                     + @"\li" + Convert.ToString(CommonValues.RTFTabValue[1] + 400)
                                                     + @"\tx" + Convert.ToString(CommonValues.RTFTabValue[1]);

            // Indent 5 drops the extra 400: \fi-500\li500\tx500.
            CommonValues.RTFIndent[5] = @"\pard\fi-" + Convert.ToString(CommonValues.RTFTabValue[1])
                                                     + @"\li" + Convert.ToString(CommonValues.RTFTabValue[1])
                                                     + @"\tx" + Convert.ToString(CommonValues.RTFTabValue[1]);

            // Collapses the off-screen box that BuildRTFHeader writes into.
            RichTextBox1.Height = 0;
            RichTextBox1.Top    = 0;
        }

        private void linkLabelRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any failure to start the browser is ignored.
                System.Diagnostics.Process.Start(CommonMethods.PublishSiteUrl("/accounts/register/"));
            }
            catch (Exception)
            {
            }
        }

        private void SavePublishSchedulePasswordAndMask()
        {
            CommonMethods.SaveUserSettings("Options", "PublishSchedulePassword", textBoxPublishOptionalPassword.Text);
            // The mask is saved as 1 or 0, which SetFields reads back with the test "> 0".
            CommonMethods.SaveUserSettings("Options", "PublishSchedulePasswordMask", PublishSchedulePasswordMask ? 1 : 0);
        }

        private void textBoxUnMaskPassword_Click(object sender, EventArgs e)
        {
            // The "*" button only flips the flag and applies it; the change is saved when
            // publishing or closing.
            PublishSchedulePasswordMask = !PublishSchedulePasswordMask;
            maskPublishSchedulePassword(PublishSchedulePasswordMask);
        }

        private void maskPublishSchedulePassword(bool mask)
        {
            textBoxPublishOptionalPassword.UseSystemPasswordChar = mask;
        }

        private void checkBoxPublishSavePin_CheckedChanged(object sender, EventArgs e)
        {
            SetPublishSavePin();
        }
        /// <summary>
        /// Saves the PIN only when Save is ticked, the PIN is not blank, details are stored and the
        /// PIN recovers a password. The box is then disabled so the saved PIN stays unchanged.
        /// Otherwise the saved PIN is cleared and the box re-enabled.
        /// </summary>
        private void SetPublishSavePin()
        {
            if (checkBoxPublishSavePin.Checked && textBoxPublishVerifyPin.Text.Trim() != "" && UserDetailsAreStored() != "" && CommonMethods.GetUploadEncryptedPassword(textBoxPublishVerifyPin.Text.Trim()) != "")
            {
                CommonMethods.SaveUploadUserPin(textBoxPublishVerifyPin.Text.Trim());
                textBoxPublishVerifyPin.Enabled = false;
            }
            else
            {
                CommonMethods.SaveUploadUserPin("");
                textBoxPublishVerifyPin.Enabled = true;
            }
        }
    }
}
