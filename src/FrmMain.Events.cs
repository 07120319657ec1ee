/*
 * Copies files dragged onto four lists (images, media, info screens and documents) into the folder
 * behind each list, creates new info screen files from a title box, and exports and imports
 * schedule packages. Each DragEnter handler checks only the first dropped path to choose the
 * cursor. Each DragDrop handler filters every path again, copies the matches and reloads its list.
 * Export clones the schedule list and copies every referenced file into a uniquely named temp
 * folder. It rewrites each entry to bare file names, saves an index, zips the folder and copies
 * the result to the export folder. Import first checks that the zip holds a subfolder with an .esw
 * index before showing the import dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace Veldatra {
	public partial class FrmMain :Form {

        /// <summary>
        /// Shows a copy cursor only for file drops that are not a single folder and whose first
        /// path passes IsImageFormat. Later paths are not checked here: dropping [a.jpg, notes.txt]
        /// shows Copy, and the drop handler then skips notes.txt.
        /// </summary>
        private void flowLayoutImages_DragEnter(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				bool okToDrop = false;
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				// Only the single-folder case is refused; two or more paths pass even if some are
				// folders.
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					// An empty array passes the test above (Length != 1), so the Length >= 1 guard
					// keeps files[0] from throwing.
					if(files.Length >= 1 && CommonMethods.IsImageFormat(files[0])) okToDrop = true;
				}
				e.Effect = okToDrop ? DragDropEffects.Copy : DragDropEffects.None;
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

        private void flowLayoutImages_DragDrop(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					// The target folder is column 1 of the PictureGroups row picked by the
					// ImagesFolder selection.
					string ToFolder = CommonValues.PictureGroups[ImagesFolder.SelectedIndex, 1];
					for(int i = 0; i < files.Length; i++) {
						if(CommonMethods.IsImageFormat(files[i])) CommonMethods.CopyFile(files[i], Path.Combine(ToFolder, Path.GetFileName(files[i])), 1);
					}
				}
			}
			// Thumbnails are reloaded on every drop, even one that copied nothing.
			ShowPicturesFolderThumbs();
		}

        /// <summary>
        /// Same rule as the image list, but the first path must pass IsMediaFormat.
        /// </summary>
        private void MediaList_DragEnter(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				bool okToDrop = false;
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					if(files.Length >= 1 && CommonMethods.IsMediaFormat(files[0])) okToDrop = true;
				}
				e.Effect = okToDrop ? DragDropEffects.Copy : DragDropEffects.None;
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

        /// <summary>
        /// Media files are copied into CurMediaDir; other paths are skipped one by one.
        /// </summary>
        private void MediaList_DragDrop(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					string ToFolder = CurMediaDir;
					for(int i = 0; i < files.Length; i++) {
						if(CommonMethods.IsMediaFormat(files[i])) CommonMethods.CopyFile(files[i], Path.Combine(ToFolder, Path.GetFileName(files[i])), 1);
					}
				}
			}
			// LoadDirListView refills MediaList (passed by ref) from CurMediaDir, and its result
			// feeds UpdateMediaDirectoryVariables; the media files list is then rebuilt so it
			// includes the new copies.
			UpdateMediaDirectoryVariables(CommonMethods.LoadDirListView(ref MediaList, CurMediaDir, "", CommonValues.MediaDir, false));
			CommonMethods.BuildMediaFolderFilesList();	
		}

        private void InfoScreensList_DragEnter(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				bool okToDrop = false;
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					// Only the .esi extension is accepted; ToLower makes ".ESI" match too.
					if(files.Length >= 1 && Path.GetExtension(files[0]).ToLower() == ".esi") okToDrop = true;
				}
				e.Effect = okToDrop ? DragDropEffects.Copy : DragDropEffects.None;
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

        /// <summary>
        /// Copies each .esi path into CurInfoScreensDir, then rebuilds the info screen list whether
        /// or not anything was copied.
        /// </summary>
        private void InfoScreensList_DragDrop(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					string ToFolder = CurInfoScreensDir;
					for(int i = 0; i < files.Length; i++) {
						if(Path.GetExtension(files[i]).ToLower() == ".esi")
							CommonMethods.CopyFile(files[i], Path.Combine(ToFolder, Path.GetFileName(files[i])), 1);
					}
				}
			}
			BuildInfoScreenFolderList(false);
		}

        /// <summary>
        /// Documents take any file type; the only refusal is a drop of exactly one folder.
        /// </summary>
        private void DocumentsList_DragEnter(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				bool okToDrop = false;
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					okToDrop = true;
				}
				e.Effect = okToDrop ? DragDropEffects.Copy : DragDropEffects.None;
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

        private void DocumentsList_DragDrop(object sender, DragEventArgs e) {
			if(DragDropItemType(e) == DataFormats.FileDrop) {
				string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
				if(files.Length != 1 || !Directory.Exists(files[0])) {
					string ToFolder = CurDocumentsDir;
					// No extension filter: every dropped path is passed to CopyFile into
					// CurDocumentsDir.
					for(int i = 0; i < files.Length; i++) CommonMethods.CopyFile(files[i], Path.Combine(ToFolder, Path.GetFileName(files[i])), 1);
				}
			}
			BuildDocumentsDirList(false);
		}

        #region infoScreen events
        //////////////////////////////////////////////////////////////////
        //// infoScreen events
        //////////////////////////////////////////////////////////////////
		private void InfoScreenNewTextBox_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Return | e.KeyCode == Keys.Return) {
				// Suppressing the key press keeps Enter from reaching the text box once the new
				// info screen action has run.
				e.SuppressKeyPress = true;
				InfoScreenNewAction();
			}
		}

        private void InfoScreenNewBtn_Click(object sender, EventArgs e) {
			InfoScreenNewAction();
		}

		private void InfoScreenNewAction() {
			// A blank or whitespace-only title does nothing. Otherwise the title becomes a valid
			// file name, and GetUniqueFileName adds a dash-style increment if that .esi file
			// already exists, so an existing screen is not overwritten.
			if(InfoScreen_NewTextBox.Text.Trim() != "") {
				string Dir = CurInfoScreensDir;
				string candidate = CommonMethods.MakeTitleValidFileName(InfoScreen_NewTextBox.Text.Trim());
				string finalFile = CommonMethods.GetUniqueFileName(Path.Combine(Dir, candidate + ".esi"), 
					CommonEnums.EndIncrementStyle.Dash, 0);
				candidate = Path.GetFileNameWithoutExtension(finalFile);
				ItemSettings settings = new ItemSettings();
				// The new file is written from default-initialised settings, so it starts as an
				// empty info screen.
				CommonMethods.InitialiseIndividualData(ref settings);
				try {
					if(CommonMethods.SaveXMLInfoScreen(settings, finalFile, false, false, false)) {
						// The file name, the Save action and the load flag go into shared
						// CommonValues before the timer starts. Any exception while saving is
						// swallowed, so a failed save shows no message and opens nothing.
						CommonValues.InfoScreenFileName = finalFile;
						CommonValues.InfoScreenAction = CommonEnums.InfoType.Save;
						CommonValues.InfoScreenLoadItem = true;
						TimerMessagingWindowOpen.Start();
					}
				} catch(Exception) {
				}
			}
		}
        #endregion infoScreen events

        #region Export and Import schedule
        ////////////////////////////////////////////////////////////////
        // Export and Import schedule
        ////////////////////////////////////////////////////////////////
        /// <summary>
        /// Exports the current schedule as an Easy Slides schedule package.
        /// </summary>
        internal void DoExportSchedule() {
			// The exported-schedules folder is created first because ExportSchedule falls back to
			// it when the chosen folder is not valid.
			CommonMethods.MakeDir(CommonValues.FullPathExportedSchedulesDir);

			FrmExportSchedule frmExpSchedule = new FrmExportSchedule();

			if(frmExpSchedule.ShowDialog() == DialogResult.OK) {
				CommonMethods.SaveOptionsData();

				// The return value is not used; the documents list is refreshed afterwards,
				// whatever the outcome of the export.
				ExportSchedule(CommonValues.CurSchedule, WorshipListItems, CommonValues.CurScheduleNotes, CommonMethods.CurrentScheduleSettings, CommonValues.exportSchedulesDir);

				BuildDocumentsDirList(false);
			}
		}

        /// <summary>
        /// Exports a schedule as an Easy Slides schedule package.
        /// </summary>
        /// <param name="inScheduleName"></param>
        /// <param name="inList"></param>
        /// <param name="inNotes"></param>
        /// <param name="inDefaultFormat"></param>
        /// <param name="inExportScheduleDir"></param>
        /// <returns></returns>
        internal string ExportSchedule(string inScheduleName, ListView inList, string InNotes, ItemFormat InDefaultFormat, string inExportScheduleDir) {
			// The wait cursor stays on until after the whole copy and zip, and is reset before any
			// message box is shown.
			Cursor = Cursors.WaitCursor;
			bool opError = false, zipError = false;
			string errorItem = ""; int errorItemNo = 0;
			// Items are cloned into a detached ListView, so rewriting sub-items for the package
			// never changes the schedule on screen.
			ListView copyListView = new ListView();
			foreach(ListViewItem myitem in inList.Items) {
				copyListView.Items.Add((ListViewItem) myitem.Clone());
			}
			string itemType;
			int totalItems = copyListView.Items.Count;
			// An invalid target folder falls back to FullPathExportedSchedulesDir.
			if(!CommonMethods.ValidateDir(inExportScheduleDir)) inExportScheduleDir = CommonValues.FullPathExportedSchedulesDir;
			// GetUniqueDirectoryNameByIncrement keeps an earlier export of the same schedule from
			// being overwritten. scheduleName is then taken from the resulting folder, so the zip,
			// the index and the inner folder all use the incremented name.
			string outExportScheduleDirectory = CommonMethods.GetUniqueDirectoryNameByIncrement(Path.Combine(inExportScheduleDir, inScheduleName), 
				CommonEnums.EndIncrementStyle.Formatted, 4);
			string scheduleName = (new DirectoryInfo(outExportScheduleDirectory)).Name;

			// Temp layout is <temp>/<unique id>/<scheduleName>, with image and media subfolders.
			// The zip is later built beside the schedule folder, inside the unique-id folder.
			string tempExportSchedule = CommonMethods.GetUniqueID();
			string tempExportScheduleDirectory = Path.Combine(CommonValues.FullPathVeldaTraTempDir, tempExportSchedule);
			string tempExportScheduleSubDir = Path.Combine(tempExportScheduleDirectory, scheduleName);
			string tempExportScheduleImageSubDir = Path.Combine(tempExportScheduleDirectory, scheduleName, CommonValues.DefaultImportExportImagesSubDir);
			string tempExportScheduleMediaSubDir = Path.Combine(tempExportScheduleDirectory, scheduleName, CommonValues.DefaultImportExportMediaSubDir);
			// Each list pairs an original path (col1) with the bare name of its copy (col2), so a
			// file used by several items is copied once. OpList holds item files stored at the
			// schedule folder root.
			List<TwoStringsColumns> OpList = new List<TwoStringsColumns>();
			List<TwoStringsColumns> ImageCollection = new List<TwoStringsColumns>();
			List<TwoStringsColumns> MediaCollection = new List<TwoStringsColumns>();
			string FinalLocation = outExportScheduleDirectory;
			CommonMethods.MakeDir(tempExportScheduleSubDir);

			ItemSettings indSettings = new ItemSettings();
			try {
				string fileBack = CommonMethods.CurrentScheduleSettings.BackgroundPicture;
				// The schedule-wide background and media are copied first. Media counts only when
				// MediaOption is 2, the value that means a stored location.
				string fileMedia = CommonMethods.CurrentScheduleSettings.MediaOption == 2 ? 
					CommonMethods.CurrentScheduleSettings.MediaLocation : "";
				ExportScheduleImagesAndMediaLocations(fileBack, ref ImageCollection, tempExportScheduleImageSubDir);
				ExportScheduleImagesAndMediaLocations(fileMedia, ref MediaCollection, tempExportScheduleMediaSubDir);
				
				for(int i = 0; i < totalItems; i++) {
					// errorItemNo is 1-based and errorItem holds the main text, so the error
					// message can name the item that was being processed when an exception
					// occurred.
					errorItemNo = i + 1;
					string curMainItem = copyListView.Items[i].SubItems[0].Text;
					string curSubItem = copyListView.Items[i].SubItems[1].Text;
					string curFormatItem = copyListView.Items[i].SubItems[2].Text;
					// Column 10 holds the group; it is saved here because columns 2 to 9 are
					// cleared further down.
					string curGroup = copyListView.Items[i].SubItems[10].Text;
					itemType = CommonMethods.Left(curSubItem, 1);

					indSettings.Source = CommonEnums.ItemSource.Schedule;
					indSettings.InMainItemText = curMainItem;
					indSettings.InSubItemItem1Text = curSubItem;
					indSettings.CurItemNo = (i + 1);
					indSettings.TotalItems = copyListView.Items.Count;
					CommonMethods.InitialiseIndividualData(ref indSettings, CommonEnums.GapMedia.None, itemType);
					string curBibleReference = "";
					errorItem = curMainItem;
					// For bible items the sub-item text is split on ';' into pre-text, two bible
					// file names and the rest. The two names are swapped for identifiers from the
					// bibles database, so "x;fileA;fileB;rest" becomes "x;idA;idB;rest".
					if(itemType == "B") {
						//get bible reference
						string inBiblePart = curSubItem;
						string biblePreText = CommonMethods.ExtractOneInfo(ref inBiblePart, ';', true, true);
						string Bible1BookName = CommonMethods.ExtractOneInfo(ref inBiblePart, ';', true, true);
						string Bible2BookName = CommonMethods.ExtractOneInfo(ref inBiblePart, ';', true, true);
						string Bible1_FN_Id = CommonMethods.BiblesAdminDatabase.GetIdentifierByBibleFileName(Bible1BookName, true);
						string Bible2_FN_Id = CommonMethods.BiblesAdminDatabase.GetIdentifierByBibleFileName(Bible2BookName, true);
						curBibleReference = biblePreText + ";" + Bible1_FN_Id + ";" + Bible2_FN_Id + ";" + inBiblePart;
					}

					//get generalised data
					CommonMethods.LoadIndividualData(ref indSettings, curSubItem, curFormatItem, 1, ref curMainItem);

					if(itemType == "I" || itemType == "G") {
						curFormatItem = indSettings.Format.FormatString;
					}
					//get generalised format
					CommonMethods.LoadIndividualFormatData(ref indSettings, curFormatItem);

					//manage media
					int individualMediaOption = indSettings.Format.MediaOption;
					string existingMediaFormat = individualMediaOption == 2 ? indSettings.Format.MediaLocation : "";
					// MediaOption 1 means media is looked up by the item's two titles. A hit turns
					// the format into option 2 with that path; a miss turns it into option 0.
					// Either way, the exported item carries a fixed location or none.
					if(individualMediaOption == 1) {
						//detect media to retrieve using main and secondary title text
						string foundMedia = CommonMethods.GetMediaFilePath(indSettings.Title, indSettings.Title2);
						if(foundMedia != "") {
							indSettings.Format.MediaLocation = foundMedia;
							existingMediaFormat = foundMedia;
							indSettings.Format.MediaOption = 2;
						} else {
							indSettings.Format.MediaLocation = "";
							existingMediaFormat = "";
							indSettings.Format.MediaOption = 0;
						}
					}

					string fileName = "", fileNameWithoutExtension = "";
					// Type M items are skipped here because their media is the item itself and is
					// copied further down.
					if(existingMediaFormat != "" && itemType != "M") {
						indSettings.Format.MediaLocation = ExportScheduleImagesAndMediaLocations(
							existingMediaFormat, ref MediaCollection, tempExportScheduleMediaSubDir);
					}

					//detect if media
					if(itemType == "W" || itemType == "T" || itemType == "J" || itemType == "P" || itemType == "M" || 
						itemType == "F" || itemType == "I"
						) {
						if(itemType == "F") {
							// Folder items: the first ';' field of the text after the type letter
							// is a folder. It is copied whole into the images folder, and the item
							// is rebuilt as "F" + new folder name + ";" + the remaining fields.
							string folderFileName = CommonMethods.Mid(curSubItem, 1);
							string backImageLocation = CommonMethods.ExtractOneInfo(ref folderFileName, ';', true, true);
							string newBackImageLocation = CommonMethods.GetFileName(
								ExportScheduleImagesAndMediaLocations(backImageLocation, ref ImageCollection, tempExportScheduleImageSubDir, true));
							string itemTypeAndLocation = "F" + newBackImageLocation + ";" + folderFileName;
							copyListView.Items[i].SubItems[0].Text = newBackImageLocation;
							copyListView.Items[i].SubItems[1].Text = itemTypeAndLocation;
						} else {
							string mediaLocationString = CommonMethods.Mid(curSubItem, 1);
							string oldMediaFileName;
							if(itemType == "M") {
								oldMediaFileName = ExportScheduleImagesAndMediaLocations(
									mediaLocationString, ref MediaCollection, tempExportScheduleMediaSubDir);
								indSettings.Format.MediaLocation = oldMediaFileName;
							} else if(itemType == "J") {
								oldMediaFileName = ExportScheduleImagesAndMediaLocations(
									mediaLocationString, ref ImageCollection, tempExportScheduleImageSubDir);
							} else {
								oldMediaFileName = ExportScheduleImagesAndMediaLocations(
									mediaLocationString, ref OpList, tempExportScheduleSubDir);
							}
							// The main text becomes the copied name without extension; sub-item 1
							// becomes the type letter plus the name with extension.
							fileName = CommonMethods.GetFileName(oldMediaFileName, true);
							fileNameWithoutExtension = CommonMethods.GetFileName(oldMediaFileName, false);
							copyListView.Items[i].SubItems[0].Text = fileNameWithoutExtension;
							copyListView.Items[i].SubItems[1].Text = itemType + fileName;
						}
					}

					// The type is read again from the rewritten text, which still starts with the
					// same letter for the rewritten types.
					itemType = CommonMethods.Left(CommonMethods.Trim(copyListView.Items[i].SubItems[1].Text), 1);
					// Columns 2 to 9 are cleared so the index holds no paths or formats from this
					// machine. Only the cases below put the format string back.
					copyListView.Items[i].SubItems[2].Text = "";
					copyListView.Items[i].SubItems[3].Text = "";
					copyListView.Items[i].SubItems[4].Text = "";
					copyListView.Items[i].SubItems[5].Text = "";
					copyListView.Items[i].SubItems[6].Text = "";
					copyListView.Items[i].SubItems[7].Text = "";
					copyListView.Items[i].SubItems[8].Text = "";
					copyListView.Items[i].SubItems[9].Text = "";
					copyListView.Items[i].SubItems[10].Text = curGroup;
					List<TwoStringsColumns> outCollection = new List<TwoStringsColumns>();
					switch (itemType) {
					// The item's path is matched case-insensitively against OpList to find the
					// name its file was copied under. That name is passed on so the info screen is
					// written with it, or "" if there is no match. The first returned entry gives
					// the file the item now points to.
					case "I":
						outCollection = new List<TwoStringsColumns>();
						string newFileName = "";
						for(int j2 = 0; j2 < OpList.Count; j2++) {
							if(OpList[j2].col1.ToLower() == indSettings.Path.ToLower()) {
								newFileName = OpList[j2].col2;
								break;
							}
						}
						outCollection = CommonMethods.CopyScheduleItemToInfoScreen(ref indSettings, tempExportScheduleSubDir, false, newFileName);
						if(outCollection.Count > 0) {
							fileName = CommonMethods.GetFileName(outCollection[0].col1, true);
							fileNameWithoutExtension = CommonMethods.GetFileName(outCollection[0].col1, false);
							copyListView.Items[i].SubItems[0].Text = fileNameWithoutExtension;
							copyListView.Items[i].SubItems[1].Text = "I" + fileName;
						}
						break;

					case "D":
						outCollection = new List<TwoStringsColumns>();
						outCollection = CommonMethods.CopyScheduleItemToInfoScreen(ref indSettings, tempExportScheduleSubDir, true, "");
						if(outCollection.Count > 0) {
							fileName = CommonMethods.GetFileName(outCollection[0].col1, true);
							fileNameWithoutExtension = CommonMethods.GetFileName(outCollection[0].col1, false);
							copyListView.Items[i].SubItems[0].Text = fileNameWithoutExtension;
							copyListView.Items[i].SubItems[1].Text = "I" + fileName;

							if(indSettings.Format.BackgroundPicture != "") {
								ExportScheduleImagesAndMediaLocations(indSettings.Format.BackgroundPicture, ref ImageCollection, tempExportScheduleImageSubDir);
							}
						}
						break;

					case "B":
						outCollection = new List<TwoStringsColumns>();
                        indSettings.BibleReference = curBibleReference;
						indSettings.CompleteContent = indSettings.CompleteContent.Replace("<sup>".ToString(), "<sup>");
						indSettings.CompleteContent = indSettings.CompleteContent.Replace("</sup>".ToString(), "</sup>");
						outCollection = CommonMethods.CopyScheduleItemToInfoScreen(ref indSettings, tempExportScheduleSubDir, true, "");
						if(outCollection.Count > 0) {
							fileName = CommonMethods.GetFileName(outCollection[0].col1, true);
							fileNameWithoutExtension = CommonMethods.GetFileName(outCollection[0].col1, false);
							copyListView.Items[i].SubItems[0].Text = fileNameWithoutExtension;
							copyListView.Items[i].SubItems[1].Text = "I" + fileName;

							if(indSettings.Format.BackgroundPicture != "") {
								ExportScheduleImagesAndMediaLocations(indSettings.Format.BackgroundPicture, ref ImageCollection, tempExportScheduleImageSubDir);
							}
						}
						break;

					// These types keep their format string in column 2. A background picture they
					// use is copied into the images folder.
					case "W":
					case "T":
					case "P":
					case "M":
						if(indSettings.Format.BackgroundPicture != "") {
							ExportScheduleImagesAndMediaLocations(indSettings.Format.BackgroundPicture, ref ImageCollection, tempExportScheduleImageSubDir);
						}
						copyListView.Items[i].SubItems[2].Text = curFormatItem;
						break;
					// F and J items keep only their format string; any other type ends with
					// columns 2 to 9 empty.
					case "F":
					case "J":
						copyListView.Items[i].SubItems[2].Text = curFormatItem;
						break;
					}
				}
				//export index here
				CommonMethods.SaveIndexFile(Path.Combine(tempExportScheduleSubDir, scheduleName + ".esw"),
					ref copyListView, CommonEnums.UsageMode.Schedule, true, "", CommonValues.CurScheduleNotes, CommonMethods.CurrentScheduleSettings);
				try {
					// The zip is created from the schedule folder with its base directory
					// included, so it opens to a single folder named scheduleName. The whole
					// unique-id folder, holding that folder and the zip, is then copied to
					// FinalLocation.
					string fZipFile = Path.Combine(tempExportScheduleDirectory, scheduleName + ".zip");
					ZipFile.CreateFromDirectory(tempExportScheduleSubDir, fZipFile, CompressionLevel.Optimal, true);
					CommonMethods.CopyDirectory(tempExportScheduleDirectory, FinalLocation, false);
				} catch(Exception) {
					// Only failures while zipping or copying to FinalLocation set zipError; any
					// earlier exception lands in the outer catch as opError.
					zipError = true; 
				}
				CommonMethods.DeleteFolderFiles(tempExportScheduleDirectory, true);
			} catch(Exception) {
				opError = true; 
			}

			Cursor = Cursors.Default;
			// A zip error takes precedence over an item error. The folder is opened only when
			// neither flag is set.
			if(zipError) CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ExportScheduleErrorCreatingPackage, false), CommonMethods.GetuiUserDefault(ui.Main_ExportSchedule, false));
			else if(opError) CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ExportScheduleErrorCopyingItem, false) + " " + errorItemNo.ToString() + ": " + errorItem);
			else CommonMethods.OpenLinkLocation(FinalLocation);

			// The input schedule name is returned, not the possibly incremented package name.
			return inScheduleName;
		}

        /// <summary>
        /// Copies media and images into temporary directory and track names.  
        /// Used for export of schedule.
        /// </summary>
        /// <param name="inFileLocation"></param>
        /// <param name="inLocationsList"></param>
        /// <param name="outDir"></param>
        /// <returns></returns>
        internal string ExportScheduleImagesAndMediaLocations(string inFileLocation, ref List<TwoStringsColumns> inLocationsList, string outDir, bool isFolder = false) {
			// Returns "" for an empty location. If the path is already in the list (case-sensitive
			// exact match), the earlier copy's name is returned without copying again.
			if(inFileLocation == "") return "";
			string outFile = inFileLocation;
			bool okFound = false;
			if(inLocationsList.Count > 0) {
				for(int j = 0; j < inLocationsList.Count; j++) {
					if(inFileLocation == inLocationsList[j].col1) {
						outFile = inLocationsList[j].col2;
						okFound = true;
						break;
					}
				}
			}
			if(!okFound) {
				// The copy is aimed at outDir under the same file name. The copy helpers return
				// the path they actually used, and its bare name is recorded. Example: the first
				// call with C:\pics\a.jpg copies the file and returns "a.jpg"; a second call
				// returns "a.jpg" from the list.
				string newFileName = Path.Combine(outDir, CommonMethods.GetFileName(inFileLocation, true));
				if(isFolder) {
					newFileName = CommonMethods.CopyDirectory(inFileLocation, newFileName, true, true);
					if(newFileName != "") {
						TwoStringsColumns copyCol = new TwoStringsColumns();
						copyCol.col1 = inFileLocation;
						copyCol.col2 = CommonMethods.GetFileName(newFileName, true);
						inLocationsList.Add(copyCol);
						outFile = copyCol.col2;
					}
				} else {
					string newCopiedFromAndTo = CommonMethods.CopyFile(inFileLocation, newFileName, 1);
					// If the copy returns "", nothing is recorded and the original full path is
					// returned unchanged.
					if(newCopiedFromAndTo != "") {
						TwoStringsColumns copyCol = new TwoStringsColumns();
						copyCol.col1 = inFileLocation;
						copyCol.col2 = CommonMethods.GetFileName(newCopiedFromAndTo, true);
						inLocationsList.Add(copyCol);
						outFile = copyCol.col2;
					}
				}
			}
			return outFile;
		}
        #endregion

        /// <summary>
        /// Displays browse dialogue box to allow user to choose the schedule to
        /// import and send it to the ImportSchedule function
        /// </summary>
        internal void ImportScheduleButtonClicked() {
			// The dialog starts in the last import folder, or in the documents folder if that is
			// not valid. The folder is remembered only when the import process reports success.
			openFileDialog1.Filter = "Zip File (*.zip)|*.zip";  //must be a zip
			openFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.Main_ImportSchedule, false);
			if(!CommonMethods.ValidateDir(CommonValues.importSchedulesDir)) {
				CommonValues.importSchedulesDir = CommonValues.FullPathDocumentsDir;
			}
			openFileDialog1.InitialDirectory = CommonValues.importSchedulesDir;
			openFileDialog1.FileName = "";
			if(openFileDialog1.ShowDialog() == DialogResult.OK) {
				string ImportFileName = openFileDialog1.FileName;
				if(File.Exists(ImportFileName)) {
					string newFromDirectory = CommonMethods.GetDirName(ImportFileName);
					if(StartImportScheduleProcess(ImportFileName)) CommonValues.importSchedulesDir = newFromDirectory;
				}
			}
		}

        /// <summary>
        /// Checks that a valid schedule package has been selected for import
        /// </summary>
        /// <param name="inFileName"></param>
        /// <returns></returns>
        internal bool ValidateImportScheduleZipFile(string inFileName) {
			Cursor = Cursors.WaitCursor;
			// A package is accepted only if the extracted zip has a subfolder, and the first one
			// listed contains at least one .esw index file. The extracted copy is always deleted
			// afterwards, and the wait cursor is reset by the caller.
			bool validEPS = false;
			CommonMethods.MakeDir(CommonValues.FullPathImportedSchedulesDir);

			string importFolder = CommonMethods.ExtractZipToTempDirectory(inFileName);
			if(importFolder != "") {
				// ListAllFolders and ListAllFilesInFolder fill these fixed-size arrays through ref
				// and return how many entries they found.
				string[] fTempCollection = new string[32000];
				if(CommonMethods.ListAllFolders(importFolder, ref fTempCollection) > 0) {		//subdir will be called the same as zip file
					string subDir = fTempCollection[0];	//should have at least one due to common naming structure
					string[,] fileCollection = new string[32000, 2];
					if(CommonMethods.ListAllFilesInFolder(subDir, ".esw",
						ref fileCollection) > 0) {
						validEPS = true;
					}
				}
				CommonMethods.DeleteFolderFiles(importFolder, true);
			}
			return validEPS;
		}

        /// <summary>
        /// Shows progress dialogue box as the schedule package is being imported
        /// </summary>
        /// <param name="inFileName"></param>
        /// <returns></returns>
        internal bool StartImportScheduleProcess(string inFileName) {
			Cursor = Cursors.WaitCursor;
			bool successful = false;
			// An invalid package shows the import error without opening the import dialog.
			if(ValidateImportScheduleZipFile(inFileName)) {
                FrmImportSchedule frmExpSchedule = new FrmImportSchedule(inFileName);

                if (frmExpSchedule.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					CommonMethods.SaveOptionsData();
					string ReturnValue = ImportSchedule(inFileName);
					// ImportSchedule returns "" for a general failure and "-1" for an index file
					// error. Both show a message, yet the method still reports success, because
					// the user confirmed the dialog.
					if(ReturnValue == "") CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ImportScheduleError, false), CommonMethods.GetuiUserDefault(ui.Main_ImportSchedule, false));
					else if(ReturnValue == "-1") CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ImportScheduleErrorIndexFile, false), CommonMethods.GetuiUserDefault(ui.Main_ImportSchedule, false));
					successful = true;
				}
			} else {
				CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ImportScheduleError, false), CommonMethods.GetuiUserDefault(ui.Main_ImportSchedule, false));
			}
			Cursor = Cursors.Default;
			return successful;
		}
    }
}
