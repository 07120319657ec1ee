/*
 * Handles main-form events for the front-page info screen filter, the stage display alert box, a
 * countdown clock, multicast server settings and status, saved tab orders and image folder,
 * auto-rotate options and the software update check. Most handlers read a control, store the value
 * in CommonValues and persist it through CommonMethods.SaveUserSettings followed by
 * SaveConfigSettings or SaveUserSettingsToFile. The countdown is shared state:
 * SetClockCountdownTimer sets its end time, remaining time and ticking flag, and
 * UpdateCountdownTimerEndTime turns them into an hh:mm:ss string. Multicast state flows through
 * ShowMulticastStatus, which sets the start/stop button Tag that MulticastStartStop reads back.
 * GetCurrentVersionDetails fetches a version page over HTTP, parses bracketed fields, compares
 * versions and reports through ShowUpdateLabel and message boxes.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Http;
using AxWMPLib;

namespace Veldatra
{
	public partial class FrmMain
	{
		/// <summary>
		/// Shared handler for the info-screen option radio buttons; each button's Tag holds its
		/// option number.
		/// </summary>
		private void rbFrontpageInfoScreenOption_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton)sender;
			int optionSelected = CommonMethods.ObjToInt(rb.Tag);
			// CheckedChanged fires on both the button being cleared and the one being set, so
			// acting only on the checked one stores the option and rebuilds the list once per
			// change rather than twice.
			if (rb.Checked)
			{
				CommonValues.FrontpageInfoScreenSelectedOption = optionSelected;
				BuildFrontpageInfoScreenList(false);
			}
		}

		private void FrontpageInfoScreenPrefixTextbox_TextChanged(object sender, EventArgs e)
		{
			// Trimmed so leading or trailing spaces typed in the box do not become part of the
			// prefix; the list is rebuilt on every keystroke.
			CommonValues.FrontpageInfoScreenPrefix = FrontpageInfoScreenPrefixTextbox.Text.Trim();
			BuildFrontpageInfoScreenList(false);
		}

		private void LyricsAlertTextBox_DoubleClick(object sender, EventArgs e)
		{
			// With nothing selected in the history, the double-click does nothing and the message
			// box keeps its text.
			if (richtextboxStageDisplayMessagingHistory.SelectedText.Length > 0)
			{
				string textSelected = richtextboxStageDisplayMessagingHistory.SelectedText; // get text
				// The selection becomes an addressed prefix with a trailing space, e.g. selecting
				// "John" yields "@John " ready for the message to be typed after it.
				string textWithAt = "@" + textSelected + " ";

				textboxStageDisplayMessagingText.Clear();
				textboxStageDisplayMessagingText.Text = textWithAt; // send to outpt textbox
				textboxStageDisplayMessagingText.Focus(); // focus in output area
			}
		}

		/* Button clicks*******************************/
		internal void SetClockCountdownTimer(string InCountdownTimeRemainingString, int InAction, string InCountdownDefaultTimeString)
		{
			// initialise, start or stop timer
			if (InAction >= 1)
			{
				// if timer is not on, the start it.
				if (!CommonValues.ClockCountdownTimerTicking)
				{
					// set initial timer end time
					DateTime dn = System.DateTime.Now;
					// add an extra to take off the first second which doesn't get mentioned
					CommonValues.ClockCountdownTimerEndTime = dn.Add(TimeSpan.Parse(InCountdownTimeRemainingString).Add(new TimeSpan(0, 0, 0, 0, 1)));
					// InAction of 1 or more starts the clock only when it is not already ticking;
					// a second start is ignored so a running countdown is not reset. The string
					// must be in a form TimeSpan.Parse accepts, e.g. "00:05:00", which gives an
					// end time of now plus 5 minutes 1 millisecond and a remaining time of
					// 00:05:00.001; the hh:mm:ss format later drops the millisecond, so the first
					// value shown is 00:05:00.
					CommonValues.ClockCountdownTimerTimeRemaining = TimeSpan.Parse(InCountdownTimeRemainingString).Add(new TimeSpan(0, 0, 0, 0, 1));
					// Setting the flag last means UpdateCountdownTimerEndTime only sees the
					// ticking state once both the end time and remaining time are in place.
					CommonValues.ClockCountdownTimerTicking = true;
				}
			}
			else if (InAction == 0)
			{
				// InAction 0 stops a ticking clock and resets it to the given remaining string; if
				// it is already stopped, nothing changes.
				if (CommonValues.ClockCountdownTimerTicking)
				{
					CommonValues.ClockCountdownTimerTicking = false;
					// set initial timer end time
					DateTime dn = System.DateTime.Now;
					// add an extra to take off the first second which doesn't get mentioned
					CommonValues.ClockCountdownTimerEndTime = dn.Add(TimeSpan.Parse(InCountdownTimeRemainingString).Add(new TimeSpan(0, 0, 0, 0, 1)));
					// set Time Remaining timer
					CommonValues.ClockCountdownTimerTimeRemaining = TimeSpan.Parse(InCountdownTimeRemainingString).Add(new TimeSpan(0, 0, 0, 0, 1));
				}
			}
			else if (InAction == -1)
			{
				// if no action, then just set the Endtime counter
				DateTime dn = System.DateTime.Now;
				// InAction -1 resets both values from the default string without touching the
				// ticking flag, so a running clock restarts from the default and a stopped one
				// just shows it. Any other negative value falls through every branch and changes
				// nothing.
				CommonValues.ClockCountdownTimerEndTime = dn.Add(TimeSpan.Parse(InCountdownDefaultTimeString).Add(new TimeSpan(0, 0, 0, 0, 1)));
				CommonValues.ClockCountdownTimerTimeRemaining = TimeSpan.Parse(InCountdownDefaultTimeString).Add(new TimeSpan(0, 0, 0, 0, 1));
			}
		}

		internal void ClockCountdown3_Click(object sender, EventArgs e)
		{
			// pause/play button
			ToolStripButton tsb = (ToolStripButton)sender;
			// Tag 0 with the button checked is treated as 1, so the button's checked state can
			// turn a "stopped" Tag into a start.
			int a = CommonMethods.ObjToInt(tsb.Tag);
			if ((a == 0) && tsb.Checked)
			{
				a = 1;
			}
			//  change button icon
			if (a == 0)
			{
				// Action 0 shows the play icon, and action 1 shows the pause icon while the clock
				// runs; other values leave the icon as it is.
				ClockCountdown3_Start.Image = Veldatra.Properties.Resources.play;
			}
			else if (a == 1)
			{
				ClockCountdown3_Start.Image = Veldatra.Properties.Resources.Pause;
			}
			// Clock number 3 and the chosen action are handed on together.
			TimeChanged(3, a);
      }

		/// <summary>
		/// Returns the remaining countdown as hh:mm:ss and, as a side effect, keeps the shared end
		/// time and remaining time consistent with each other.
		/// </summary>
		internal string UpdateCountdownTimerEndTime()
		{
			try
			{
				if (CommonValues.ClockCountdownTimerTicking)
				{
					// start ticking time
					TimeSpan span = CommonValues.ClockCountdownTimerEndTime.Subtract(System.DateTime.Now);
					// While ticking, the remaining time is the end time minus now, clamped at
					// zero. Example: end at 10:05:00 and now 10:03:30 gives 00:01:30; once now
					// passes 10:05:00 the result stays 00:00:00 instead of going negative.
					if (span.CompareTo(TimeSpan.Zero) > 0)
					{
						// count from time difference
						CommonValues.ClockCountdownTimerTimeRemaining = span;
					}
					else
					{
						// time up, set to zero
						CommonValues.ClockCountdownTimerTimeRemaining = TimeSpan.Zero;
					}
				}
				else
				{
					// if not ticking then remaining is constant
					CommonValues.ClockCountdownTimerEndTime = DateTime.Now.Add(CommonValues.ClockCountdownTimerTimeRemaining);
				}
				// While stopped, the end time is pushed forward on every call so it always sits
				// the remaining amount ahead of now, keeping the displayed value fixed. The "hh"
				// specifier shows only the hours component of the TimeSpan, so whole days are not
				// shown: 25 hours appears as 01:00:00.
				return  CommonValues.ClockCountdownTimerTimeRemaining.ToString("hh\\:mm\\:ss"); // "Hh:mm:ss"
			}
			catch (Exception) { }
			// Reached only when an exception is thrown above, so the display falls back to zero.
			return "00:00:00";
		}

		/*******
		 * Bible 
		 * ****************/
		private void Bibles_Manage_Click(object sender, EventArgs e)
		{
			ManageBibleSettings();
		}

		/*****
			 * * Multicast
			*****/
		private void MulticastSettings()
		{
			// The label texts are loaded first; ShowMulticastStatus then overwrites
			// MulticastStatus and the start/stop button text with the current state, so that call
			// must come after the text load.
			MulticastSettings_Loadui();
			numericUpDownMulticastServerPortNumber.Value = CommonValues.multicastPortNumber;
      // The column layout is set before ShowMulticastStatus, which may fill both lists.
      SetClientsListViews();
			ShowMulticastStatus();
		}

		private void SetClientsListViews()
		{
			// Each list gets two columns; the second is set to zero width below so only the first
			// shows.
			CommonMethods.SetListViewColumns(StageDisplayClientsList, 2);
			CommonMethods.SetListViewColumns(LiveShowClientsList, 2);
			// The column widths are wrapped in a try so that an error there, such as a missing
			// column, is ignored and leaves the default widths.
			try
			{
				StageDisplayClientsList.Columns[0].Width = 110;
				StageDisplayClientsList.Columns[1].Width = 0;
				LiveShowClientsList.Columns[0].Width = 110;
				LiveShowClientsList.Columns[1].Width = 0;
			}
			catch { }
		}

		private void ShowMulticastStatus()
		{

			// Status 1 shows running, 2 shows stopping, and any other value is treated as stopped.
			// The button Tag is the action the next click takes: "0" stops and "1" starts.
			switch (CommonMethods.MulticastRunningStatus())
			{
				case 1:
					MulticastStatus.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_Running);
					MulticastStatus.ForeColor = Color.Red;
					btnMulticastServerStartStop.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_Stop);
					btnMulticastServerStartStop.Tag = "0"; //"Stop";
					break;
				case 2:
					MulticastStatus.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_Stopping);
					MulticastStatus.ForeColor = Color.Red;
					btnMulticastServerStartStop.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_Stop);
					btnMulticastServerStartStop.Tag = "0"; //"Stop";
					break;
				default:
					MulticastStatus.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_Stopped);
					MulticastStatus.ForeColor = labelMulticastServerStatus.ForeColor;
					btnMulticastServerStartStop.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_Start);
					btnMulticastServerStartStop.Tag = "1"; //"Start";
					// When stopped, both client lists are emptied before the counts below are
					// compared.
					StageDisplayClientsList.Items.Clear();
					LiveShowClientsList.Items.Clear();
					Main_Text();  // clear 
					break;
			}
			// just do admin update when connections have changed
			if (totalStageDisplayClients != CommonMethods.MulticastClientCount(CommonEnums.MulticastType.StageDisplay))
			{
				// The ref overload is only called when the count differs from the cached total, so
				// the list is only refilled when clients join or leave. The returned count becomes
				// the new cached value for the next comparison.
				totalStageDisplayClients = CommonMethods.MulticastClientCount(CommonEnums.MulticastType.StageDisplay, ref StageDisplayClientsList);
			}
			if (totalLiveScreenClients != CommonMethods.MulticastClientCount(CommonEnums.MulticastType.LiveScreen))
			{
				totalLiveScreenClients = CommonMethods.MulticastClientCount(CommonEnums.MulticastType.LiveScreen, ref LiveShowClientsList);
			}
			// The port can only be edited while multicast is stopped.
			numericUpDownMulticastServerPortNumber.Enabled = !CommonValues.MulticastRunning;
		}

		private void btnMulticastStartStop_Click(object sender, EventArgs e)
		{
			// The Tag set by ShowMulticastStatus decides whether this click starts or stops.
			MulticastStartStop(btnMulticastServerStartStop.Tag.ToString());
		}

		private void MulticastStartStop(string StopStartTag)
		{
			// Only "1" starts; any other Tag, including "0", stops every multicast. The status is
			// refreshed afterwards so the button shows the opposite action.
			if (StopStartTag == "1")
			{
				StartMulticast();
			}
			else
			{
				StopAllMulticasts();
			}
			ShowMulticastStatus();
		}

		private void MulticastSettings_Loadui()
		{
			btnMulticastServerStartStop.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_MulticastStartStopBtn);
			// The IP address is appended after the translated caption, separated by one space.
			labelMulticastServerIP.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_MulticastServerIP) + " " + CommonMethods.GetIP().ToString();
			labelMulticastServerPortNumber.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_portnumber);
			labelMulticastServerStatus.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_status);
			// This placeholder is replaced by ShowMulticastStatus when it runs as part of
			// MulticastSettings.
			MulticastStatus.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_MulticastTxCAMStatus);
			buttonMulticastServerSettings.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_linkLabelMulticastReceiveStageDisplay);
			labelMulticastStageDisplayClients.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_labelMulticastServerStageDisplayClients);
			labelMulticastNoteNoVideo.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_labelMulticastNoteNoVideo);
			labelMulticastLiveClients.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_labelMulticastServerLiveShowClients);
			groupBoxMulticastReceiveStageDisplay.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_groupBoxMulticastReceiveStageDisplay);
			btnMulticastReceiveStageDisplayStart.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_btnMulticastReceiveStageDisplayConnect);
			btnMulticastReceiveStageDisplayStop.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_btnMulticastReceiveStageDisplayDisconnect);
			buttonMulticastReceiveStageDisplay.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_linkLabelMulticastReceiveStageDisplay);
			groupBoxMulticastReceiveLiveShow.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_groupBoxMulticastReceiveLiveShow);
			btnMulticastReceiveLiveShowStart.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_btnMulticastReceiveLiveShowConnect);
			btnMulticastReceiveLiveShowStop.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_btnMulticastReceiveLiveShowDisconnect);
			buttonMulticastReceiveLiveShow.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_linkLabelMulticastReceiveLiveShow);
			buttonMulticastServerQRCode.Text = CommonMethods.GetuiUserDefault(ui.FrmMulticastQRCode_groupBoxQRCode);
			groupBoxMulticastTransmit.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_groupBoxMulticastTransmit);
			tabMulticastSubTabTransmit.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_tabMulticastSubTabTransmit);
			tabMulticastSubTabReceiveStage.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_tabMulticastSubTabReceiveStage);
			tabMulticastSubTabReceiveLiveScreen.Text = CommonMethods.GetuiUserDefault(ui.MulticastSettings_tabMulticastSubTabReceiveLiveScreen);
		}

		internal void SaveServerMulticastData()
		{
			// The port is read back from the control here, so callers need not set
			// CommonValues.multicastPortNumber first.
			CommonValues.multicastPortNumber = (int)numericUpDownMulticastServerPortNumber.Value;
			// save account details
			CommonMethods.SaveUserSettings("Multicast", "MulticastPort", CommonValues.multicastPortNumber);
			// The two maximum client counts are saved from CommonValues as they stand; nothing on
			// this form changes them.
			CommonMethods.SaveUserSettings("Multicast", "MulticastTxMaxLMClients", CommonValues.multicastStageDisplayMaxClients);
			CommonMethods.SaveUserSettings("Multicast", "MulticastTxMaxLSClients", CommonValues.multicastLiveScreenMaxClients);
			// save file
			CommonMethods.SaveUserSettingsToFile();
		}


		/************************************
		 * Tab positions
		 * **********************************/
		private void tabControlSource_MouseUp(object sender, MouseEventArgs e)
		{
			// Every tab control's MouseUp saves the order of all five controls, since a drag may
			// have reordered the tabs of any of them.
			SaveTabOrders();
		}

		private void tabControlLists_MouseUp(object sender, MouseEventArgs e)
		{
			SaveTabOrders();
		}

		private void tabControlPreview_MouseUp(object sender, MouseEventArgs e)
		{
			SaveTabOrders();
		}

		private void tabControlOutput_MouseUp(object sender, MouseEventArgs e)
		{
			SaveTabOrders();
		}

		private void tabControlMulticast_MouseUp(object sender, MouseEventArgs e)
		{
			SaveTabOrders();
		}

		private void ApplyTabOrders()
		{
			// Each stored string has one letter per tab, matching the tab page Tags that
			// GetTabOrderSequence writes; the literals are the default orders.
			string TSource = CommonMethods.ObjToString(CommonMethods.GetUserSettings("Settings", "MainTabSourceOrder", "DBIFM"));
			string TLists = CommonMethods.ObjToString(CommonMethods.GetUserSettings("Settings", "MainTabListsOrder", "SB"));
			string TPreview = CommonMethods.ObjToString(CommonMethods.GetUserSettings("Settings", "MainTabPreviewOrder", "ISNM"));
			string TOutput = CommonMethods.ObjToString(CommonMethods.GetUserSettings("Settings", "MainTabOutputOrder", "CFBMRD"));
			string TMulticast = CommonMethods.ObjToString(CommonMethods.GetUserSettings("Settings", "MainTabMulticastOrder", "TSL"));
			// A stored string whose length does not match the number of tabs falls back to the
			// default. Example: a stored Source order "DBIF" has 4 letters, not 5, so "DBIFM" is
			// used.
			if (TSource.Length != 5)
			{
				TSource = "DBIFM";
			}
			if (TLists.Length != 2)
			{
				TLists = "SB";
			}
			if (TPreview.Length != 4)
			{
				TPreview = "ISNM";
			}
			if (TOutput.Length != 6)
			{
				TOutput = "CFBMRD";
			}
			if (TMulticast.Length != 3)
			{
				TMulticast = "TSL";
			}
			tabControlSource.RepositionTabsBySequence(TSource);
			// After reordering, the first tab in the new order is selected.
			tabControlSource.SelectTab(0);
			tabControlLists.RepositionTabsBySequence(TLists);
			tabControlLists.SelectTab(0);
			tabControlPreview.RepositionTabsBySequence(TPreview);
			tabControlPreview.SelectTab(0);
			tabControlOutput.RepositionTabsBySequence(TOutput);
			tabControlOutput.SelectTab(0);
			tabControlMulticast.RepositionTabsBySequence(TMulticast);
			tabControlMulticast.SelectTab(0);
      
		}

		private void SaveTabOrders()
		{
			// save sequence
			CommonMethods.SaveUserSettings("Settings", "MainTabSourceOrder", GetTabOrderSequence(tabControlSource));
			CommonMethods.SaveUserSettings("Settings", "MainTabListsOrder", GetTabOrderSequence(tabControlLists));
			CommonMethods.SaveUserSettings("Settings", "MainTabPreviewOrder", GetTabOrderSequence(tabControlPreview));
			CommonMethods.SaveUserSettings("Settings", "MainTabOutputOrder", GetTabOrderSequence(tabControlOutput));
			CommonMethods.SaveUserSettings("Settings", "MainTabMulticastOrder", GetTabOrderSequence(tabControlMulticast));
	
			// The five orders are written to the settings store and then saved together in one
			// call.
			CommonMethods.SaveConfigSettings();
		}

		/// <summary>
		/// Builds the order string from the Tag of each tab page, in display order. Every page must
		/// have a non-null Tag, since ToString is called on it.
		/// </summary>
		private string GetTabOrderSequence(DraggableTabControl inTabControl)
		{
			string TSequence = "";
			for (int i = 0; i < inTabControl.TabCount; i++)
			{
				// Example: pages tagged B, D, I, F, M give "BDIFM".
				TSequence = TSequence + inTabControl.TabPages[i].Tag.ToString();
			}
			return TSequence;
		}

    private void SaveSelectedImageFolder()
    {
      // If the folder list does not exist, index 0 is saved instead.
      if (ImagesFolder != null)
      {
        CommonMethods.SaveUserSettings("Settings", "MainSelectedImageFolder", ImagesFolder.SelectedIndex);
      }
      else
      {
        CommonMethods.SaveUserSettings("Settings", "MainSelectedImageFolder", 0);
      }
      CommonMethods.SaveConfigSettings();
    }
    private int GetSelectedImageFolder()
    {
      // The default index is 3 when nothing is stored. The stored index is used only if the list
      // has more items than that index; with 3 items a stored 3 gives 0.
      int index = CommonMethods.ObjToInt( CommonMethods.GetUserSettings("Settings", "MainSelectedImageFolder", 3));
      if ((ImagesFolder != null) && (ImagesFolder.Items.Count > index ))
      {
        return index;
      }
      else
      {
        return 0;
      }
    }

		/*********************************************/
		private void radioButtonRotate_CheckedChanged(object sender, EventArgs e)
		{
			// Each radio button's Tag holds a RotateRepeatStyle value. Only the newly checked
			// button applies it, so outputs are notified once per change.
			RadioButton rb = (RadioButton)sender;
			if (rb.Checked)
			{
				SetAutoRotateStyle(CommonMethods.ObjToInt(rb.Tag));
				NotifyOutputs(CommonEnums.OutputShowAction.RotateOnOffChanged);
			}
		}

		private void SetAutoRotateStyle(int rotateStyle)
		{
			// The int is cast straight to the enum, so the Tag values must match
			// RotateRepeatStyle's values.
			CommonValues.AutoRotateStyle = (CommonEnums.RotateRepeatStyle)rotateStyle;
			// set mrot display number
			PopulateRotateList();
		}

		private void checkBoxRotateEnableAutoRotate_CheckedChanged(object sender, EventArgs e)
		{
			// The checked state is applied directly, on and off.
			SetRotateState(checkBoxRotateEnableAutoRotate.Checked);
			// focus on output, to allow hitting space bar on other screen.
			FocusOutputArea();
		}

		private void buttonRotateJumpToNonRotate_Click(object sender, EventArgs e)
		{
			// The jump starts from the current output item.
			GotoNextNonRotateItem(CommonValues.OutputItem);
			// focus on output, to allow hitting space bar on other screen.
			FocusOutputArea();
		}

    private void numericUpDownMulticastServerPortNumber_ValueChanged(object sender, EventArgs e)
    {
			// While multicast runs, the control is disabled and any change is reverted to the
			// saved port. Assigning the same value back does not raise ValueChanged again, so the
			// revert does not loop.
			numericUpDownMulticastServerPortNumber.Enabled = !CommonValues.MulticastRunning; 
			if (CommonValues.MulticastRunning)
			{
				// cannot change port when it is running, to be safe
				numericUpDownMulticastServerPortNumber.Value = CommonValues.multicastPortNumber;
			}
			else
			{
				// When stopped, the new port is stored and SaveServerMulticastData writes it,
				// along with the client limits, to the settings file.
				CommonValues.multicastPortNumber = (int)numericUpDownMulticastServerPortNumber.Value;
				SaveServerMulticastData();
			}
    }

    private void buttonMulticastServerSettings_Click(object sender, EventArgs e)
    {
      // The settings dialog is modal, so this handler waits until it closes.
      FrmMulticastSettings frm = new FrmMulticastSettings();
      frm.ShowDialog();
    }

		private void buttonMulticastServerQRCode_Click(object sender, EventArgs e)
		{
			// The prompt appears only while multicast is stopped; answering no still opens the QR
			// code dialog, with multicast left stopped.
			if ((!CommonValues.MulticastRunning) && CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.FrmMulticastQRCode_askIfWantToStartMulticast), CommonMethods.GetuiUserDefault(ui.FrmMulticastQRCode_askIfWantToStartMulticastCaption), MessageBoxIcon.None))
			{
				StartMulticast();
			}
			// show QRCode
			FrmMulticastQRCode frm = new FrmMulticastQRCode();
			// The QR dialog opens whether or not multicast was started.
			frm.ShowDialog();
		}


		/*****************
		 * Menu items
		 * **************/
		private void Menu_ExportToAndroid_Click(object sender, EventArgs e)
		{
			// Unlike the QR code button, declining to start multicast here cancels the export and
			// no dialog opens.
			if (!CommonValues.MulticastRunning) 
			{
				if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_messageNeedToStartMulticast), CommonMethods.GetuiUserDefault(ui.FrmExportAndroid_messageNeedToStartMulticastCaption), MessageBoxIcon.None))
				{
					StartMulticast();
				}
				else
				{
					return;
				}
			}
			// Reached only with multicast running or just started.
			FrmExportAndroid frm = new FrmExportAndroid();
			frm.ShowDialog();
		}

		private void Menu_ExportLanguageFile_Click(object sender, EventArgs e)
		{
			// Modal dialog; no state is changed here.
			FrmExportLanguageFile frm = new FrmExportLanguageFile();
			frm.ShowDialog();
		}

		private void Menu_SoftwareUpdates_EnableAutoCheck_Click(object sender, EventArgs e)
		{
			// While a beta or RC build runs, the automatic check is forced on whatever the user
			// clicked.
			if (CommonValues.Veldatra_BetaRCVersion > 0)
			{
				Menu_SoftwareUpdates_EnableAutoCheck.Checked = true;
			}
			CommonValues.EnableCheckForUpdates = Menu_SoftwareUpdates_EnableAutoCheck.Checked;
			// Clearing doWebsiteCheck means that turning the check off makes
			// GetCurrentVersionDetails(false) do nothing at all.
			CommonValues.doWebsiteCheck = false;
			// initiate a search for software versions if checkbox is now on
			// or force the search if it is already on.
			GetCurrentVersionDetails(CommonValues.EnableCheckForUpdates);
			// Called after the check has been started, without waiting for it to finish.
			CommonMethods.SaveConfigSettings();
		}

		private void Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta_Click(object sender, EventArgs e)
		{
			// A beta or RC build forces beta updates to be included; the value assigned below then
			// matches the forced checked state.
			if (CommonValues.Veldatra_BetaRCVersion > 0)
			{
				CommonValues.EnableCheckForUpdatesIncludeBeta = true;
				Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Checked = true;
			}
			// The menu's checked state is the single source for the stored flag.
			CommonValues.EnableCheckForUpdatesIncludeBeta = Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Checked;
			CommonMethods.SaveConfigSettings();
		}

		private void Menu_SoftwareUpdatesCheckForUpdatesNow_Click(object sender, EventArgs e)
		{
			// A manual check always runs and always reports through a message box, including when
			// up to date or unreachable.
			GetCurrentVersionDetails(true, true);
		}

    /// <summary>
    /// Opens the update details held in the label's Tag; an empty Tag means nothing to show and the
    /// click does nothing.
    /// </summary>
    private void Main_LatestSoftwareVersion_Click(object sender, EventArgs e)
    {
      // open new download page, if version is not 0
      if (Main_LatestSoftwareVersion.Tag.ToString() != "")
      {
        string TS = Main_LatestSoftwareVersion.Tag.ToString();
        // The Tag is consumed in order: the header up to ';', then the URL up to
        // SoftwareVersionTagUrlPlaceHolder, with whatever remains taken as the version details.
        string Header = CommonMethods.ExtractOneInfo(ref TS, ';', true, false);
        // A placeholder header is replaced by the generic translated caption.
        if (Header == CommonValues.SoftwareVersionTagHeaderPlaceHolder)
        {
          // include as generic only
          Header = CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionInformation);
        }
        // The URL separator is CommonValues.SoftwareVersionTagUrlPlaceHolder, not ';', so the URL
        // may itself contain semicolons.
        string Url = CommonMethods.ExtractOneInfo(ref TS, CommonValues.SoftwareVersionTagUrlPlaceHolder, true, true);
        string VersionDetails = TS;
        // The details line is only included when not empty, so the message has no blank line.
        if (CommonMethods.ShowMessageYesNo(Main_LatestSoftwareVersion.Text + "\n" + (VersionDetails != "" ? VersionDetails + "\n" : "") + CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionGotoWebsite), Header, MessageBoxIcon.Asterisk))
        {
          try
          {
            // Any error opening the link is ignored.
            CommonMethods.OpenLinkLocation(Url);
          }
          catch (Exception) { }
        }
      }
    }

    /// <summary>
    /// async void, so callers cannot await it or see its errors; every failure is handled inside.
    /// doCheck runs the full check; otherwise only a connectivity test runs, and only when
    /// doWebsiteCheck is set. showMessageBox makes every outcome report through a dialog.
    /// </summary>
    internal async void GetCurrentVersionDetails(bool doCheck, bool showMessageBox = false)
		{
      if (doCheck)
            {
                // The outer try turns any error during parsing or comparison into the "cannot get
                // info" outcome below.
                try
                {
                    // One HttpClient serves both requests and is disposed at the end of the block.
                    using (HttpClient client = new HttpClient())
                    {
                    string VersionDetailsStartIndicator = "Version:";
                    // first, report to the version check site
                    try
                    {
                        // The report request's result and any failure are ignored; the versions
                        // page is fetched either way.
                        string s1 = await client.GetStringAsync(CommonMethods.SoftwareVersionReportUrl());
                    }
                    catch (Exception) { }

                    bool validContent = false;
                    int pos = -1;
                    string content = "";

                    // now get versions
                    try
                    {
                        // A failed fetch leaves content empty, which is treated below as invalid
                        // content.
                        content = await client.GetStringAsync(CommonMethods.SoftwareVersionsPageUrl());
                    }
                    catch (Exception) { }
                    if (content != "")
                    {
                        // The page is valid only if it contains "Version:"; parsing starts just
                        // after that marker, so any text before it is skipped.
                        pos = content.IndexOf(VersionDetailsStartIndicator);
                        if (pos >= 0)
                        {
                            validContent = true;
                        }
                    }
                    if (validContent)
                    {
                        // Example: "xx Version:[3][2]..." becomes "[3][2]...".
                        content = content.Substring(pos + VersionDetailsStartIndicator.Length);

                        // Starts at None and is only raised by the comparisons below.
                        CommonEnums.SoftwareUpdateAvailable SoftwareUpdateAvailable = CommonEnums.SoftwareUpdateAvailable.None;
                        // The fields are read strictly in page order, with content passed by ref
                        // between calls. This first block reads the latest release: major, minor,
                        // build, beta/RC number, major text, URL, one skipped field, details and a
                        // header.
                        int Major = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        int Minor = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        int Build = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        int BetaRC = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        string MajorText = CommonMethods.ExtractOneInfo(ref content, "[", "]", true);
                        string URL = CommonMethods.ExtractOneInfo(ref content, "[", "]", true);
                        // This field is read only to keep the later fields in position.
                        CommonMethods.ExtractOneInfo(ref content, "[", "]", true);
                        // Paragraph tags are stripped so the details can go straight into a
                        // message box.
                        string VersionDetails = CommonMethods.ExtractOneInfo(ref content, "[", "]", true).Trim().Replace("<p>", "").Replace("</p>", "");
                        string Header = CommonMethods.ExtractOneInfo(ref content, "[", "]", true);

                        // The second block uses the same layout for the second release listed on
                        // the page, without the details and header fields.
                        int StableMajor = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        int StableMinor = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        int StableBuild = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        int StableBetaRC = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref content, "[", "]", true), false);
                        string StableMajorText = CommonMethods.ExtractOneInfo(ref content, "[", "]", true);
                        string StableURL = CommonMethods.ExtractOneInfo(ref content, "[", "]", true);
                        CommonMethods.ExtractOneInfo(ref content, "[", "]", true);


                        // Versions are compared as single ints built by FormatVersion from the
                        // four parts, so the running build gets the same treatment as both entries
                        // from the page.
                        int VersionNumber = FormatVersion(Major, Minor, Build, BetaRC);
                        int StableVersionNumber = FormatVersion(StableMajor, StableMinor, StableBuild, StableBetaRC);
                        int RunningVersionNumber = FormatVersion(CommonValues.Veldatra_MajorVersion, CommonValues.Veldatra_MinorVersion, CommonValues.Veldatra_BuildVersion, CommonValues.Veldatra_BetaRCVersion);

                        string postText = "";
                        // A newer latest release wins outright. Otherwise a beta or RC build
                        // offers the second release when it is newer, and a stable build does so
                        // only when beta updates are included.
                        if (VersionNumber > RunningVersionNumber)
                        {
                            SoftwareUpdateAvailable = CommonEnums.SoftwareUpdateAvailable.NormalUpdate;
                        }
                        else
                        {
                            if (CommonValues.Veldatra_BetaRCVersion > 0)
                            {
                                if (StableVersionNumber > RunningVersionNumber)
                                {
                                    SoftwareUpdateAvailable = CommonEnums.SoftwareUpdateAvailable.BetaWithBetaUpdate;
                                    // The second release's URL and version parts replace the
                                    // latest ones, so the text and link built below describe it.
                                    URL = StableURL;
                                    Major = StableMajor;
                                    Minor = StableMinor;
                                    BetaRC = StableBetaRC;
                                    MajorText = StableMajorText;
                                    // The suffix is derived from the beta/RC number: 3 gives " " +
                                    // BetaText + "3", 102 gives " " + RCText + "2", and 0, 100 or
                                    // 200 and above give no suffix.
                                    if (BetaRC > 0 && BetaRC < 100) { postText = " "+CommonValues.BetaText + BetaRC.ToString(); } else if (BetaRC > 100 && BetaRC < 200) { postText = " " + CommonValues.RCText + (BetaRC-100 ).ToString(); } else { postText = ""; }
                                }
                            }
                            else
                            {
                                if (CommonValues.EnableCheckForUpdatesIncludeBeta && StableVersionNumber > RunningVersionNumber)
                                {
                                    SoftwareUpdateAvailable = CommonEnums.SoftwareUpdateAvailable.BetaUpdate;
                                    URL = StableURL;
                                    Major = StableMajor;
                                    Minor = StableMinor;
                                    BetaRC = StableBetaRC;
                                    MajorText = StableMajorText;
                                    // Same suffix rule as in the beta branch above.
                                    if (BetaRC > 0 && BetaRC < 100) { postText = " "+CommonValues.BetaText + BetaRC.ToString(); } else if (BetaRC > 100 && BetaRC < 200) { postText = " " + CommonValues.RCText + (BetaRC-100).ToString(); } else { postText = ""; }
                                }
                            }
                        }
                        string VersionText, NewVersionNumber, VersionInformation;
                        // The default branch covers every update kind other than None, so
                        // NormalUpdate, BetaWithBetaUpdate and BetaUpdate all share it.
                        switch (SoftwareUpdateAvailable)
                        {
                            default:
                                // Only NormalUpdate uses the plain "available" caption; both beta
                                // kinds use the beta caption.
                                VersionText = (SoftwareUpdateAvailable == CommonEnums.SoftwareUpdateAvailable.NormalUpdate) ? CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionAvailable) : CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionBetaAvailable);
                                // Example: major 3, minor 2, no suffix and major text "Plus" give
                                // "v3.2 Plus"; the build number is not shown.
                                NewVersionNumber = "v" + Major.ToString() + "." + Minor.ToString() + postText + " " + MajorText;
                                VersionInformation = (VersionText + ": " + NewVersionNumber);
                                // available
                                if (showMessageBox || CommonValues.Veldatra_BetaRCVersion > 0)
                                {
                                    ShowUpdateLabel(true, VersionText, VersionInformation, URL, VersionDetails);
                                    if (CommonMethods.ShowMessageYesNo(VersionInformation + "\n" + (VersionDetails != "" ? VersionDetails + "\n" : "") + CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionGotoWebsite), VersionText, MessageBoxIcon.Asterisk))
                                    {
                                        try
                                        {
                                            // When the latest release is at least the running
                                            // version its URL is opened, otherwise the second
                                            // release's URL.
                                            CommonMethods.OpenLinkLocation((VersionNumber >= RunningVersionNumber) ? URL : StableURL  );
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                else
                                {
                                    //not on
                                    ShowUpdateLabel(true, VersionText, VersionInformation, URL, VersionDetails);
                                }
                                // beta software running reminders
                                if (CommonValues.Veldatra_BetaRCVersion > 0)
                                {
                                    if (SoftwareUpdateAvailable == CommonEnums.SoftwareUpdateAvailable.NormalUpdate)
                                    {
                                        // The wait runs on a worker thread so the UI stays
                                        // responsive; the await then resumes on the UI thread,
                                        // where the reminder message is shown.
                                        await Task.Run(() => { CommonMethods.delayTimer(30, 150); });
                                        // Reminder for a beta or RC build that a full release is
                                        // out.
                                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionRunningBetaFullVersionAvailable), "", true);
                                    }
                                    else
                                    {
                                        await Task.Run(() => { CommonMethods.delayTimer(30, 150); });
                                        // Reminder for a beta or RC build that a newer beta is
                                        // out.
                                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionRunningBetaNewBetaAvailable), "", true);
                                    }
                                }
                                break;
                            // With no update, a non-empty header field carries a notice of its
                            // own.
                            case CommonEnums.SoftwareUpdateAvailable.None:
                                if (Header != "")
                                {
                                    // first look for special header info to prepend
                                    // then version updates
                                    string SpecialHeader = CommonMethods.ExtractOneInfo(ref Header, ';', true, true);
                                    string SpecialURL = CommonMethods.ExtractOneInfo(ref Header, ';', true, true);
                                    string SpecialVersionDetails = CommonMethods.ExtractOneInfo(ref Header, ';', true, true);
                                    // As with updates, the dialog appears only when requested; the
                                    // label shows the notice either way.
                                    if (showMessageBox)
                                    {
                                        ShowUpdateLabel(true, CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionInformation), SpecialHeader, SpecialURL, SpecialVersionDetails);
                                        if (CommonMethods.ShowMessageYesNo(SpecialHeader + "\n" + (SpecialVersionDetails != "" ? SpecialVersionDetails + "\n" : "") + CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionGotoWebsite), CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionAvailable), MessageBoxIcon.Asterisk))
                                        {
                                            try
                                            {
                                                // Any error opening the notice link is ignored.
                                                CommonMethods.OpenLinkLocation(SpecialURL);
                                            }
                                        catch (Exception) { }
                                        }
                                    }
                                    else
                                    {
                                        // not on
                                        ShowUpdateLabel(true, CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionInformation), SpecialHeader, SpecialURL, SpecialVersionDetails);
                                    }
                                }
                                else
                                {
                                    // none available
                                    ShowUpdateLabel(false, "", "", "", "");
                                    // The label is cleared; "up to date" with the running version
                                    // is reported only for a requested check.
                                    if (showMessageBox)
                                    {
                                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionUpToDate) + ": " + CommonValues.Veldatra_FullVersionForDisplay + " ", CommonMethods.GetuiUserDefault(ui.Main_Menu_CheckForUpdates), false);
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Reached when the page could not be fetched or lacked the "Version:"
                        // marker.
                        ShowUpdateLabel(false, "", "", "", "");
                        if (showMessageBox)
                        {
                            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionCannotGetInfo), CommonMethods.GetuiUserDefault(ui.Main_Menu_CheckForUpdates), false);
                        }
                    }
                    }
                }
                catch (Exception)
                {
                    // A requested check reports the failure in a dialog; a background check only
                    // clears the label.
                    if (showMessageBox)
                    {
                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SoftwareVersionCannotGetInfo), CommonMethods.GetuiUserDefault(ui.Main_Menu_CheckForUpdates), false);
                    }
                    else
                    {
                        ShowUpdateLabel(false, "", "", "", "");
                    }
                }
            }
            else
            {
                // just a general internet on/off test to show app that it is blocked
                if (CommonValues.doWebsiteCheck)
                {
                    // Both requests run in order; the first failure skips the second and is
                    // ignored.
                    try
                    {
                        using (HttpClient client = new HttpClient())
                        {
                        string s1 = await client.GetStringAsync(CommonMethods.SoftwareVersionReportUrl());
                        string s2 = await client.GetStringAsync(CommonMethods.SoftwareVersionsPageUrl());
                        }
                    }
                    catch (Exception) { }
                    // The label is cleared whether or not the requests succeeded.
                    ShowUpdateLabel(false, "", "", "", "");
                }
            }
        }

    }
}
