using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using static Veldatra.FrmMain;
using static Veldatra.ImageTransitionControl;




namespace Veldatra
{
    public partial class FrmMain : Form
	{
        //---------------------------------------------------------------------------------
        //502-------------------FUNCTIONS---------------------------------------------------
		//---------------------------------------------------------------------------------

		private void PostitionBlackClearGapRotateLabels() {

			// display On Air Offsets

			// All Black
			if (CommonValues.ShowLiveBlack) { labelBlackScreen.Left = 0; }
			labelBlackScreen.Visible = CommonValues.ShowLiveBlack;

			// Text Hidden
			if (CommonValues.ShowLiveClear) { labelHideText.Left = CommonValues.ShowLiveBlack ? labelBlackScreen.Width : 0; }
			labelHideText.Visible = CommonValues.ShowLiveClear;

			// Gap Item
			if (CommonValues.OutputItem.Type == "G") {
				labelGapItem.Left = (CommonValues.ShowLiveBlack ? labelBlackScreen.Width : 0) +
							 (CommonValues.ShowLiveClear ? labelHideText.Width : 0);
			}
			labelGapItem.Visible = (CommonValues.OutputItem.Type == "G");
		}

		private void DisplayPreviewItemAutoRotateLabel() {
			if (CommonValues.PreviewItem.RotateStyle > 0) {
				labelPreviewItemRotating.Text = ">>> " + CommonMethods.GetuiUserDefault(ui.Main_labelRotatingItemStatic);
				labelPreviewItemRotating.Visible = true;
			} else {
				labelPreviewItemRotating.Text = "";
				labelPreviewItemRotating.Visible = false;
			}
		}

		private void DisplayOutputItemAutoRotateLabel() {
			labelOutputItemRotatingSlideCountdown.BackColor = Color.Gold;
			labelOutputItemRotatingSlideCountdown.Visible = false;

			// rotating text
			if (CommonValues.OutputItem.RotateStyle > 0) {
				if (CommonValues.LiveScreenRunning && CommonValues.AutoRotateOn) {
					labelOutputItemRotating.BackColor = Color.Gold;
					labelOutputItemRotating.Text = ">>>  " + CommonMethods.GetuiUserDefault(ui.Main_labelRotatingItemRotating) + "  >>>";
					labelOutputItemRotatingSlideCountdown.Visible = true;
				} else {
					labelOutputItemRotating.BackColor = Color.LemonChiffon;
					labelOutputItemRotating.Text = ">>>  " + CommonMethods.GetuiUserDefault(ui.Main_labelRotatingItemStatic);
					labelOutputItemRotatingSlideCountdown.Visible = false;
				}
				labelOutputItemRotating.Visible = true;
			} else {
				labelOutputItemRotating.Text = "";
				labelOutputItemRotating.Visible = false;
				labelOutputItemRotatingSlideCountdown.Visible = false;
			}

			labelOutputItemRotatingSlideCountdown.Left = labelOutputItemRotating.Left + labelOutputItemRotating.Width + 3;
		}

		private void DisplayPreviewItemMediaIcons() {

			string medLoc = CommonMethods.GetMediaLocation(CommonValues.PreviewItem);

			//reset the icon first
			toolTip1.SetToolTip(pictureBoxPreviewMusicIcon, "");
			toolTip1.SetToolTip(pictureBoxPreviewVideoIcon, "");

			// nothing, no icon to show
			if (medLoc == "") {
				pictureBoxPreviewMusicIcon.Visible = false;
				pictureBoxPreviewVideoIcon.Visible = false;
				return;
			}

			CommonEnums.MediaBackgroundStyle medType = CommonMethods.GetMediaType(medLoc);

			pictureBoxPreviewMusicIcon.Visible = (medType == CommonEnums.MediaBackgroundStyle.Audio);
			pictureBoxPreviewVideoIcon.Visible = (medType == CommonEnums.MediaBackgroundStyle.Video);

			// have our tooltips
			if (pictureBoxPreviewMusicIcon.Visible || pictureBoxPreviewVideoIcon.Visible) {
				toolTip1.SetToolTip(pictureBoxPreviewMusicIcon, medLoc);
				toolTip1.SetToolTip(pictureBoxPreviewVideoIcon, medLoc);
			}
		}

		private void DisplayOutputItemMediaIcons() {

			string medLoc = CommonMethods.GetMediaLocation(CommonValues.OutputItem);

			//reset the icon first
			toolTip1.SetToolTip(panelOutputMusicIcon, "");
			toolTip1.SetToolTip(panelOutputVideoIcon, "");

			// nothing, no icon to show
			if (medLoc == "") {
				panelOutputMusicIcon.Visible = false;
				panelOutputVideoIcon.Visible = false;
				return;
			}

			CommonEnums.MediaBackgroundStyle medType = CommonMethods.GetMediaType(medLoc);
			if (medType == CommonEnums.MediaBackgroundStyle.Audio) {
				//music
				panelOutputMusicIcon.Visible = true;
				panelOutputVideoIcon.Visible = false;
			} else {
				//video
				panelOutputMusicIcon.Visible = false;
				panelOutputVideoIcon.Visible = true;
			}

			// have our tooltips
			if (panelOutputMusicIcon.Visible || panelOutputVideoIcon.Visible) {
				toolTip1.SetToolTip(panelOutputMusicIcon, medLoc);
				toolTip1.SetToolTip(panelOutputVideoIcon, medLoc);
			}
		}

		private void LiveCam(bool InStatus) {

			CommonValues.ShowLiveCam = InStatus;
			toolStripButtonOutputScreenCamera.Checked = CommonValues.ShowLiveCam;
			Menu_LiveCam.Checked = CommonValues.ShowLiveCam;
			toolStripButtonOutputScreenCamera.ImageIndex = toolStripButtonOutputScreenCamera.Checked ? 31 : 30;

			NotifyOutputs(CommonEnums.OutputShowAction.LiveCamStartStop);
			FocusOutputArea();
		}

		private void RedrawOutputItemText() {
			ShowSlide(ref CommonValues.OutputItem, CommonValues.GapItemUseFade ? TransitionAction.Fade : 0);
		}

		/// <summary>
		/// Returns the zero-based list position of the first schedule entry whose song cannot be
		/// found, or -1 when every entry resolves. ShowErrorMessage only controls whether that
		/// failure is also shown to the user.
		/// </summary>
		private int ValidateWorshipListItems(bool ShowErrorMessage) {

			int index;
			string inMainItemText;
			string inSubItemItem1Text;
			string inFormatString;
			string symbol = "";
			int result = 0;

			// if Ad-Hoc Item, then do vtalidation for this item too
			CommonValues.AdHocItemPresent = CommonValues.OutputItem.Source != CommonEnums.ItemSource.Schedule;

			// save items from worshiplist - to a new collection
			// plus do validation at the same time
			for (int i = 0; i <= WorshipListItems.Items.Count - (CommonValues.AdHocItemPresent ? 0 : 1); i++) {
				// When an ad-hoc item is live, the loop runs one step past the last list row. That
				// extra step reads the live item instead of a list row and writes it to
				// ScheduleItems row 0.
				if (CommonValues.AdHocItemPresent & i == WorshipListItems.Items.Count) {

					// get adhoc values
					inMainItemText = CommonValues.OutputItem.InMainItemText;
					inSubItemItem1Text = CommonValues.OutputItem.InSubItemItem1Text;
					inFormatString = CommonValues.OutputItem.Format.FormatString;
					index = 0;
				} else {
					// get values from worshiplist
					inMainItemText = WorshipListItems.Items[i].Text;
					inSubItemItem1Text = WorshipListItems.Items[i].SubItems[1].Text;
					inFormatString = WorshipListItems.Items[i].SubItems[2].Text;
					// ScheduleItems is one-based for schedule rows, so list row i is stored at i +
					// 1. Row 0 is kept for the ad-hoc item, so a schedule of 3 rows fills indexes
					// 1 to 3.
					index = i + 1;
				}

				// load data based on the item saved in worshiplist
				symbol = CommonMethods.Left(inSubItemItem1Text, 1);
				CommonMethods.Right(inSubItemItem1Text, inSubItemItem1Text.Length - 1);

				// Only "D" entries are checked against their items database. All other type codes
				// are copied across unchecked.
				if (symbol == "D") {
					bool foundits = false;
					int songfolderNo = 0;

					string newQuery = inSubItemItem1Text;
					DbItemID itm = new DbItemID();
					itm = CommonMethods.ExtractDbItemIDDetails(newQuery, true);
					ItemsDatabase indb = new ItemsDatabase(itm.FileName, false);

					// try loading song
					OneItemsItemStructure newSong = indb.GetOneItem(itm.Title, itm.Author);

					// A null title1 means GetOneItem found no matching title and author in that
					// database file. The row is then left unwritten and the loop stops with an
					// error.
					if (newSong.title1 != null) {
						CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
						CommonValues.ScheduleItems[index, 1] = "D";
						CommonValues.ScheduleItems[index, 2] = CommonMethods.RemoveMusicSym(inMainItemText);
						CommonValues.ScheduleItems[index, 3] = " ";
						CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
						songfolderNo = newSong.folderno;
						foundits = true;
					}

					if (foundits) {
						if (songfolderNo == 0) {
						}
					} else {
						// not found any valid DB
						if (ShowErrorMessage) {
							CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_CannotFindSongDB, CommonMethods.RemoveMusicSym(inMainItemText)));
						}
						// The loop stops at the first unresolved entry. Any rows after it keep
						// whatever ScheduleItems held from an earlier call.
						CommonValues.TotalWorshipListItems = WorshipListItems.Items.Count;
						return i;
					}
				} else if (symbol == "B") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "B";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "T") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "T";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "I") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "I";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "W") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "W";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "Q") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "Q";
					// Entries of type "Q" store an empty display title, whatever the list row
					// shows.
					CommonValues.ScheduleItems[index, 2] = "";
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "M") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "M";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "J") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "J";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "F") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "F";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				} else if (symbol == "P") {
					CommonValues.ScheduleItems[index, 0] = inSubItemItem1Text;
					CommonValues.ScheduleItems[index, 1] = "P";
					CommonValues.ScheduleItems[index, 2] = inMainItemText;
					CommonValues.ScheduleItems[index, 3] = " ";
					CommonValues.ScheduleItems[index, 4] = CommonMethods.Trim(inFormatString);
				}
			}

			// The count excludes the ad-hoc row, because that row sits at index 0 outside the
			// 1..Count range.
			CommonValues.TotalWorshipListItems = WorshipListItems.Items.Count;

			if (result > CommonValues.PP_MaxFiles) {
				return 1;
			} else {
				return -1;
			}
		}
		private void Menu_WorshipLists_Click(object sender, EventArgs e) {
			SchedulesManage();
		}
		private void SchedulesManage()
        {
			// These flags are cleared before the dialog opens. Any that are true afterwards were
			// set by the dialog during this call.
			CommonValues.ScheduleSettingsChanged = false;
			CommonValues.PraiseBooksListChanged = false;
			CommonValues.WorshipListFormatChanged = false;

			FrmManageSchedules f = new FrmManageSchedules();
			f.ShowDialog();

			if (CommonValues.PraiseBooksListChanged) {
				// PopulateBookletsList can overwrite CurPraiseBook, so the selection is saved and
				// put back around it.
				string curbooklet = CommonValues.CurPraiseBook;
				PopulateBookletsList();
				CommonValues.CurPraiseBook = curbooklet;
				CommonValues.PraiseBooksListChanged = false;
			}

			if (CommonValues.ScheduleSettingsChanged) {
				// saving different database might tell us to relocate to that item as well
				// but do not relocate to any schedule items as we do not know which of these
				// multiple items has been jumped, At least the schedule item should be reloaded
				ReloadSchedule();
			}
			// The format flag is cleared whatever the dialog did, so a later check does not see a
			// change from this visit.
			CommonValues.WorshipListFormatChanged = false;
        }

		private void ReloadSchedule() {

			ItemSettings  itemSetting = new ItemSettings();
			// The preview source is taken before PopulateSchedulesList runs, because reloading the
			// list can move the preview.
			itemSetting.Source = CommonValues.PreviewItem.Source;

			int curitem = 0;
 			string curscheduleselected = "";

			// save the current setting so we can re-instate after the database is reloaded
			// only if a schedule exist
			if (CommonValues.CurSchedule != "" && WorshipListItems.Items.Count > 0) {
				curscheduleselected = SessionList.Text;
				curitem = CommonMethods.GetSelectedIndex(WorshipListItems);
			}

			// after saving the setting, we reload the changed schedule database
			PopulateSchedulesList();

			// reselect the original item if it existed before the change
			try {
				// The old row is reselected only if the same schedule is still selected after the
				// reload. If the reloaded list now has fewer rows, the index throws, and that
				// exception is swallowed below.
				if (itemSetting.Source == CommonEnums.ItemSource.Schedule && curscheduleselected == SessionList.Text)
                {
					WorshipListItems.SelectedItems.Clear();
					WorshipListItems.Items[curitem].Selected = true;
					WorshipListIndexChanged();
				} else {
					ReLoadPreviewItem(itemSetting.Source);
				}
			} catch (Exception ) { }

			// if live output is using schedule, we also need to update the background
			ApplyOutputBackground = true;

			// refresh icons if any
			DisplayPreviewItemMediaIcons();
		}

 		private void ManageBooklets() {
			CommonValues.PraiseBooksListChanged = false;
			CommonValues.ScheduleSettingsChanged = false;
			// The booklet selected before the dialog is recorded, so a change made inside the
			// dialog can be detected afterwards.
			CommonValues.CurPraiseBook = PraiseBook.Text;

			// reset default format switch so that it can be controlled by booklet by default
			// but user can still change the format locked
			CommonValues.Def_FormatString = "";

			FrmManageBooklets f = new FrmManageBooklets();
			f.ShowDialog();

			if (CommonValues.ScheduleSettingsChanged) {
				// this tells us that a schedule was changed
				// we should reload it also any booklet data that was included in the selected schedule
				// done by calling post process at the end of checking curschedule!=0

				// if changed (curschedule set to 0 by the popup)
				string curschedule = CommonValues.CurSchedule;
				PopulateSchedulesList();
				CommonValues.CurSchedule = curschedule;
				CommonValues.ScheduleSettingsChanged = false;
			}

			// check is the current booklet is the same as that selected before the new booklets window was called
			if (CommonValues.CurPraiseBook != PraiseBook.Text) {

				// update the current booklet just in case, this is saved for the next load
				WriteCurBooklet();

				PopulateBookletsList();
				// The booklet is loaded before the combo text is set, so the combo ends up showing
				// the booklet that was actually loaded.
				LoadBooklet(0);

				// this tells the value has changed after the call for changes
				PraiseBook.Text = CommonValues.CurPraiseBook;
			} else {
				// Booklet is the same, only need to refresh List in case user has changed anything
				if (CommonValues.PraiseBooksListChanged) {
					PopulateBookletsList();
				}
			}
 		}

		private void Menu_SelectLanguage_Click(object sender, EventArgs e) {
			Main_LanguageChooser_Click(sender, e);
		}

		private void Menu_VeldaTraFolder_Click(object sender, EventArgs e) {
			CommonMethods.OpenLinkLocation(CommonValues.AssignedVeldaTraDir);
		}

		private void Menu_PanelHeadings_Click(object sender, EventArgs e) {
			// The check state is toggled by hand here. Setting Checked also raises the
			// CheckedChanged handler, so setMainPanelHeadings can run twice, which only repeats
			// the same assignments.
			Menu_PanelHeadings.Checked = !Menu_PanelHeadings.Checked;
			setMainPanelHeadings(Menu_PanelHeadings.Checked);
		}

		private void Menu_PanelHeadings_CheckedChanged(object sender, EventArgs e) {
			setMainPanelHeadings(Menu_PanelHeadings.Checked);
		}

		private void setMainPanelHeadings(bool check) {
			Menu_PanelHeadings.Checked = check;
			CommonValues.mainShowPanelHeadings = check;

			panelMainSource.Visible = check;
			panelMainPreview.Visible = check;

			setPanelMainOutput();
		}

		private void setPanelMainOutput() {
			labelMainOutputAutoStart.Text = CommonValues.AutoStartDisplayMessage;

			// The output header panel also stays visible with headings turned off while an
			// auto-start message is pending, so that message can still be seen.
			if (CommonValues.mainShowPanelHeadings) {
				panelMainOutput.Visible = true;
				labelMainOutput.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_PanelHeadingOutput);
			} else if (CommonValues.AutoStartDisplayMessage != "") {
				panelMainOutput.Visible = true;
				labelMainOutput.Text = "";
			} else {
				panelMainOutput.Visible = false;
			}
			return;
		}

		private void Menu_StatusBar_CheckedChanged(object sender, EventArgs e) {
			setMainStatusBar(Menu_StatusBar.Checked);
		}

		private void Menu_StatusBar_Click(object sender, EventArgs e) {
			Menu_StatusBar.Checked = !Menu_StatusBar.Checked;
			setMainStatusBar(Menu_StatusBar.Checked);
		}

		private void setMainStatusBar(bool check) {
			statusStripMain.Visible = check;
			Menu_StatusBar.Checked = check;
			CommonValues.mainShowStatusBar = check;
		}

		private void Menu_PreviewNotations_Click(object sender, EventArgs e) {
			PreviewNotations(Menu_PreviewNotations.Checked);
		}

		private void PreviewNotations(bool ShowNotations) {
			CommonValues.PreviewArea_ShowNotations = ShowNotations;
			Menu_PreviewNotations.Checked = ShowNotations;
			ApplyPreviewArea_Setup(2);
		}

		private void Menu_Refresh_Click(object sender, EventArgs e) {
 			RefreshItems();
		}

		private void RefreshItems() {
			// InitFormLoad stays true while the lists rebuild, so change handlers fired during the
			// rebuild can tell it is not a user action. The database change is then applied once
			// at the end.
			InitFormLoad = true;
			CommonMethods.BuildMediaFolderFilesList();
			BuildLyricsDatabaseList("");
			PopulateSchedulesList();
			BuildPicturesFolderList();
			BuildInfoScreenFolderList(true);
			BuildDocumentsDirList(true);
			PopulateBookletsList();
			InitFormLoad = false;
			ItemsDatabase_Change();

			// clear any picture files containing video
			ShowPicturesFolderThumbs();

			// update media directory files list
			string tmpOut = CommonMethods.LoadDirListView(ref MediaList, CommonValues.MediaDir, "", CommonValues.MediaDir, false);
			UpdateMediaDirectoryVariables(tmpOut);
		}

		private void Menu_StartShow_Click(object sender, EventArgs e) {
			GoLive(!CommonValues.LiveScreenRunning);
		}

        private void Menu_BlackScreen_Click(object sender, EventArgs e) {
			LiveBlack(!CommonValues.ShowLiveBlack);
		}

        private void Menu_ClearScreen_Click(object sender, EventArgs e) {
			LiveClear(!CommonValues.ShowLiveClear);
		}

		private void Menu_LiveCam_Click(object sender, EventArgs e) {
			LiveCam(!CommonValues.ShowLiveCam);
		}

		private void Menu_RestartCurrentItem_Click(object sender, EventArgs e) {
			RestartCurrentLiveItem();
		}

		private void RestartCurrentLiveItem() {
			// so it won't do the called item's RotateStarts at the end of unloading the current item.
			CommonValues.RestartItemActioned = false;

			// we will pass extra parameter to MoveToItem so that it does not disable the item
			// that is at the output screen plus if rotate and times are on then they must start as well
			MoveToItem(CommonValues.OutputItem, CommonEnums.KeyDirection.Refresh, 1, true);
		}

		private void Menu_SwitchChinese_Click(object sender, EventArgs e) {
			OutputChineseSwitch();
		}

		private void OutputChineseSwitch() {

			// With no content there is nothing to convert, and the screens are not notified.
			if (CommonValues.OutputItem.CompleteContent == "") { return; }

			CommonValues.OutputItem.ChineseChangedResult = CommonMethods.SwitchChinese(ref CommonValues.OutputItem.CompleteContent);
			CommonMethods.SwitchChineseLyricsNotationListView(ref CommonValues.OutputItem, CommonValues.OutputItem.ChineseChangedResult, false);

			// redisplay lyrics with new data
			DisplayLyrics(CommonValues.OutputItem, CommonValues.OutputItem.CurSlide, true, 2, TransitionAction.None);

			// Other screens are notified only when SwitchChinese returns a non-negative result.
			if (CommonValues.OutputItem.ChineseChangedResult >= 0) {
				NotifyOutputs(CommonEnums.OutputShowAction.ChineseChanged);
			}
		}

		private void Main_VeldatraFolder_Click(object sender, EventArgs e) {
			CommonMethods.OpenLinkLocation(CommonValues.AssignedVeldaTraDir);
		}

		private void toolStripButtonOutputScreenRestart_Click(object sender, EventArgs e) {
			RestartCurrentLiveItem();
		}

		private void toolStripButtonOutputScreenBlack_Click(object sender, EventArgs e) {
			LiveBlack(toolStripButtonOutputScreenBlack.Checked);
		}

		private void toolStripButtonOutputScreenClear_Click(object sender, EventArgs e) {
			LiveClear(toolStripButtonOutputScreenClear.Checked);
		}

		private void toolStripButtonOutputScreenCamera_Click(object sender, EventArgs e) {
			LiveCam(toolStripButtonOutputScreenCamera.Checked);
		}

		private void Menu_ImportDatabasesAndFiles_Click(object sender, EventArgs e) {

			CommonValues.CurFolderName = ItemsDatabaseList.Text;
			CommonValues.ImportIntoFolderDone = false;

			FrmImport f = new FrmImport();
			f.ShowDialog();

			if (CommonValues.ImportIntoFolderDone) {
				BuildLyricsDatabaseList("");
			}
		}

		private void Menu_ExportDatabases_Click(object sender, EventArgs e) {
			FrmExport f = new FrmExport();
			f.ShowDialog();
		}

		private void Menu_AlertWindow_Click(object sender, EventArgs e) {
			ShowMessagePad();
		}

		private void Menu_StopAlert_Click(object sender, EventArgs e) {
			ShowStopAlert();
		}

		private void ShowStopAlert() {
			CommonValues.PrefixAlertLive = false;
			CommonValues.MessageAlertLive = false;
			// Only the other output screens are told to hide the alert. The remaining time is
			// cleared afterwards.
			NotifyOutputs(CommonEnums.OutputShowAction.GeneralAlertHide, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.OtherScreensOnly);
			CommonValues.AlertRunningTimeRemaining = 0;
		}

		private void RemoveSongsListSong() {
			this.Cursor = Cursors.Default;

			CommonValues.SelectedItemsCount = ItemsList.SelectedItems.Count;
			string msg = "";

			if (CommonValues.SelectedItemsCount == 1) {
				msg = CommonMethods.GetuiUserDefault(ui.Main_SureDeleteSelectedOne);
			} else if (CommonValues.SelectedItemsCount > 1) {
				msg = CommonMethods.GetuiUserDefault(ui.Main_SureDelete, Convert.ToString(CommonValues.SelectedItemsCount));
			} else {
				return;
			}

			if (CommonMethods.ShowMessageYesNo(msg, CommonMethods.GetuiUserDefault(ui.Main_SureDeleteSelectedMany))) {
				List<OneItemsItemStructure> delList = new List<OneItemsItemStructure>();

				OneItemsItemStructure tmpOneItem = new OneItemsItemStructure();

				// Selected rows are read from last to first. The order only changes the order of
				// delList, since the rows are not removed during the loop.
				for (int i = ItemsList.SelectedItems.Count - 1; i >= 0; i-- ) {
					string selectedSong = ItemsList.SelectedItems[i].SubItems[1].Text;

					// get title and author from selected list on right side panel
					DbItemID itm = new DbItemID();

					// extract items
					itm = CommonMethods.ExtractDbItemIDDetails(selectedSong, true);

					tmpOneItem = new OneItemsItemStructure();
					tmpOneItem.title1 = itm.Title;
					tmpOneItem.author = itm.Author;
					delList.Add(tmpOneItem);
				}

				SelectedItemsDatabase.BinSongList(delList);
				ItemsDatabase_Change();
				ShowStatusBarSummary();
				UpdateMenuEditHistory();

				this.Cursor = Cursors.Default;
			}
		}

		private bool IsSelectedTab(TabControl InTab, string InName) {
			// The names are compared without regard to case. An empty tab control or a null
			// control counts as not selected.
			if (InTab != null && InTab.TabCount > 0 && InTab.SelectedTab.Name.ToLower() == InName.ToLower()) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the position of the first tab whose name matches without regard to case. A
		/// missing tab returns 0, which selects the first tab.
		/// </summary>
		private int GetTabIndex(TabControl InTab, string InName) {
			if (InTab != null && InTab.TabCount > 0) {
				// loop through tabs to find the tab.
				for (int x = 0; x < InTab.TabCount; x++) {
					if (InTab.TabPages[x].Name.ToLower() == InName.ToLower()) { return x; }
				}
			}
			// not found
			return 0;
		}

		private void HighlightCopyMoveItems(string InFolderName, ref List<string> InsertedSongsList) {

			if (InsertedSongsList.Count == 0) { return; }

			if (tabControlSource.SelectedTab.Name != tabSourceDatabases.Name) {
				tabControlSource.SelectedIndex = 0;                        // switch to the source tab
			}

			// Setting the same text would not raise a change, so the list is refreshed directly. A
			// different name triggers the reload through the combo's change handler.
			if (ItemsDatabaseList.Text == InFolderName) {
				ItemsDatabase_Change();						// refresh
			} else {
				ItemsDatabaseList.Text = InFolderName;
			}

			int firstItem = -1;
			int numSongs = InsertedSongsList.Count;
			string itemName = "";

			//spin through the listed songs
			for (int i = 0; i < ItemsList.Items.Count; i++) {

				// get song name
				itemName = ItemsList.Items[i].SubItems[1].Text;

				//see if song is in refile list
				if (CompareRefileSongsList(itemName, ref InsertedSongsList)) {

					//select the song
					ItemsList.Items[i].Selected = true;

					// save as inserted Item
					if (firstItem < 0) {
						// numSongs is lowered only on the first match. The early break therefore
						// fires only when exactly one song was inserted, and for two or more the
						// whole list is scanned and every match is selected.
						numSongs -= 1;
						firstItem = i;
					}

					// do we have enough of them
					if (numSongs == 0) { break; }
				}
			}

			if (firstItem >= 0) {
				ItemsList.EnsureVisible(firstItem);
			}

			// need to show the selection
			ItemsListIndexChanged(1, true);
		}

		private bool CompareRefileSongsList(string inID, ref List<string> InsertedSongsList) {

			if (InsertedSongsList.Count == 0) { return false; }

			for (int j = 0; j < InsertedSongsList.Count; j++) {
				// Matching ignores case. An empty list makes the loop run zero times, which also
				// returns false.
				if (inID.ToLower() == InsertedSongsList[j].ToLower()) { return true; }
			}

			return false;
		}

		/// <summary>
		/// Switches to the info-screen tab, reloads the given folder into InListView, and selects
		/// the rows whose names appear in InSongsInserted. The first selected row is scrolled into
		/// view.
		/// </summary>
		private void HighlightCopyMoveExternalItems(ref ListView InListView, string selectedFolderName, List<string> InSongsInserted, string InFileSymbol) {

			int TotalRequestedItems = InSongsInserted.Count;
			if (TotalRequestedItems < 1) { return; }

			int firstItem = -1;
			bool currTab = IsSelectedTab(tabControlSource, tabSourceInfoScreens.Name);

			if (!currTab) { tabControlSource.SelectedIndex = GetTabIndex(tabControlSource, tabSourceInfoScreens.Name); }
			tabSourceInfoScreens.Focus();

			string tmpOut = CommonMethods.LoadDirListView(ref InListView, selectedFolderName, "", CommonValues.FullPathInfoScreenDir, true);
			UpdateInfoScreenDirectoryVariables(tmpOut);

			//spin through the listed songs
			for (int i = 0; i < InListView.Items.Count; i++) {

				//see if song is in refile list
				if (CompareRefileSongsList(InListView.Items[i].SubItems[0].Text, ref InSongsInserted)) {

					//select the song
					InListView.Items[i].Selected = true;

					// save as inserted Item
					if (firstItem < 0) {
						// As in HighlightCopyMoveItems, the counter drops only on the first match.
						// The early exit therefore applies only when a single item was inserted.
						TotalRequestedItems -= 1;
						firstItem = i;
					}

					// do we have enough of them
					if (TotalRequestedItems == 0) { break; }
				}
			}

			if (firstItem >= 0) {
				InListView.EnsureVisible(firstItem);
			}
		}

		private void ViewGeneralSettings() {

			// Only one settings window exists at a time. A second request brings the open one
			// forward, and any error from that is ignored.
			if (CommonMethods.FormInUse(this.FrmSettings)) {
				try {
					this.FrmSettings.FormRequested();
				} catch (Exception) { }
			} else {

				// save current db folder
				CommonValues.CurMainSelectedDatabaseName = ItemsDatabaseList.Text;

				//reset to false so that we can test them exclusively for these popup settings
				CommonValues.Options_MediaExtChanged = false;
				CommonValues.Options_MediaDirChanged = false;
				CommonValues.Options_ItemsDatabaseFormatChanged = false;
				CommonValues.Options_BibleListChanged = false;
				CommonValues.Options_MaxHistoryListChanged = false;
				CommonValues.Options_PreviewAreaChanged = false;
				CommonValues.Options_DMChanged = false;

				// show the form
				this.FrmSettings = new FrmSettings();

				// reset settings buttons and flags
				CommonValues.generalSettingsApplyRequested = false;
				CommonValues.generalSettingsFormOpen = true;
				// The settings window is modeless. This timer watches the open and apply flags, so
				// changes are applied while the window stays open.
				TimerMessagingWindowOpen.Start();

				this.FrmSettings.Show();

			}
		}

		private void ApplyGeneralSettings() {
			string tmpOut;
			int k, l, m;

			// pass new settings to media list
			if (CommonValues.Options_MediaDirChanged) {
				Refresh();				// refresh picture thumbnail
				tmpOut = CommonMethods.LoadDirListView(ref MediaList, CommonValues.MediaDir, "", CommonValues.MediaDir, false);
				UpdateMediaDirectoryVariables(tmpOut);
			}

			// if new exclamation has been set, need to refresh exclamations if any currently shown
			if (CommonValues.Options_ItemsDatabaseFormatChanged && CommonValues.PreviewItem.Type == "D") {
				if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList) {
					ItemsListIndexChanged(1, true);
				} else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule) {
					WorshipListIndexChanged();
				}
			}

			if (CommonValues.Options_BibleListChanged) {
				// reload the main bible books on the bible tab
				Refresh();
				CommonMethods.LoadBibleList(ref BibleVersionsRegion1, false);
				CommonMethods.LoadBibleList(ref BibleVersionsRegion2, true);
				ComboBibleVersionChanged();
				CommonValues.Options_BibleListChanged = false;
			}

			// if user changed history, then we need to refresh itlist
			if (CommonValues.Options_MaxHistoryListChanged) {

				//this needs to be before CommonValues.Edit_HistoryMaxChanged=True for it to clear existing History list
				CommonValues.Options_MaxHistoryListChanged = false;
				CommonMethods.SaveMainEditHistoryToRegistry();
				UpdateMenuEditHistory();

				// this needs to be after as fully saved List should result
				CommonValues.Edit_HistoryMaxChanged = true;
			}

			// update the main status bar notation button
			if (CommonValues.Options_PreviewAreaChanged) {
				PreviewNotations(CommonValues.PreviewArea_ShowNotations);
			}

			// resize settings for DM
			if (CommonValues.Options_DMChanged) {
				ResizePreviewScreenPanel();
				ResizeOutputScreenPanel();
				checkBoxEnableStageDisplayMessaging.Checked = CommonValues.EnableStageDisplayMessaging;
				checkBoxStageDisplayNewMessageFlash.Checked = CommonValues.MainWindowStageDisplayNewMessageFlash;
				ResizeChatBox();

				SetMainDefaultBackScreen();

				// reload both output and preview
				LoadItem(ref CommonValues.PreviewItem, CommonValues.PreviewItem.Type + CommonValues.PreviewItem.ItemID, CommonValues.PreviewItem.Format.FormatString, CommonValues.PreviewItem.CurSlide);
				ApplyOutputDefaultBackgroundIfRequired();

				LoadItem(ref CommonValues.OutputItem, CommonValues.OutputItem.Type + CommonValues.OutputItem.ItemID, CommonValues.OutputItem.Format.FormatString, CommonValues.OutputItem.CurSlide);
				UpdateDisplayPanelData(true, true);
			}

			// if we are outputting mobile camera, then we need to redisplay next camera image in case of new camera being used
			if (CommonValues.ShowLiveCam) {
				NotifyOutputs(CommonEnums.OutputShowAction.LiveCamUpdate);
			}

			// refresh menus
			SetTabsVisibility();
			SetChineseButtons();
			SetJumpToDatabaseButtons();
			ResizeChatBox();

			// sort out clock/timer
			TimeChanged(0, -2);
			SetTimeButtons();

			// popup alert
			PopulateReferenceAlert();
			MessagePad_Load();

			// Finally reset Status Bar
			ShowStatusBarSummary();

			//check sidebars if there have been changed and if so refresh respectively monitor display
			if (CommonValues.LMSidebarOld[1] == CommonValues.LM_SidebarLayout[1]) {
				DisplayLyricsMonitor1();
			} else {
				k = CommonValues.LM_SidebarLayout[1];
				CommonValues.LM_SidebarLayout[1] = CommonValues.LMSidebarOld[1];
				DisplayLyricsMonitor1();
				CommonValues.LM_SidebarLayout[1] = k;
				CommonValues.LMSidebarOld[1] = k;
			}

			if (CommonValues.LMSidebarOld[2] == CommonValues.LM_SidebarLayout[2]) {
				DisplayLyricsMonitor2();
			} else {
				l = CommonValues.LM_SidebarLayout[2];
				CommonValues.LM_SidebarLayout[2] = CommonValues.LMSidebarOld[2];
				DisplayLyricsMonitor2();
				CommonValues.LM_SidebarLayout[2] = l;
				CommonValues.LMSidebarOld[2] = l;
			}

			if (CommonValues.LMSidebarOld[3] == CommonValues.LM_SidebarLayout[3]) {
				DisplayLyricsMonitor3();
			} else {
				m = CommonValues.LM_SidebarLayout[3];
				CommonValues.LM_SidebarLayout[3] = CommonValues.LMSidebarOld[3];
				DisplayLyricsMonitor3();
				CommonValues.LM_SidebarLayout[3] = m;
				CommonValues.LMSidebarOld[3] = m;
			}

			ResizeChatBox();
		}
		//----------------------------------------------------------------
		//504-------MANAGE SONG LIST
		//----------------------------------------------------------------

		private void ViewFolderSettings() {

			// save current db folder
			CommonValues.CurMainSelectedDatabaseName = ItemsDatabaseList.Text;

			//show the form
			CommonValues.Options_ItemsDatabaseListChanged = false;
			CommonValues.Options_ItemsDatabaseFormatChanged = false;

			FrmManageDatabases f = new FrmManageDatabases();
			// The database list and preview are rebuilt only when the dialog closes with OK. The
			// saved folder name is passed so that folder stays selected.
			if (f.ShowDialog() == DialogResult.OK) {
				BuildLyricsDatabaseList(CommonValues.CurMainSelectedDatabaseName);

				// cater for new preview style, if set
				ReLoadPreviewItem(CommonValues.PreviewItem.Source);
				SetJumpToDatabaseButtons();
			}
		}
	}
}
