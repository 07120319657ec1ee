/*
 * Copies option values between CommonValues fields and the user profile held in
 * CommonValues.MySettings, using one set of Exchange routines with a save flag, so a single list
 * of keys serves both saving and loading. On-off flags are packed into bit numbers before saving
 * and unpacked again after reading. Stage display and remote screen settings are reached by
 * reflection: field array names and profile key names are built from prefixes plus the
 * MonitorKeySuffixes table. The Save methods fill the profile and then call
 * SaveUserSettingsToFile; the Load methods only read the in-memory profile and are meant to run
 * after LoadConfigSettings. Small helpers for drop-down buttons, the colour dialog and screen
 * bounds support the Options window.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Helpers of the Options window and the option groups it edits: drop-down choices, colour
    /// buttons, screen geometry, and the saving and loading of the options that SaveConfigSettings
    /// does not cover by name (stage displays, remote screens, clocks, licence rows, alert styles,
    /// font formats and the fields whose names differ from their keys).
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Marks the item named InItemName as the drop-down button's choice: that item is checked
        /// and the others cleared, the button takes its image and text, and its value goes to the
        /// button's Tag (the item's own Tag when it has one, else its position in InItems).
        /// </summary>
        internal static void AssignDropDownItem(ref ToolStripDropDownButton InButton, string InItemName, params ToolStripMenuItem[] InItems)
        {
            // Every item's Checked flag is set, so only items whose Name matches end up checked.
            // If no name matches, all items are cleared and the button keeps its Tag, image and
            // text. If several items share the name, each is checked and the last one's values
            // stay on the button.
            for (int i = 0; i < InItems.Length; i++)
            {
                bool chosen = InItems[i].Name == InItemName;
                InItems[i].Checked = chosen;
                if (chosen)
                {
                    // Tag is always stored as text: the item's own Tag, else its index, so the
                    // third item with no Tag gives "2".
                    InButton.Tag = InItems[i].Tag != null ? InItems[i].Tag.ToString() : i.ToString();
                    // An item without an image or text leaves the button's current image or text
                    // in place instead of blanking it.
                    if (InItems[i].Image != null)
                    {
                        InButton.Image = InItems[i].Image;
                    }
                    if (!string.IsNullOrEmpty(InItems[i].Text))
                    {
                        InButton.Text = InItems[i].Text;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a colour starting from InColour. On OK the colour is returned in
        /// InColour and shown on the button (its back colour when IsBackColour, else its text).
        /// </summary>
        internal static bool SelectColorFromBtn(ref ToolStripButton InButton, ref Color InColour, bool IsBackColour = false)
        {
            Color chosen;
            // On Cancel, InColour and the button are left exactly as they were.
            if (!PickColour(InColour, out chosen))
            {
                return false;
            }
            InColour = chosen;
            // Only one of the two button colours changes; the other keeps whatever it had.
            if (IsBackColour)
            {
                InButton.BackColor = chosen;
            }
            else
            {
                InButton.ForeColor = chosen;
            }
            return true;
        }

        /// <summary>
        /// Same steps as the ToolStripButton overload, for a plain Button.
        /// </summary>
        internal static bool SelectColorFromBtn(ref Button InButton, ref Color InColour, bool IsBackColour = false)
        {
            Color chosen;
            if (!PickColour(InColour, out chosen))
            {
                return false;
            }
            InColour = chosen;
            if (IsBackColour)
            {
                InButton.BackColor = chosen;
            }
            else
            {
                InButton.ForeColor = chosen;
            }
            return true;
        }

        private static bool PickColour(Color InColour, out Color OutColour)
        {
            // The using block disposes the dialog whether or not the user confirms.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = InColour;
                // FullOpen shows the custom colour panel straight away, so any colour can be
                // picked without first pressing the expand button.
                dialog.FullOpen = true;
                bool ok = dialog.ShowDialog() == DialogResult.OK;
                // On Cancel the out value falls back to InColour, so callers always get an
                // assigned colour.
                OutColour = ok ? dialog.Color : InColour;
                return ok;
            }
        }

        /// <summary>
        /// Position and size of the screen behind a monitors-list index: 0 the primary screen,
        /// 1 to 3 the first to third secondary screen. False for Custom, None or a screen that is
        /// not attached.
        /// </summary>
        internal static bool GetMonitorInfo(int InMonitorIndex, ref int InTop, ref int InLeft, ref int InWidth, ref int InHeight)
        {
            Screen found = null;
            if (InMonitorIndex == (int)CommonEnums.MonitorType.Primary)
            {
                found = Screen.PrimaryScreen;
            }
            else if (InMonitorIndex >= (int)CommonEnums.MonitorType.Secondary1 && InMonitorIndex <= (int)CommonEnums.MonitorType.Secondary3)
            {
                // Counts only non-primary screens, in the order Screen.AllScreens gives them, and
                // stops when the count equals the index. With screens [secondary A, primary B,
                // secondary C], index 2 skips B and returns C.
                int secondary = 0;
                foreach (Screen one in Screen.AllScreens)
                {
                    if (one.Primary) { continue; }
                    secondary++;
                    if (secondary == InMonitorIndex) { found = one; break; }
                }
            }
            // No match means a Custom or None index, or fewer attached secondaries than asked for;
            // the ref values are then left untouched.
            if (found == null)
            {
                return false;
            }
            // Bounds is the whole screen rectangle, taskbar included, in desktop coordinates, so
            // Left and Top can be negative for a screen placed left of or above the primary.
            InTop = found.Bounds.Top;
            InLeft = found.Bounds.Left;
            InWidth = found.Bounds.Width;
            InHeight = found.Bounds.Height;
            return true;
        }

        /// <summary>
        /// Bold, italic, underline, shadow and outline packed into one stored number (1, 2, 4, 8
        /// and 16), as kept in the *FontFormat settings.
        /// </summary>
        private static int FontFormatValue(bool InBold, bool InItalic, bool InUnderline, bool InShadow, bool InOutline)
        {
            // Bold, underline and outline give 1 + 4 + 16 = 21; UnpackFontFormat turns 21 back
            // into the same three flags.
            return (InBold ? 1 : 0) + (InItalic ? 2 : 0) + (InUnderline ? 4 : 0) + (InShadow ? 8 : 0) + (InOutline ? 16 : 0);
        }

        /// <summary>
        /// Scroll, flash and transparent packed into one stored number (1, 2 and 4), as kept in
        /// the *Style settings of the alerts and clocks.
        /// </summary>
        private static int AlertStyleValue(bool InScroll, bool InFlash, bool InTransparent)
        {
            // Scroll and transparent give 1 + 4 = 5.
            return (InScroll ? 1 : 0) + (InFlash ? 2 : 0) + (InTransparent ? 4 : 0);
        }

        /// <summary>
        /// Writes the options of the Options window that SaveConfigSettings does not store by
        /// name (and the schedule export/import folders) to the profile, then saves the file.
        /// </summary>
        internal static void SaveOptionsData()
        {
            // Exchange first so the in-memory profile holds the current values, then write the
            // file; reversing the order would save the previous values.
            ExchangeOptionsData(true);
            SaveUserSettingsToFile();
        }

        /// <summary>
        /// Reads back what SaveOptionsData stores, and unpacks the font formats and alert styles
        /// that LoadConfigSettings reads as numbers. Run it after LoadConfigSettings.
        /// </summary>
        internal static void LoadOptionsData()
        {
            // Nothing is written to disk; only fields with a stored value are changed.
            ExchangeOptionsData(false);
        }

        /// <summary>
        /// Writes the licence administration details to the profile and saves the file.
        /// </summary>
        internal static void SaveLicenceConfigSettings()
        {
            ExchangeLicenceData(true);
            SaveUserSettingsToFile();
        }

        /// <summary>
        /// Writes the live screen, stage display (CM0-CM3) and remote screen (RM0-RM1) settings
        /// to the Monitors section of the profile, then saves the file.
        /// </summary>
        internal static void SaveMonitorsData()
        {
            ExchangeMonitorsData(true);
            SaveUserSettingsToFile();
        }

        internal static void LoadMonitorsData()
        {
            ExchangeMonitorsData(false);
        }

        private static void ExchangeOptionsData(bool InSave)
        {
            string sec = CommonValues.regOptions;
            // The string overload keeps the current folder when the profile has an empty value, so
            // the defaults survive on load.
            Exchange(InSave, sec, CommonValues.regExportSchedulesDir, ref CommonValues.exportSchedulesDir);
            Exchange(InSave, sec, CommonValues.regImportSchedulesDir, ref CommonValues.importSchedulesDir);
            Exchange(InSave, sec, CommonValues.regImportedSchedulesLookupBible, ref CommonValues.importedSchedulesLookupBible);
            Exchange(InSave, sec, CommonValues.regImportedSchedulesShowItemsFolder, ref CommonValues.importedSchedulesShowItemsFolder);

            // main window
            Exchange(InSave, sec, CommonValues.regMaxEditHistory, ref CommonValues.MaxUserEditHistory);
            Exchange(InSave, sec, CommonValues.regPreviewAreaShowNotations, ref CommonValues.PreviewArea_ShowNotations);
            Exchange(InSave, sec, CommonValues.regPreviewAreaLineBetweenScreens, ref CommonValues.PreviewArea_LineBetweenScreens);
            Exchange(InSave, sec, CommonValues.regPreviewAreaFontSize, ref CommonValues.mainWindowPreviewAreaFontSize);
            Exchange(InSave, sec, CommonValues.regSlideshowThumbnailsSize, ref CommonValues.slideshowThumbnailsSize);
            Exchange(InSave, sec, CommonValues.regSlideShowDisplayOrder, ref CommonValues.slideShowDisplayOrder);
            Exchange(InSave, sec, CommonValues.regSlideShowSlideTransition, ref CommonValues.slideShowSlideTransition);
            Exchange(InSave, sec, CommonValues.regSlideShowRotateGap, ref CommonValues.slideShowRotateGap);
            Exchange(InSave, sec, CommonValues.regSlideShowMaxImages, ref CommonValues.slideShowMaxImages);

            // show
            int gapOption = (int)CommonValues.GapItemOption;
            // The enum is copied into an int because the int overload needs a ref int. It is
            // assigned back afterwards, which leaves it unchanged on save and applies the stored
            // number on load.
            Exchange(InSave, sec, CommonValues.regGapItemOption, ref gapOption);
            CommonValues.GapItemOption = (CommonEnums.GapType)gapOption;
            Exchange(InSave, sec, CommonValues.regUseHeaderSpaceWhenBlank, ref CommonValues.useHeaderSpaceWhenBlank);
            Exchange(InSave, sec, CommonValues.regGroupRegion2ExtraLinesTogether, ref CommonValues.groupRegion2ExtraLinesTogether);
            Exchange(InSave, sec, CommonValues.regFontShadowColour, ref CommonValues.mainFontShadowColour);
            Exchange(InSave, sec, CommonValues.regFontOutlineColour, ref CommonValues.mainFontOutlineColour);
            Exchange(InSave, sec, CommonValues.regShadowFontDepth, ref CommonValues.mainFontShadowDepth);
            Exchange(InSave, sec, CommonValues.regOutlineFontWidth, ref CommonValues.mainFontOutlineWidth);

            // alerts: the font format numbers are also stored by SaveConfigSettings under the same keys
            if (InSave)
            {
                // On save the numbers are rebuilt from the current flags first, so the stored
                // format matches what the window shows rather than a value read earlier.
                CommonValues.PrefixAlertFontFormat = FontFormatValue(CommonValues.PrefixAlertBold, CommonValues.PrefixAlertItalic, CommonValues.PrefixAlertUnderline, CommonValues.PrefixAlertShadow, CommonValues.PrefixAlertOutline);
                CommonValues.MessageAlertFontFormat = FontFormatValue(CommonValues.MessageAlertBold, CommonValues.MessageAlertItalic, CommonValues.MessageAlertUnderline, CommonValues.MessageAlertShadow, CommonValues.MessageAlertOutline);
                CommonValues.ReferenceAlertFontFormat = FontFormatValue(CommonValues.ReferenceAlertBold, CommonValues.ReferenceAlertItalic, CommonValues.ReferenceAlertUnderline, CommonValues.ReferenceAlertShadow, CommonValues.ReferenceAlertOutline);
                CommonValues.FullScreenAlertFontFormat = FontFormatValue(CommonValues.FullScreenAlertBold, CommonValues.FullScreenAlertItalic, CommonValues.FullScreenAlertUnderline, CommonValues.FullScreenAlertShadow, CommonValues.FullScreenAlertOutline);
            }
            // On load these replace the numbers only when the profile holds one, otherwise the
            // numbers LoadConfigSettings already read stay.
            Exchange(InSave, sec, CommonValues.regPrefixAlertFontFormat, ref CommonValues.PrefixAlertFontFormat);
            Exchange(InSave, sec, CommonValues.regMessageAlertFontFormat, ref CommonValues.MessageAlertFontFormat);
            Exchange(InSave, sec, CommonValues.regReferenceAlertFontFormat, ref CommonValues.ReferenceAlertFontFormat);
            Exchange(InSave, sec, CommonValues.regFullScreenAlertFontFormat, ref CommonValues.FullScreenAlertFontFormat);
            // Unpacking runs in both directions. On save it yields the same flags that were just
            // packed; on load it spreads the stored numbers into the bold, italic, underline,
            // shadow and outline fields.
            UnpackFontFormat(CommonValues.PrefixAlertFontFormat, ref CommonValues.PrefixAlertBold, ref CommonValues.PrefixAlertItalic, ref CommonValues.PrefixAlertUnderline, ref CommonValues.PrefixAlertShadow, ref CommonValues.PrefixAlertOutline);
            UnpackFontFormat(CommonValues.MessageAlertFontFormat, ref CommonValues.MessageAlertBold, ref CommonValues.MessageAlertItalic, ref CommonValues.MessageAlertUnderline, ref CommonValues.MessageAlertShadow, ref CommonValues.MessageAlertOutline);
            UnpackFontFormat(CommonValues.ReferenceAlertFontFormat, ref CommonValues.ReferenceAlertBold, ref CommonValues.ReferenceAlertItalic, ref CommonValues.ReferenceAlertUnderline, ref CommonValues.ReferenceAlertShadow, ref CommonValues.ReferenceAlertOutline);
            UnpackFontFormat(CommonValues.FullScreenAlertFontFormat, ref CommonValues.FullScreenAlertBold, ref CommonValues.FullScreenAlertItalic, ref CommonValues.FullScreenAlertUnderline, ref CommonValues.FullScreenAlertShadow, ref CommonValues.FullScreenAlertOutline);

            // The local style is packed from the current flags before the exchange. When loading
            // finds no stored value, unpacking that same number leaves the three flags unchanged.
            // Only the prefix, message and reference alerts are handled here.
            int style = AlertStyleValue(CommonValues.PrefixAlertScroll, CommonValues.PrefixAlertFlash, CommonValues.PrefixAlertTransparent);
            Exchange(InSave, sec, CommonValues.regPrefixAlertStyle, ref style);
            UnpackAlertStyle(style, ref CommonValues.PrefixAlertScroll, ref CommonValues.PrefixAlertFlash, ref CommonValues.PrefixAlertTransparent);
            style = AlertStyleValue(CommonValues.MessageAlertScroll, CommonValues.MessageAlertFlash, CommonValues.MessageAlertTransparent);
            Exchange(InSave, sec, CommonValues.regMessageAlertStyle, ref style);
            UnpackAlertStyle(style, ref CommonValues.MessageAlertScroll, ref CommonValues.MessageAlertFlash, ref CommonValues.MessageAlertTransparent);
            style = AlertStyleValue(CommonValues.ReferenceAlertScroll, CommonValues.ReferenceAlertFlash, CommonValues.ReferenceAlertTransparent);
            Exchange(InSave, sec, CommonValues.regReferenceAlertStyle, ref style);
            UnpackAlertStyle(style, ref CommonValues.ReferenceAlertScroll, ref CommonValues.ReferenceAlertFlash, ref CommonValues.ReferenceAlertTransparent);

            // clocks 1 to 3
            ExchangeClock(InSave, CommonValues.clockShow1, CommonValues.regClock1TextColour, CommonValues.regClock1BackColour, CommonValues.regClock1TextAlign, CommonValues.regClock1VerticalAlign, CommonValues.regClock1Style, CommonValues.regClock1FontName, CommonValues.regClock1FontSize, CommonValues.regClock1FontFormat, CommonValues.regClock112HourFormat);
            // Each clock gets its own set of keys, so one routine covers all three clock displays.
            ExchangeClock(InSave, CommonValues.clockShow2, CommonValues.regClock2TextColour, CommonValues.regClock2BackColour, CommonValues.regClock2TextAlign, CommonValues.regClock2VerticalAlign, CommonValues.regClock2Style, CommonValues.regClock2FontName, CommonValues.regClock2FontSize, CommonValues.regClock2FontFormat, CommonValues.regClock212HourFormat);
            ExchangeClock(InSave, CommonValues.clockShow3, CommonValues.regClock3TextColour, CommonValues.regClock3BackColour, CommonValues.regClock3TextAlign, CommonValues.regClock3VerticalAlign, CommonValues.regClock3Style, CommonValues.regClock3FontName, CommonValues.regClock3FontSize, CommonValues.regClock3FontFormat, CommonValues.regClock312HourFormat);

            // Licence rows are exchanged here as well as by SaveLicenceConfigSettings, so saving
            // the options also saves them.
            ExchangeLicenceData(InSave);
        }

        /// <summary>
        /// Writes straight through InClock's fields. The style and font format are packed and
        /// unpacked in the same order as the alerts above.
        /// </summary>
        private static void ExchangeClock(bool InSave, ClockDisplay InClock, string InTextColourKey, string InBackColourKey, string InTextAlignKey, string InVerticalAlignKey, string InStyleKey, string InFontNameKey, string InFontSizeKey, string InFontFormatKey, string In12HourKey)
        {
            string sec = CommonValues.regOptions;
            Exchange(InSave, sec, InTextColourKey, ref InClock.ClockTextColour);
            Exchange(InSave, sec, InBackColourKey, ref InClock.ClockBackColour);
            Exchange(InSave, sec, InTextAlignKey, ref InClock.ClockTextAlign);
            Exchange(InSave, sec, InVerticalAlignKey, ref InClock.ClockVerticalAlign);
            Exchange(InSave, sec, InFontNameKey, ref InClock.ClockFontName);
            Exchange(InSave, sec, InFontSizeKey, ref InClock.ClockFontSize);
            Exchange(InSave, sec, In12HourKey, ref InClock.Clock12HourFormat);
            // Packed from the current flags so that an empty stored value on load unpacks to the
            // same flags.
            int style = AlertStyleValue(InClock.ClockScroll, InClock.ClockFlash, InClock.ClockTransparent);
            Exchange(InSave, sec, InStyleKey, ref style);
            UnpackAlertStyle(style, ref InClock.ClockScroll, ref InClock.ClockFlash, ref InClock.ClockTransparent);
            // The font format number is rebuilt only on save. On load the stored number, or the
            // existing one, is unpacked below.
            if (InSave)
            {
                InClock.ClockFontFormat = FontFormatValue(InClock.ClockBold, InClock.ClockItalic, InClock.ClockUnderline, InClock.ClockShadow, InClock.ClockOutline);
            }
            Exchange(InSave, sec, InFontFormatKey, ref InClock.ClockFontFormat);
            UnpackFontFormat(InClock.ClockFontFormat, ref InClock.ClockBold, ref InClock.ClockItalic, ref InClock.ClockUnderline, ref InClock.ClockShadow, ref InClock.ClockOutline);
        }

        /// <summary>
        /// Licence rows of LicAdmin_List: column 0 the administrator, 1 the licence number, 2 the
        /// text shown. Rows 1 and 2 (none, public domain) are fixed; row 3 is CCLI with its
        /// number; rows 4 to 8 are the user's own administrators.
        /// </summary>
        private static void ExchangeLicenceData(bool InSave)
        {
            // The two key arrays run in parallel: index i maps to licence row i + 4, so both must
            // keep the same length and order.
            string sec = CommonValues.regOptions;
            string[] nameKeys = { CommonValues.regLicAdmin4Name, CommonValues.regLicAdmin5Name, CommonValues.regLicAdmin6Name, CommonValues.regLicAdmin7Name, CommonValues.regLicAdmin8Name };
            string[] numberKeys = { CommonValues.regLicAdmin4No, CommonValues.regLicAdmin5No, CommonValues.regLicAdmin6No, CommonValues.regLicAdmin7No, CommonValues.regLicAdmin8No };
            // Row 3's name is fixed, so only its licence number is stored.
            Exchange(InSave, sec, CommonValues.regLicAdminCCLINo, ref CommonValues.LicAdmin_List[3, 1]);
            for (int i = 0; i < nameKeys.Length; i++)
            {
                Exchange(InSave, sec, nameKeys[i], ref CommonValues.LicAdmin_List[i + 4, 0]);
                Exchange(InSave, sec, numberKeys[i], ref CommonValues.LicAdmin_List[i + 4, 1]);
            }
            Exchange(InSave, sec, CommonValues.regLicAdminNoSymbol, ref CommonValues.LicAdminNoSymbol);
            Exchange(InSave, sec, CommonValues.regLicAdminEnforceDisplay, ref CommonValues.LicAdminEnforceDisplay);
            Exchange(InSave, sec, CommonValues.regLicAdminIncludeUsedByPermission, ref CommonValues.LicAdminIncludeUsedByPermission);
            Exchange(InSave, sec, CommonValues.regLicAdminIncludeSongNumber, ref CommonValues.LicAdminIncludeSongNumber);
            Exchange(InSave, sec, CommonValues.regLicAdminTitleQuotes, ref CommonValues.LicAdminTitleQuotes);
            Exchange(InSave, sec, CommonValues.regLicAdminReplaceWordsBy, ref CommonValues.LicAdminReplaceWordsBy);
            Exchange(InSave, sec, CommonValues.regLicAdminReplaceWordsByText, ref CommonValues.LicAdminReplaceWordsByText);
            // Column 2 is rebuilt after every exchange, save or load, so the shown text follows
            // the names, numbers and number symbol.
            UpdateLicAdminDisplayText();
        }

        /// <summary>
        /// Fills column 2 of LicAdmin_List (the text shown for each administrator) from the name,
        /// the number symbol and the number.
        /// </summary>
        private static void UpdateLicAdminDisplayText()
        {
            // Rows 1 to 3 get their names here on every call. Row 1 is blank, and rows 2 and 3
            // take the interface text of the current language, overwriting any stored name.
            CommonValues.LicAdmin_List[1, 0] = "";
            CommonValues.LicAdmin_List[2, 0] = GetuiUserDefault(ui.Options_AdminLic2);
            CommonValues.LicAdmin_List[3, 0] = GetuiUserDefault(ui.Options_AdminLic3);
            // Starts at row 1, so row 0 is never touched, and stops before LicAdmin_Max.
            for (int i = 1; i < CommonValues.LicAdmin_Max; i++)
            {
                string name = Trim(CommonValues.LicAdmin_List[i, 0] ?? "");
                string number = Trim(CommonValues.LicAdmin_List[i, 1] ?? "");
                // With name "CCLI", symbol "#" and number "12345" the text is "CCLI #12345". With
                // no number it is only the name, with no trailing space or symbol.
                CommonValues.LicAdmin_List[i, 2] = number == "" ? name : name + " " + CommonValues.LicAdminNoSymbol + number;
            }
        }

        /// <summary>
        /// CommonValues array field suffixes (after LM_ or RM_) and the key suffixes (after CMn or
        /// RMn) they are stored under. The font formats are packed from their flags first.
        /// </summary>
        private static readonly string[,] MonitorKeySuffixes =
        {
            { "Name", "Name" }, { "MonitorOption", "MonitorOption" }, { "AlwaysDisplay", "AlwaysDisplay" },
            { "MonitorOptionLeft", "MonitorOptionCustomLeft" }, { "MonitorOptionTop", "MonitorOptionCustomTop" },
            { "MonitorOptionWidth", "MonitorOptionCustomWidth" }, { "MonitorOptionHeight", "MonitorOptionCustomHeight" },
            { "Region1Colour", "Region1Colour" }, { "Region2Colour", "Region2Colour" }, { "Highlight1Colour", "Highlight1Colour" },
            { "Highlight2Colour", "Highlight2Colour" }, { "BackColour", "BackColour" }, { "NotationsColour", "NotationsColour" },
            { "ShowNotations", "ShowNotations" }, { "MainFontSize", "FontSize" }, { "NotationFontFactor", "NotationFontFactor" },
            { "FontFormat", "FontFormat" }, { "BackgroundAsLive", "BackgroundAsLive" },
            { "SidebarFontSizeCurrentItem", "SidebarFontSizeCurrentItem" }, { "SidebarFontSizeWorshipList", "SidebarFontSizeWorshipList" },
            { "SidebarFontSizeNextItem", "SidebarFontSizeNextItem" }, { "SidebarFontSizeMessageHistory", "SidebarFontSizeMessageHistory" },
            { "SidebarLayout", "SidebarLayout" }, { "SidebarOrder", "SidebarOrder" }, { "SidebarItems", "SidebarItems" },
            { "VerseSplitStyle", "VerseSplitStyle" }, { "MaxSlidesPerVerseView", "MaxSlidesPerVerseView" },
            { "ClockDisplay", "ClockDisplay" }, { "DataPanel", "DataPanel" }, { "DataPanelSubtitleMode", "DataPanelSubtitleMode" },
            { "RemoteCapoOption", "CapoOption" }, { "Mode", "Mode" },
            { "SubtitleVerticalAlign", "SubtitleVAlign" }, { "SubtitleVerticalAlignPos", "SubtitleVAlignPos" },
            { "SubtitleFontSize1", "SubtitleFontSize1" }, { "SubtitleFontSize2", "SubtitleFontSize2" },
            { "SubtitleFontFormat", "SubtitleFontFormat" }, { "SubtitleFontColour1", "SubtitleRegion1Colour" },
            { "SubtitleFontColour2", "SubtitleRegion2Colour" }, { "SubtitleScreenColour1", "SubtitleBackColour" },
            { "SubtitleShadowColour", "SubtitleShadowColour" }, { "SubtitleOutlineColour", "SubtitleOutlineColour" },
            { "SubtitleFontShadowDepth", "SubtitleShadowDepth" }, { "SubtitleFontOutlineWidth", "SubtitleOutlineWidth" },
            { "SubtitleFontName1Enabled", "SubtitleFontName1Enabled" }, { "SubtitleFontName1", "SubtitleFontName1" },
            { "SubtitleFontName2", "SubtitleFontName2" }, { "SubtitleVerticalAlignEnabled", "SubtitleVAlignEnabled" },
            { "SubtitleFontSizeEnabled", "SubtitleFontSizeEnabled" }, { "SubtitleFontFormatEnabled", "SubtitleFontFormatEnabled" },
            { "SubtitleFontShadowEnabled", "SubtitleFontShadowEnabled" }, { "SubtitleFontOutlineEnabled", "SubtitleFontOutlineEnabled" },
            { "SubtitleFontColour1Enabled", "SubtitleRegion1ColourEnabled" }, { "SubtitleScreenColour1Enabled", "SubtitleBackColourEnabled" }
        };

        /// <summary>
        /// The live screen choice is kept as two plain keys; stage displays and remote screens
        /// follow as indexed groups.
        /// </summary>
        private static void ExchangeMonitorsData(bool InSave)
        {
            string sec = CommonValues.regMonitors;
            Exchange(InSave, sec, CommonValues.regDMOption, ref CommonValues.LiveScreenMonitorNumber);
            Exchange(InSave, sec, CommonValues.regDMOptionCusAsSingleMonitor, ref CommonValues.LiveScreenAsSingleMonitor);
            // The number of stage displays comes from the length of LM_MonitorOption, and the
            // number of remote screens from RM_MonitorOption. LM_ fields are stored under CM keys.
            for (int i = 0; i < CommonValues.LM_MonitorOption.Length; i++)
            {
                ExchangeOneMonitor(InSave, "LM_", "CM", i);
            }
            for (int i = 0; i < CommonValues.RM_MonitorOption.Length; i++)
            {
                ExchangeOneMonitor(InSave, "RM_", "RM", i);
            }
        }

        /// <summary>
        /// InFieldPrefix names the CommonValues arrays (LM_ or RM_) and InKeyPrefix the profile
        /// keys (CM or RM). InIndex selects the element in every array.
        /// </summary>
        private static void ExchangeOneMonitor(bool InSave, string InFieldPrefix, string InKeyPrefix, int InIndex)
        {
            if (InSave)
            {
                // The packed numbers must be in the FontFormat arrays before the table loop below
                // writes them.
                SetMonitorValue(InFieldPrefix + "FontFormat", InIndex, FontFormatValue(MonitorFlag(InFieldPrefix + "FontBold", InIndex), MonitorFlag(InFieldPrefix + "FontItalic", InIndex), MonitorFlag(InFieldPrefix + "FontUnderline", InIndex), MonitorFlag(InFieldPrefix + "FontShadow", InIndex), MonitorFlag(InFieldPrefix + "FontOutline", InIndex)));
                SetMonitorValue(InFieldPrefix + "SubtitleFontFormat", InIndex, FontFormatValue(MonitorFlag(InFieldPrefix + "SubtitleFontBold", InIndex), MonitorFlag(InFieldPrefix + "SubtitleFontItalic", InIndex), MonitorFlag(InFieldPrefix + "SubtitleFontUnderline", InIndex), MonitorFlag(InFieldPrefix + "SubtitleFontShadow", InIndex), MonitorFlag(InFieldPrefix + "SubtitleFontOutline", InIndex)));
            }
            // For each table row the field is the prefix plus column 0 and the key is the key
            // prefix, the index and column 1. For example "LM_" + "MainFontSize" at index 1 is
            // stored as "CM1FontSize".
            for (int row = 0; row < MonitorKeySuffixes.GetLength(0); row++)
            {
                Array values = MonitorArray(InFieldPrefix + MonitorKeySuffixes[row, 0]);
                // A missing field or an array shorter than the index is skipped, so LM_ and RM_
                // arrays need not all exist or have the same length.
                if (values == null || InIndex >= values.Length) { continue; }
                string key = InKeyPrefix + InIndex + MonitorKeySuffixes[row, 1];
                // the stored names of the modes of stage displays 2 and 3 keep a "reg" prefix
                if (InKeyPrefix == "CM" && MonitorKeySuffixes[row, 1] == "Mode" && InIndex >= 2) { key = "reg" + key; }
                if (InSave)
                {
                    // OptionText gives the stored form for the array's element type: "1"/"0", an
                    // ARGB number or invariant-culture digits.
                    SaveUserSettings(CommonValues.regMonitors, key, OptionText(values.GetValue(InIndex)));
                }
                else
                {
                    // An empty stored value leaves the element as it is; otherwise the array's
                    // element type decides how the text is converted.
                    string text = CommonValues.MySettings.GetValue(CommonValues.regMonitors, key);
                    if (text != "") { values.SetValue(OptionValue(text, values.GetType().GetElementType()), InIndex); }
                }
            }
            if (!InSave)
            {
                // Unpacking happens after the table loop has loaded FontFormat and
                // SubtitleFontFormat. Flag i reads bit 1 << i, so the names' order must match the
                // bit values 1, 2, 4, 8 and 16 used by FontFormatValue.
                int format = CommonMethods.ObjToInt(MonitorArray(InFieldPrefix + "FontFormat").GetValue(InIndex));
                string[] flags = { "FontBold", "FontItalic", "FontUnderline", "FontShadow", "FontOutline" };
                for (int bit = 0; bit < flags.Length; bit++)
                {
                    SetMonitorValue(InFieldPrefix + flags[bit], InIndex, (format & (1 << bit)) != 0);
                }
                format = CommonMethods.ObjToInt(MonitorArray(InFieldPrefix + "SubtitleFontFormat").GetValue(InIndex));
                for (int bit = 0; bit < flags.Length; bit++)
                {
                    // The subtitle flags use the same bit order, with "Subtitle" inserted after
                    // the prefix, for example LM_SubtitleFontBold.
                    SetMonitorValue(InFieldPrefix + "Subtitle" + flags[bit], InIndex, (format & (1 << bit)) != 0);
                }
            }
        }

        private static Array MonitorArray(string InFieldName)
        {
            // Looks up both public and non-public static fields of CommonValues. The result is
            // null when the name is not a field or the field does not hold an array.
            FieldInfo field = typeof(CommonValues).GetField(InFieldName, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return field == null ? null : field.GetValue(null) as Array;
        }

        private static bool MonitorFlag(string InFieldName, int InIndex)
        {
            Array values = MonitorArray(InFieldName);
            // A missing field or a short array reads as false, so packing a format on save treats
            // that flag as off.
            return values != null && InIndex < values.Length && (bool)values.GetValue(InIndex);
        }

        private static void SetMonitorValue(string InFieldName, int InIndex, object InValue)
        {
            Array values = MonitorArray(InFieldName);
            // A missing field or a short array is ignored without an error.
            if (values != null && InIndex < values.Length) { values.SetValue(InValue, InIndex); }
        }

        private static void UnpackFontFormat(int InFormat, ref bool InBold, ref bool InItalic, ref bool InUnderline, ref bool InShadow, ref bool InOutline)
        {
            // Each flag tests its own bit, so 21 gives bold, underline and outline. Bits above 16
            // are ignored.
            InBold = (InFormat & 1) != 0;
            InItalic = (InFormat & 2) != 0;
            InUnderline = (InFormat & 4) != 0;
            InShadow = (InFormat & 8) != 0;
            InOutline = (InFormat & 16) != 0;
        }

        private static void UnpackAlertStyle(int InStyle, ref bool InScroll, ref bool InFlash, ref bool InTransparent)
        {
            // A style of 5 gives scroll and transparent without flash. Bits above 4 are ignored.
            InScroll = (InStyle & 1) != 0;
            InFlash = (InStyle & 2) != 0;
            InTransparent = (InStyle & 4) != 0;
        }

        /// <summary>Stored text of a setting value, in the same form SaveConfigSettings uses.</summary>
        private static string OptionText(object InValue)
        {
            // Colours are stored as their ARGB integer, and doubles with the invariant culture so
            // the decimal separator does not depend on the user's locale.
            if (InValue is bool) { return (bool)InValue ? "1" : "0"; }
            if (InValue is Color) { return ((Color)InValue).ToArgb().ToString(); }
            if (InValue is double) { return ((double)InValue).ToString(CultureInfo.InvariantCulture); }
            return ObjToString(InValue);
        }

        private static object OptionValue(string InText, Type InType)
        {
            // "1" and "true" in any letter case read as true; any other text reads as false.
            if (InType == typeof(bool)) { return InText == "1" || InText.ToLower() == "true"; }
            if (InType == typeof(int)) { return StringToInt(InText); }
            if (InType == typeof(double)) { return StringToDouble(InText); }
            // The stored ARGB integer keeps the alpha channel, so a transparent colour comes back
            // transparent.
            if (InType == typeof(Color)) { return Color.FromArgb(StringToInt(InText)); }
            return InText;
        }

        // Save writes the value to the profile (memory); load replaces it only when one is stored.
        private static void Exchange(bool InSave, string InSection, string InKey, ref string InValue)
        {
            // A null string is saved as "".
            if (InSave) { SaveUserSettings(InSection, InKey, InValue ?? ""); return; }
            // An empty stored value is never applied, so it cannot clear a field on load; the
            // field keeps its current value.
            string text = CommonValues.MySettings.GetValue(InSection, InKey);
            if (text != "") { InValue = text; }
        }

        private static void Exchange(bool InSave, string InSection, string InKey, ref int InValue)
        {
            // The int goes to the SaveUserSettings overload that takes an int.
            if (InSave) { SaveUserSettings(InSection, InKey, InValue); return; }
            string text = CommonValues.MySettings.GetValue(InSection, InKey);
            if (text != "") { InValue = StringToInt(text); }
        }

        private static void Exchange(bool InSave, string InSection, string InKey, ref bool InValue)
        {
            if (InSave) { SaveUserSettings(InSection, InKey, InValue); return; }
            string text = CommonValues.MySettings.GetValue(InSection, InKey);
            // Uses the same text rules as OptionValue, so "1" or "true" gives true.
            if (text != "") { InValue = (bool)OptionValue(text, typeof(bool)); }
        }

        private static void Exchange(bool InSave, string InSection, string InKey, ref Color InValue)
        {
            // Saved through OptionText as the ARGB integer, the form the load branch reads back
            // with Color.FromArgb.
            if (InSave) { SaveUserSettings(InSection, InKey, OptionText(InValue)); return; }
            string text = CommonValues.MySettings.GetValue(InSection, InKey);
            if (text != "") { InValue = Color.FromArgb(StringToInt(text)); }
        }
    }
}
