/*
 * Links the main form's formatting controls to the shared items in CommonValues, mainly
 * PreviewItem and, for some paths, OutputItem. Panel check boxes and colours are filled from the
 * current schedule settings. Ind_checkBox decides whether the preview item takes the default
 * format or its own format string. For schedule items that string lives in column 2 of the
 * selected WorshipListItems row; for items-list items it is saved to the database. Template (.est)
 * load and save, plus toolbar and drop-down handlers, edit PreviewItem.Format and then call
 * UpdateFormatData. Rendering always runs in the same order: font settings, then
 * FormatDisplayLyrics, then the slide.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;
using ZXing;
using System.IO.Ports;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using System.Data.SQLite;
using AxWMPLib;


using Newtonsoft.Json;

namespace Veldatra
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Each integer panel flag becomes a checked box when it is above zero, so any positive
		/// value, not just 1, counts as on.
		/// </summary>
		private void UpdateDisplayPanelFields()
		{
			Def_PanelTransparent.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelBackColourTransparent > 0);
			Def_PanelAsR1.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelTextColourAsRegion1 > 0);
			Def_PanelShow.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelShowPanel > 0);
			Def_PanelSong.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelItems > 0);
			Def_PanelSlides.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelSlides > 0);
			Def_PanelTitle.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelTitle > 0);
			Def_PanelCopyright.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelCopyright > 0);
			Def_PanelPrevNext.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelPrevNext > 0);
			Def_PanelFontBold.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontBold > 0);
			Def_PanelFontItalics.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontItalic > 0);
			Def_PanelFontUnderline.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontUnderline > 0);
			Def_PanelFontShadow.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontShadow > 0);
			Def_PanelFontOutline.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontOutline > 0);
			var x = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelHeight;
			// A stored height outside 3..25 is shown as 6; for example, 30 shows 6 and 12 shows
			// 12.
			Def_PanelHeight.Value = (decimal)((x >= 3 & x <= 25) ? x : 6d);
			// The factor is the stored panel height as a fraction; for example, a height of 12
			// gives 0.12.
			CommonValues.BottomBorderFactor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelHeight / (double)(100);
			Def_PanelFontOutline.Checked = (CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontOutline > 0);
			Def_PanelTextColour.ForeColor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelTextColour;
			Def_PanelTextColour.BackColor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelBackColour;
			Def_PanelBackColour.BackColor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelBackColour;
			Def_PanelFontList.Text = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontName;
			checkBoxLicAdminEnforceDisplay.Checked = CommonValues.LicAdminEnforceDisplay;
		}
		/// <summary>
		/// Sends the current panel settings to every display panel and redraws any loaded preview
		/// or output item with no transition. An empty ItemID means nothing is loaded. Live outputs
		/// are told of the format change only while the live screen runs. Unless saveindexfile is
		/// false, the method then goes through ApplyDefaultData without resetting the slide and
		/// passes on forceRefreshOutputItem.
		/// </summary>
		private void UpdateDisplayPanelData(bool saveindexfile = true, bool forceRefreshOutputItem = false )
		{
			CommonMethods.UpdateAllDisplayPanels(CommonMethods.CurrentScheduleSettings.PanelSettings);
			if (CommonValues.PreviewItem.ItemID != "")
				{
					RefreshSlidesFonts(ref CommonValues.PreviewItem, ImageTransitionControl.TransitionAction.None);
				}

			if (CommonValues.OutputItem.ItemID != "")
				{
					RefreshSlidesFonts(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None);
				}

			if (CommonValues.LiveScreenRunning)
				NotifyOutputs(CommonEnums.OutputShowAction.FormatChanged);

			if (saveindexfile)
				ApplyDefaultData(false, forceRefreshOutputItem);
		}

		/// <summary>
		/// Clears the stored format string (column 2) of every schedule row whose column 1 text,
		/// taken by CommonMethods.Left with length 1, is not "I". Rows marked "I" keep their own
		/// format.
		/// </summary>
		private void DefApplyDefaultsBtn_Click(System.Object sender, System.EventArgs e)
		{
		if (WorshipListItems.Items.Count > 0)
			{
				for (int i = 0; i < WorshipListItems.Items.Count; i++)
				{
					if (CommonMethods.Left(WorshipListItems.Items[i].SubItems[1].Text, 1) != "I")
						WorshipListItems.Items[i].SubItems[2].Text = "";
				}
			}
			// Unchecking first makes ApplyDefaultData take the NoIndividualFormat path, and true
			// restarts the preview and output at slide 1.
			Ind_checkBox.Checked = false;
			ApplyDefaultData(true);
		}
		/// <summary>
		/// The check box state picks the individual or default format for the preview item; the
		/// schedule is saved before any redraw. The output item is redrawn only when it already
		/// uses the database default format or a refresh is forced, and only when it holds an item.
		/// After that the outputs get an item-changed notice with no transition.
		/// </summary>
		private void ApplyDefaultData(bool StartAtFirstSlide, bool forceRefreshOutputItem = false)
		{
			if (Ind_checkBox.Checked)
			{
				ApplyIndividualFormat(ref CommonValues.PreviewItem);
			}
			else
			{
				NoIndividualFormat();
			}
			SaveSchedule();
			CommonMethods.SetShowBackground(CommonValues.PreviewItem, ref PreviewScreen);

			if (CommonValues.PreviewItem.ItemID != "")
			{
				if (StartAtFirstSlide)
					CommonValues.PreviewItem.CurSlide = 1;
				RefreshSlidesFonts(ref CommonValues.PreviewItem, ImageTransitionControl.TransitionAction.None);
				ApplyLyricsRichTextBoxFont(0);
			}
			else
			{
				// With no preview item loaded, the preview picture is reset instead of drawn.
				ResetMainPictureBox(ref CommonValues.PreviewItem);
			}

			if ((CommonValues.OutputItem.UseDatabaseDefaultFormat | forceRefreshOutputItem) && (CommonValues.OutputItem.ItemID != ""))
			{
				if (StartAtFirstSlide)
					CommonValues.OutputItem.CurSlide = 1;
				RefreshSlidesFonts(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None);
				ApplyLyricsRichTextBoxFont(1);

				if (StartAtFirstSlide)
					{
						CommonValues.MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.None;
						NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged);
					}
				else
					{
						CommonValues.MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.None;
						NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged);
					}
			}
		}
		/// <summary>
		/// This overload renders with the item's stored transition rather than none.
		/// </summary>
		private bool RefreshSlidesFonts(ref ItemSettings InItem)
		{
			return RefreshSlidesFonts(ref InItem , ImageTransitionControl.TransitionAction.AsStored);
		}
		/// <summary>
		/// Fonts must be set on the item before FormatDisplayLyrics lays out the lyrics; ShowSlide
		/// then draws the current slide, and its result is returned.
		/// </summary>
		private bool RefreshSlidesFonts(ref ItemSettings InItem, ImageTransitionControl.TransitionAction TransitionAction)
		{
			SetItemFontSettings(ref InItem);

			CommonMethods.FormatDisplayLyrics(ref InItem, true, true, true, true);
			return ShowSlide(ref InItem, TransitionAction);
		}
		private void Ind_checkBox_Click(object sender, System.EventArgs e)
		{
			Ind_checkBox_Action();
		}

		/// <summary>
		/// When checked, the item takes the schedule's background picture and mode, and an
		/// individual format string is generated from it and loaded back into the item. That string
		/// is stored in the selected schedule row and the schedule is saved, or it goes to the
		/// database for an items-list item. When unchecked, the item reverts to defaults. In both
		/// cases the info file is saved, the list row title is rebuilt with its media symbol, and
		/// the media icons are refreshed.
		/// </summary>
		private void Ind_checkBox_Action()
		{
			if (Ind_checkBox.Checked)
				{
					CommonValues.PreviewItem.Format.BackgroundPicture =	CommonMethods.CurrentScheduleSettings.BackgroundPicture;
					CommonValues.PreviewItem.Format.BackgroundPictureMode = CommonMethods.CurrentScheduleSettings.BackgroundPictureMode;
					// The No Image button is usable only while a background picture path is set.
					Ind_NoImage.Enabled = (CommonValues.PreviewItem.Format.BackgroundPicture != "");
					CommonMethods.LoadIndividualFormatData(ref CommonValues.PreviewItem, CommonMethods.GenerateNewFormatString(CommonValues.PreviewItem, false, CommonEnums.UsageMode.IndividualFormat));
				
					AllowIndividualFormat(true, true);
					if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
						{
							int index = CommonMethods.GetSelectedIndex(WorshipListItems);
				
							if (index >= 0)
							{
								WorshipListItems.Items[index].SubItems[2].Text = CommonValues.PreviewItem.Format.FormatString;
							}
				
							SaveSchedule();
						}
					else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList)
						{
							CommonMethods.SaveFormatStringToDatabase(CommonValues.PreviewItem.ItemID, CommonValues.PreviewItem.Format.FormatString);
						}
				}
			else
				{
					// The old string is kept because NoIndividualFormat may change FormatString;
					// the comparison below only reloads when it did.
					string tempString = CommonValues.PreviewItem.Format.FormatString;
					CommonValues.PreviewItem.UseDatabaseDefaultFormat = true;
					ClearFormatPicture();
					NoIndividualFormat();
					if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
						{
							if (tempString != CommonValues.PreviewItem.Format.FormatString)
								{
									WorshipListIndexChanged();
									// Output is updated only when it shows the same item as the
									// preview, not some other item or nothing.
									if ((CommonValues.OutputItem.ItemID != "") && (CommonValues.PreviewItem.ItemID == CommonValues.OutputItem.ItemID))
										{
											CopyPreviewToOutput();
										}
								}
						}
					else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList)
						{
							// An empty string in the database marks the item as having no
							// individual format.
							CommonMethods.SaveFormatStringToDatabase(CommonValues.PreviewItem.ItemID, "");
						}
				}

			SaveInfoFilePreview(true);

			if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
				{
					// Errors while building or writing the title are swallowed so the media icons
					// below are still refreshed.
					try
						{
							string showTitle = AddMediaSymbolToTitle(CommonValues.PreviewItem.Title, CommonValues.PreviewItem.Title2, CommonValues.PreviewItem.Format.MediaLocation, CommonValues.PreviewItem.Format.MediaOption, ""); 
							int index = CommonMethods.GetSelectedIndex(WorshipListItems);
							if (index >= 0)
							{
								WorshipListItems.Items[index].SubItems[0].Text = showTitle;
							}
						}
					catch (Exception) { }
				}
			else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList)
				{
					try
						{
							string showTitle = AddMediaSymbolToTitle(CommonValues.PreviewItem.Title, CommonValues.PreviewItem.Title2, CommonValues.PreviewItem.Format.MediaLocation, CommonValues.PreviewItem.Format.MediaOption, "");
							int index = CommonMethods.GetSelectedIndex(ItemsList);
							if ( index >= 0 )
							{ 
								ItemsList.Items[index].SubItems[0].Text = showTitle;
							}
						}
					catch (Exception) { }
				}

			DisplayPreviewItemMediaIcons();
		}
		/// <summary>
		/// Removes the preview item's picture and temporary image name and redraws its background
		/// without it. No Image is disabled because nothing is left to clear.
		/// </summary>
		private void ClearFormatPicture()
		{
			CommonValues.PreviewItem.Format.BackgroundPicture = "";
			CommonValues.PreviewItem.Format.TempImageFileName = "";
			CommonMethods.SetShowBackground(CommonValues.PreviewItem, ref PreviewScreen, false);
			UpdateFormatData(false);
			Ind_NoImage.Enabled = false;
		}
		/// <summary>
		/// When allowed, the check box is enabled and the item uses the default format unless
		/// BoxChecked is true. When not allowed, the box is disabled and the defaults apply except
		/// when PowerpointEnabled and the item type is "P". Because &amp;&amp; binds tighter than
		/// ?:, that line reads as (PowerpointEnabled &amp;&amp; Type == "P") ? false : true.
		/// </summary>
		private void AllowIndividualFormat(bool AllowFormat, bool BoxChecked = false)
		{
			if (AllowFormat)
				{
				Ind_checkBox.Enabled = true;
					CommonValues.PreviewItem.UseDatabaseDefaultFormat = !BoxChecked;
				}
			else
				{
					Ind_checkBox.Enabled = false;
					CommonValues.PreviewItem.UseDatabaseDefaultFormat = CommonValues.PowerpointEnabled  && CommonValues.PreviewItem.Type == "P" ? false : true;
				}
			Ind_checkBox.Checked = BoxChecked;
			// The format group boxes are editable only when the box is both enabled and checked,
			// and boxes 2 to 5 follow box 1.
			IndgroupBox1.Enabled = Ind_checkBox.Enabled && BoxChecked;
			IndgroupBox2.Enabled = IndgroupBox1.Enabled;
			IndgroupBox3.Enabled = IndgroupBox1.Enabled;
			IndgroupBox4.Enabled = IndgroupBox1.Enabled;
			IndgroupBox5.Enabled = IndgroupBox1.Enabled;
		}
		/// <summary>
		/// For a schedule item with no selected row, the box is unchecked again and nothing else
		/// changes. Otherwise the row's column 2 text is loaded into CommonValues.PreviewItem as
		/// its format, and the format fields are refreshed. For an items-list item, only the
		/// default-format flag is cleared.
		/// </summary>
		private void ApplyIndividualFormat(ref ItemSettings InItem, string InItemSym = "D", int FNum = 0)
		{
			Ind_checkBox.Checked = true;
			if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
				{
					int index = CommonMethods.GetSelectedIndex(WorshipListItems);
					if (index < 0)
					{
						Ind_checkBox.Checked = false;
						return;
					}

					bool blank = false;
					CommonValues.SongFormatData = "";
					CommonValues.PreviewItem.UseDatabaseDefaultFormat = false;
					if (CommonValues.PreviewItem.Type == "I")//store latest individual settings into songFormatString first for image
					{

						WorshipListItems.Items[index].SubItems[2].Text = CommonValues.PreviewItem.Format.FormatString;
					}

					// Blank is tested after the "I" copy, so an "I" item whose FormatString is
					// empty also counts as blank.
					if (WorshipListItems.Items[index].SubItems[2].Text == "")//if no songformatString exist
					{
						blank = true;
					}

					CommonValues.SongFormatData = WorshipListItems.Items[index].SubItems[2].Text;
					CommonMethods.LoadIndividualFormatData(ref CommonValues.PreviewItem, CommonValues.SongFormatData);
					UpdateFormatFields();

					// A row that held no format string also goes through UpdateFormatData with its
					// default arguments.
					if (blank)
						UpdateFormatData();
				}
			else if (CommonValues.PreviewItem.Source ==	CommonEnums.ItemSource.ItemsList)
				{
					CommonValues.PreviewItem.UseDatabaseDefaultFormat = false;
				}
		}
		/// <summary>
		/// Loads an empty format string so the preview item falls back to the defaults, redraws it,
		/// refreshes the fields, and leaves the box enabled but unchecked. For a schedule item, the
		/// lyrics are redisplayed and the schedule saved only when the row actually held a format
		/// string, so nothing is saved when nothing changed.
		/// </summary>
		private void NoIndividualFormat()
		{
			Ind_checkBox.Checked = false;
			CommonMethods.LoadIndividualFormatData(ref CommonValues.PreviewItem, "");
			RefreshSlidesFonts(ref CommonValues.PreviewItem, ImageTransitionControl.TransitionAction.None);
			UpdateFormatFields();
			AllowIndividualFormat(true, false);

			if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
				{
					int index = CommonMethods.GetSelectedIndex(WorshipListItems);
					CommonValues.PreviewItem.UseDatabaseDefaultFormat = true;
					bool changed = false;

					if (index >= 0)
					{
						if (WorshipListItems.Items[index].SubItems[2].Text != "")
						{
							changed = true;
						}
						WorshipListItems.Items[index].SubItems[2].Text = "";
					}

					if (changed)
					{
						DisplayLyrics(CommonValues.PreviewItem, 1);
						SaveSchedule();
					}
				}
			else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList)
				{
					CommonValues.PreviewItem.UseDatabaseDefaultFormat = true;
					DisplayLyrics(CommonValues.PreviewItem, 1);
				}
		}
		/// <summary>
		/// The sender must be a ToolStripButton or the cast throws; the button is matched by Name,
		/// and the first match handles the click and returns. Toggle buttons store their Checked
		/// state as 1 or 0. Notations and ToZero pass true to UpdateFormatData, while the others
		/// pass false.
		/// </summary>
		private void Ind_Items_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ToolStripButton TBtn = (ToolStripButton)sender;
			string tn = TBtn.Name;

			if (tn == Ind_RefreshTemplatesLists.Name)
				{
					BuildTemplatesList(true);
					return;
				}
      if (tn == Ind_SaveTemplate.Name)
				{
					// A template is saved only when a preview item is loaded, and it is named
					// after its title.
					if (CommonValues.PreviewItem.ItemID != "")
						SaveIndividualTemplate(CommonValues.PreviewItem.Title);
					return;
				}
			if (tn == Ind_OpenTemplatesFolder.Name)
				{
					CommonMethods.OpenLinkLocation(CommonValues.FullPathIndividualSettingsTemplatesDir);
					return;
				}
			if (tn == Ind_Shadow.Name)
				{
					CommonValues.PreviewItem.Format.UseShadowFont = (TBtn.Checked) ? 1 : 0;
					UpdateFormatData(false);
					return;
				}
			if (tn == Ind_Outline.Name)
				{
					CommonValues.PreviewItem.Format.UseOutlineFont = (TBtn.Checked) ? 1 : 0;
					UpdateFormatData(false);
					return;
				}
			if (tn == Ind_Notations.Name)
				{
					CommonValues.PreviewItem.Format.ShowNotations = (TBtn.Checked) ? 1 : 0;
					UpdateFormatData(true);
					return;
				}
			if (tn == Ind_ToZero.Name)
				{
					CommonValues.PreviewItem.Format.CapoZero = (TBtn.Checked) ? 1 : 0;
					UpdateFormatData(true);
					return;
				}
			if (tn == Ind_CapoDown.Name)
				{
					// The previous offset is recorded before stepping, so after a step down from 3
					// to 2 the previous offset holds 3; the step itself comes from IncrementChord.
					CommonValues.PreviewItem.Format.PreviousKeyTransposeOffset =CommonValues.PreviewItem.Format.KeyTransposeOffset;
					CommonValues.PreviewItem.Format.KeyTransposeOffset = CommonMethods.IncrementChord(ref CommonValues.PreviewItem.Format.KeyTransposeOffset, -1);
					UpdateFormatData(false);
					return;
				}
			if (tn == Ind_CapoUp.Name)
				{
					CommonValues.PreviewItem.Format.PreviousKeyTransposeOffset = CommonValues.PreviewItem.Format.KeyTransposeOffset;
					CommonValues.PreviewItem.Format.KeyTransposeOffset = CommonMethods.IncrementChord(ref CommonValues.PreviewItem.Format.KeyTransposeOffset, 1);
					UpdateFormatData(false);
					return;
				}
			if (tn == Ind_NoImage.Name)
				{
					ClearFormatPicture();
					return;
				}
			if (tn == Ind_BackColour.Name)
				{
					// Only an accepted colour choice copies the new back colour to both R colour
					// buttons and drops any background picture.
					if (CommonMethods.SelectBackgroundColours(ref Ind_BackColour, ref CommonValues.PreviewItem.Format.ScreenColour1, ref CommonValues.PreviewItem.Format.ScreenColour2, ref CommonValues.PreviewItem.Format.ScreenPatternStyle, false, true))
					{
						Ind_R1Colour.BackColor = Ind_BackColour.BackColor;
						Ind_R2Colour.BackColor = Ind_BackColour.BackColor;
						ClearFormatPicture();
					}
					return;
				}
			if (tn == Ind_AssignMedia.Name)
				{
					Ind_Media_Clicked();
					return;
				}
		}
    /// <summary>
    /// A blank selection applies nothing; focus goes back to the check box in either case.
    /// </summary>
    private void Ind_ApplyTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
		{	
			if (Ind_ApplyTemplate.Text.Trim() != "")
				ApplyIndividualTemplate(Ind_ApplyTemplate.Text);
			Ind_checkBox.Focus();
		}

		/// <summary>
		/// True refills the combo from the .est files in the templates folder; false only clears
		/// its text.
		/// </summary>
		private void BuildTemplatesList(bool rebuildList)
		{
			if (rebuildList)
				CommonMethods.ListAllFilesInFolder(CommonValues.FullPathIndividualSettingsTemplatesDir, ".est", ref Ind_ApplyTemplate, true);
			else 
				Ind_ApplyTemplate.Text = "";
		}

		/// <summary>
		/// With no name, a file dialog is shown and Cancel returns. A given name is cut to its base
		/// name and rebuilt in the templates folder, so "Easter" and "Easter.est" both become
		/// Easter.est there. A missing file is silently ignored. The format string is read by
		/// LoadSchedule with mode 2.
		/// </summary>
		private void ApplyIndividualTemplate(string InFileName = "")
		{
			if (InFileName.Trim() == "")
				{
					openFileDialog1.Filter = "VeldaTra Template File (*.est)|*.est";
					openFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.Main_LoadInd_Template, false);
					openFileDialog1.InitialDirectory = CommonValues.FullPathIndividualSettingsTemplatesDir;

					if (openFileDialog1.ShowDialog() == DialogResult.OK)
						InFileName = openFileDialog1.FileName;
				else
						return;
				}
			else
				{
					InFileName = Path.Combine(CommonValues.FullPathIndividualSettingsTemplatesDir, (Path.GetFileNameWithoutExtension(InFileName) + ".est"));
				}
				
			if (File.Exists(InFileName))
			{
				string StringFormat = LoadSchedule(2, InFileName); 
				CommonValues.PreviewItem.Format.FormatString = StringFormat;
				string inType = CommonValues.PreviewItem.Type;
				// Only these item types get the template stored and applied. Any other type keeps
				// the new FormatString on the item but nothing is stored or redrawn.
				if (inType == "D" || inType == "B" || inType == "T" || inType == "I" || inType == "W" || inType == "M")
				{
				if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList)
					{
						CommonMethods.SaveFormatStringToDatabase(CommonValues.PreviewItem.ItemID, StringFormat);
					}
					else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
					{

						int index = CommonMethods.GetSelectedIndex(WorshipListItems);
						// With no schedule row selected, the method stops here, after FormatString
						// has already been replaced.
						if (index < 0)
						{ return; }

						WorshipListItems.Items[index].SubItems[2].Text = CommonValues.PreviewItem.Format.FormatString;
						SaveSchedule();
					}
					// ImageString is emptied before the string is loaded, so an image string from
					// the previous format is not carried over.
					CommonValues.PreviewItem.Format.ImageString = "";
						CommonMethods.LoadIndividualFormatData(ref CommonValues.PreviewItem, StringFormat);
					if (inType == "I")
						{
						CommonValues.PreviewItem.Format.TempImageFileName = CommonValues.PreviewItem.Format.BackgroundPicture;
				
						CommonValues.PreviewItem.SongOriginalLoadedSequence = CommonValues.PreviewItem.SongSequence;
						SaveInfoFilePreview(true);
						}
				
					// Repeats RefreshSlidesFonts' font and layout steps without ShowSlide; the
					// preview is then redrawn through the verse buttons and DisplayLyrics.
					SetItemFontSettings(ref CommonValues.PreviewItem);
					CommonMethods.FormatDisplayLyrics(ref CommonValues.PreviewItem, true, true, true, true);
				
					AllowIndividualFormat(true, true);
					UpdateFormatFields();
					BuildVerseButtons(CommonValues.PreviewItem);
					DisplayLyrics(CommonValues.PreviewItem, 0, true);
					DisplayItemInformation();
				}
			}
		}

		/// <summary>
		/// Proposes the item's title, made into a valid file name, asks before overwriting, and
		/// adds .est when no extension is typed. The preview item's individual format string is
		/// written through SaveIndexFile in Schedule mode. Any exception shows the write-access
		/// message. The template list is rebuilt even when the dialog is cancelled.
		/// </summary>
		private void SaveIndividualTemplate(string InTitle)
		{
			InTitle = CommonMethods.MakeTitleValidFileName(InTitle);
			saveFileDialog1.Filter = "VeldaTra Template File (*.est)|*.est";
			saveFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.Main_SaveInd_Template, false);
			saveFileDialog1.InitialDirectory = CommonValues.FullPathIndividualSettingsTemplatesDir;
			saveFileDialog1.FileName = InTitle;
			saveFileDialog1.OverwritePrompt = true;
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.DefaultExt = ".est";

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string Filename = saveFileDialog1.FileName;

				try
				{
					var NewFormatData = CommonMethods.GenerateNewFormatString(CommonValues.PreviewItem, false, CommonEnums.UsageMode.IndividualFormat);
					CommonMethods.SaveIndexFile(Filename, ref WorshipListItems, CommonEnums.UsageMode.Schedule, false, NewFormatData, "", CommonMethods.CurrentScheduleSettings);
				}
				catch
				{
					CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorSave_WriteAccess, false), "", false);
				}
			}
			BuildTemplatesList(true);
		}
		/// <summary>
		/// Copies the preview item's type, titles and media settings into the shared Temp_ fields
		/// and sets MPC_Type to Individual before the media dialog opens. Only OK copies the seven
		/// media values back; the titles are only read to rebuild the list row text. Cancel leaves
		/// the item unchanged, and any exception in the whole exchange is discarded.
		/// </summary>
		private void Ind_Media_Clicked()
		{
			FrmMediaPlayerControl MediaSettings = new FrmMediaPlayerControl();

			CommonValues.MPC_Type = CommonEnums.MPCType.Individual;
			CommonValues.Temp_MediaItemType = CommonValues.PreviewItem.Type;
			CommonValues.Temp_MediaTitle1 = CommonValues.PreviewItem.Title;
			CommonValues.Temp_MediaTitle2 = CommonValues.PreviewItem.Title2;
			CommonValues.Temp_MediaOption = CommonValues.PreviewItem.Format.MediaOption;
			CommonValues.Temp_MediaLocation = CommonValues.PreviewItem.Format.MediaLocation;
			CommonValues.Temp_MediaCaptureDeviceNumber = CommonValues.PreviewItem.Format.MediaCaptureDeviceNumber;
			CommonValues.Temp_MediaVolume = CommonValues.PreviewItem.Format.MediaVolume;
			CommonValues.Temp_MediaBalance = CommonValues.PreviewItem.Format.MediaBalance;
			CommonValues.Temp_MediaMute = CommonValues.PreviewItem.Format.MediaMute;
			CommonValues.Temp_MediaRepeat = CommonValues.PreviewItem.Format.MediaRepeat;
			try
			{
				if (MediaSettings.ShowDialog() == DialogResult.OK)
				{
					CommonValues.PreviewItem.Format.MediaOption = CommonValues.Temp_MediaOption;
					CommonValues.PreviewItem.Format.MediaLocation = CommonValues.Temp_MediaLocation;
					CommonValues.PreviewItem.Format.MediaCaptureDeviceNumber = CommonValues.Temp_MediaCaptureDeviceNumber;
					CommonValues.PreviewItem.Format.MediaVolume = CommonValues.Temp_MediaVolume;
					CommonValues.PreviewItem.Format.MediaBalance = CommonValues.Temp_MediaBalance;
					CommonValues.PreviewItem.Format.MediaMute = CommonValues.Temp_MediaMute;
					CommonValues.PreviewItem.Format.MediaRepeat = CommonValues.Temp_MediaRepeat;
					// The button caption and icon are updated before UpdateFormatData so the
					// toolbar matches the new media option.
					AssignMediaText(ref Ind_AssignMedia, CommonValues.PreviewItem.Format.MediaOption);
					UpdateFormatData(false);

					if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
					{
						try
						{
							string showTitle = AddMediaSymbolToTitle(CommonValues.Temp_MediaTitle1, CommonValues.Temp_MediaTitle2, CommonValues.Temp_MediaLocation, CommonValues.Temp_MediaOption, ""); 
							int index = CommonMethods.GetSelectedIndex(WorshipListItems);
							if (index >= 0)
							{
								WorshipListItems.Items[index].SubItems[0].Text = showTitle;
							}
						}
						catch (Exception) { }
					}
					else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList)
					{
						try
						{
							string showTitle = AddMediaSymbolToTitle(CommonValues.Temp_MediaTitle1, CommonValues.Temp_MediaTitle2, CommonValues.Temp_MediaLocation, CommonValues.Temp_MediaOption, ""); 
							int index = CommonMethods.GetSelectedIndex(ItemsList);
							if (index >= 0)
							{ 
								ItemsList.Items[index].SubItems[0].Text = showTitle;
							}
						}
						catch (Exception) { }
					}

					DisplayPreviewItemMediaIcons();
				}
			}
			catch (Exception)
			{ }
		}
		/// <summary>
		/// Options 1, 2 and 3 each get their own tooltip and an image from imageListSys at index
		/// 48, 28 or 30, shown with text. Any other value, such as 0, gets the none tooltip and
		/// text-only display; the previous image is kept but not shown.
		/// </summary>
		private void AssignMediaText(ref ToolStripButton InButton, int InMediaOption)
		{
			InButton.Text = CommonMethods.GetuiUserDefault(ui.Main_tabMedia, false);
			switch (InMediaOption)
			{
				case 1:
					InButton.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Media_Title, false);
					InButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					InButton.Image = imageListSys.Images[48];
					break;
				case 2:
					InButton.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Media_Specific, false);
					InButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					InButton.Image = imageListSys.Images[28];
					break;
				case 3:
					InButton.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Media_LiveFeed, false);
					InButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					InButton.Image = imageListSys.Images[30];
					break;
				default:
					InButton.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Media_None, false);
					InButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
					break;
			}
		}
		/// <summary>
		/// Bold and underline store the button's Checked state as 1 or 0 and call UpdateFormatData
		/// with its defaults. Colour buttons change the format only when a colour is actually
		/// picked. After a pick, both R colour buttons take the back colour button's BackColor.
		/// </summary>
		private void Ind_RegionsFormat_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ToolStripButton TBtn = (ToolStripButton)sender;
			int btnc = (TBtn.Checked) ? 1 : 0;
			string tn = TBtn.Name;

			if (tn == Ind_R1Bold.Name)
				{
					CommonValues.PreviewItem.Format.FontBold1 = btnc;
					UpdateFormatData();
					return;
				}
			if (tn == Ind_R1Underline.Name)
				{
					CommonValues.PreviewItem.Format.FontUnderline1 = btnc;
					UpdateFormatData();
					return;
				}
			if (tn == Ind_R1Colour.Name)
				{
					if (CommonMethods.SelectColorFromBtn(ref Ind_R1Colour, ref CommonValues.PreviewItem.Format.FontColour1, false))
					{
						Ind_R1Colour.BackColor = Ind_BackColour.BackColor;
						Ind_R2Colour.BackColor = Ind_BackColour.BackColor;
						UpdateFormatData(false);
					}
					return;
				}
			if (tn == Ind_R2Bold.Name)
				{
					CommonValues.PreviewItem.Format.FontBold2 = btnc;
					UpdateFormatData();
					return;
				}
			if (tn == Ind_R2Underline.Name)
				{
					CommonValues.PreviewItem.Format.FontUnderline2 = btnc;
					UpdateFormatData();
					return;
				}
			if (tn == Ind_R2Colour.Name)
				{
					if (CommonMethods.SelectColorFromBtn(ref Ind_R2Colour , ref CommonValues.PreviewItem.Format.FontColour2, false))
					{
						Ind_R1Colour.BackColor = Ind_BackColour.BackColor;
						Ind_R2Colour.BackColor = Ind_BackColour.BackColor;
						UpdateFormatData(false);
					}
					return;
				}
		}
		/// <summary>
		/// The drop-down's Tag sets the italics. Value 2 turns plain italics off and chorus italics
		/// on, while 0 or 1 sets both the same; for example, Tag 1 sets both to 1 and Tag 2 gives 0
		/// and 1.
		/// </summary>
		private void Ind_R1Italics_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			CommonMethods.AssignDropDownItem(ref Ind_R1Italics, e.ClickedItem.Name, Ind_R1Italics0, Ind_R1Italics1, Ind_R1Italics2);

			int x = CommonMethods.ObjToInt(Ind_R1Italics.Tag);
			if (x == 2)
				{
					CommonValues.PreviewItem.Format.FontItalic1 = 0;
					CommonValues.PreviewItem.Format.FontChorusItalic1 = 1;
				}
			else
				{
					CommonValues.PreviewItem.Format.FontItalic1 = x;
					CommonValues.PreviewItem.Format.FontChorusItalic1 = x;
				}
			UpdateFormatData();
		}
		/// <summary>
		/// Same Tag mapping as the R1 italics drop-down, applied to the R2 fields.
		/// </summary>
		private void Ind_R2Italics_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			CommonMethods.AssignDropDownItem(ref Ind_R2Italics, e.ClickedItem.Name, Ind_R2Italics0, Ind_R2Italics1, Ind_R2Italics2);

			int x = CommonMethods.ObjToInt(Ind_R2Italics.Tag);
			if (x == 2)
				{
					CommonValues.PreviewItem.Format.FontItalic2 = 0;
					CommonValues.PreviewItem.Format.FontChorusItalic2 = 1;
				}
			else
				{
					CommonValues.PreviewItem.Format.FontItalic2 = x;
					CommonValues.PreviewItem.Format.FontChorusItalic2 = x;
				}
			UpdateFormatData();
		}
		/// <summary>
		/// The chosen item's Tag, set by AssignDropDownItem, becomes DisplayRegions unchanged.
		/// </summary>
		private void Ind_Region_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			CommonMethods.AssignDropDownItem(ref Ind_Region, e.ClickedItem.Name, Ind_ShowRegion1, Ind_ShowRegion2, Ind_ShowRegionBoth);
			CommonValues.PreviewItem.Format.DisplayRegions = CommonMethods.ObjToInt(Ind_Region.Tag);
			UpdateFormatData(false);
		}
		/// <summary>
		/// The chosen item's Tag, set by AssignDropDownItem, becomes VerticalAlign unchanged.
		/// </summary>
		private void Ind_VAlign_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			CommonMethods.AssignDropDownItem(ref Ind_VAlign, e.ClickedItem.Name, Ind_VAlignTop, Ind_VAlignCentre, Ind_VAlignBottom);
			CommonValues.PreviewItem.Format.VerticalAlign = CommonMethods.ObjToInt(Ind_VAlign.Tag);

			UpdateFormatData(false);
		}
	}
}
