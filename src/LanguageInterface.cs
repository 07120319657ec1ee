/*
 * Holds every interface string in one table of 20000 numbered rows with five columns: English
 * defaults, a system flag, the strings in use, a present marker and a scratch area. InitAll clears
 * the table, flags system rows, runs the per-form loaders that write English into the default
 * column, then copies that column into the in-use column. LoadLanguageFile reads a tab-delimited
 * file, keeps each numbered line whose row is not flagged, and merges the result over the English
 * defaults, falling back to English on request or failure. InitAll must run first, because the
 * merge reads the columns it fills.
 */
using System;
using Veldatra;

namespace Veldatra
{
    /// <summary>
    /// One instance owns the whole table in uiArray. Its loaders fill the English column, InitAll
    /// builds the strings in use from it, and LoadLanguageFile swaps a translation in. Nothing here
    /// is static, so each instance keeps its own table, and a caller that loads a language into one
    /// instance sees no change in another. Every method works on the same array, so a method that
    /// clears or overwrites a column affects all later reads of it, whoever made them.
    /// </summary>
    public class LanguageInterface
    {

        public int Totalexcluded; 


        /// <summary>
        /// Each value is a column index into the second dimension of uiArray, which has exactly
        /// five columns to match the values 0 to 4. Code casts a value to int to pick the column,
        /// as InitLanguage does with its argument. Adding a sixth value would also need that
        /// dimension widened, or the cast would index past the end and throw
        /// IndexOutOfRangeException.
        /// </summary>
        public enum DataType
        {
            //In the uiArray there is a column per data type.
            DefaultEnglish = 0,     //Hard-coded English defaults set by the Load_ui routines below.
            SystemOnly = 1,         //Set to 'Y' for system entries which are not taken from a language file.
            UserDefault = 2,        //Strings in use: the loaded language, or English where nothing was loaded.
            DataPresent = 3,        //Set to 'Y' where the user default entry holds data.
            TempStorage = 4         //Working column used when reading a language file.
        }



        /// <summary>
        /// Rows 0 to 19999 are numeric keys and the columns follow DataType, so uiArray[n, 2] is
        /// the text in use for key n. A new C# string array starts with every element null, not "".
        /// Until InitAll has run, a test such as uiArray[t, 1] == "" in LoadLanguageFile is false,
        /// so every translation line is skipped. Any row of 20000 or more, or below 0, throws
        /// IndexOutOfRangeException. The field is public, so other code can read and write any cell
        /// directly.
        /// </summary>
        public string[,] uiArray = new string[20000, 5];



        #region  (Initialisation)

        //This routine calls all the other routines which maintain the string variables.
		//Default values are pre-built into the routines.  To update the string values from another (translation) source, call LoadLanguageFile().
		
        public void InitAll()
        {
			
			//Clean all entries in uiArray
			for (int i = 0; i < 20000; i++)
			{ for (int j = 0; j < 5; j++) { uiArray[i, j] = ""; } }
				
			//Initialise the string arrays.
            LoadSystemEnums();
            // The loop above sets every cell to "" before any loader runs, so no text or system
            // flag survives from an earlier call. LoadSystemEnums writes only the SystemOnly
            // column and each loader here writes only DefaultEnglish, so their relative order
            // changes nothing. The one exception is two loaders writing the same row: the one
            // called later wins.
            Load_uiFrmMain();
            Load_uiFrmOptions();
            Load_uiFrmAbout();
			Load_uiFrmAgreement();
            Load_uiFrmBackground();
            Load_uiFrmBibleRename();
            Load_uiFrmLyricsMonitor();
            Load_uiFrmCopy();
            Load_uiFrmCopyMoveExternal();
            Load_uiFrmEditBibleItem();
            Load_uiFrmEditNotes();
            Load_uiFrmAutoStart();
            Load_uiFrmExport();
            Load_uiFrmFind();
            Load_uiFrmGenerateDoc();
            Load_uiFrmGenerateHtmlDocument();
            Load_uiFrmGenerateHtmlWebPages(); 
            Load_uiFrmExportSchedule();
            Load_uiFrmDataFolderMissing();
            Load_uiFrmChooseDataFolder();
            Load_uiFrmImport();
            Load_uiFrmImportAccessHelper();
            Load_uiFrmImportFolder();
            Load_uiFrmHelp();
            Load_uiFrmInfoScreen();
            Load_uiFrmLookupTitles();
            Load_uiFrmManageItemLists();
            Load_uiFrmMediaPlayerControl();
            Load_uiFrmMove();
            Load_uiFrmSelectLanguage();
            Load_uiFrmMulticastSettings();
            Load_uiFrmPopupText();
            Load_uiFrmRecoverDeleted();
            Load_uiFrmRegister();
            Load_uiFrmReceiveStageDisplay();
            Load_uiFrmReceiveStageDisplaySettings();
            Load_uiFrmReceiveLiveShow();
            Load_uiFrmReceiveLiveShowSettings();
            Load_uiFrmEditItem();
            Load_uiFrmShowAlert();
            Load_uiFrmSingleMonitorAlert();
            Load_uiFrmSmartMerge();
            Load_uiFrmUpdateFileName();
            Load_uiFrmUsages();
            Load_uiSocketServer();
            Load_uiGlobalFunction();
            Load_uiFrmInstallDataFolder();
            Load_uiFrmExportLanguageFile();
            Load_uiFrmDatabaseMissing();
            Load_uiFrmManageWorshipLists();
            Load_uiFrmManageBibles();
            Load_uiFrmOnlineLyrics();
            Load_uiFrmPublishSchedule();
            Load_uiFrmExportAndroid();
            Load_uiFrmMulticastQRCode();
            // This is the last loader in the sequence. Only after all of them have filled
            // DefaultEnglish does the copy below fill UserDefault and DataPresent from it. A
            // loader that is written but not listed here leaves its rows "" in both columns until
            // something runs it and the copy is repeated.
            Load_uiFrmEditSlideShow();

            //Now Copy the English column to the user default column
            CopyAllEnglishToUserDefault();

        }


        /// <summary>
        /// Clears only the DefaultEnglish column, which is the same as
        /// InitLanguage(DataType.DefaultEnglish). UserDefault keeps whatever was copied into it
        /// earlier, so the strings in use do not change until CopyAllEnglishToUserDefault or the
        /// merge in LoadLanguageFile runs. Running that copy right after this method would blank
        /// every string in use.
        /// </summary>
        public void InitDefaultLanguage()
        {
            // The bound 20000 matches the first dimension of uiArray. A larger table would need
            // this literal and the same literal in every other loop of the class changed together,
            // or the extra rows would never be cleared, copied or merged.
            for (int i = 0; i < 20000; i++)
            { uiArray[i, 0] = ""; }
        }

        /// <summary>
        /// Clears one column for all 20000 rows by casting the enum value to int. For example,
        /// DataType.TempStorage clears column 4 and DataType.SystemOnly removes every system flag.
        /// A value cast from an int outside 0 to 4 throws IndexOutOfRangeException on the first
        /// pass of the loop.
        /// </summary>
        public void InitLanguage(LanguageInterface.DataType InType)
        {
            // The cells are set to "" rather than null. This keeps the == "" and != "" tests in
            // LoadLanguageFile true or false as intended for cleared rows, and a null cell would
            // fail both kinds of test differently.
            for (int j = 0; j < 20000; j++)
            { uiArray[j, (int)InType] = ""; }
        }

        /// <summary>
        /// Returns the language name from line 3 of a language file without touching the strings in
        /// use. It still clears TempStorage as a side effect. It returns "" for "English", for a
        /// file that cannot be read, for a first line not marked "veldatra", and for a file too
        /// short to have a third line: that case throws IndexOutOfRange, and the empty catch
        /// swallows it.
        /// </summary>
        public string LookUpDisplayName(string InFileName)
        {
            // Clears the scratch column even though this method never writes to it. Calling it
            // between two other operations wipes any scratch text another caller left there, but
            // it leaves UserDefault and the other columns alone.
            InitLanguage(DataType.TempStorage);
            // Starts as "" so that content holds a known value when LoadFileContents fails and the
            // method goes on to its closing return.
            string content = "";

            // The literal name English selects the built-in strings. No file is opened, and
            // control falls to the final return of "".
            if (InFileName != "English")
            {
                //Retrieve the language file
                if (CommonMethods.LoadFileContents(InFileName, ref content, 0, 1))
                {
                    //normalise the data and split the lines
                    content = content.Replace("\r\n", "\n");
                    // Every double quote anywhere in the text is removed, so a header value
                    // written inside double quotes comes back without them, and the marker check
                    // still passes when the marker is quoted.
                    content = content.Replace("\"", ""); //we don't want any " 
                    try
                    {
                        // Because \r\n was replaced with \n first, splitting on \n gives one array
                        // entry per line of a Windows file, and a file that ends in a newline
                        // yields a final "" entry. Reading InLines[0] is always in range because
                        // Split returns at least one element, but InLines[2] needs a file of at
                        // least three lines.
                        string[] InLines = content.Split('\n');

                        //First line must be "Veldatra" and must be followed by :
                        //1 .. Veldatra UI translation file
                        //2 .. Version
                        //3 .. Language
                        //4 .. Author
                        //5 .. Date
                        if (ExtractTranslation(InLines[0], 1).ToLower().Trim() == "veldatra")
                        {
                            // Reads the third line of the file, which must begin with the code 3.
                            // A third line that begins with another number gives "". The rest of
                            // the file is not read, so a file with a valid header and a broken
                            // body still reports its name here.
                            return ExtractTranslation(InLines[2], 3);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            

            // Reached for the English name, for a failed read, for an unmarked first line and
            // after the swallowed exception. All of these return the same "", so a caller cannot
            // tell them apart by the result.
            return "";
        }

        /// <summary>
        /// Reads a tab-delimited language file into UserDefault (column 2) and DataPresent (column
        /// 3), and returns its header details. Three cases end early. A file whose first line is
        /// not marked "veldatra" returns an empty header set, with no English fallback and the
        /// current strings left unchanged. A header-only request returns right after the header is
        /// parsed. A file with no language name falls through to the English fallback below. Any
        /// exception while parsing also ends up at the fallback.
        /// </summary>
        public OneLanguageSet LoadLanguageFile(string InFileName, bool DefaultEnglishIfFileNotValid, bool lookupHeaderInformationOnly = false)
        {

            //Fill in the details of what was loaded as the display name, version, date.
            OneLanguageSet uiLangInfoSet = new OneLanguageSet();
            // Holds the row number taken from the first field of each body line. Only values from
            // 1 to 19999 are ever used to index the table.
            System.Int32 TagValue;
            // Receives the whole file text from CommonMethods.LoadFileContents through the ref
            // argument. It stays "" when the English name skips the read.
            String InData = "";

            //Clear down the character arrays
            InitLanguage(DataType.TempStorage);

            // Stays 0 on the English and failed-read paths, which never reach the body loop. The
            // InitLanguage call just above clears the scratch column, so rows the previous file
            // filled cannot leak into this load: after loading one file and then a second that
            // lacks row 500, row 500 falls back to English, not to the first file's text.
            int MaxTagValue = 0;

            //Check for English Language Selection - Which means we don't load uilang at all, but simply go with default 
            if (InFileName != "English")
            {
                // When the read fails, the whole parse is skipped and control goes to the English
                // fallback below. Whether English is then copied into UserDefault depends on
                // DefaultEnglishIfFileNotValid.
                if (CommonMethods.LoadFileContents(InFileName, ref InData, 0, 0))
                {
                    //normalise the data and split the lines
                    InData = InData.Replace("\r\n", "\n");
                    // Double quotes are deleted throughout before parsing, so no translated text
                    // can contain one. A body line whose text part is the word Help inside double
                    // quotes stores just Help.
                    InData = InData.Replace("\"", ""); //we don't want any " 
                    try
                    {
                        // After the \r\n swap, this split gives one entry per file line.
                        // InLines[0] is the marker line, and the header occupies InLines[1] to
                        // InLines[4].
                        string[] InLines = InData.Split('\n');

                        // GetUpperBound(0) is Length - 1, so MaxTagValue is the last valid index,
                        // capped at 20000. For example, a 6-line file gives 5, and the loop reads
                        // InLines[1] to InLines[5] without running off the end. A 30000-line file
                        // stops at InLines[20000], and any later lines are never read.
                        MaxTagValue = 20000; if (InLines.GetUpperBound(0) < MaxTagValue) { MaxTagValue = InLines.GetUpperBound(0); }

                        //First line must be "Veldatra" and must be followed by :
                        //1 .. Veldatra UI translation file
                        //2 .. Version
                        //3 .. Language
                        //4 .. Author
                        //5 .. Date

                        bool isValid = ExtractTranslation(InLines[0], 1).ToLower().Trim() == "veldatra";

                        // Header fields are parsed only for a marked file. An unmarked one leaves
                        // every field of the set as OneLanguageSet initialised it, and that set is
                        // returned unchanged below.
                        if (isValid) //an veldatra language file.
                        {
                            // InLines[1] to InLines[4] are read without a length check. A marked
                            // file with fewer than five lines therefore throws
                            // IndexOutOfRangeException here, and the catch below turns it into the
                            // English fallback. Each ExtractTranslation call also checks its own
                            // line's code, so a version line that does not begin with 2 yields "".
                            uiLangInfoSet.version = ExtractTranslation(InLines[1], 2);

                            //Cannot assume these were populated or populated correctly, so limit the lengths
                            if (uiLangInfoSet.version.Length > 50) { uiLangInfoSet.version = uiLangInfoSet.version.Substring(0, 50); }
                            
                            // The language name decides whether the body is loaded: an empty name
                            // here skips the body loop and sends a full load to the English
                            // fallback. A name longer than 50 characters is cut, so a 60-character
                            // name keeps only its first 50.
                            uiLangInfoSet.language = ExtractTranslation(InLines[2], 3);
                            if (uiLangInfoSet.language.Length > 50) { uiLangInfoSet.language = uiLangInfoSet.language.Substring(0, 50); }

                            // The author is cut to 50 characters, the same as the version and the
                            // language. The date below gets a tighter limit.
                            uiLangInfoSet.author = ExtractTranslation(InLines[3], 4);
                            if (uiLangInfoSet.author.Length > 50) { uiLangInfoSet.author = uiLangInfoSet.author.Substring(0, 50); }

                            // A date longer than 20 characters is shortened rather than rejected.
                            // For example, a 25-character timestamp keeps its first 20 characters
                            // and the file still loads.
                            uiLangInfoSet.date = ExtractTranslation(InLines[4], 5);
                            if (uiLangInfoSet.date.Length > 20) { uiLangInfoSet.date = uiLangInfoSet.date.Substring(0, 20); }

                            // Only the file name is stored, with no folder. For example,
                            // C:\x\Deutsch.txt gives "Deutsch.txt".
                            uiLangInfoSet.filename = System.IO.Path.GetFileName(InFileName);
                        }

                        // Both a header-only request and an unmarked file return here, before the
                        // body is read and before UserDefault or DataPresent change. The strings
                        // in use stay exactly as they were. Only TempStorage has been touched, by
                        // the clear above.
                        if (lookupHeaderInformationOnly || isValid == false)
                        {

                            // For a marked file, the returned set carries the truncated version,
                            // language, author and date, plus the bare file name. For an unmarked
                            // one it carries none of these.
                            return uiLangInfoSet;    //    Header details only - so exit here.
                        }
                        else //a valid veldatra file
                        {
							// A marked file whose third line gives no name is treated as unusable.
							// The body loop and merge are skipped, and control leaves the try
							// block for the English fallback, still holding the version, author,
							// date and file name read above.
							if (uiLangInfoSet.language != "")
							{
								// Line 0 is the "veldatra" marker, so scanning starts at line 1.
								for (var i = 1; i <= MaxTagValue; i++) 
								{
										// Blank lines are skipped before any parsing, including
										// the empty entry after a final newline, so they never
										// produce a row number.
										if (CommonMethods.Trim(InLines[i]) != "")
										{	
											// InLines[i] is passed by ref, so the array entry
											// itself is shortened as fields are taken from it. The
											// first field taken is turned into the row number
											// through CommonMethods.StringToInt.
											TagValue = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref InLines[i], '\t', true, true), true);
											// A line is kept only when its row is at least 1,
											// below 20000 and not flagged as system. Row 0 can
											// never be filled from a file. A row that
											// MarkEnumAsSystem set to 'Y' keeps its English text
											// whatever the file says. If the table was never
											// cleared by InitAll, the null cells fail == "" and
											// every row is refused.
											if  (TagValue > 0 && TagValue < 20000 && uiArray[TagValue, 1] == "") //The only fields to watch out for are the system variables
											{
												// The second field is taken off the line and
												// discarded. Only what remains after it is kept as
												// the translation.
												CommonMethods.ExtractOneInfo(ref InLines[i], '\t', true, true);
												// Any tabs left in the remainder are deleted, not
												// replaced, so text split across two more fields is
												// joined with no space between. If the same row
												// appears on two lines, the later line overwrites
												// the earlier: with two lines numbered 101, the
												// second one's text is used.
												uiArray[TagValue, 4] = InLines[i].Replace("\t", "");
											}
										}
								}


								//Now we have the translations from the Language File, merge this with entries in column 0
								for (var i = 0; i < 20000; i++) 
								{ 
										// Merges the scratch column over English row by row. A row
										// the file filled takes the file text and DataPresent 'Y'.
										// Every other row takes its DefaultEnglish text and
										// DataPresent "", even when that English text is not
										// empty. After a load, therefore, 'Y' marks translated
										// rows only, unlike the English copy, which marks every
										// row that has English text.
										if (uiArray[i, 4] != "")
										{uiArray[i, 2] = uiArray[i, 4];uiArray[i, 3] = "Y";}
										else
										{uiArray[i, 2] = uiArray[i, 0];uiArray[i, 3] = "";}
								}
								// A successful load returns here with the header taken from the
								// file, so the SysLang lookup below never runs for a file that
								// loaded.
								return uiLangInfoSet;
							}
                        }
                    }
                    catch (System.Exception)
                    {
                        //We could not load the specified language file, so we'll default to English
                    }
                }
            }

            //Now go for the Default Setting

            uiLangInfoSet.language = "English";
            //Now we need to copy English on to all user default fields and retain the header information
            if ((InFileName == "English" | DefaultEnglishIfFileNotValid) && !lookupHeaderInformationOnly)
            {
                // Runs when English was requested by name, or when the caller asked for English
                // after a failed or unusable file. With DefaultEnglishIfFileNotValid false and a
                // failed file, UserDefault keeps whatever strings were already in use. The single
                // | evaluates both operands, which for two plain bool tests gives the same result
                // as ||.
                CopyAllEnglishToUserDefault();

                // Scans rows 0 to MaxLanguages - 1 of the shared language list for a second column
                // equal to SysLang, ignoring case. It stops at the first match. With no match, the
                // set keeps the language English and any header fields a marked file supplied
                // before reaching this fallback.
                for (int i = 0; i < CommonValues.MaxLanguages; i++)
                {
                    if (  CommonValues.LanguagesList[i, 1].ToLower() == "SysLang".ToLower())
                    {
                        uiLangInfoSet.language = "English";
                        // The file name stored is the list cell itself, so it reads SysLang in
                        // whatever case the list holds rather than a path. Columns 2, 3 and 4 of
                        // the same list row supply the version, date and author, in that order.
                        uiLangInfoSet.filename = CommonValues.LanguagesList[i, 1];
                        uiLangInfoSet.version = CommonValues.LanguagesList[i, 2];
                        uiLangInfoSet.date = CommonValues.LanguagesList[i, 3];
                        uiLangInfoSet.author = CommonValues.LanguagesList[i, 4];
                        break;
                    }
                }
            }

            // Every fallback path returns English as the language. This includes a header-only
            // request, which skips both the copy and the list scan and so leaves the strings in
            // use unchanged.
            return uiLangInfoSet;
        }

        /// <summary>
        /// Opens the file directly with a StreamReader instead of CommonMethods.LoadFileContents,
        /// and reads at most three lines. It returns "" when the first line is not marked or when
        /// any exception is raised, because data starts as "" and the empty catch leaves it so.
        /// </summary>
        private string GetLanguageNameFromFile(string InFileName)
        {
            var data = "";
            try
            {
                // File.OpenText opens the file as UTF-8 text. A missing file throws
                // FileNotFoundException, which the empty catch below swallows, so the method
                // returns "".
                System.IO.StreamReader sr = System.IO.File.OpenText(InFileName);
                string line;
                // This path neither removes double quotes nor rewrites line endings. ReadLine
                // already drops a trailing \r\n, \n or \r from each line it returns.
                if (ExtractTranslation(sr.ReadLine(), 1).ToLower().Trim() == "veldatra")
                { //1 .. Veldatra UI translation file

                    //Drop the next line
                    line = sr.ReadLine();

                    // The read just above discards the second line of the file, so this read takes
                    // the third, the same line LoadLanguageFile reads for the language name.
                    line = sr.ReadLine();
                    data = ExtractTranslation(line, 1);
                }
                sr.Close();

            }
            catch
            {
                //Don't bother.  Treat this as English
            }
            return data;
        }


        //Split out the Veldatra coded lines
        private string ExtractTranslation(string InString, int MessageCode)
        {
            // Reads the first tab field as a number and compares it with MessageCode. InString is
            // a value parameter, so the ref calls here shorten only this method's local copy. The
            // caller's array element is left whole, which lets LoadLanguageFile pass InLines[0] in
            // again without losing fields.
            if (CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref InString, '\t', true, true)) == MessageCode)
            {
                // Drops the second field, leaving the third field onward for the final call below
                // to take.
                CommonMethods.ExtractOneInfo(ref InString, '\t', true, true);
                // For a header line made of the code 3, a label and a name separated by tabs, a
                // call with MessageCode 3 returns the name. The same line with MessageCode 2 stops
                // at the comparison above and yields "".
                return CommonMethods.ExtractOneInfo(ref InString, '\t', true, false);
            }
            else
            {
                // A code that does not match yields "" rather than an error. The marker checks in
                // LookUpDisplayName and LoadLanguageFile rely on this to tell an unmarked file
                // from a marked one.
                return "";
            }
        }

        /// <summary>
        /// Makes the English defaults the strings in use for every row, overwriting any translation
        /// merged earlier, so afterwards the table shows English everywhere. DataPresent becomes
        /// 'Y' exactly where the English text is not empty. A row with no English default, or one
        /// set to "" by a loader, ends with DataPresent "".
        /// </summary>
        private void CopyAllEnglishToUserDefault()
        {
            for (var i = 0; i < 20000; i++)
            {
                uiArray[i, 2] = uiArray[i, 0];
                // For example, a row holding OK gets OK and 'Y', while an untouched row holding ""
                // gets "" and "". A null cell left by skipping InitAll compares unequal to "", so
                // the copy would mark it 'Y'.
                uiArray[i, 3] = uiArray[i, 0] != "" ? "Y" : "";
            }

        }

        #endregion



        #region  (Load Interface Modules)

        /// <summary>
        /// Writes the main window's English defaults into DefaultEnglish (Dest 0). The row numbers
        /// used here are also the tags a language file must use to replace each text. Like every
        /// loader below, it touches no other column. Run on its own after a language load, it
        /// changes nothing in UserDefault until CopyAllEnglishToUserDefault or the merge in
        /// LoadLanguageFile copies column 0 again.
        /// </summary>
        public void Load_uiFrmMain()
        {
            //Main Window
            int Dest = 0;

            //Text String Starting Point
            uiArray[101, Dest] = "Veldatra";
            //SplitPanels
            uiArray[102, Dest] = "toolStripContainer1";
            // Some rows hold control names rather than captions. They are stored, copied and
            // replaceable like any caption, and a language file line for the same row replaces
            // them unless the row is flagged as system.
            uiArray[103, Dest] = "splitContainer1";
            uiArray[104, Dest] = "splitContainer2";
            //TabPanel Data - Database
            uiArray[105, Dest] = "Databases";

            //Buttons in Data Panel-Database
            uiArray[106, Dest] = "Select &All";
            uiArray[107, Dest] = "&Unselect All";
            // Ampersand sequences such as && and &S are stored exactly as written. Nothing in this
            // class adds, removes or doubles them, so the copy into UserDefault keeps them
            // unchanged.
            uiArray[108, Dest] = "Add && &Show";
            uiArray[109, Dest] = "&Edit item";
            uiArray[110, Dest] = "&Copy item";
            uiArray[111, Dest] = "&Refresh";

            //TabPanel Data - InfoScreen
            uiArray[112, Dest] = "InfoScreens";

            //Buttons in Data Panel-InfoScreen
            uiArray[113, Dest] = "Select &All";
            uiArray[114, Dest] = "&Unselect All";
            uiArray[115, Dest] = "Add && &Show";
            uiArray[116, Dest] = "&Edit";
            uiArray[117, Dest] = "&Copy";
            uiArray[118, Dest] = "&Refresh";
            //TabPanel Data - Bible


            uiArray[122, Dest] = "Bibles";

            //Buttons in Data Panel-Bible
            uiArray[124, Dest] = "Select &All";
            // Rows 119 to 121 and 123 get no text in this method or in any other loader here.
            // After InitAll they hold "" in DefaultEnglish and UserDefault, with DataPresent "",
            // unless a language file supplies them.
            uiArray[125, Dest] = "&Unselect All";
            uiArray[126, Dest] = "Add && &Show";
            uiArray[127, Dest] = "Add &Region 2";
            uiArray[128, Dest] = "&Copy";
            uiArray[129, Dest] = "Copy to &InfoScreen";
            uiArray[130, Dest] = "No Bible";
            //TabPanel Data - Images
            uiArray[131, Dest] = "Images";

            //Buttons in Data Panel-Images
            uiArray[132, Dest] = "Import An Image";
            //TabPanel Data - Media
            uiArray[133, Dest] = "Media";
            //TabPanel Data - Documents
            uiArray[135, Dest] = "Documents";
            //TabPanel Data - Settings
            uiArray[134, Dest] = "Settings";

            //TabPanel Schedules - Index
            uiArray[170, Dest] = "Schedules";

            //Buttons in Schedules - Index
            uiArray[171, Dest] = "Select &All";
            uiArray[172, Dest] = "&Unselect All";
            uiArray[173, Dest] = "Clear &Schedule";
            // Row 675 sits in the schedule group, out of numeric order. Only the index matters, so
            // rows may be written in any order inside a method.
            uiArray[675, Dest] = "Clear Schedule";
            uiArray[174, Dest] = "&Edit item";
            uiArray[175, Dest] = "&Play Media";
            uiArray[176, Dest] = "Add Items to &Usages";

            //Tab Panel-Bible 2
            uiArray[571, Dest] = "Swap Bible Regions";

            // Rows 571 and 572 sit among the 17x rows. A language file still has to use 571 and
            // 572 as their tags, whatever their place in this method.
            uiArray[572, Dest] = "Open Location";

            //Booklet List - TabPanel Header
            uiArray[177, Dest] = "Booklet";

            //Buttons in Booklet
            uiArray[178, Dest] = "Select &All";
            uiArray[179, Dest] = "&Unselect All";
            uiArray[180, Dest] = "Clear &Booklet List";
            uiArray[676, Dest] = "Clear Booklet List";
            uiArray[181, Dest] = "&Edit item";

            // Full sentences are stored the same way as short labels. This one is not empty, so it
            // gets DataPresent 'Y' from the English copy.
            uiArray[677, Dest] = "No Database found. Please create a new database first.";

            //New Right Panel Object for Region 2
            uiArray[182, Dest] = "splitContainer2";
            // Rows 182 and 183 hold control names that also appear under other row numbers, such
            // as 104 and 252. Each row is independent, so translating one does not change the
            // others.
            uiArray[183, Dest] = "splitContainer3";
            uiArray[184, Dest] = "Region 2";
            uiArray[186, Dest] = "Top:";

            uiArray[187, Dest] = "toolStripDropDownButton1";
            uiArray[188, Dest] = "No Italics";
            uiArray[189, Dest] = "Italics";
            uiArray[190, Dest] = "Chorus Italics Only";

            uiArray[191, Dest] = "Align Left";
            uiArray[192, Dest] = "Align Centre";
            uiArray[193, Dest] = "Align Right";

            uiArray[194, Dest] = "Region 2 Text Colour";

            //New Left Panel Object for Region 1
            uiArray[195, Dest] = "Region 1";

            uiArray[197, Dest] = "Top:";
            uiArray[198, Dest] = "No Italics";
            uiArray[199, Dest] = "Italics";
            uiArray[200, Dest] = "Chorus Italics Only";
            uiArray[201, Dest] = "Align Left";
            uiArray[202, Dest] = "Align Centre";
            uiArray[203, Dest] = "Align Right";
            uiArray[204, Dest] = "Region 1 Text Colour";


            //Options
            uiArray[206, Dest] = "Tile Image";
            uiArray[207, Dest] = "Centre Image";
            uiArray[208, Dest] = "Best Fit Image";
            uiArray[333, Dest] = "Stretch Fit Image";

            uiArray[209, Dest] = "Colours";
            uiArray[210, Dest] = "Media";
            uiArray[329, Dest] = "Margins";
            uiArray[520, Dest] = "Background And Notations";




            uiArray[211, Dest] = "Bottom:";
            uiArray[212, Dest] = "Right:";
            uiArray[213, Dest] = "Left:";

            uiArray[214, Dest] = "Layout";
            uiArray[215, Dest] = "Headings Align As Region 1";
            uiArray[216, Dest] = "Headings Align As region 2";
            uiArray[217, Dest] = "Headings Align Left";
            uiArray[218, Dest] = "Headings Align Centre";
            uiArray[219, Dest] = "Headings Align Right";

            uiArray[220, Dest] = "No Headings";
            uiArray[221, Dest] = "Show All Headings";
            uiArray[222, Dest] = "Heading At First Screen Only";
            uiArray[332, Dest] = "No Headings At All";
            uiArray[223, Dest] = "Region 1 Only";
            uiArray[224, Dest] = "Region 2 Only";
            uiArray[515, Dest] = "Regions 1 and 2";

            uiArray[226, Dest] = "Align Top";
            uiArray[227, Dest] = "Align Centre";
            uiArray[228, Dest] = "Align Bottom";

            uiArray[229, Dest] = "Use Individual Settings";


            //Outputs

            //Left Screen
            uiArray[231, Dest] = "LIVE";
            // Row 232 is deliberately written as "". After the English copy it has DataPresent ""
            // even though a loader set it, and a language file line numbered 232 still fills it
            // and sets 'Y'.
            uiArray[232, Dest] = "";
            // Rows 233 to 244 hold the numerals 1 to 12 as text. They are ordinary table entries,
            // so a language file line for any of them replaces the numeral unless that row is
            // flagged as system.
            uiArray[233, Dest] = "1";
            uiArray[234, Dest] = "2";
            uiArray[235, Dest] = "3";
            uiArray[236, Dest] = "4";
            uiArray[237, Dest] = "5";
            uiArray[238, Dest] = "6";
            uiArray[239, Dest] = "7";
            uiArray[240, Dest] = "8";
            uiArray[241, Dest] = "9";
            uiArray[242, Dest] = "10";
            uiArray[243, Dest] = "11";
            uiArray[244, Dest] = "12";

            // These short one- and two-letter values are stored and copied like any other text. A
            // language file line for one of these rows replaces it unless the row is flagged as
            // system.
            uiArray[257, Dest] = "i"; //"R2Italics
            uiArray[258, Dest] = "t"; //"R2Top
            uiArray[259, Dest] = "e"; //"R2HAlign
            uiArray[260, Dest] = "p"; //"R2Preview
            uiArray[263, Dest] = "p2"; //"R1Preview
            uiArray[266, Dest] = "p3"; //"h Preview
            uiArray[269, Dest] = "p4"; //"h2"

            uiArray[261, Dest] = "c"; //"R2Colour
            uiArray[264, Dest] = "c2"; //"R1Colour
            uiArray[267, Dest] = "c3"; //"h Colour
            uiArray[270, Dest] = "c4"; //"h2Colour

            uiArray[262, Dest] = "b"; //"R2Back
            uiArray[265, Dest] = "b2"; //"R1Back
            uiArray[268, Dest] = "b3"; //"h Back
            uiArray[271, Dest] = "b4"; //"h2Back

            // Rows 250 and 251 are short labels written singly. Each needs its own language file
            // line to be translated, since no row inherits text from a neighbouring row.
            uiArray[250, Dest] = "Set";

            uiArray[251, Dest] = "Text";



            // Row 252 repeats the control name stored at 183. The two rows are separate keys, and
            // each keeps its own text.
            uiArray[252, Dest] = "splitContainer3";
            uiArray[253, Dest] = "LIVE";
            uiArray[330, Dest] = "Rotate Item";
            uiArray[331, Dest] = "Auto Rotating";
            uiArray[254, Dest] = "Gap Item";
            uiArray[255, Dest] = "Hide Text";
            uiArray[256, Dest] = "Black Screen";


            //Data Panels
            uiArray[298, Dest] = "toolStrip1";

            //Databases
            uiArray[463, Dest] = "Items With Rotating Timings";
            uiArray[464, Dest] = "Skip Item";
            uiArray[465, Dest] = "Skip Group";
            uiArray[425, Dest] = "Enable Auto Rotate";

            // The trailing space in One Item is part of the stored value. Nothing in this class
            // trims DefaultEnglish, so the copy carries the space into UserDefault.
            uiArray[801, Dest] = "One Item ";
            uiArray[802, Dest] = "One Item - Repeat";
            uiArray[803, Dest] = "One Item - Repeat if SlideShow";
            uiArray[804, Dest] = "Grouped Items";
            uiArray[805, Dest] = "Grouped Items - Repeat";


            uiArray[466, Dest] = "If required, double click an item on the list to load it.";

            uiArray[652, Dest] = "Rotate";

            //Bibles

            uiArray[506, Dest] = "Bibles";
            uiArray[507, Dest] = "Ad hoc Bible Passage";
            uiArray[508, Dest] = "Go Live";
            uiArray[509, Dest] = "Stop";

            uiArray[513, Dest] = "Swap Regions";
            uiArray[653, Dest] = "Disable Data Panel for Titles with Prefix:-";

            uiArray[510, Dest] = "Copy Selected";
            uiArray[511, Dest] = "Copy All";
            uiArray[512, Dest] = "Copy All to Infoscreen";

            //Search
            uiArray[278, Dest] = "Search Phrase";
            // Rows 279 to 281 hold single letters. Like every other row, they become the strings
            // in use only after the English copy or the merge.
            uiArray[279, Dest] = "A";
            uiArray[280, Dest] = "B";
            uiArray[281, Dest] = "C";


            //Menu File
            uiArray[282, Dest] = "menuStrip1";
            // The menu rows run from 282 upward, with rows such as 498 to 505 and 580 written in
            // between. Position in the method has no effect on which tag a translation needs.
            uiArray[283, Dest] = "&File";
            uiArray[284, Dest] = "&Schedules";
            uiArray[285, Dest] = "&Booklets";
            uiArray[286, Dest] = "Listing of &Selected Database";
            uiArray[287, Dest] = "Recent &Edits";

            uiArray[498, Dest] = "Select User Profile";
            // The profile rows 498 to 505 include both button labels and full question text. Each
            // is a separate row, so translating the prompt does not translate the button.
            uiArray[499, Dest] = "Are you sure you want to switch user profile to";
            uiArray[500, Dest] = "The settings file for the profile does not exist but Veldatra will create it.";
            uiArray[501, Dest] = "Change Profile";
            uiArray[502, Dest] = "User profile NOT Changed";
            uiArray[503, Dest] = "You are already using user profile ";
            uiArray[504, Dest] = "You cannot change profile during Live Screen";
            uiArray[505, Dest] = "Profile:";

            uiArray[288, Dest] = "E&xit";


            //Menu Edit
            uiArray[289, Dest] = "&Edit";
            uiArray[290, Dest] = "Add &New Item...";
            uiArray[291, Dest] = "&Edit";
            uiArray[292, Dest] = "&Copy";
            uiArray[293, Dest] = "&Move";
            uiArray[294, Dest] = "&Delete...";
            uiArray[295, Dest] = "Select &All";
            uiArray[296, Dest] = "&Find";
            uiArray[297, Dest] = "&Use Item Numbering";
            // Row 580 falls among the 29x menu rows. As with other out-of-sequence rows, a
            // language file must still tag it 580.
            uiArray[580, Dest] = "&Show Schedule Numbering";
            //Menu View
            uiArray[299, Dest] = "&View";
            uiArray[300, Dest] = "Veldatra &Folder";
            uiArray[581, Dest] = "Settings";
            uiArray[302, Dest] = "&Refresh";
            uiArray[303, Dest] = "Show &Notations in Preview";
            uiArray[304, Dest] = "Status &Bar";
            uiArray[565, Dest] = "Panel &Headings";

            uiArray[566, Dest] = "Source";
            uiArray[567, Dest] = "Preview";
            uiArray[568, Dest] = "Output";

            //Menu Output
            uiArray[305, Dest] = "&Output";
            // Rows 306 to 312 sit under the output menu. Rows 313 and 314 get no text anywhere in
            // this class, so both stay "".
            uiArray[306, Dest] = "Start - Go LIVE";
            uiArray[307, Dest] = "Preview: Go Live, Move Next";
            uiArray[308, Dest] = "&Refresh Output";
            uiArray[309, Dest] = "Black Screen";
            uiArray[310, Dest] = "Clear Screen";
            uiArray[311, Dest] = "Live Cam";
            uiArray[312, Dest] = "Restart Current Item";

            uiArray[315, Dest] = "Switch Trad/Simp Chinese";
            //Menu Tools
            uiArray[316, Dest] = "&Tools";
            uiArray[582, Dest] = "Import Databases and Files";

            uiArray[318, Dest] = "Import Folder";
            uiArray[583, Dest] = "Export Databases";
            uiArray[527, Dest] = "Export to Veldatra Android";
            uiArray[320, Dest] = "Recover &Deleted Items";

            uiArray[321, Dest] = "&Empty Deleted Folder...";

            uiArray[560, Dest] = "Install Infoscreen Examples";
            uiArray[561, Dest] = "Done. Infoscreen examples installed in the Infoscreens folder. The examples begin with 'a-example...'";
            uiArray[562, Dest] = "Error. Could not install the Infoscreen Examples";
            uiArray[322, Dest] = "&Add Schedule to Usages";
            uiArray[323, Dest] = "View &Usages";
            uiArray[324, Dest] = "&Smart Merge";
            uiArray[326, Dest] = "Clear All &Formatting in Database...";
            uiArray[328, Dest] = "Export Language File";

            //Menu Help
            uiArray[335, Dest] = "&Help";
            uiArray[337, Dest] = "Help at veldatra.example";
            uiArray[338, Dest] = "Key Mappings";
            uiArray[339, Dest] = "&About Veldatra";

            //Context Menu: DataMenu
            uiArray[340, Dest] = "&Add to Item";



            //Context Menu: -ScheduleMenu
            uiArray[351, Dest] = "&Add to Schedule Default";
            uiArray[342, Dest] = "&Refresh Images Lists";

            // Rows 343 and 361 are written between 342 and 344 in the method. The order of writing
            // has no effect on the table.
            uiArray[343, Dest] = "Sort by CJK Word Count";
            uiArray[361, Dest] = "Manage Databases Settings";

            //Context Menu: DataMenuDatabase
            uiArray[344, Dest] = "New";
            uiArray[345, Dest] = "Edit";
            uiArray[346, Dest] = "Copy";
            uiArray[347, Dest] = "Move";
            uiArray[348, Dest] = "Delete";
            uiArray[349, Dest] = "Open Folder";

            //Context Menu: DataMenuInfoScreen
            uiArray[350, Dest] = "Import an InfoScreen Into Folder";

            //Context Menu: LblDataSetName
            uiArray[352, Dest] = "New:";
            uiArray[353, Dest] = "Name of new blank infoscreen";
            uiArray[354, Dest] = "Create the infoscreen";


            //Context Menu: DataMenuImages
            uiArray[358, Dest] = "Open Folder";

            //Context Menu: DataMenuMedia
            uiArray[359, Dest] = "Open Folder";

            uiArray[362, Dest] = "Open Folder";
            uiArray[360, Dest] = "Import A Media File into Folder";
            uiArray[363, Dest] = "Import A Document into Folder";

            //ToolTips for Images
            uiArray[10191, Dest] = "Click image to use as Schedule default background";
            // Rows from 10000 upward share the same table as the low rows. The highest row any
            // loader here writes is below 20000, so every assignment stays inside the array.
            uiArray[10192, Dest] = "Click image to use as the background for the item";
            uiArray[10193, Dest] = "Images not available as no item has been selected";
            uiArray[10194, Dest] = "Images not available for current item type";

            uiArray[524, Dest] = "Data Panel Settings";



            uiArray[368, Dest] = "Text Colour As Region 1";
            uiArray[369, Dest] = "Transparent Background";
            uiArray[525, Dest] = "Show Data Panel";
            uiArray[371, Dest] = "Show Title";
            uiArray[372, Dest] = "Show Copyright Information";
            uiArray[373, Dest] = "Show Item Number";
            // Rows 371 to 375 are check-box style labels written one after another. Rows 376 to
            // 385 get no text in this method.
            uiArray[374, Dest] = "Show Verse/Slide Indicators";
            uiArray[375, Dest] = "Show Previous/Next Item";

            uiArray[143, Dest] = "Text Colour";
            uiArray[144, Dest] = "Back Colour";
            uiArray[145, Dest] = "Height";

            //Context Menu: SchedulesMenuNewItem
            uiArray[386, Dest] = "Move Item Up";
            uiArray[387, Dest] = "Move Item Down";
            // Rows 386 to 388 belong to one context menu, and 388 holds the same word as several
            // other Delete rows. Each of those rows is translated separately.
            uiArray[388, Dest] = "Delete";


            //Context Menu: SchedulesMenuTitle
            uiArray[389, Dest] = "Generate RTF Document";
            uiArray[390, Dest] = "Edit Schedule Notes";
            uiArray[391, Dest] = "Manage Schedules";
            uiArray[392, Dest] = "Add to Schedule";
            uiArray[470, Dest] = "Publish Schedule To Veldatra.example";
            uiArray[471, Dest] = "Add Slide Show to Schedule";
            uiArray[472, Dest] = "Select the folder which holds the images for the Slide Show";
            uiArray[530, Dest] = "Export Schedule";
            uiArray[531, Dest] = "Import Schedule";
            uiArray[537, Dest] = "Import Schedule Package";
            uiArray[538, Dest] = "Error: File contents not recognised.";
            uiArray[570, Dest] = "Convert Infoscreens with Bible passages back to Bible Items";
            uiArray[574, Dest] = "Error: Formatting issue with the Schedule File in the package.";
            uiArray[573, Dest] = "Display Imported Items Folder after Import";
            uiArray[575, Dest] = "Error encountered when attempting to create the package file.";
            uiArray[576, Dest] = "Error encountered when copying item.";
            uiArray[473, Dest] = "Schedule Notes";
            uiArray[577, Dest] = "Set Auto Start";
            uiArray[578, Dest] = "Auto Start";
            // Rows 577 to 579 are written after 576, among the schedule menu rows. Each takes its
            // own tag in a language file.
            uiArray[579, Dest] = "Next Auto Start";
            //Context Menu: BookletMenuTitle
            uiArray[394, Dest] = "Delete";
            uiArray[395, Dest] = "Generate RTF Document";
            uiArray[396, Dest] = "Generate HTML Document";
            uiArray[397, Dest] = "Manage Booklets";
            uiArray[398, Dest] = "Add to Booklet";
            uiArray[399, Dest] = "Sort by CJK Word Count";

            //Buttons - Generic to use of templates
            uiArray[516, Dest] = "Load and Apply Template Settings";
            uiArray[497, Dest] = "WARNING: Format and media settings for this item will be replaced by the selected template";
            // Row 497 is a warning sentence placed between template button rows. Its length has no
            // limit in the table; the 50-character cuts in LoadLanguageFile apply only to header
            // fields.
            uiArray[401, Dest] = "Save Settings as a Template";

            uiArray[402, Dest] = "Item Transition";
            uiArray[403, Dest] = "Slide Transition";
            uiArray[528, Dest] = "Remove Background Image";
            uiArray[404, Dest] = "Background Picture Format";
            uiArray[405, Dest] = "Background Colours and Patterns";
            uiArray[406, Dest] = "Display Title/Verse Headings";

            uiArray[407, Dest] = "Transpose Down 1 Semi-Tone";
            uiArray[408, Dest] = "Transpose Up 1 Semi-Tone";
            uiArray[409, Dest] = "Show Data Panel";
            uiArray[410, Dest] = "Display Title/Verse Headings";
            uiArray[411, Dest] = "Show Region Text";
            uiArray[412, Dest] = "Vertical Alignment";
            uiArray[413, Dest] = "Shadow Font";
            uiArray[414, Dest] = "Outline Font";

            uiArray[415, Dest] = "Region 1/Region 2 Layout";
            // Rows 415 and 416 end this toolbar group. Rows 402 to 416 are all non-empty, so each
            // is marked 'Y' after the English copy.
            uiArray[416, Dest] = "Show Notations";


            //Context Menu: mnuGoTempo
            uiArray[462, Dest] = "To Capo 0";

            //Context Menu: DBOperationMenu
            uiArray[417, Dest] = "New";
            uiArray[418, Dest] = "Edit";
            uiArray[419, Dest] = "Copy";
            uiArray[420, Dest] = "Move";
            uiArray[421, Dest] = "Delete";

            //Context Menu: PlayVideoMusicMenu
            uiArray[422, Dest] = "Play Media";
            uiArray[423, Dest] = "Refresh";
            uiArray[424, Dest] = "Settings";
            uiArray[426, Dest] = "Rotate Style";
            uiArray[428, Dest] = "Traditional/Simplified Chinese";

            uiArray[429, Dest] = "Find";
            uiArray[430, Dest] = "Enter phrase and press Keyboard Enter key";

            uiArray[434, Dest] = "Layout Top-Bottom";
            uiArray[435, Dest] = "Layout Interlace";
            uiArray[436, Dest] = "Layout Left-Right";

            uiArray[521, Dest] = "Open individual templates folder";

            uiArray[551, Dest] = "Data Panel Controlled By Settings";
            uiArray[553, Dest] = "Data Panel On";
            // Rows 551 to 553 are written out of order, with 553 before 552. The order of writing
            // does not matter to the table.
            uiArray[552, Dest] = "Data Panel Off";

            uiArray[480, Dest] = "Information";

            uiArray[481, Dest] = "Items";

            uiArray[482, Dest] = "Settings";

            uiArray[487, Dest] = "Manage";
            uiArray[489, Dest] = "Holy Bibles";
            uiArray[490, Dest] = "Databases";
            uiArray[492, Dest] = "Schedules";
            uiArray[493, Dest] = "Booklets";
            uiArray[491, Dest] = "Generate Web Pages";
            uiArray[494, Dest] = "Relocate VeldatraData Folder";
            uiArray[495, Dest] = "Import Online Databases";
            uiArray[496, Dest] = "Show Region 2 Bibles";

            uiArray[514, Dest] = "Go Live";
            uiArray[522, Dest] = "Restart";
            uiArray[523, Dest] = "Open Veldatra Folder";
            uiArray[541, Dest] = "Play/Pause";
            uiArray[542, Dest] = "Rewind";
            uiArray[543, Dest] = "Fast Forward";
            uiArray[544, Dest] = "Stop";

            uiArray[601, Dest] = "Clock";
            uiArray[602, Dest] = "Frontpage";
            uiArray[526, Dest] = "Messages";
            uiArray[604, Dest] = "Data Panel";
            // Rows 601 to 605 and 526 form a tab group. Row 603 gets no text here, so it stays "".
            uiArray[605, Dest] = "Multicast";

            uiArray[610, Dest] = "Show Clock";
            uiArray[611, Dest] = "Style";
            uiArray[612, Dest] = "No Clock";
            uiArray[613, Dest] = "Clock 1";
            uiArray[614, Dest] = "Clock 2";
            uiArray[615, Dest] = "Clock 3";

            uiArray[620, Dest] = "Countdown";
            uiArray[621, Dest] = "No Countdown";
            uiArray[622, Dest] = "1";
            uiArray[623, Dest] = "2";
            uiArray[624, Dest] = "3";
            uiArray[627, Dest] = "Clock Settings";
            // Rows 10180 to 10183 sit in the high band even though they are short labels like
            // their neighbours. Row number, not meaning, decides where a row lives.
            uiArray[10180, Dest] = "Screens";
            uiArray[10181, Dest] = "Live";
            uiArray[10182, Dest] = "Subtitle";
            uiArray[10183, Dest] = "Grid";
            uiArray[628, Dest] = "Event starts at:";
            uiArray[629, Dest] = "Timer";
            uiArray[630, Dest] = "Start";
            uiArray[631, Dest] = "Reset";

            uiArray[638, Dest] = "Alert Settings";

            uiArray[639, Dest] = "Show Settings";

            uiArray[641, Dest] = "InfoScreens List";
            uiArray[650, Dest] = "Go Live";
            uiArray[651, Dest] = "Stop";
            uiArray[644, Dest] = "Refresh List";
            uiArray[648, Dest] = "Edit Infoscreen";
            uiArray[649, Dest] = "Open Infoscreen Folder";

            uiArray[810, Dest] = "Settings";


            uiArray[645, Dest] = "Filter Listing";

            uiArray[646, Dest] = "Prefix: ";
            uiArray[647, Dest] = "List All";


            uiArray[663, Dest] = "IP:";

            uiArray[671, Dest] = "Live Screen";


            uiArray[668, Dest] = "Stop Multicast?";
            // Rows 668 and 669 pair a title with its confirmation text. Translating one of them
            // leaves the other in English unless the file supplies both.
            uiArray[669, Dest] = "Stopping Multicast will disconnect all remote clients. All you sure you want to stop Multicast now?";



            //Tooltips
            uiArray[438, Dest] = "Select Interface Language";

            // Row 484 is a long confirmation sentence. A language file replaces it with whatever
            // remains of its line after the first two fields are taken off, with tabs removed.
            uiArray[484, Dest] = "Go online to get latest languages. Any current language files with the same filenames as the download language files will be overwritten. Proceed?";

            uiArray[439, Dest] = "Apply Defaults to all on Schedules except InfoScreen Items";

            uiArray[440, Dest] = "Copy to Output and Start Live Screen";
            uiArray[441, Dest] = "Copy to Output and Preview Next Schedule Item";
            uiArray[442, Dest] = "Copy to Output";
            uiArray[443, Dest] = "Next Slide";
            uiArray[444, Dest] = "Previous Slide";
            uiArray[445, Dest] = "Next Item";
            uiArray[446, Dest] = "Previous Item";
            uiArray[449, Dest] = "Black Screen";
            uiArray[450, Dest] = "Hide Text";
            uiArray[451, Dest] = "Live Cam";
            uiArray[452, Dest] = "Start Live Screen";
            uiArray[453, Dest] = "Send Message";
            uiArray[454, Dest] = "Next Slide";
            uiArray[455, Dest] = "Previous Slide";
            uiArray[456, Dest] = "Next Item";
            uiArray[457, Dest] = "Previous Item";
            uiArray[458, Dest] = "Show/Stop Reference Alert";
            uiArray[459, Dest] = "Media Pause/Resume";
            uiArray[460, Dest] = "Skip To Non-Rotating Item";
            uiArray[461, Dest] = "Clear Message History";
            uiArray[674, Dest] = "Stage Display Messaging";
            // Rows 673 and 674 are written after 461. They get DataPresent 'Y' from the English
            // copy like any other non-empty row.
            uiArray[673, Dest] = "Stage Display Not Connected!";


            uiArray[701, Dest] = "Remove Default Background";
            uiArray[702, Dest] = "No Default Background";
            uiArray[703, Dest] = "Load Schedule Settings from a Template";
            uiArray[704, Dest] = "Save Current Schedule Settings to a Template";

            uiArray[10154, Dest] = "Error Saving File, please make sure you have write access and try again";


            uiArray[706, Dest] = "Load Individual Settings from a Template";
            uiArray[707, Dest] = "Save Current Individual Settings to a Template";

            uiArray[708, Dest] = "Media: As Title";
            uiArray[709, Dest] = "Media: Specific";
            uiArray[710, Dest] = "Media: Live Feed";
            uiArray[711, Dest] = "Media: None";

            // The {0} markers are stored literally. Nothing in this class fills or checks them, so
            // a translation for row 712, 713 or 714 is stored with whatever markers it contains.
            uiArray[712, Dest] = "Verses listed: {0}";
            uiArray[713, Dest] = "InfoScreen: {0} Listed.";
            uiArray[714, Dest] = "Media: {0} Listed.";

            // Rows 715 and 716 hold a singular and a plural form as separate rows, so a
            // translation can give each one its own word.
            uiArray[715, Dest] = "item"; //Used in Usages as singular
            uiArray[716, Dest] = "items";

            uiArray[717, Dest] = "Database";
            uiArray[718, Dest] = "Schedule";
            uiArray[719, Dest] = "Booklet";
            uiArray[720, Dest] = "Holy Bible";

            uiArray[721, Dest] = "Use Alternate Keyboard keys";
            uiArray[794, Dest] = "Use Custom Keyboard keys";
            uiArray[795, Dest] = "Image is embedded in Infoscreen";

            uiArray[796, Dest] = "Gap";
            uiArray[797, Dest] = "Ad hoc";

            //Search
            uiArray[722, Dest] = "Search Results:";

            uiArray[793, Dest] = "Title";
            uiArray[723, Dest] = "Title2";
            uiArray[724, Dest] = "Image";
            uiArray[725, Dest] = "Capo";
            uiArray[726, Dest] = "Author";
            uiArray[727, Dest] = "Copyright";
            uiArray[728, Dest] = "Key";
            uiArray[729, Dest] = "Book Ref";
            uiArray[730, Dest] = "User Ref";
            uiArray[731, Dest] = "Media";


            uiArray[733, Dest] = "Edit Item";
            uiArray[734, Dest] = "Booklet List";
            uiArray[736, Dest] = "Edit Schedule Notes";




            // Rows 10118 to 10152 are scattered labels in the high band. 10145, 10150 and 10151
            // get no text here.
            uiArray[10118, Dest] = "Permanent Delete Item(s)";
            uiArray[10121, Dest] = "Schedules";
            uiArray[10132, Dest] = "Items List";
            uiArray[10144, Dest] = "Delete";
            uiArray[10146, Dest] = "Import An Image into folder";
            uiArray[10148, Dest] = "Import An InfoScreen into folder";
            uiArray[10170, Dest] = "Import A Document into folder";
            uiArray[10152, Dest] = "Import A Media File into folder";
            uiArray[791, Dest] = "&START Multicasts";
            // Rows 791 and 792 keep their & markers and capitals as written, and the copy into
            // UserDefault leaves them unchanged.
            uiArray[792, Dest] = "S&TOP Multicasts";


            //For Drag and Drop
            uiArray[740, Dest] = "Valid External Files";

            //Veldatra Mode
            uiArray[753, Dest] = "Portable Mode";


            //File Format ToolTips for the PreviewInformation
            uiArray[811, Dest] = "Powerpoint";
            // Rows 811 to 817 are written in mixed order, with 817 second. Only the index matters
            // to the table.
            uiArray[817, Dest] = "Infoscreen";
            uiArray[812, Dest] = "Slide Show";
            uiArray[813, Dest] = "Bible";
            uiArray[814, Dest] = "Word";
            uiArray[815, Dest] = "Text File";
            uiArray[816, Dest] = "Music";

            //User Messages
            uiArray[10102, Dest] = "Please select ONE item from the Booklet List to edit";
            // Message rows like these are non-empty English defaults, so the English copy marks
            // each 'Y'. After a language load, each keeps 'Y' only if the file supplies that row.
            uiArray[10103, Dest] = "Can't Generate because the Booklet List is empty!";
            uiArray[10104, Dest] = "Can't produce document because the Schedule is empty!";
            uiArray[10105, Dest] = "Can't produce document because the Booklet is empty!";
            uiArray[10106, Dest] = "Sorry - Can't show the Database item '{0}' because it has been deleted!";
            uiArray[10107, Dest] = "Sorry - Can't find the item '{0}' in the Database!";
            uiArray[10111, Dest] = "Please select the Database for which you want an index of the items.";
            uiArray[10112, Dest] = "Index of Selected Folder are for Database Items only!";
            uiArray[10113, Dest] = "Are you really sure you want to delete the selected item?";
            uiArray[10114, Dest] = "Are you really sure you want to delete the {0} items you have selected?";
            uiArray[10115, Dest] = "Delete Selected item(s)?";
            uiArray[10116, Dest] = "Please select ONE item from the Items List to play";
            uiArray[10117, Dest] = "This will permanently remove all the items in the Deleted Database - Are you really sure?";
            uiArray[10119, Dest] = "Error encountered - Not all the items were deleted. Please try again later.";
            uiArray[10120, Dest] = "Please select ONE item from the Schedule to edit";
            uiArray[10122, Dest] = "Please select ONE item from the Worship List to play";
            uiArray[10123, Dest] = "There are no items on the current Schedule";
            uiArray[10124, Dest] = "Error writing usages details to the Usages Database. Please re-start Veldatra and try again.";
            uiArray[10125, Dest] = "Error writing Item {0} to Usages Database.";
            uiArray[10126, Dest] = "There are no Database Items on the Schedule!";
            uiArray[10127, Dest] = "Done. Detail of {0} Database Item was added to Usages record.";
            uiArray[10128, Dest] = "Done. Details of {0} Database Items were added to the Usages record.";
            uiArray[10129, Dest] = "Cannot find the Help File - please Reinstall/Repair Veldatra to install the Help Files.";
            // Rows 10133 and 10134 get no text here. They stay "" unless a language file fills
            // them.
            uiArray[10130, Dest] = "Error - Cannot access www.Veldatra.example. Please ensure your internet connection is working and try again.";
            uiArray[10131, Dest] = "Please select ONE item from the Items List to edit.";
            uiArray[10135, Dest] = "The Text File is missing!";
            uiArray[10136, Dest] = "Cannot edit text file! Please set a default text editor and try again.";
            uiArray[10137, Dest] = "Cannot edit Word document!  It appears Microsoft Word is not installed on this machine.";
            uiArray[10138, Dest] = "The Word Document is missing!";
            uiArray[10139, Dest] = "You haven't specified a supported Listing File Type.  Please retry and select a proper file type";
            uiArray[10140, Dest] = "Error generating listing {0}. Document might be in use.";
            uiArray[10141, Dest] = "This will overwrite the previous index document '{0}'. Press OK to proceed or Cancel to quit.";
            uiArray[10142, Dest] = "Please select ONE InfoScreen to edit";
            uiArray[10143, Dest] = "Delete Selected {0} to Windows Recycle Bin?";
            uiArray[10147, Dest] = "Image File could not be imported. This is possibly because there is already a file with the same name in the folder.";
            uiArray[10149, Dest] = "InfoScreen could not be imported. This is possibly because there is already a file with the same name in the folder.";
            uiArray[10153, Dest] = "Media File could not be imported. Please check you have write access to the folder";
            uiArray[10171, Dest] = "Document File could not be imported. Please check you have write access to the folder";


            //Auto Check for Update
            uiArray[10155, Dest] = "Check for Updates";
            uiArray[10156, Dest] = "Check for Updates Now";
            uiArray[10157, Dest] = "Enable Autocheck for Updates";
            // Rows 10155 to 10168 are written in mixed order, with 10165 among the first few. Rows
            // 10169 and above, up to 10179, get no text in this method.
            uiArray[10165, Dest] = "Include Check for Test Betas";

            uiArray[10158, Dest] = "Update Available";
            uiArray[10159, Dest] = "Veldatra is up to date";
            uiArray[10160, Dest] = "Go to the Veldatra download page now?";
            uiArray[10167, Dest] = "Go to the Veldatra website for more information?";

            uiArray[10161, Dest] = "Sorry, could not get information from veldatra.example.";
            uiArray[10162, Dest] = "Click here for information";
            uiArray[10166, Dest] = "Beta Version Available";
            uiArray[10163, Dest] = "This is Beta software and there is a new Beta available. Please update as soon as possible.";
            uiArray[10164, Dest] = "This is Beta software and there is a Full Version available. Please update as soon as possible.";
            
            uiArray[10168, Dest] = "Information";


        }

        /// <summary>
        /// Writes the settings window's English defaults into DefaultEnglish. Its rows fall between
        /// 1002 and 1452, between 6401 and 6465, and between 11003 and 11013. It writes no other
        /// column, so the strings in use change only after the English copy or a language merge.
        /// </summary>
        public void Load_uiFrmOptions()
        {

            int Dest = 0;

            //Text String Starting Point
            uiArray[1373, Dest] = "Settings";

            // Row 1373 is written first although it is the highest of its group. Writing order
            // plays no part in the table.
            uiArray[1002, Dest] = "Main Window";

            uiArray[1003, Dest] = "Other Settings";

            uiArray[1366, Dest] = "Show Stage Display Alert Box";

            // Row 1254 sits among rows in the 1000s that hold other settings. The gaps around it,
            // such as 1004 and 1006 to 1011, get no text.
            uiArray[1254, Dest] = "Show Message Code in System Messages";

            uiArray[1005, Dest] = "Quick Select Buttons to Databases";



            uiArray[1012, Dest] = "Preview Text Areas";
            uiArray[1013, Dest] = "Selected Back";
            uiArray[1014, Dest] = "Selected Colour";
            uiArray[1015, Dest] = "Focused Colour";
            uiArray[1016, Dest] = "Font Size";
            uiArray[1017, Dest] = "Use Focused Colour";
            uiArray[1018, Dest] = "Show Notations";
            uiArray[1019, Dest] = "Line between Screens";

            uiArray[1020, Dest] = "Media Files";
            uiArray[1021, Dest] = "Show Media Tab";

            uiArray[1022, Dest] = "Maximum Setting";
            uiArray[1023, Dest] = "Max Edit History items listed:";
            uiArray[1024, Dest] = "Max Bible Search Selection:";
            uiArray[1025, Dest] = "Max Bible Verses Selection:";
            uiArray[1026, Dest] = "Show";

            uiArray[1028, Dest] = "Other Settings";

            uiArray[1029, Dest] = "Disable Screen Saver during Show";
            uiArray[1030, Dest] = "Advance Next Item";

            uiArray[1155, Dest] = "Show Capo with Notations";
            uiArray[1156, Dest] = "Use header space when blank";


            uiArray[1374, Dest] = "Group Region 2 extra lines together";


            // Rows 1332 and 1333 are written among 1142 to 1148. Their numbers are the tags a
            // language file must use, whatever their position.
            uiArray[1332, Dest] = "No Panel Overlay For Media in Dual Monitor";
            uiArray[1333, Dest] = "Calibrate Powerpoint Display Size";

            uiArray[1033, Dest] = "Gap between items";
            uiArray[1034, Dest] = "Use Fade Transition";
            uiArray[1035, Dest] = "Black Screen";
            uiArray[1036, Dest] = "No Gap";
            uiArray[1037, Dest] = "Default Schedule Background";
            uiArray[1038, Dest] = "Video Background";
            uiArray[1039, Dest] = "Align:";
            uiArray[1040, Dest] = "Align Top";
            uiArray[1041, Dest] = "Align Centre";
            uiArray[1042, Dest] = "Align Bottom";
            uiArray[1043, Dest] = "Size:";


            uiArray[1045, Dest] = "Default Text Settings";
            uiArray[1046, Dest] = "Size of Notations to Database Font (%):";
            uiArray[1047, Dest] = "Indent Word Wrapped Text";
            uiArray[1048, Dest] = "Line between Regions";
            uiArray[1049, Dest] = "Use Largest Font";
            uiArray[1050, Dest] = "Auto Text Overflow";

            uiArray[1157, Dest] = "Screens";
            // Row 1052 holds text in brackets. Brackets, like all characters other than double
            // quotes and tabs, survive a language load unchanged.
            uiArray[1052, Dest] = "(Applicable in Dual Monitor Only)";
            uiArray[1053, Dest] = "Live Cam Settings";
            uiArray[1054, Dest] = "No Panel Overlay For Live Cam";
            uiArray[1055, Dest] = "Min";
            uiArray[1056, Dest] = "R";
            uiArray[1057, Dest] = "L";
            uiArray[1058, Dest] = "WideScreen";
            uiArray[1059, Dest] = "Mute";
            uiArray[1060, Dest] = "Max";

            //Dual Monitor

            uiArray[1153, Dest] = "Grid Mode";

            uiArray[1062, Dest] = "Selected Colour";
            uiArray[1063, Dest] = "Back Colour";

            uiArray[1064, Dest] = "Region 1 Colour";
            // Rows 1143 and 1064 sit next to each other here though they are far apart in number.
            // Each is translated under its own tag.
            uiArray[1143, Dest] = "Region 2 Colour";

            uiArray[1357, Dest] = "Live Screen Background";
            uiArray[1358, Dest] = "Region 1";
            uiArray[1359, Dest] = "Region 2";


            uiArray[1354, Dest] = "Shadow and Outline Settings";

            uiArray[1341, Dest] = "Shadow Colour";
            uiArray[1342, Dest] = "Outline Colour";

            uiArray[1343, Dest] = "Depth";
            uiArray[1344, Dest] = "Width";

            uiArray[1345, Dest] = "Shadow Colour";
            uiArray[1346, Dest] = "Outline Colour";




            // Row 1250 is also written further down this method with the same text. A later write
            // to the same cell replaces the earlier value.
            uiArray[1250, Dest] = "Notation Colour";
            uiArray[1067, Dest] = "Always attempt Secondary Monitor";


            //Custom Mode
            uiArray[1068, Dest] = "Custom:";

            uiArray[1071, Dest] = "Notation:";
            uiArray[1072, Dest] = "Show Notations";
            uiArray[1073, Dest] = "Main Font Size:";


            uiArray[1074, Dest] = "Location";
            uiArray[1075, Dest] = "Act as Single Monitor Mode";
            uiArray[1077, Dest] = "Custom:";
            uiArray[1078, Dest] = "Always attempt Secondary Monitor";

            uiArray[1154, Dest] = "Messages";

            uiArray[1132, Dest] = "Reference";
            uiArray[1083, Dest] = "Display Reference On New Item";
            // Row 1084 keeps its && as written, so the stored text has two ampersand characters.
            uiArray[1084, Dest] = "Pick && Substitute";
            uiArray[1085, Dest] = "Blank if not found";
            uiArray[1086, Dest] = "Enable";
            uiArray[1087, Dest] = "Substitute:";
            uiArray[1088, Dest] = "Pick:";
            uiArray[1089, Dest] = "Select Reference";

            uiArray[1090, Dest] = "Item Title";
            uiArray[1091, Dest] = "Item Number";
            uiArray[1092, Dest] = "No Reference";
            uiArray[1093, Dest] = "Book Reference";
            uiArray[1094, Dest] = "User Reference";
            uiArray[1095, Dest] = "Back Colour";
            uiArray[1096, Dest] = "Text Colour";
            uiArray[1097, Dest] = "Align Left";
            uiArray[1098, Dest] = "Align Centre";
            uiArray[1099, Dest] = "Align Right";
            uiArray[1100, Dest] = "Align Top";
            uiArray[1101, Dest] = "Align Near-Bottom";
            uiArray[1102, Dest] = "Align Bottom";
            uiArray[1103, Dest] = "Font Name:";
            uiArray[1104, Dest] = "Font Size:";
            uiArray[1105, Dest] = "Duration (secs):";

            uiArray[1107, Dest] = "Back Colour";
            uiArray[1108, Dest] = "Text Colour";
            uiArray[1109, Dest] = "Optional Prefix:";
            // Row 1431 sits among the 1100s, so its tag in a language file is 1431 even though its
            // neighbours are numbered around 1109.
            uiArray[1431, Dest] = "Prefix Message";
            uiArray[1110, Dest] = "Align Left";
            uiArray[1111, Dest] = "Align Centre";
            uiArray[1112, Dest] = "Align Right";
            uiArray[1113, Dest] = "Align Bottom";
            uiArray[1114, Dest] = "Align Top";
            // Rows 1135 to 1137 sit among the 111x rows. Row 1116 gets no text in this method.
            uiArray[1135, Dest] = "Align Off Top";
            uiArray[1136, Dest] = "Align Centre";
            uiArray[1137, Dest] = "Align Off Bottom";
            uiArray[1115, Dest] = "Align Bottom";
            uiArray[1117, Dest] = "Font Size:";
            uiArray[1118, Dest] = "Duration (secs):";


            uiArray[1430, Dest] = "General Message";
            uiArray[1120, Dest] = "Back Colour";
            uiArray[1121, Dest] = "Text Colour";
            uiArray[1122, Dest] = "Align Left";
            uiArray[1123, Dest] = "Align Centre";
            uiArray[1124, Dest] = "Align Right";
            uiArray[1125, Dest] = "Align Bottom";
            uiArray[1126, Dest] = "Align Top";
            // Rows 1138 to 1140 sit among the 112x rows, and rows 1119 and 1128 are skipped.
            // Skipped rows stay "".
            uiArray[1138, Dest] = "Align Off Top";
            uiArray[1139, Dest] = "Align Centre";
            uiArray[1140, Dest] = "Align Off Bottom";
            uiArray[1127, Dest] = "Align Bottom";
            uiArray[1129, Dest] = "Font Size:";
            uiArray[1130, Dest] = "Duration (secs):";

            //Options = tabCam
            uiArray[1131, Dest] = "Live Cam";
            uiArray[1141, Dest] = "Location";
            uiArray[1142, Dest] = "Sidebar Windows";

            uiArray[1144, Dest] = "Live Screen";

            uiArray[1158, Dest] = "Stage Display 1";
            uiArray[1159, Dest] = "Stage Display 2";
            uiArray[1160, Dest] = "Stage Display 3";

            uiArray[1148, Dest] = "Format";
            uiArray[1149, Dest] = "Select Mode";

            uiArray[1150, Dest] = "Subtitle";

            uiArray[1152, Dest] = "Grid";

            //Options - DataBase Customise Heading 

            uiArray[6401, Dest] = "Database Settings";

            // Rows in the 64xx band belong to this method though they are numbered well above its
            // other rows. A language file line tagged 6403 replaces Chorus: like any other row.
            uiArray[6402, Dest] = "Headings Text";
            uiArray[6403, Dest] = "Chorus:";
            uiArray[6404, Dest] = "Ending:";
            uiArray[6405, Dest] = "Bridge:";
            uiArray[6406, Dest] = "PreChr:";
            // Rows 6464 and 6465 are written among 6403 to 6406. Row numbers, not positions, are
            // what the table keys on.
            uiArray[6464, Dest] = "Intro:";
            uiArray[6465, Dest] = "Tag:";

            uiArray[6407, Dest] = "Region 2 Font";
            uiArray[6408, Dest] = "No Italics";
            uiArray[6409, Dest] = "Italics";
            uiArray[6410, Dest] = "Chorus Italics Only";

            uiArray[6411, Dest] = "Region 1 Font";
            uiArray[6412, Dest] = "No Italics";
            uiArray[6413, Dest] = "Italics";
            uiArray[6414, Dest] = "Chorus Italics Only";


            uiArray[6415, Dest] = "Region Positions";
            uiArray[6417, Dest] = "Region 2 Top";
            uiArray[6418, Dest] = "Region 1 Top";
            uiArray[6419, Dest] = "Left - Right";

            uiArray[6423, Dest] = "Headings Font for the Selected Database";
            uiArray[6424, Dest] = "No Italics";
            uiArray[6425, Dest] = "Italics";
            uiArray[6426, Dest] = "Chorus Italics Only";
            uiArray[6427, Dest] = "Headings Size (% Region 1):";

            uiArray[6428, Dest] = "Formatting:";
            uiArray[6429, Dest] = "Select Databases to Update";

            uiArray[6430, Dest] = "Rename";
            uiArray[6431, Dest] = "Use Database";
            // Row 6432 is written as "", so it ends the English copy with DataPresent "". A
            // language file can still fill it.
            uiArray[6432, Dest] = "";
            uiArray[6435, Dest] = "Use Region 1 settings only";
            uiArray[6436, Dest] = "Use Region 1 plus formatting below";
            uiArray[6437, Dest] = "Use only formatting below";

            uiArray[6454, Dest] = "Region Settings";
            uiArray[6455, Dest] = "Heading Settings";
            uiArray[6456, Dest] = "Copy Settings";
            uiArray[6457, Dest] = "Copy current settings to:-";
            uiArray[6458, Dest] = "Check All";
            uiArray[6459, Dest] = "Apply";

            uiArray[6438, Dest] = "Rename";
            uiArray[6439, Dest] = "Copy";
            uiArray[6440, Dest] = "Delete";
            uiArray[6441, Dest] = "Unlink";

            // Rows 6442 and 6443 hold short labels, and rows 6447 to 6449 get no text in this
            // method.
            uiArray[6442, Dest] = "Create";
            uiArray[6443, Dest] = "Add Link";

            uiArray[6444, Dest] = "Link to an external database";
            uiArray[6445, Dest] = "Select the database file to link to";

            uiArray[6450, Dest] = "Are you sure you want to permanently delete the database:";
            uiArray[6451, Dest] = "Are you sure you want to unlink (database wont be deleted) the external database:";



            uiArray[6446, Dest] = "Copy database:";
            uiArray[6452, Dest] = "Error encounterd. Database NOT copied.";
            uiArray[6453, Dest] = "Cannot find database file. Database NOT copied.";

            uiArray[6460, Dest] = "Size";
            uiArray[6461, Dest] = "Line Spacing";
            uiArray[6462, Dest] = "OK";
            uiArray[6463, Dest] = "Cancel";


            //Options 
            uiArray[1173, Dest] = "";

            // Row 1173 just above is set to "", and rows 1174 to 1184 get no text. Row 1185 starts
            // the licence rows.
            uiArray[1185, Dest] = "Licence";
            uiArray[1186, Dest] = "Licence Administration Details";

            uiArray[1187, Dest] = "Enforce Display of Copyright on First Showing";

            uiArray[1422, Dest] = "Title Quotes:";

            uiArray[1188, Dest] = "Public Domain";
            uiArray[1189, Dest] = "How it will appear on Screen";
            uiArray[1190, Dest] = "Blank";
            uiArray[1191, Dest] = "Blank";
            uiArray[1192, Dest] = "Licence Number";
            uiArray[1193, Dest] = "CCLI";
            uiArray[1194, Dest] = "Public Domain";
            uiArray[1195, Dest] = "None";
            uiArray[1196, Dest] = "Administrator";

            uiArray[1197, Dest] = "Number Symbol:";
            uiArray[1417, Dest] = "Replace CCLI";
            // The leading and trailing spaces are part of this value, and the English copy carries
            // them into UserDefault unchanged.
            uiArray[1418, Dest] = " words and music by ";
            uiArray[1420, Dest] = "Used by Permission.";
            uiArray[1419, Dest] = "Include CCLI";
            uiArray[1421, Dest] = "Include CCLI Song Number if present";

            uiArray[1198, Dest] = "Keyboard";
            uiArray[1199, Dest] = "Keyboard Mapping during Show and in Preview.Output Areas";

            // Rows 1200 to 1215 hold key names. Several repeat the same word under different rows,
            // and each row is translated separately.
            uiArray[1200, Dest] = "End";
            uiArray[1201, Dest] = "Page Down";
            uiArray[1202, Dest] = "Page Down";
            uiArray[1203, Dest] = "Page Up";
            uiArray[1204, Dest] = "Down Arrow";
            uiArray[1205, Dest] = "Home";
            uiArray[1206, Dest] = "Up Arrow";
            uiArray[1207, Dest] = "Right Arrow";
            uiArray[1208, Dest] = "Page Up";
            uiArray[1209, Dest] = "Down Arrow";
            uiArray[1210, Dest] = "End";
            uiArray[1211, Dest] = "Up Arrow";
            uiArray[1212, Dest] = "Right Arrow";
            uiArray[1213, Dest] = "Left Arrow";
            uiArray[1214, Dest] = "Left Arrow";
            uiArray[1215, Dest] = "Home";

            // Row 1292 is written before 1216 and 1217. Row order in the method does not affect
            // the table.
            uiArray[1292, Dest] = "Custom";
            uiArray[1216, Dest] = "Alternative";
            uiArray[1217, Dest] = "Default";

            uiArray[1218, Dest] = "Last Slide";
            uiArray[1219, Dest] = "Next Slide";
            uiArray[1220, Dest] = "Previous Slide";
            uiArray[1221, Dest] = "First Slide";
            uiArray[1222, Dest] = "Last Item";
            uiArray[1223, Dest] = "Next Item";
            uiArray[1224, Dest] = "Previous Item";
            uiArray[1225, Dest] = "First Item";

            uiArray[1226, Dest] = "Action:";
            uiArray[1227, Dest] = "Cancel";
            uiArray[1228, Dest] = "OK";
            uiArray[1356, Dest] = "Apply";
            uiArray[1229, Dest] = "Change Location";
            uiArray[1230, Dest] = "Lookup Logo File";
            uiArray[1231, Dest] = "Vertical Alignment";

            // Rows 1362 and 1363 hold identical text. Each row is independent, so a file can
            // translate them differently.
            uiArray[1362, Dest] = "Screen Info";
            uiArray[1363, Dest] = "Screen Info";

            uiArray[1234, Dest] = "Scroll";
            uiArray[1235, Dest] = "Flash";
            uiArray[1236, Dest] = "Transparent";
            uiArray[1237, Dest] = "Vertical Alignment";
            uiArray[1238, Dest] = "Scroll";
            uiArray[1239, Dest] = "Flash";
            uiArray[1240, Dest] = "Transparent";
            uiArray[1241, Dest] = "Alert At Bottom of Screen";
            uiArray[1242, Dest] = "Scroll";
            uiArray[1243, Dest] = "Flash";
            uiArray[1244, Dest] = "Transparent";


            // Rows 6433 and 6434 belong to the 64xx band but are written here among the 12xx rows.
            // Only the index decides their tag.
            uiArray[6433, Dest] = "Right-To-Left";
            uiArray[6434, Dest] = "Right-To-Left";
            uiArray[1250, Dest] = "Notation Colour";
            uiArray[1364, Dest] = "Display Screen at all times";
            uiArray[1432, Dest] = "Full Screen Message";

            uiArray[1256, Dest] = "Align Left";
            uiArray[1257, Dest] = "Align Centre";
            uiArray[1258, Dest] = "Align Right";
            uiArray[1259, Dest] = "Align Top";
            uiArray[1260, Dest] = "Align Centre";
            uiArray[1261, Dest] = "Align Bottom";
            uiArray[1262, Dest] = "Text Colour";
            uiArray[1264, Dest] = "Font Size:";
            uiArray[1265, Dest] = "Show Chinese Format Buttons";
            uiArray[1349, Dest] = "Thumbnails Size:";

            uiArray[1355, Dest] = "Enable messaging";
            uiArray[1360, Dest] = "Flash new message";
            uiArray[1361, Dest] = "Stage Display Messaging";


            uiArray[1266, Dest] = "Clocks";

            // Rows 1296 to 1298 are written between 1266 and 1267. Rows 1295 and 1299 get no text
            // here.
            uiArray[1296, Dest] = "Clock 1";
            uiArray[1297, Dest] = "Clock 2";
            uiArray[1298, Dest] = "Clock 3";
            uiArray[1267, Dest] = "Transparent";


            uiArray[1274, Dest] = "Back Colour";
            uiArray[1275, Dest] = "Text Colour";
            uiArray[1268, Dest] = "Align Left";
            uiArray[1269, Dest] = "Align Centre";
            uiArray[1270, Dest] = "Align Right";
            uiArray[1271, Dest] = "Align Centre";
            uiArray[1272, Dest] = "Align Top";
            uiArray[1273, Dest] = "Align Bottom";
            uiArray[1293, Dest] = "Align Off Top";
            uiArray[1294, Dest] = "Align Off Bottom";
            uiArray[1276, Dest] = "Font Size:";

            uiArray[1277, Dest] = "Top Sidebar";
            uiArray[1278, Dest] = "Left Sidebar";
            uiArray[1279, Dest] = "Bottom Sidebar";
            uiArray[1280, Dest] = "Right Sidebar";
            // Rows 1281 to 1283 hold capo option labels. Row 1284 is skipped and stays "".
            uiArray[1281, Dest] = "Capo 0";
            uiArray[1282, Dest] = "Capo From Server";
            uiArray[1283, Dest] = "Capo from Song";

            uiArray[1285, Dest] = "Current Item";
            uiArray[1286, Dest] = "Schedule";
            uiArray[1287, Dest] = "Next Item";
            uiArray[1365, Dest] = "Messages";

            uiArray[1289, Dest] = "Sidebar Display Order:";

            uiArray[1290, Dest] = "Move Up";
            uiArray[1291, Dest] = "Move Down";


            uiArray[1310, Dest] = "Layout";
            uiArray[1311, Dest] = "Left-Right Sidebar";
            uiArray[1312, Dest] = "Top-Bottom Sidebar";
            uiArray[1313, Dest] = "Left-Bottom Sidebar";
            uiArray[1314, Dest] = "Right-Bottom Sidebar";

            uiArray[1320, Dest] = "Show Same Slide As Live Screen";
            uiArray[1321, Dest] = "Show One Verse";
            uiArray[1322, Dest] = "Show Complete Item";

            // Row 1323 is one long label. Its digits are plain text and nothing in this class
            // reads them as numbers.
            uiArray[1323, Dest] = "Maximum Number of Slides Displayed On Screen (0 = No Limit)";

            uiArray[1330, Dest] = "Subtitle Mode";
            uiArray[1331, Dest] = "Enable";
            uiArray[1347, Dest] = "Position";
            // The 0 and 100 in this text are part of the caption only. Nothing in this class
            // parses them.
            uiArray[1348, Dest] = "Height Position: 0=Bottom of screen, 100=Top of screen";

            uiArray[1350, Dest] = "Subtitles Expand Direction";
            uiArray[1351, Dest] = "Subtitles Expands Bottom Up";
            uiArray[1352, Dest] = "Subtitles Centered";
            uiArray[1353, Dest] = "Subtitles Expands Top Down";

            uiArray[1337, Dest] = "Font Size";
            uiArray[1367, Dest] = "Font Name";
            uiArray[1368, Dest] = "Region 1";
            uiArray[1369, Dest] = "Region 2";

            uiArray[1370, Dest] = "No Clock";
            uiArray[1371, Dest] = "12-Hour Clock";
            uiArray[1372, Dest] = "24-Hour Clock";

            // Rows 1408 to 1415 are written after 1372. Rows 1374 to 1407 that this method does
            // not write, such as 1375, stay "".
            uiArray[1408, Dest] = "Primary Monitor";
            uiArray[1409, Dest] = "None";
            uiArray[1410, Dest] = "Secondary Monitor";
            uiArray[1411, Dest] = "Setup:";
            uiArray[1412, Dest] = "Top:";
            uiArray[1413, Dest] = "Height:";
            uiArray[1414, Dest] = "Left:";
            uiArray[1415, Dest] = "Width:";

            uiArray[1452, Dest] = "No Stage Display";


            //User Messages

            uiArray[11003, Dest] = "There is already another database with the same name! Please try a different name.";
            // Messages 11003 to 11013 include {0} markers, which are stored literally. Row 11001
            // and 11002 get no text here.
            uiArray[11004, Dest] = "There are no Bibles to add - try clicking the 'Search' button first";
            uiArray[11005, Dest] = "Please select a Bible from the list to Add!";
            uiArray[11006, Dest] = "There are no Bibles to remove!";
            uiArray[11007, Dest] = "Please select a Bible from the list to Remove";
            uiArray[11008, Dest] = "Veldatra Formatted Bibles";
            uiArray[11009, Dest] = "Cannot Add in Bible.  There is already a file called '{0}' in the Bible Folder.";
            uiArray[11010, Dest] = "Error copying the Bible to the Bible Folder. Please make sure you have write permission to the Veldatra Bible Folder.";
            uiArray[11011, Dest] = "The Bible Filename '{0}' is already in Veldatra!";
            uiArray[11012, Dest] = "Error - Cannot access the Bible in the Bible Folder. Do you have write permission to the folder?";
            uiArray[11013, Dest] = "Error - Cannot access the Bible you wish to Add. Do you have write permission to the Bible?";

        }

        /// <summary>
        /// Writes the About window defaults, rows 1501 to 1511. Row 1506 holds a web address as
        /// plain text, stored and copied like any caption.
        /// </summary>
        public void Load_uiFrmAbout()
        {
            int Dest = 0;
            uiArray[1501, Dest] = "About Veldatra";

            uiArray[1502, Dest] = "System Info";

            uiArray[1503, Dest] = "OK";
            // Row 1504 is set to "", so it starts empty with DataPresent "" until a language file
            // fills it.
            uiArray[1504, Dest] = ""; //Description
            uiArray[1505, Dest] = "Use of Veldatra is subject to your agreement to the following End User Licence Agreement (EULA):";
            uiArray[1506, Dest] = "https://www.veldatra.example";




            uiArray[1507, Dest] = "Name Displayed at Startup:";
            uiArray[1508, Dest] = "Version";
            uiArray[1509, Dest] = "Copyright";
            // Row 1510 keeps its && as written. The stored value therefore has two ampersand
            // characters in a row.
            uiArray[1510, Dest] = "Veldatra provides screen projection for Christian Praise && Worship.";
            uiArray[1511, Dest] = "Date";
        }

        /// <summary>
        /// Writes three rows for the agreement dialog: 1551, 1554 and 1555. Rows 1552 and 1553 get
        /// no text here.
        /// </summary>
        public void Load_uiFrmAgreement()
        {
            int Dest = 0;
            uiArray[1551, Dest] = "Agreement to Use Veldatra";

            // The two leading spaces are kept, since nothing in this class trims DefaultEnglish.
            uiArray[1554, Dest] = "  I Agree. Continue To Veldatra";
            uiArray[1555, Dest] = "  I Do Not Agree. Exit Veldatra Now";

        }

        /// <summary>
        /// Writes rows 1601 to 1606 and two message rows, 11601 and 11602, into DefaultEnglish.
        /// </summary>
        public void Load_uiFrmBackground()
        {
            int Dest = 0;
            //Text String Starting Point
            uiArray[1601, Dest] = "Background Colours and Patterns";

            uiArray[1602, Dest] = "OK";

            uiArray[1603, Dest] = "Colour 1";
            uiArray[1604, Dest] = "Colour 2";
            uiArray[1605, Dest] = "Cancel";
            uiArray[1606, Dest] = "Patterns";



            //User Messages
            uiArray[11601, Dest] = "Select Default Background Colours and Pattern";
            // Row 11602 is the last row this method writes. Rows 11603 and above in this band stay
            // "".
            uiArray[11602, Dest] = "Background and Pattern for selected item";
        }

        /// <summary>
        /// Writes rows 1701 to 1704, 1751 and 1752, and the message row 11701. Row 1751 keeps a {0}
        /// marker inside quotes as written; the quotes are single quotes, so a language load's
        /// removal of double quotes does not touch them.
        /// </summary>
        public void Load_uiFrmBibleRename()
        {

            int Dest = 0;
            uiArray[1701, Dest] = "Rename Bible";
            uiArray[1702, Dest] = "Rename:";
            uiArray[1703, Dest] = "Cancel";
            uiArray[1704, Dest] = "OK";

            uiArray[1751, Dest] = "Rename '{0}' to:";
            uiArray[1752, Dest] = "Please enter a new Bible Name.";

            //User Messages
            uiArray[11701, Dest] = "Name already exists! Please try a different Bible Name.";

        }

        /// <summary>
        /// Writes four rows. Rows 1802 to 1804 are set to "", so only 1805 has English text and
        /// gets DataPresent 'Y' from the copy.
        /// </summary>
        public void Load_uiFrmLyricsMonitor()
        {

            int Dest = 0;

            //Main Title
            uiArray[1805, Dest] = "Stage Display";

            // The string literals here are written with no space after =. That makes no difference
            // to the value stored.
            uiArray[1802, Dest] ="";
            uiArray[1803, Dest] ="";
            uiArray[1804, Dest] ="";
        }

        /// <summary>
        /// Writes rows 1901 to 1906 and messages 11901 to 11903 into DefaultEnglish.
        /// </summary>
        public void Load_uiFrmCopy()
        {
            int Dest = 0;
            //Text String Starting Point
            uiArray[1901, Dest] = "Copy item(s) to another folder";
            uiArray[1902, Dest] = "Cancel";
            uiArray[1903, Dest] = "OK";
            // The value label1 is a control name. It is stored, copied and translatable like any
            // caption.
            uiArray[1904, Dest] = "label1";
            uiArray[1905, Dest] = "Copy To InfoScreen";
            uiArray[1906, Dest] = "Copy To Database Folder:";

            //User Messages
            uiArray[11901, Dest] = "You have selected {0} item(s) for Copy. Please select appropriate folder to copy the item(s) to, and then click OK.";
            uiArray[11902, Dest] = "Please select a folder to copy the items to!";
            uiArray[11903, Dest] = "There are no Databases enabled!";




        }

        /// <summary>
        /// Writes rows 2001 to 2006, 2051, 2053, 2055 and 2056, and messages 12007 to 12009. Rows
        /// 2052 and 2054 get no text here.
        /// </summary>
        public void Load_uiFrmCopyMoveExternal()
        {
            int Dest = 0;
            //Text String Starting Point
            uiArray[2001, Dest] = "External Files";
            uiArray[2002, Dest] = "Cancel";
            uiArray[2003, Dest] = "OK";
            uiArray[2004, Dest] = "label1";
            uiArray[2005, Dest] = "To Folder";
            uiArray[2006, Dest] = "To Database Folder:";
            uiArray[2051, Dest] = "Copy InfoScreen(s)";
            uiArray[2053, Dest] = "Move InfoScreen(s)";

            //User Messages
            uiArray[2055, Dest] = "You have selected {0} item(s) for copying. Please choose a folder to copy the item(s) to, and then click OK.";
            uiArray[2056, Dest] = "You have selected {0} item(s) for moving. Please choose a folder to move the item(s) to, and then click OK.";
            // Rows 12007 to 12009 are the only rows this method writes above 10000.
            uiArray[12007, Dest] = "Please select a database to copy to!";
            uiArray[12008, Dest] = "Please select a database to move to!";
            uiArray[12009, Dest] = "There are no Databases enabled!";

        }

        /// <summary>
        /// Writes rows 2101 to 2109, including a load-error message at 2109 that shares the caption
        /// band.
        /// </summary>
        public void Load_uiFrmEditBibleItem()
        {
            int Dest = 0;
            uiArray[2101, Dest] = "Edit Bible Item";
            uiArray[2102, Dest] = "Change Bible Passage Details";

            uiArray[2103, Dest] = "Region 1 Version:";
            uiArray[2104, Dest] = "Region 2 Version:";

            uiArray[2105, Dest] = "Cancel";
            uiArray[2106, Dest] = "OK";

            uiArray[2107, Dest] = "Bible Passage:";

            uiArray[2108, Dest] = "Swap Region1 with Region2";


            // Row 2109 is the last row this method writes. Its text is a full sentence, stored
            // like any label.
            uiArray[2109, Dest] = "Error encountered when loading Bible. Changes not saved.";
        }


        /// <summary>
        /// Writes three rows, 2201 to 2203.
        /// </summary>
        public void Load_uiFrmEditNotes()
        {
            int Dest = 0;
            //Text String Starting Point
            uiArray[2201, Dest] = "Edit Schedule Notes";
            uiArray[2202, Dest] = "Cancel";
            uiArray[2203, Dest] = "OK";
        }

        /// <summary>
        /// Writes rows in the band 4902 to 4920. Row 4920 is written first although it is the
        /// highest, and rows 4901, 4907, 4910 and 4911 get no text.
        /// </summary>
        public void Load_uiFrmAutoStart()
        {
            int Dest = 0;
            //Text String Starting Point
            uiArray[4920, Dest] = "Auto Start";
            // Rows 4902 and 4903 hold the same button words that many other loaders write under
            // their own rows. Those rows are translated separately.
            uiArray[4902, Dest] = "Cancel";
            uiArray[4903, Dest] = "OK";
            uiArray[4904, Dest] = "Set Auto Start Items";
            uiArray[4905, Dest] = "Schedule Items";
            uiArray[4906, Dest] = "Start Time";
            uiArray[4915, Dest] = "Auto Start Items";

            uiArray[4908, Dest] = "Add Selected item";
            uiArray[4909, Dest] = "Add All Items";
            uiArray[4913, Dest] = "Delete All";
            uiArray[4912, Dest] = "Use this Time when Adding";
            uiArray[4914, Dest] = "Load Auto Start Items Early (Seconds)";
            uiArray[4916, Dest] = "Sort items by Schedule Order";
            uiArray[4917, Dest] = "Sort items by Time";
            uiArray[4918, Dest] = "Sort items from Current Time";
            uiArray[4919, Dest] = "Re-Sort";
        }

        /// <summary>
        /// Writes rows between 2302 and 2356 and messages 12301 to 12312. Row 2317 is written first
        /// although it is not the lowest.
        /// </summary>
        public void Load_uiFrmExport()
        {
            int Dest = 0;
            //Text String Starting Point
            uiArray[2317, Dest] = "Export Databases";
            uiArray[2302, Dest] = "Close";
            uiArray[2303, Dest] = "Export";

            uiArray[2304, Dest] = "Tick All";
            uiArray[2305, Dest] = "List Items from Selected Databases";
            uiArray[2306, Dest] = "Items Added/Updated:";
            uiArray[2307, Dest] = "All Items";
            uiArray[2308, Dest] = "To:";
            uiArray[2309, Dest] = "From:";

            uiArray[2310, Dest] = "Select Database to Export";
            uiArray[2311, Dest] = "Tick All";
            uiArray[2312, Dest] = "Items Found:";

            uiArray[2313, Dest] = "Tick the items you wish to Export";
            uiArray[2314, Dest] = "ID";
            uiArray[2318, Dest] = "Author";
            uiArray[2315, Dest] = "Database";
            uiArray[2319, Dest] = "Filename";
            uiArray[2316, Dest] = "Export file name";
            uiArray[2351, Dest] = "No Items found";
            uiArray[2356, Dest] = "Overwrite";

            //User Messages
            uiArray[12301, Dest] = "{0} item(s) found : {1} ticked.";
            // Messages 12302 to 12312 are written in order after 12301. Those with {0} or {1}
            // markers keep them literally.
            uiArray[12302, Dest] = "You have not selected any database to export!";
            uiArray[12303, Dest] = "No items exported - the Items List is empty!";
            uiArray[12304, Dest] = "Please Tick the items you wish to export";
            uiArray[12305, Dest] = "This will overwrite the existing document '{0}' - OK to Continue?";
            uiArray[12306, Dest] = "For some reason, Windows could not create the file '{0}'. Export NOT done.";
            uiArray[12307, Dest] = "Export file NOT produced.";
            uiArray[12308, Dest] = "System Error: cannot create export database file. You may need to re-install Veldatra Software.";
            uiArray[12309, Dest] = "Export Completed. Total of {0} items exported to {1}";
            uiArray[12310, Dest] = "Error encountered when exporting to database file '{0}'. Export NOT completed.";
            uiArray[12311, Dest] = "Error encountered when trying to create export database file '{0}'. Export NOT completed.";
            uiArray[12312, Dest] = "Error encountered when trying to create export file '{0}'. Export NOT completed.";

        }

        /// <summary>
        /// Writes rows 2501 to 2529 and message 12501.
        /// </summary>
        public void Load_uiFrmFind()
        {
            int Dest = 0;
            uiArray[2501, Dest] = "Search for Veldatra Items";
            uiArray[2502, Dest] = "Folder Search";
            uiArray[2503, Dest] = "Restrict To";

            uiArray[2504, Dest] = "Timing:";
            uiArray[2505, Dest] = "With Notations";
            uiArray[2506, Dest] = "With Music File";

            uiArray[2507, Dest] = "Key:";
            uiArray[2508, Dest] = "Search On";

            uiArray[2509, Dest] = "Copyright";
            uiArray[2510, Dest] = "Author";

            uiArray[2511, Dest] = "Lic Admin";

            uiArray[2512, Dest] = "User Ref";

            uiArray[2513, Dest] = "Book Ref";

            uiArray[2514, Dest] = "Item No.";

            uiArray[2515, Dest] = "Contents";

            uiArray[2516, Dest] = "Title";
            uiArray[2517, Dest] = "Enter search phrase:";
            uiArray[2518, Dest] = "Search between";
            uiArray[2519, Dest] = "and";

            uiArray[2520, Dest] = "Bible Search";

            uiArray[2521, Dest] = "Match the phrase exactly";
            uiArray[2522, Dest] = "Match any of the words";
            uiArray[2523, Dest] = "Match all the words";

            uiArray[2524, Dest] = "Bible Version:";
            uiArray[2525, Dest] = "Book:";

            uiArray[2526, Dest] = "Enter search phrase:";

            uiArray[2527, Dest] = "Close";
            uiArray[2528, Dest] = "Search";
            uiArray[2529, Dest] = "Check All";

            //User Messages
            uiArray[12501, Dest] = "You have not selected any database to search!";
        }

        /// <summary>
        /// Writes rows between 2601 and 2677, plus message 12601. Rows 2664 and 2665 are written
        /// among lower numbers, and rows such as 2608, 2609 and 2644 get no text.
        /// </summary>
        public void Load_uiFrmGenerateDoc()
        {
            int Dest = 0;
            //Generate Document Page
            uiArray[2601, Dest] = "Generate RTF Document";
            uiArray[2602, Dest] = "Columns";
            uiArray[2603, Dest] = "Double";
            uiArray[2604, Dest] = "Single";
            uiArray[2605, Dest] = "Line Spacing";
            uiArray[2606, Dest] = "One item per Page";
            uiArray[2607, Dest] = "One blank line for each Screen Break";
            // Rows 2665 and 2664 are written in reverse order. Each still lands in its own row.
            uiArray[2665, Dest] = "Between Items:";
            uiArray[2664, Dest] = "Between Lines:";

            uiArray[2610, Dest] = "Text Pattern";
            uiArray[2611, Dest] = "Sequence";
            uiArray[2612, Dest] = "Basic";
            uiArray[2613, Dest] = "Capo 0";
            uiArray[2614, Dest] = "Timing";
            uiArray[2615, Dest] = "Printer Spaces";
            uiArray[2616, Dest] = "Capo";
            uiArray[2617, Dest] = "Key";
            uiArray[2618, Dest] = "Notations";

            uiArray[2619, Dest] = "Regions";
            uiArray[2620, Dest] = "Region 2";
            uiArray[2621, Dest] = "Region 1";
            uiArray[2622, Dest] = "Both";

            uiArray[2623, Dest] = "Save && Close";
            uiArray[2624, Dest] = "Close";
            uiArray[2625, Dest] = "Generate";

            uiArray[2626, Dest] = "Show Details";

            uiArray[2627, Dest] = "PreChorus Head.";
            uiArray[2628, Dest] = "User Ref";
            uiArray[2666, Dest] = "CCLI Song";
            uiArray[2629, Dest] = "Bridge Heading";
            uiArray[2630, Dest] = "Chorus Heading";
            uiArray[2631, Dest] = "Verse Heading";
            uiArray[2632, Dest] = "Book Ref";
            uiArray[2633, Dest] = "Copyright";
            uiArray[2634, Dest] = "Item Title";
            uiArray[2635, Dest] = "Item No.";
            uiArray[2636, Dest] = "Font Size";

            uiArray[2637, Dest] = "Notations:";
            uiArray[2638, Dest] = "Chorus/Bridge:";
            uiArray[2639, Dest] = "Verse:";
            uiArray[2640, Dest] = "Copyright/Ref:";
            uiArray[2641, Dest] = "Item Title:";
            uiArray[2642, Dest] = "Item Number:";

            uiArray[2643, Dest] = "Index Only";
            uiArray[2663, Dest] = "Titles && Ref";

            uiArray[2645, Dest] = "Size";
            uiArray[2646, Dest] = "Letter";
            uiArray[2647, Dest] = "A4";

            uiArray[2660, Dest] = "Page Margins";
            uiArray[2661, Dest] = "Gap";
            uiArray[2662, Dest] = "Footer Note";

            uiArray[2648, Dest] = "Add Printer Spaces";
            uiArray[2649, Dest] = "Set Notations Colour";
            uiArray[2650, Dest] = "Set Chorus/Bridge Colour";
            uiArray[2651, Dest] = "Set Verse Colour";
            uiArray[2652, Dest] = "Set Copyright/Ref Colour";
            uiArray[2653, Dest] = "Set Item Title Colour";
            uiArray[2654, Dest] = "Set Item Number Colour";

            uiArray[2667, Dest] = "No Index page";

            uiArray[2668, Dest] = "Index page at start of document";
            uiArray[2669, Dest] = "Index page at end of document";

            uiArray[2670, Dest] = "Show first line only for repeating chorus";

            uiArray[2671, Dest] = "Show all lines for repeating chorus";

            uiArray[2672, Dest] = "Intro Heading";
            uiArray[2673, Dest] = "End Heading";
            uiArray[2674, Dest] = "Tag Heading";

            uiArray[2675, Dest] = "Font Name For Each Item";
            uiArray[2676, Dest] = "Same As Database";
            uiArray[2677, Dest] = "Use One Font";

            //User Messages
            uiArray[12601, Dest] = "Error generating document {0}. The document might be opened - please close it first!";

        }

        /// <summary>
        /// Writes rows 2701 to 2721 and 2751, and messages 12701 and 12702. Row 2719 gets no text.
        /// </summary>
        public void Load_uiFrmGenerateHtmlDocument()
        {
            int Dest = 0;
            uiArray[2701, Dest] = "Generate HTML";

            uiArray[2702, Dest] = "Main Heading - (eg. XYZ Fellowship):";

            // The {0} marker in row 2703 is stored literally, and this class fills no markers.
            uiArray[2703, Dest] = "Web URL Main Heading (eg. {0}):";
            uiArray[2704, Dest] = "Secondary Heading (eg. List of Items)";
            uiArray[2705, Dest] = "Link to Music Files if available";
            uiArray[2706, Dest] = "Show Item Numbering";
            uiArray[2707, Dest] = "Show index.htm after generation";


            uiArray[2708, Dest] = "Show Book Reference";
            uiArray[2709, Dest] = "Show User Reference";
            uiArray[2720, Dest] = "Date:";
            uiArray[2721, Dest] = "CCLI Song";

            uiArray[2710, Dest] = "HTML Files";
            uiArray[2711, Dest] = "RTF Files";
            uiArray[2712, Dest] = "Close";
            uiArray[2713, Dest] = "Generate";

            uiArray[2714, Dest] = "Use Double Byte Files";
            uiArray[2715, Dest] = "Font Size:";
            uiArray[2716, Dest] = "Show Chorus in Italics";
            uiArray[2717, Dest] = "HTML style files";
            uiArray[2718, Dest] = "Rich Text Format Files with Notations (if any)";

            uiArray[2751, Dest] = "Generate HTML files for {0}";

            //User Messages
            uiArray[12701, Dest] = "NOTE: Generate will Delete ALL existing HTML files in: {0}";
            uiArray[12702, Dest] = "Error generating listing {0}. Document might be in use.";

        }


        /// <summary>
        /// Writes rows 6501 to 6522. Row 6515 gets no text and stays "".
        /// </summary>
        public void Load_uiFrmGenerateHtmlWebPages()
        {
            int Dest = 0;
            uiArray[6501, Dest] = "Generate HTML Web Pages";

            uiArray[6502, Dest] = "Main Heading - (eg. XYZ Fellowship):";

            uiArray[6503, Dest] = "Web URL Main Heading (eg. {0}):";
            uiArray[6504, Dest] = "Secondary Heading (eg. List of Worship Songs)";
            uiArray[6505, Dest] = "Link to Music Files if available";
            uiArray[6506, Dest] = "Show Song Numbering";
            uiArray[6507, Dest] = "Show index.htm after generation";


            uiArray[6508, Dest] = "Show Book Reference";
            uiArray[6509, Dest] = "Show User Reference";

            uiArray[6518, Dest] = "Date:";
            uiArray[6521, Dest] = "CCLI Song";

            uiArray[6510, Dest] = "HTML Files";
            uiArray[6511, Dest] = "RTF Files";
            uiArray[6512, Dest] = "Close";
            uiArray[6513, Dest] = "Generate";

            uiArray[6514, Dest] = "Use Double Byte Files";
            uiArray[6516, Dest] = "Show Chorus in Italics";
            uiArray[6517, Dest] = "Website formatted files successfully created at: {0}";
            uiArray[6519, Dest] = "Select Database:";
            uiArray[6520, Dest] = "Tick All";

            uiArray[6522, Dest] = "Open Output Folder";

        }

        /// <summary>
        /// Writes rows 6601 to 6607 and 6611 to 6613. Row 6601 and row 6602 hold the same text
        /// under separate rows.
        /// </summary>
        public void Load_uiFrmExportSchedule()
        {
            int Dest = 0;
            uiArray[6601, Dest] = "Export Schedule";

            uiArray[6602, Dest] = "Export Schedule";
            uiArray[6605, Dest] = "Export Package To";

            uiArray[6603, Dest] = "Export";
            uiArray[6604, Dest] = "Cancel";

            uiArray[6606, Dest] = "Select Export Folder";

            uiArray[6611, Dest] = "This will export the current schedule into a schedule package for use in veldatra on another computer.";
            uiArray[6612, Dest] = "After the schedule package is created, you should test it by importing it into veldatra on this computer.";
            uiArray[6613, Dest] = "To import a schedule package, use the 'Import Schedule' button, or drag and drop the package into the schedule window, or via Menu->Manage->Import Schedule.";

            uiArray[6607, Dest] = "The selected Export Folder does not exist. Please select a valid Export Folder.";

        }

        /// <summary>
        /// Writes rows 2801 to 2809, 2854 and 2856, and messages 12802 to 12807. Rows 12804 and
        /// 12806 get no text.
        /// </summary>
        public void Load_uiFrmDataFolderMissing()
        {
            int Dest = 0;
            //Text String Starting Point
            uiArray[2801, Dest] = "Loading Veldatra ... Data Folder Missing!";
            uiArray[2802, Dest] = "OK";

            // Row 2803 keeps its {0} marker and double space as written.
            uiArray[2803, Dest] = "The Veldatra Data Folder ({0}) is missing.  Please select one of the following options, amend if appropriate, and click OK.";
            uiArray[2804, Dest] = "Exit out of Veldatra";
            uiArray[2805, Dest] = "Convert Easislides v4 to Veldatra v5";
            uiArray[2806, Dest] = "Create/Use the Following Folder:";
            uiArray[2807, Dest] = "Data Folder Options";

            uiArray[2808, Dest] = "Select Location";
            uiArray[2809, Dest] = "Cancel";
            uiArray[2854, Dest] = "Create Folder";
            uiArray[2856, Dest] = "Please select a Folder from below to be the Veldatra Data Folder.";

            //User Messages
            uiArray[12802, Dest] = "Please select a valid folder location.";
            uiArray[12803, Dest] = "Folder {0} doesn't exist, do you want Veldatra to create it?";
            uiArray[12805, Dest] = "Folder NOT created as instructed - Please change your selection as appropriate.";

            uiArray[12807, Dest] = "Error encountered whilst creating folder: {0}. Make sure you have appropriate Windows permission to create the folder and try again.";
        }

        /// <summary>
        /// Writes rows 2871 to 2883. Row 2883 is written third although it is the highest.
        /// </summary>
        public void Load_uiFrmChooseDataFolder()
        {
            int Dest = 0;
            uiArray[2871, Dest] = "Relocate VeldatraData Folder";
            uiArray[2872, Dest] = "OK";
            uiArray[2883, Dest] = "Cancel";
            uiArray[2873, Dest] = "To relocate the VeldatraData Folder, use the folder icon to select the new parent folder then click OK. Veldatra will then start the process to relocate and shut down when done.";
            uiArray[2874, Dest] = "Choose new parent folder location";
            uiArray[2882, Dest] = "Select parent folder location";

            uiArray[2875, Dest] = "Please select the new parent folder to hold the subfolder: VeldatraData";

            uiArray[2876, Dest] = "Error copying the data file. Make sure you have write access to the destination location and you have sufficient space.";
            uiArray[2877, Dest] = "You haven't specified a new location!";
            uiArray[2878, Dest] = "Data Folder successfully relocated. Veldatra will now close. Please restart Veldatra again to use the new folder location. Note that the old data folder is still present and you should rename it";
            uiArray[2879, Dest] = "Veldatra will copy all its data and relocate to:";
            uiArray[2880, Dest] = "Veldatra will relocate to (no data will be copied):";
            uiArray[2881, Dest] = "Copy all data to the new location";
        }

        public void Load_uiFrmImport()
        {
            //Import File Page
            int Dest = 0;
            //Text String Starting Point
            uiArray[2936, Dest] = "Import Databases And Files";
            // Rows 2931 to 2936 are written after 2936, the first row of this method. Rows 2916 to
            // 2918 and 2927 to 2930 get no text.
            uiArray[2931, Dest] = "Import a File";
            uiArray[2932, Dest] = "Import Multiple Files";
            uiArray[2933, Dest] = "Online";
            uiArray[2934, Dest] = "Others Online";
            uiArray[2935, Dest] = "Websites";


            uiArray[2921, Dest] = "Import a File or a Database File into Veldatra";
            uiArray[2922, Dest] = "1. Select the File to import";
            uiArray[2923, Dest] = "2. Items Found in the File";
            uiArray[2924, Dest] = "3. Select Database to Import into";
            // Row 2905 is written as "", so it has no English caption and DataPresent "" after the
            // copy.
            uiArray[2905, Dest] = ""; //"Go";
            uiArray[2925, Dest] = "4. If same Title exists";
            uiArray[2926, Dest] = "5. Click the Import button to start the import.";
            uiArray[2907, Dest] = "IMPORT and REPLACE existing item.";
            uiArray[2908, Dest] = "IMPORT but also KEEP existing item";
            uiArray[2909, Dest] = "DO NOT Import the item";
            uiArray[2910, Dest] = "Close";
            uiArray[2911, Dest] = "Import";
            uiArray[2912, Dest] = "Item";
            uiArray[2913, Dest] = "Title";
            uiArray[2914, Dest] = "Status";
            uiArray[2915, Dest] = "Import file name";
            uiArray[2919, Dest] = "* Into a New Database";
            uiArray[2920, Dest] = "** Into Same Named Database";
            uiArray[2961, Dest] = "Completed";
            uiArray[2962, Dest] = "++ Imported as a New Item ++";
            uiArray[2963, Dest] = "** Existing Item in Database Replaced **";
            uiArray[2964, Dest] = "Not Imported";
            uiArray[2957, Dest] = "Importing...";
            uiArray[2958, Dest] = "Starting Import...";
            uiArray[2959, Dest] = "Item has No Title - Not Imported";
            uiArray[2960, Dest] = "Item exists in Database - NOT Imported";

            //User Messages
            uiArray[12901, Dest] = "There was an error reading the Import File - the file might not be a valid Veldatra File";
            uiArray[12917, Dest] = "Please specify an import file at Step 1.";
            uiArray[12918, Dest] = "The selected import file doesn't exist! Please re-select the import file Step 1.";
            uiArray[12919, Dest] = "Please select tick the items you wish to import at Step 2.";
            uiArray[12920, Dest] = "Please select a Database to Import your items at Step 3.";
            uiArray[12921, Dest] = "Sorry - Cannot find the Import File specified in Step 1.";

            uiArray[12907, Dest] = "Selected XML File is not formatted correctly for Veldatra use. Import NOT Done";
            uiArray[12908, Dest] = "No items were imported.";
            uiArray[12909, Dest] = "Imported one new item.";
            uiArray[12910, Dest] = "Imported {0} new items.";
            uiArray[12911, Dest] = "Replaced one existing item.";
            uiArray[12912, Dest] = "Replaced {0} existing items.";
            uiArray[12913, Dest] = "Cannot start Helper - Please specify an Access Database file.";
            uiArray[12914, Dest] = "Cannot start Helper - Please select a Databaseto Import Access database items into.";
            uiArray[12915, Dest] = "Cannot start Helper - The Access Database file specified does not exist - please select a valid import file!";
            uiArray[12916, Dest] = "Cannot start Helper - The specified file is not an Access Database file";

            //Import Multiple Files
            uiArray[2071, Dest] = "Select Location";
            // Rows 2071 to 2083 sit in a lower band than the rest of this method. They are written
            // only here.
            uiArray[2072, Dest] = "Import Muliple Files into Veldatra";
            uiArray[2073, Dest] = "1. Select the Windows Folder which contains the files you wish to import";
            uiArray[2074, Dest] = "2. Select Database to Import into";
            uiArray[2075, Dest] = "3. Click the Import button to start the import.";
            uiArray[2076, Dest] = "Please select the Windows Folder which contains the files you wish to import";

            uiArray[2077, Dest] = "No recognised files were found for import";
            uiArray[2078, Dest] = "Nothing Imported.  No recognised files were found in the source Windows Folder";
            uiArray[2079, Dest] = "Windows Folder not found! Please enter a valid Windows Folder";
            uiArray[2080, Dest] = "Successfully Imported:";
            uiArray[2081, Dest] = "Database:";
            uiArray[2082, Dest] = "Starting Import...";
            uiArray[2083, Dest] = "Total Items Found:";

        }

        public void Load_uiFrmImportAccessHelper()
        {
        }

        public void Load_uiFrmImportFolder()
        {
        }

        /// <summary>
        /// Writes rows 3201 to 3292 for the key list. Key names such as F5 or Esc are ordinary
        /// rows, and a language file can replace them unless the row is flagged as system.
        /// </summary>
        public void Load_uiFrmHelp()
        {
            int Dest = 0;

            // Keyboard Keys

            uiArray[3201, Dest] = "Keyboard Keys";
            uiArray[3202, Dest] = "Close";

            uiArray[3204, Dest] = "Restart Current Item";
            // Each action row is followed by its key row. The two are independent, so translating
            // one leaves the other as it was.
            uiArray[3205, Dest] = "F5";

            uiArray[3206, Dest] = "Media - Pause/Resume";
            uiArray[3207, Dest] = "M";

            uiArray[3208, Dest] = "Jump To Next Non-Rotating Item";
            uiArray[3209, Dest] = "J";

            uiArray[3210, Dest] = "Gap item On/Off";
            uiArray[3211, Dest] = "G";

            uiArray[3212, Dest] = "Reference On/Off";
            uiArray[3213, Dest] = "Z";

            uiArray[3214, Dest] = "Live Cam On/Off";
            uiArray[3215, Dest] = "F4";

            uiArray[3216, Dest] = "End Show";
            uiArray[3217, Dest] = "Vertical Alignment";

            uiArray[3218, Dest] = "Outline Font On/Off";
            uiArray[3219, Dest] = "Shadow Font On/Off";
            uiArray[3220, Dest] = "Region 1, 2 Contents";

            // Row 3221 holds several key names and quote characters in one string. Single quotes
            // survive a language load; double quotes would be removed.
            uiArray[3221, Dest] = "Esc, F12, '-'";
            uiArray[3222, Dest] = "V";
            uiArray[3223, Dest] = "O";
            uiArray[3224, Dest] = "S";
            uiArray[3225, Dest] = "R";

            uiArray[3226, Dest] = "Notations On/Off";

            uiArray[3228, Dest] = "Headings Style";

            uiArray[3291, Dest] = "Data Panel  On/Off";

            uiArray[3230, Dest] = "Auto Rotate On/Off";
            uiArray[3231, Dest] = "Traditional/Simplified Chinese";

            uiArray[3233, Dest] = "Clear Text On/Off";
            uiArray[3234, Dest] = "Black Screen On/Off";

            uiArray[3235, Dest] = "PreChorus1/2, Bridge1/2, Chorus2, Ending";
            uiArray[3236, Dest] = "Chorus";
            uiArray[3237, Dest] = "Verse 1 .. 9";
            uiArray[3242, Dest] = "N";
            uiArray[3244, Dest] = "H";
            uiArray[3245, Dest] = "D";
            uiArray[3246, Dest] = "A";
            uiArray[3247, Dest] = "F10";

            uiArray[3249, Dest] = "F3";
            uiArray[3250, Dest] = "F2";
            uiArray[3251, Dest] = "P, Q, B, W, T, E";

            uiArray[3252, Dest] = "0, C";
            uiArray[3253, Dest] = "1 .. 9";

            //Navigation Keys

            uiArray[3203, Dest] = "Home";
            // Row 3203 is written at the start of the navigation group though it sits below 3204
            // in number. Only the index matters.
            uiArray[3254, Dest] = "Up Arrow";
            uiArray[3255, Dest] = "Right Arrow";
            uiArray[3256, Dest] = "Left Arrow";
            uiArray[3257, Dest] = "Page Down";
            uiArray[3258, Dest] = "Page Up";
            uiArray[3259, Dest] = "End";
            uiArray[3260, Dest] = "Down Arrow";

            uiArray[3264, Dest] = "First Item";
            uiArray[3241, Dest] = "First Slide";
            uiArray[3240, Dest] = "Last Slide";
            uiArray[3263, Dest] = "Last Item";
            uiArray[3262, Dest] = "Previous Item";
            uiArray[3239, Dest] = "Previous Slide";
            uiArray[3238, Dest] = "Next Slide";
            uiArray[3261, Dest] = "Next item";

            //User Messages
            uiArray[3290, Dest] = "Single Monitor Mode show starting.{0}Press 'ESC' Key to quit Live Screen.{1}Press F1 Key to get a list of navigation keys.";
            // Row 3290 keeps both its {0} and {1} markers literally.
            uiArray[3292, Dest] = "OK";

        }

        /// <summary>
        /// Writes rows between 3401 and 3632, row 5632, and messages 13401 to 13403.
        /// </summary>
        public void Load_uiFrmInfoScreen()
        {
            int Dest = 0;
            uiArray[3401, Dest] = "InfoScreen";

            uiArray[3402, Dest] = "toolStrip1";

            uiArray[3403, Dest] = "toolStripButton5";
            uiArray[3404, Dest] = "Font Name";
            // Rows 3405 and 3406 hold numbers as text. Nothing here reads them as numbers.
            uiArray[3405, Dest] = "12";
            uiArray[3406, Dest] = "10";


            uiArray[3407, Dest] = "splitContainer1";

            // Rows 3408 and 3413 are set to "", so both get DataPresent "" from the English copy.
            uiArray[3408, Dest] = ""; //"Left Screen"

            uiArray[3409, Dest] = "&Copy";
            uiArray[3410, Dest] = "&Paste";

            uiArray[3411, Dest] = "Region 1";
            // Row 5632 sits in the 56xx band though it is written here, and no other loader writes
            // it.
            uiArray[5632, Dest] = "Region 1";

            uiArray[3412, Dest] = "Region 2";
            uiArray[3413, Dest] = ""; //"Right Screen"

            uiArray[3414, Dest] = "&Copy";
            uiArray[3415, Dest] = "&Paste";
            uiArray[3416, Dest] = "Region 2";

            uiArray[3417, Dest] = "Rotate Style";

            uiArray[3418, Dest] = "splitContainer2";

            uiArray[3419, Dest] = "Verses";
            uiArray[3420, Dest] = "Sequence";

            uiArray[3421, Dest] = "Length:";

            uiArray[3422, Dest] = "None";

            uiArray[3423, Dest] = "Media:";

            uiArray[3424, Dest] = "to view / listen to Media Backgrounds.";
            uiArray[3425, Dest] = "Please install";
            uiArray[3426, Dest] = "Windows Media Player 10 or DirectX 9";
            uiArray[3427, Dest] = "Position:";

            uiArray[3428, Dest] = "0:00";
            uiArray[3429, Dest] = "0:00";
            uiArray[3434, Dest] = "Volume";
            uiArray[3435, Dest] = "Clear All Timings";

            uiArray[3436, Dest] = "Sequence/Start mm:ss";

            uiArray[3437, Dest] = "Length:";
            uiArray[3438, Dest] = "Simple:";
            uiArray[3439, Dest] = "Sequence:";

            //Top Level Tags -- 
            uiArray[3440, Dest] = "menuStrip1";

            uiArray[3441, Dest] = "&File";

            uiArray[3442, Dest] = "&New";
            uiArray[3443, Dest] = "&Save";
            uiArray[3444, Dest] = "Save &As...";
            uiArray[3445, Dest] = "Save && &Exit";
            uiArray[3446, Dest] = "&Recent Edits";
            uiArray[3447, Dest] = "E&xit";
            uiArray[3448, Dest] = "&Tools";
            uiArray[3449, Dest] = "&Import...";

            uiArray[3450, Dest] = "&Word Wrap";

            uiArray[3451, Dest] = "Right-Click Chords &Menu";

            uiArray[3452, Dest] = "Transpose Chord &Down";
            uiArray[3453, Dest] = "Transpose Chord &Up";



            uiArray[3454, Dest] = "Show All &Buttons";

            //In Main Data Area
            uiArray[3455, Dest] = "splitContainer2";

            uiArray[3456, Dest] = "Verses";
            uiArray[3457, Dest] = "Sequence";
            uiArray[3458, Dest] = "...";
            uiArray[3459, Dest] = "...";
            uiArray[3460, Dest] = "...";
            uiArray[3461, Dest] = "...";

            uiArray[3462, Dest] = "Title:";
            uiArray[3463, Dest] = "Title2:";
            uiArray[3464, Dest] = "Author:";
            uiArray[3465, Dest] = "Copyright:";
            uiArray[3466, Dest] = "Format As Folder:";
            uiArray[3467, Dest] = "...";
            uiArray[3468, Dest] = "...";
            uiArray[3469, Dest] = "Capo:";
            uiArray[3470, Dest] = "User Ref:";
            uiArray[3632, Dest] = "CCLI Song";
            uiArray[3471, Dest] = "Admin 1:";
            uiArray[3472, Dest] = "2:";
            uiArray[3473, Dest] = "Key:";
            uiArray[3474, Dest] = "Timing:";
            uiArray[3475, Dest] = "Book Ref:";
            uiArray[3476, Dest] = "Item No.:";


            //Tool Strip - Only Highest level items initialised

            uiArray[3477, Dest] = "New Item";
            uiArray[3478, Dest] = "Save Item";
            uiArray[3479, Dest] = "Save and Exit";
            uiArray[3480, Dest] = "Import Word/Text File";

            uiArray[3481, Dest] = "Word Wrap";

            uiArray[3482, Dest] = "Right Click Chords Menu";

            uiArray[3483, Dest] = "Transpose Chord Down";
            uiArray[3484, Dest] = "Transpose Chord Up";

            // Rows 3630 and 3631 are written among the 348x rows. Row 3632 is written earlier in
            // this method.
            uiArray[3630, Dest] = "Convert copied in SongSelect lyrics in the region areas to Veldatra format.";
            uiArray[3631, Dest] = "First line of the content is assumed to be the title and will be removed during the conversion.";


            uiArray[3485, Dest] = "Font Name";

            //Main Screen 1 (Right) menu
            uiArray[3486, Dest] = "Font Size";
            uiArray[3487, Dest] = "Notation Size";

            uiArray[3488, Dest] = "Add";
            uiArray[3489, Dest] = "Smart Add";
            uiArray[3490, Dest] = "Move Item Up";
            uiArray[3491, Dest] = "Move Item Down";
            uiArray[3492, Dest] = "Delete";
            uiArray[3493, Dest] = "Select Location";

            //Main Screen 2 (Right) menu

            uiArray[3494, Dest] = "Move Item Up";
            uiArray[3495, Dest] = "Move Item Down";

            uiArray[3496, Dest] = "Move Item Up";
            uiArray[3497, Dest] = "Move Item Down";
            uiArray[3498, Dest] = "Delete";
            uiArray[3499, Dest] = "Look Up Title";
            uiArray[3500, Dest] = "Right-To-Left Text";
            uiArray[3501, Dest] = "Switch Trad/Simp Chinese";



            //Main Screen 1 (Right) Lyrics - Verse Screens Buttons
            uiArray[3505, Dest] = "Prechorus Indicator";
            uiArray[3506, Dest] = "Chorus Indicator";
            uiArray[3511, Dest] = "Bridge Indicator";
            uiArray[3503, Dest] = "Prechorus2 Indicator";
            uiArray[3504, Dest] = "Chorus2 Indicator";
            uiArray[3502, Dest] = "Bridge2 Indicator";

            uiArray[3552, Dest] = "Prechorus3 Indicator";
            uiArray[3553, Dest] = "Chorus3 Indicator";
            uiArray[3551, Dest] = "Bridge3 Indicator";
            uiArray[3555, Dest] = "Prechorus4 Indicator";
            uiArray[3556, Dest] = "Chorus4 Indicator";
            uiArray[3554, Dest] = "Bridge4 Indicator";

            uiArray[3507, Dest] = "Verses Format";
            uiArray[3508, Dest] = "New Screen Indicator";
            uiArray[3509, Dest] = "Notations Indicator (F8)";
            uiArray[3510, Dest] = "Ending Indicator";
            uiArray[3541, Dest] = "Intro Indicator";
            uiArray[3542, Dest] = "Tag Indicator";
            uiArray[3512, Dest] = "Verse Indicator";

            uiArray[3513, Dest] = "Undo";
            uiArray[3514, Dest] = "Redo";

            //New LiveShow and Data

            uiArray[3515, Dest] = "Right-To-Left Text";
            uiArray[3516, Dest] = "Switch Trad/Simp Chinese";

            uiArray[3519, Dest] = "Prechorus Indicator";
            uiArray[3521, Dest] = "Chorus Indicator";
            uiArray[3526, Dest] = "Bridge Indicator";
            uiArray[3518, Dest] = "Prechorus2 Indicator";
            uiArray[3522, Dest] = "Chorus2 Indicator";
            uiArray[3517, Dest] = "Bridge2 Indicator";

            uiArray[3558, Dest] = "Prechorus3 Indicator";
            uiArray[3559, Dest] = "Chorus3 Indicator";
            uiArray[3557, Dest] = "Bridge3 Indicator";
            uiArray[3561, Dest] = "Prechorus4 Indicator";
            uiArray[3562, Dest] = "Chorus4 Indicator";
            uiArray[3560, Dest] = "Bridge4 Indicator";

            uiArray[3520, Dest] = "Verses Format";
            uiArray[3523, Dest] = "New Screen Indicator";
            uiArray[3524, Dest] = "Notations Indicator (F8)";
            uiArray[3525, Dest] = "Ending Indicator";
            uiArray[3543, Dest] = "Intro Indicator";
            uiArray[3544, Dest] = "Tag Indicator";

            uiArray[3527, Dest] = "Verse Indicator";

            uiArray[3528, Dest] = "Undo";
            uiArray[3529, Dest] = "Redo";

            uiArray[3530, Dest] = "Highlight Next Slide";
            uiArray[3531, Dest] = "Highlight Previous Slide";
            uiArray[3532, Dest] = "Copy current position to next blank timing";
            uiArray[3533, Dest] = "Click to Store length";
            uiArray[3534, Dest] = "Optional Media File for Reference (Filename will not be saved)";
            uiArray[3535, Dest] = "Copy to next blank Position";
            uiArray[3536, Dest] = "Timing in seconds";

            uiArray[3537, Dest] = "Rotate each slide in equal seconds";

            // Rows 3541 to 3544 receive the same text they were given earlier in this method. The
            // later writes simply store it again.
            uiArray[3541, Dest] = "Intro Indicator";
            uiArray[3542, Dest] = "Tag Indicator";
            uiArray[3543, Dest] = "Intro Indicator";
            uiArray[3544, Dest] = "Tag Indicator";

            uiArray[3545, Dest] = "Swap Region 1 and Region 2 text";
            uiArray[3546, Dest] = "Set Format as Region 2";


            //Containers to skip for Language
            uiArray[3601, Dest] = "Region 1";
            uiArray[3602, Dest] = "Region 2";

            //Right-To-Left--------
            uiArray[3603, Dest] = "Right-To-Left Text On";



            //Main Title instead of Selected Item
            uiArray[3605, Dest] = "Save InfoScreen";

            //Booklet eg. Usage/Edit
            uiArray[3607, Dest] = "Capo";
            uiArray[3608, Dest] = "Title";
            uiArray[3609, Dest] = "Link Title";
            uiArray[3610, Dest] = "Copyright Info";
            uiArray[3611, Dest] = "Book Reference Info";
            uiArray[3612, Dest] = "Author Info";


            //Error -- 
            uiArray[3614, Dest] = "There are no contents to save!";
            uiArray[3615, Dest] = "Sequence contains Verse {0} which is not in the Contents!";
            uiArray[3616, Dest] = "Sequence contains a {0} which is not in the Contents!";
            uiArray[3617, Dest] = "REGION 2 indicator is not permitted - please remove";
            uiArray[3618, Dest] = "Duplicate Verse {0} indicator found - please amend.";
            uiArray[3619, Dest] = "Duplicate {0} indicator found - please amend.";
            uiArray[3620, Dest] = "Verse {0} indicator is missing.";
            uiArray[3621, Dest] = "Indicator is required Verse {0}";
            uiArray[3622, Dest] = "Indicator is required before the ";

            uiArray[3623, Dest] = "Stream";
            uiArray[3624, Dest] = "Copy";
            uiArray[3625, Dest] = "Paste";

            uiArray[3626, Dest] = "InfoScreen Saved";
            uiArray[3627, Dest] = "Pause";
            uiArray[3628, Dest] = "Play";
            uiArray[3629, Dest] = "Title Case";


            //For Dialog Boxes
            uiArray[13402, Dest] = "Do you wish to save the current InfoScreen?";
            uiArray[13403, Dest] = "Error encountered - InfoScreen NOT saved. Please make sure you have write access.";
            uiArray[13401, Dest] = "Item Number must be numeric and without spaces";
        }

        /// <summary>
        /// Writes rows 3701 to 3765 and messages 13701 to 13718. Row 3701 is set to "".
        /// </summary>
        public void Load_uiFrmManageItemLists()
        {
            int Dest = 0;

            // Row 3701 holds "", so after the English copy it has DataPresent "".
            uiArray[3701, Dest] = "";
            uiArray[3702, Dest] = "Add New";
            uiArray[3703, Dest] = "Rename";
            uiArray[3704, Dest] = "Delete";
            uiArray[3705, Dest] = "Close";
            uiArray[3706, Dest] = "Save As";
            uiArray[3707, Dest] = "Copy To";

            uiArray[3708, Dest] = "Templates";
            uiArray[3709, Dest] = "Load";
            uiArray[3710, Dest] = "Save As";
            uiArray[3711, Dest] = "Save Default";

            uiArray[3720, Dest] = "Load and Apply Template Settings";
            uiArray[3721, Dest] = "Save Settings as a Template";
            uiArray[3722, Dest] = "Save to default template";
            uiArray[3723, Dest] = "Copy Booklet to a New Schedule";
            uiArray[3724, Dest] = "Open Booklet templates folder";


            uiArray[3751, Dest] = "Manage Schedules";
            uiArray[3752, Dest] = "Manage Booklets";
            uiArray[3753, Dest] = "Worship Service";
            uiArray[3754, Dest] = "Schedule";
            uiArray[3755, Dest] = "Booklet";
            //UserMessage
            uiArray[3764, Dest] = "Overwrite";
            uiArray[3765, Dest] = "Load Booklet Settings from a Template";

            uiArray[13701, Dest] = "You have not selected a {0} to delete!";
            uiArray[13702, Dest] = "Really delete '{0}' {1}?";
            uiArray[13703, Dest] = "Error encountered whilst trying to delete the {0} - Please ensure you have delete access.";
            uiArray[13704, Dest] = "You have not selected a {0} to rename!";
            uiArray[13705, Dest] = "You have not selected a {0} to Save As!";
            uiArray[13706, Dest] = "You have not selected a {0} to Save To {1}";
            uiArray[13707, Dest] = "You have not selected a {0} to Save As a Template!";
            uiArray[13714, Dest] = "Please select a Booklet to save to the default template!";
            uiArray[13715, Dest] = "Apply template settings to";
            uiArray[13716, Dest] = "Done. Template settings applied to";
            uiArray[13708, Dest] = "There is already a template with the same name. Overwrite it?";
            uiArray[13709, Dest] = "Error Saving Template - cannot find the selected {0}!";
            uiArray[13710, Dest] = "Error Saving File, please make sure you have write access and try again";
            uiArray[13711, Dest] = "Done. Settings saved as a template";

            uiArray[13718, Dest] = "Save settings as a template";

            uiArray[13712, Dest] = "Done. Settings saved to the default template in the schedules templates folder";
            uiArray[13713, Dest] = "Save booklet settings to default template?";

            uiArray[13717, Dest] = "Done. Settings saved to the default template in the booklet templates folder";

        }

        /// <summary>
        /// Writes rows 3801 to 3867. Rows 3805 and 3822 to 3825 get no text.
        /// </summary>
        public void Load_uiFrmMediaPlayerControl()
        {
            int Dest = 0;
            uiArray[3801, Dest] = "Assign Media";
            uiArray[3802, Dest] = "Settings";
            uiArray[3803, Dest] = "N/A";

            uiArray[3804, Dest] = "Resolution:";
            uiArray[3806, Dest] = "None";

            uiArray[3807, Dest] = "Media:";
            uiArray[3808, Dest] = "to view / listen to Media Backgrounds.";
            uiArray[3809, Dest] = "Windows Media Player or DirectX";

            uiArray[3810, Dest] = "Please install";
            uiArray[3811, Dest] = "Repeat";

            uiArray[3812, Dest] = "0:00";
            uiArray[3813, Dest] = "0:00";
            uiArray[3814, Dest] = "Position:";
            uiArray[3815, Dest] = "Duration:";

            uiArray[3816, Dest] = "Balance:";
            uiArray[3817, Dest] = "R";
            uiArray[3818, Dest] = "L";
            uiArray[3819, Dest] = "Volume:";
            uiArray[3820, Dest] = "Max";
            uiArray[3821, Dest] = "Mute";
            uiArray[3838, Dest] = "Mute Preview During Live Show";



            uiArray[3826, Dest] = "Min";
            uiArray[3827, Dest] = "Cancel";
            uiArray[3828, Dest] = "OK";

            uiArray[3829, Dest] = "Source Option";
            uiArray[3830, Dest] = "4:";
            uiArray[3831, Dest] = "3:";
            uiArray[3832, Dest] = "2:";
            uiArray[3833, Dest] = "1:";
            // Row 3834 holds a single space. That is not empty, so the English copy marks it
            // DataPresent 'Y'.
            uiArray[3834, Dest] = " ";
            uiArray[3835, Dest] = "No Media";
            uiArray[3836, Dest] = "Live Feed from:";
            uiArray[3837, Dest] = "Media File Location";

            uiArray[3861, Dest] = "Assign Media";
            uiArray[3862, Dest] = "Assign Media for {0}";
            uiArray[3863, Dest] = "Assign Media - Default Settings";

            uiArray[3864, Dest] = "Play Media File based on Item Title (if any)";

            uiArray[3865, Dest] = "Pause";
            uiArray[3866, Dest] = "Play";

            uiArray[3867, Dest] = "Streaming Contents";
        }

        /// <summary>
        /// Writes rows 3901 to 3904 and messages 13901 to 13903.
        /// </summary>
        public void Load_uiFrmMove()
        {
            int Dest = 0;
            uiArray[3901, Dest] = "Move item(s) to another folder";
            uiArray[3902, Dest] = "Cancel";
            uiArray[3903, Dest] = "OK";
            uiArray[3904, Dest] = "label1";

            uiArray[13901, Dest] = "You have selected {0} item(s) for Moving. Please choose a folder to move the item(s) to, and then click OK.";
            uiArray[13902, Dest] = "Please select a database to move the items into!";
            uiArray[13903, Dest] = "There are no Databases enabled!";
        }


        /// <summary>
        /// Writes rows 3951 to 3967 for the language chooser. Row 3964 gets no text.
        /// </summary>
        public void Load_uiFrmSelectLanguage()
        {
            int Dest = 0;
            uiArray[3951, Dest] = "Select Interface Language";
            uiArray[3952, Dest] = "Get latest languages online...";
            uiArray[3953, Dest] = "OK";
            uiArray[3954, Dest] = "Cancel";

            uiArray[3955, Dest] = "Error Getting Languages";
            uiArray[3956, Dest] = "Could not download languages. Make sure you have internet access and you are running the latest version of veldatra, or try again later.";
            uiArray[3957, Dest] = "Language";
            uiArray[3958, Dest] = "Filename";
            uiArray[3959, Dest] = "Version";
            uiArray[3960, Dest] = "Date";
            uiArray[3961, Dest] = "Author";

            uiArray[3962, Dest] = "Open Languages Folder";
            uiArray[3963, Dest] = "Refresh Languages list";
            uiArray[3965, Dest] = "Delete Selected Language";
            uiArray[3966, Dest] = "Delete Selected Languages";
            uiArray[3967, Dest] = "Please select only one language";
        }

        /// <summary>
        /// Writes rows 4001 to 4048 and status rows 14001 to 14007. Row 14004 gets no text.
        /// </summary>
        public void Load_uiFrmMulticastSettings()
        {
            int Dest = 0;
            uiArray[4001, Dest] = "Multicast Settings";
            uiArray[4002, Dest] = "Cancel";
            uiArray[4003, Dest] = "OK";

            uiArray[4004, Dest] = "Server Details";
            // Row 4005 holds an address as display text. It is stored and translated like any
            // caption.
            uiArray[4005, Dest] = "127.0.0.1";
            uiArray[4006, Dest] = "IP:";
            uiArray[4042, Dest] = "Stage Display Clients:";
            uiArray[4008, Dest] = "Maximum:";
            uiArray[4009, Dest] = "Port Number:";
            uiArray[4010, Dest] = "Transmit Multicast";

            uiArray[4011, Dest] = "*";

            uiArray[4013, Dest] = "Password:";

            uiArray[4015, Dest] = "STOPPED";

            uiArray[4016, Dest] = "Clients:";
            uiArray[4017, Dest] = "Status:";

            uiArray[4043, Dest] = "Enable Stage Display Multicast";
            uiArray[4019, Dest] = "Live Screen Clients:";

            uiArray[4020, Dest] = "Show Password";
            uiArray[4021, Dest] = "Start"; //"Connect" here

            uiArray[4024, Dest] = "Clients:";
            uiArray[4025, Dest] = "Status:";
            uiArray[4026, Dest] = "Password:";
            uiArray[4027, Dest] = "Enable Live Screen Multicast";
            uiArray[4028, Dest] = "Port Number:";
            uiArray[4029, Dest] = "Maximum Clients:";
            uiArray[4030, Dest] = "(Controller)";
            uiArray[4031, Dest] = "(Controller)";


            //UserMessage
            uiArray[14001, Dest] = "STOP";
            uiArray[14002, Dest] = "STOPPED";
            uiArray[14003, Dest] = "Start";
            uiArray[14006, Dest] = "RUNNING";

            uiArray[14005, Dest] = "UNKNOWN";
            uiArray[14007, Dest] = "Stopping...";

            uiArray[4044, Dest] = "Stage Display:";
            uiArray[4033, Dest] = "Start";
            uiArray[4034, Dest] = "Stop";
            uiArray[4035, Dest] = "Settings";
            uiArray[4036, Dest] = "Live Screen:";
            uiArray[4037, Dest] = "Start";
            uiArray[4038, Dest] = "Stop";
            uiArray[4039, Dest] = "Settings";


            uiArray[4041, Dest] = "Note: Video is not supported in Multicast";
            uiArray[4045, Dest] = "Transmit to Local Area Network";

            uiArray[4046, Dest] = "Transmit";
            uiArray[4047, Dest] = "Receive Stage";
            uiArray[4048, Dest] = "Receive Live";
        }

        /// <summary>
        /// Writes two rows, 4101 and 4102. The space before the comma in the index changes nothing.
        /// </summary>
        public void Load_uiFrmPopupText()
        {
            int Dest = 0;
            uiArray[4101 , Dest] = "Cancel";
            uiArray[4102, Dest] = "OK";
        }

        /// <summary>
        /// Writes rows 4301 to 4310 and 4354, and messages 14301 to 14303. Row 4308 is set to "".
        /// </summary>
        public void Load_uiFrmRecoverDeleted()
        {
            int Dest = 0;
            uiArray[4301 , Dest] = "Recover Deleted Items";

            uiArray[4302 , Dest] = "Close";
            uiArray[4303 , Dest] = "Recover";
            uiArray[4304 , Dest] = "Title";
            uiArray[4305 , Dest] = "Author";

            uiArray[4306 , Dest] = "Restore To";
            uiArray[4307 , Dest] = "Deleted (Y-M-D)";
            uiArray[4308 , Dest] = ""; //"Database"

            uiArray[4309 , Dest] = "Tick All";
            uiArray[4310 , Dest] = "Tick the items you wish to restore and then click 'Recover':";



        
            uiArray[4354, Dest] = "{0} items listed / {1} ticked for recovery.";

            //UserMessage
            uiArray[14301, Dest] = "Recover the Ticked item(s) to their Database?";
            uiArray[14302, Dest] = "Recover Item(s)";
            uiArray[14303, Dest] = "Not all the ticked items were recovered, please try again";
        }


        /// <summary>
        /// Writes rows 4401 to 4404. Row 4404 is set to "".
        /// </summary>
        public void Load_uiFrmRegister()
        {
            int Dest = 0;
            uiArray[4401 , Dest] = "Register Use of Veldatra";

            uiArray[4402 , Dest] = "Close";
            uiArray[4403, Dest] = "Register...";
            uiArray[4404, Dest] = "";
        }

        /// <summary>
        /// Writes rows between 4502 and 4556 and messages 14502 and 14503. Rows 4510 to 4512 are
        /// set to "".
        /// </summary>
        public void Load_uiFrmReceiveStageDisplay()
        {
            int Dest = 0;
            uiArray[4521 , Dest] = "Remote Stage Display";

            uiArray[4502 , Dest] = "Press F1 to Connect";
            uiArray[4503 , Dest] = "or F2 for Settings";
            uiArray[4517 , Dest] = "or F5 to Reload";
            uiArray[4504 , Dest] = "or 'Esc' To Exit";

            uiArray[4510 , Dest] = "";
            uiArray[4511 , Dest] = "";
            uiArray[4512 , Dest] = ""; //"Time"
            uiArray[4513 , Dest] = "X";
            uiArray[4514 , Dest] = "Not Connected";
            uiArray[4519 , Dest] = "Message:";
            uiArray[4520 , Dest] = "Presets:";
            uiArray[4518 , Dest] = "Capo";
            uiArray[4553 , Dest] = "Connected!";
            uiArray[4554 , Dest] = "Connected";
            uiArray[4555 , Dest] = "Not Connected!";
            uiArray[4556 , Dest] = "Multicast ended by Server";

            //UserMessage
            uiArray[14503, Dest] = "Please specify the IP Address for the Multicast Stage Display you wish to receive.";
            uiArray[14502, Dest] = "Connection failed, is Multicast Service running?";
        }

        /// <summary>
        /// Writes rows 4602 to 4618. Row 4618 is written first.
        /// </summary>
        public void Load_uiFrmReceiveStageDisplaySettings()
        {
            int Dest = 0;
            uiArray[4618, Dest] = "Remote Stage Display Settings";

            uiArray[4602 , Dest] = "Connection Settings";

            uiArray[4603 , Dest] = "Multicast Server IP:";
            uiArray[4604 , Dest] = "*";
            uiArray[4605 , Dest] = "Password:";
            uiArray[4616 , Dest] = "My Nickname:";


            uiArray[4606 , Dest] = "Port Number:";
            uiArray[4607 , Dest] = "Selected Colour";
            uiArray[4608 , Dest] = "Back Colour";
            uiArray[4609 , Dest] = "Text Colour";
            uiArray[4610 , Dest] = "Notation Colour";
            uiArray[4611 , Dest] = "Show Notations";

            uiArray[4612 , Dest] = "Main Font Size:";

            uiArray[4613 , Dest] = "Display Settings";

            uiArray[4614 , Dest] = "Cancel";
            uiArray[4615 , Dest] = "OK";
            uiArray[4617 , Dest] = "Assign Message Buttons";
        }

        /// <summary>
        /// Writes rows 4701 to 4705 and 4753 to 4755, and messages 14701 and 14702.
        /// </summary>
        public void Load_uiFrmReceiveLiveShow()
        {
            int Dest = 0;
            uiArray[4701 , Dest] = "Remote Live Screen";

            uiArray[4702 , Dest] = "Press F1 to Connect";
            uiArray[4703 , Dest] = "or F2 for Settings";
            uiArray[4705 , Dest] = "or F5 to Reload";
            uiArray[4704 , Dest] = "or 'Esc' To Exit";

            uiArray[4753, Dest] = "Connected!";
            uiArray[4754, Dest] = "Connected";
            uiArray[4755, Dest] = "Not Connected!";


            //UserMessage
            uiArray[14701, Dest] = "Please specify the IP Address for the Multicast Live Screen you wish to receive.";
            uiArray[14702, Dest] = "Connection failed, is Multicast Service running?";
        }

        /// <summary>
        /// Writes rows 4801 to 4806 and 4813 to 4815. Rows 4807 to 4812 get no text.
        /// </summary>
        public void Load_uiFrmReceiveLiveShowSettings()
        {
            int Dest = 0;
            uiArray[4801, Dest] = "Remote Live Screen Settings";

            uiArray[4802 , Dest] = "Connection Settings";

            uiArray[4803 , Dest] = "Multicast Server IP:";
            uiArray[4804 , Dest] = "*";
            uiArray[4805 , Dest] = "Password:";

            uiArray[4806 , Dest] = "Port Number:";


            uiArray[4813 , Dest] = "Available Function Keys";
            uiArray[4814 , Dest] = "Cancel";
            uiArray[4815 , Dest] = "OK";
        }

        /// <summary>
        /// Writes rows between 5001 and 5232 and messages 15201 to 15204 for the item editor. Rows
        /// 5031 and 5036 are set to "".
        /// </summary>
        public void Load_uiFrmEditItem()
        {
            int Dest = 0;
            uiArray[5001, Dest] = "Edit Database Item";

            uiArray[5002, Dest] = "toolStrip1";

            uiArray[5003, Dest] = "toolStripButton5";
            uiArray[5004, Dest] = "Font Name";
            uiArray[5005, Dest] = "12";
            uiArray[5006, Dest] = "10";

            uiArray[5007, Dest] = "statusStrip1";
            uiArray[5008, Dest] = "Database Item";

            uiArray[5009, Dest] = "...";
            uiArray[5010, Dest] = "...";
            uiArray[5011, Dest] = "...";
            uiArray[5012, Dest] = "...";

            uiArray[5013, Dest] = "Database:";

            uiArray[5014, Dest] = "Title:";
            uiArray[5015, Dest] = "Title2:";

            uiArray[5016, Dest] = "Author:";
            uiArray[5017, Dest] = "Copyright:";
            uiArray[5018, Dest] = "2:";

            uiArray[5019, Dest] = "Key:";
            uiArray[5020, Dest] = "Timing:";
            uiArray[5021, Dest] = "...";
            uiArray[5022, Dest] = "...";



            uiArray[5023, Dest] = "Book Ref:";

            uiArray[5024, Dest] = "Item No.:";
            uiArray[5025, Dest] = "Capo:";
            uiArray[5026, Dest] = "User Ref:";
            uiArray[5231, Dest] = "CCLI Song";
            uiArray[5027, Dest] = "Admin 1:";

            uiArray[5028, Dest] = "Verses";
            uiArray[5029, Dest] = "Sequence";

            uiArray[5030, Dest] = "splitContainer1";
            // Rows 5031 and 5036 hold "", so both end the English copy with DataPresent "".
            uiArray[5031, Dest] = ""; //"Left Screen"
            uiArray[5032, Dest] = "&Copy";
            uiArray[5033, Dest] = "&Paste";
            uiArray[5034, Dest] = "Region 1";
            uiArray[5232, Dest] = "Region 1";
            uiArray[5035, Dest] = "Region 2";
            uiArray[5036, Dest] = ""; //"Right Screen"
            uiArray[5037, Dest] = "&Copy";
            uiArray[5038, Dest] = "&Paste";

            uiArray[5039, Dest] = "Region 2";
            uiArray[5040, Dest] = "Rotate Style";


            uiArray[5041, Dest] = "splitContainer2";

            uiArray[5042, Dest] = "Verses";
            uiArray[5043, Dest] = "Sequence";
            uiArray[5044, Dest] = "Length:";

            uiArray[5045, Dest] = "None";

            uiArray[5046, Dest] = "Media:";

            uiArray[5047, Dest] = "to view / listen to Media Backgrounds.";
            uiArray[5048, Dest] = "Please install";
            uiArray[5049, Dest] = "Windows Media Player 10 or DirectX 9";
            uiArray[5050, Dest] = "Position:";
            uiArray[5051, Dest] = "0:00";
            uiArray[5056, Dest] = "Volume";
            uiArray[5057, Dest] = "0:00";
            uiArray[5058, Dest] = "Clear All Timings";

            uiArray[5059, Dest] = "Sequence/Start mm:ss";

            uiArray[5060, Dest] = "Length:";
            uiArray[5061, Dest] = "Simple:";
            uiArray[5062, Dest] = "Sequence:";

            //Top Level Tags -- 
            uiArray[5063, Dest] = "menuStrip1";

            uiArray[5064, Dest] = "&File";

            uiArray[5065, Dest] = "&New";
            uiArray[5066, Dest] = "&Save";
            uiArray[5067, Dest] = "Save && &Exit";
            uiArray[5068, Dest] = "&Recent Edits";
            uiArray[5069, Dest] = "E&xit";
            uiArray[5070, Dest] = "&Tools";
            uiArray[5071, Dest] = "&Import...";

            uiArray[5072, Dest] = "&Word Wrap";

            uiArray[5073, Dest] = "Right-Click Chords &Menu";

            uiArray[5074, Dest] = "Transpose Chord &Down";
            uiArray[5075, Dest] = "Transpose Chord &Up";

            uiArray[5076, Dest] = "splitContainer2";

            uiArray[5077, Dest] = "New Item";
            uiArray[5078, Dest] = "Save Item";
            uiArray[5079, Dest] = "Save and Exit";
            uiArray[5080, Dest] = "Import Word/Text File";
            uiArray[5081, Dest] = "Word Wrap";
            uiArray[5082, Dest] = "Right Click Chords Menu";
            uiArray[5083, Dest] = "Transpose Chord Down";
            uiArray[5084, Dest] = "Transpose Chord Up";

            uiArray[5138, Dest] = "Convert copied in SongSelect lyrics in the region areas to Veldatra format.";
            uiArray[5139, Dest] = "First line of the content is assumed to be the title and will be removed during the conversion.";

            uiArray[5085, Dest] = "Font Name";

            uiArray[5086, Dest] = "Font Size";
            uiArray[5087, Dest] = "Notation Size";
            uiArray[5088, Dest] = "Look Up Title";

            uiArray[5089, Dest] = "Add";
            uiArray[5090, Dest] = "Smart Add";
            uiArray[5091, Dest] = "Move Item Up";
            uiArray[5092, Dest] = "Move Item Down";
            uiArray[5093, Dest] = "Delete";

            uiArray[5094, Dest] = "Add";
            uiArray[5095, Dest] = "Smart Add";
            uiArray[5096, Dest] = "Move Item Up";
            uiArray[5097, Dest] = "Move Item Down";
            uiArray[5098, Dest] = "Delete";
            uiArray[5099, Dest] = "Select Location";

            uiArray[5100, Dest] = "Right-To-Left Text";
            uiArray[5101, Dest] = "Switch Trad/Simp Chinese";



            //Main Screen 1 (Right) Lyrics - Verse Screens Buttons
            uiArray[5105, Dest] = "Prechorus Indicator";
            uiArray[5106, Dest] = "Chorus Indicator";
            uiArray[5111, Dest] = "Bridge Indicator";
            uiArray[5103, Dest] = "Prechorus2 Indicator";
            uiArray[5104, Dest] = "Chorus2 Indicator";
            uiArray[5102, Dest] = "Bridge2 Indicator";

            uiArray[5152, Dest] = "Prechorus3 Indicator";
            uiArray[5153, Dest] = "Chorus3 Indicator";
            uiArray[5151, Dest] = "Bridge3 Indicator";
            uiArray[5155, Dest] = "Prechorus4 Indicator";
            uiArray[5156, Dest] = "Chorus4 Indicator";
            uiArray[5154, Dest] = "Bridge4 Indicator";

            uiArray[5107, Dest] = "Verses Format";
            uiArray[5108, Dest] = "New Screen Indicator";
            uiArray[5109, Dest] = "Notations Indicator (F8)";
            uiArray[5110, Dest] = "Ending Indicator";
            uiArray[5141, Dest] = "Intro Indicator";
            uiArray[5142, Dest] = "Tag Indicator";
            uiArray[5112, Dest] = "Verse Indicator";

            uiArray[5113, Dest] = "Undo";
            uiArray[5114, Dest] = "Redo";

            //New LiveShow and Data

            uiArray[5115, Dest] = "Right-To-Left Text";
            uiArray[5116, Dest] = "Switch Trad/Simp Chinese";

            uiArray[5119, Dest] = "Prechorus Indicator";
            uiArray[5121, Dest] = "Chorus Indicator";
            uiArray[5126, Dest] = "Bridge Indicator";
            uiArray[5118, Dest] = "Prechorus2 Indicator";
            uiArray[5122, Dest] = "Chorus2 Indicator";
            uiArray[5117, Dest] = "Bridge2 Indicator";

            uiArray[5158, Dest] = "Prechorus3 Indicator";
            uiArray[5159, Dest] = "Chorus3 Indicator";
            uiArray[5157, Dest] = "Bridge3 Indicator";
            uiArray[5161, Dest] = "Prechorus4 Indicator";
            uiArray[5162, Dest] = "Chorus4 Indicator";
            uiArray[5160, Dest] = "Bridge4 Indicator";

            uiArray[5120, Dest] = "Verses Format";
            uiArray[5123, Dest] = "New Screen Indicator";
            uiArray[5124, Dest] = "Notations Indicator (F8)";
            uiArray[5125, Dest] = "Ending Indicator";
            uiArray[5143, Dest] = "Intro Indicator";
            uiArray[5144, Dest] = "Tag Indicator";
            uiArray[5127, Dest] = "Verse Indicator";

            uiArray[5128, Dest] = "Undo";
            uiArray[5129, Dest] = "Redo";

            uiArray[5130, Dest] = "Highlight Next Slide";
            uiArray[5131, Dest] = "Highlight Previous Slide";
            uiArray[5132, Dest] = "Copy current position to next blank timing";
            uiArray[5133, Dest] = "Click to Store length";
            uiArray[5134, Dest] = "Optional Media File for Reference (Filename will not be saved)";
            uiArray[5135, Dest] = "Copy to next blank Position";
            uiArray[5136, Dest] = "Timing in seconds";

            uiArray[5137, Dest] = "Rotate each slide in equal seconds";

            uiArray[5145, Dest] = "Swap Region 1 and Region 2 text";
            uiArray[5146, Dest] = "Set Format as Region 2";


            //Containers to skip for Language
            uiArray[5201, Dest] = "Region 1";
            uiArray[5202, Dest] = "Region 2";

            //Right-To-Left--------
            uiArray[5203, Dest] = "Right-To-Left Text On";



            //Booklet eg. Usage/Edit
            uiArray[5207, Dest] = "Capo";
            uiArray[5208, Dest] = "There is no Item Title!";
            uiArray[5209, Dest] = "Item Title";
            uiArray[5210, Dest] = "Link Title";
            uiArray[5211, Dest] = "Copyright Info";
            uiArray[5212, Dest] = "Book Reference Info";
            uiArray[5213, Dest] = "Author Info";

            //Error -- 
            uiArray[5215, Dest] = "There are no contents to save!";
            uiArray[5216, Dest] = "Sequence contains Verse {0} which is not in the contents!";
            uiArray[5217, Dest] = "Sequence contains a {0} which is not in the contents!";
            uiArray[5218, Dest] = "REGION 2 indicator is not permitted - please remove";
            uiArray[5219, Dest] = "Duplicate Verse {0} indicator found - please amend.";
            uiArray[5220, Dest] = "Duplicate {0} indicator found - please amend.";
            uiArray[5221, Dest] = "Verse {0} indicator is missing.";
            uiArray[5222, Dest] = "Indicator is required before Verse {0}";
            uiArray[5223, Dest] = "Indicator is required before the ";

            uiArray[5224, Dest] = "Stream";
            uiArray[5225, Dest] = "Copy";
            uiArray[5226, Dest] = "Paste";

            uiArray[5227, Dest] = "Item Saved";
            uiArray[5228, Dest] = "Pause";
            uiArray[5229, Dest] = "Play";
            uiArray[5230, Dest] = "Title Case";


            //For Dialog Boxes
            uiArray[15201, Dest] = "Item Number must be numeric and without spaces";
            uiArray[15203, Dest] = "Do you wish to save the new Item {0} to the Database?";
            uiArray[15202, Dest] = "Do you wish to save the changes you have made to {0}?";
            uiArray[15204, Dest] = "Error encountered - Item NOT saved.";
        }

        /// <summary>
        /// Writes rows 5301 to 5333. Rows 5302, 5307 and 5314 to 5317 get no text.
        /// </summary>
        public void Load_uiFrmShowAlert()
        {
            int Dest = 0;
            uiArray[5301, Dest] = "Message Pad";

            uiArray[5331, Dest] = "General Message";
            uiArray[5303, Dest] = "Clear History";
            uiArray[5304, Dest] = "Alert:";
            uiArray[5305, Dest] = "Go Live";
            uiArray[5306, Dest] = "Stop Alert";

            uiArray[5332, Dest] = "Prefix Message";
            uiArray[5308, Dest] = "Clear History";
            uiArray[5309, Dest] = "Stop Alert";
            uiArray[5310, Dest] = "Alert:";
            uiArray[5311, Dest] = "Prefix:";
            uiArray[5312, Dest] = "Go Live";
            uiArray[5313, Dest] = "Close";

            uiArray[5318, Dest] = "Scroll";
            uiArray[5319, Dest] = "Flash";
            uiArray[5320, Dest] = "Transparent";

            uiArray[5321, Dest] = "Scroll";
            uiArray[5322, Dest] = "Flash";
            uiArray[5323, Dest] = "Transparent";

            uiArray[5324, Dest] = "Quick Message";
            uiArray[5325, Dest] = "Undo Clear";

            uiArray[5326, Dest] = "Clear";
            uiArray[5327, Dest] = "Go Live";
            uiArray[5328, Dest] = "Alerts Settings";
            uiArray[5329, Dest] = "Stop";
            uiArray[5333, Dest] = "Full Screen Message";
        }

        /// <summary>
        /// Writes rows 5401 to 5410.
        /// </summary>
        public void Load_uiFrmSingleMonitorAlert()
        {
            int Dest = 0;
            uiArray[5401 , Dest] = "Show";
            uiArray[5402 , Dest] = "Stop";
            uiArray[5403 , Dest] = "Exit";
            uiArray[5404 , Dest] = "Transparent";
            uiArray[5405 , Dest] = "Show";

            uiArray[5406 , Dest] = "Scroll";
            uiArray[5407 , Dest] = "Flash";
            uiArray[5408 , Dest] = "Scroll";
            uiArray[5409 , Dest] = "Flash";
            uiArray[5410 , Dest] = "Transparent";
        }

        /// <summary>
        /// Writes rows 5501 to 5552 and messages 15501 to 15506. Row 5552 keeps two markers, {0}
        /// and {1}.
        /// </summary>
        public void Load_uiFrmSmartMerge()
        {
            int Dest = 0;
            uiArray[5501 , Dest] = "Smart Merge";
            uiArray[5502 , Dest] = "Identify Matching Titles from Source A and Source B";
            uiArray[5503 , Dest] = "Source B (Region 2)";
            uiArray[5504 , Dest] = "Title 2";
            uiArray[5505 , Dest] = "Title 1";
            uiArray[5506 , Dest] = "Source A (Region 1)";
            uiArray[5507 , Dest] = "Title 2";
            uiArray[5508 , Dest] = "Title 1";
            uiArray[5509 , Dest] = "Merge Matching Items into";
            uiArray[5510 , Dest] = "Destination Database";
            uiArray[5511 , Dest] = "Source A Title Only";
            uiArray[5512 , Dest] = "Merge Titles A && B";
            uiArray[5513 , Dest] = "Close";
            uiArray[5514 , Dest] = "Start Merge";
            uiArray[5515 , Dest] = "Tick All";
            uiArray[5516 , Dest] = "Matching Items Found";
            uiArray[5517 , Dest] = "Items";
            uiArray[5518 , Dest] = "Item A ID";
            uiArray[5519 , Dest] = "Item B ID";
            uiArray[5520 , Dest] = "Title B";
            uiArray[5521 , Dest] = "Title A";
            uiArray[5522 , Dest] = "Find Matches (may take some time)";

            //UserMessages
            uiArray[5551, Dest] = "No Matching Items found";

            uiArray[5552, Dest] = "{0} items identified : {1} ticked for Merging";
            uiArray[15501, Dest] = "Please select a Database for Source A before proceeding";
            uiArray[15502, Dest] = "Please select a Database for Source B before proceeding";
            uiArray[15503, Dest] = "Please select a Destination Database to hold the new merged items";
            uiArray[15504, Dest] = "There aren't any items listed for merging!";
            uiArray[15505, Dest] = "Cannot find any items Ticked for merging!";

            uiArray[15506, Dest] = "{0} newly merged items have been created in Database '{1}'";
        }

        /// <summary>
        /// Writes rows 5601 to 5611.
        /// </summary>
        public void Load_uiFrmLookupTitles()
        {
            int Dest = 0;
            uiArray[5601 , Dest] = "Lookup Titles";
            uiArray[5602 , Dest] = "Item Title";
            uiArray[5603 , Dest] = "Author";
            uiArray[5604 , Dest] = "Database";

            uiArray[5605 , Dest] = "Book Ref";
            uiArray[5606 , Dest] = "User Ref";
            uiArray[5607 , Dest] = "Item titles listing based on what you have typed under Title2.  Select ONE title from the list and click OK to copy it to Title2.";
            uiArray[5608 , Dest] = "Also Copy Book Reference";
            uiArray[5609 , Dest] = "Also Copy User Reference";
            uiArray[5610 , Dest] = "Cancel";
            uiArray[5611 , Dest] = "OK";
        }

        /// <summary>
        /// Writes rows between 5701 and 5757 and messages 15701 to 15706. Row 5701 holds a single
        /// letter.
        /// </summary>
        public void Load_uiFrmUpdateFileName()
        {
            int Dest = 0;
            uiArray[5701, Dest] = "T";
            uiArray[5702, Dest] = "Cancel";
            uiArray[5703, Dest] = "OK";

            uiArray[5740, Dest] = "Schedule";
            uiArray[5741, Dest] = "Booklet";

            uiArray[5742, Dest] = "Add new {0}";
            uiArray[5743, Dest] = "Please enter title of the new {0}";
            uiArray[5744, Dest] = "Rename {0}";
            uiArray[5745, Dest] = "Rename '{0}' to:";

            uiArray[5746, Dest] = "Rename Database {0}";

            uiArray[5747, Dest] = "Save InfoScreen as...";
            uiArray[5748, Dest] = "Save as:";

            uiArray[5749, Dest] = "Copy Schedule to Booklet";
            uiArray[5750, Dest] = "Copy '{0}' as:";


            uiArray[5751, Dest] = "Copy Booklet to Schedule";

            uiArray[5752, Dest] = "Title";
            uiArray[5756, Dest] = "New Database name";
            uiArray[5757, Dest] = "Overwrite";

            //User Messages
            uiArray[15701, Dest] = "There is already a list with the same name, please try a different name.";
            uiArray[15702, Dest] = "Error encountered whilst create new file - Please ensure you have write access to {0}";
            uiArray[15703, Dest] = "Error encountered whilst trying to rename the file - Please ensure you have write access to it.";

            uiArray[15704, Dest] = "Booklet already exists. Overwrite it?";
            uiArray[15705, Dest] = "Error Saving File, please make sure you have write access and try again";
            uiArray[15706, Dest] = "Schedule already exists. Overwrite it?";
        }
        /// <summary>
        /// Writes rows between 5801 and 5840 and messages 15801 to 15804. Rows 5803 to 5805 and
        /// 5811 to 5815 get no text.
        /// </summary>
        public void Load_uiFrmUsages()
        {
            int Dest = 0;
            uiArray[5801 , Dest] = "Usages";
            uiArray[5802 , Dest] = "Close";
            uiArray[5826 , Dest] = "Apply";
            uiArray[5827 , Dest] = "From:";
            uiArray[5828 , Dest] = "To:";
            uiArray[5806 , Dest] = "Occurrences";
            uiArray[5807 , Dest] = "Full Details";
            uiArray[5808 , Dest] = "Date";
            uiArray[5809 , Dest] = "Schedule";
            uiArray[5810 , Dest] = "Title";
            uiArray[5832 , Dest] = "Author";
            uiArray[5833 , Dest] = "Database";
            uiArray[5834 , Dest] = "Admin1";
            uiArray[5835 , Dest] = "Admin2";
            uiArray[5836 , Dest] = "SongNo.";
            uiArray[5837 , Dest] = "Licence";
            uiArray[5838 , Dest] = "User Ref";
            uiArray[5816 , Dest] = "Select &All";
            uiArray[5817 , Dest] = "&Unselect All";
            uiArray[5818 , Dest] = "Delete Selected Usage Records";
            uiArray[5819 , Dest] = "Generate Usage Report";
            uiArray[5820 , Dest] = "Occurrence";
            uiArray[5821 , Dest] = "Title";
            uiArray[5822 , Dest] = "Author";
            uiArray[5823 , Dest] = "Database";
            uiArray[5824 , Dest] = "SongNo.";
            uiArray[5830 , Dest] = "Generate Usages Report";
            uiArray[5831 , Dest] = "Delete Selected Usage Records";
            uiArray[5825 , Dest] = "Tick All";
            uiArray[5839 , Dest] = "Generate Usages Tab Delimited File";
            uiArray[5840 , Dest] = "Open Folder";

            //UserMessage
            uiArray[15801, Dest] = "This will permanently delete the selected usages records. Please Yes to confirm the delete.";
            uiArray[15802, Dest] = "Deleted Selected Usages";
            uiArray[15803, Dest] = "This will create new report at {0}. Press OK to proceed or Cancel to quit.";
            uiArray[15804, Dest] = "Error generating report {0}. The document might still be open. Please close it first and try again.";
        }

        /// <summary>
        /// Writes rows 5901 to 5914 and messages 15901 and 15902. The range 1 to 65535 in the
        /// message text is caption text only.
        /// </summary>
        public void Load_uiSocketServer()
        {
            int Dest = 0;

            uiArray[5901 , Dest] = "Sorry, cannot connect to {0}.  The maximum number of connected Clients has been reached.";
            uiArray[5902 , Dest] = "Validating Password ...";
            uiArray[5911 , Dest] = "Welcome";
            uiArray[5912 , Dest] = "Connected to";
            uiArray[5905 , Dest] = "Error - Password not correct!";
            uiArray[5906 , Dest] = "Please enter correct password and try connecting again.";
            uiArray[5913 , Dest] = "Controller Enabled";
            uiArray[5914 , Dest] = "Messaging not available";
            uiArray[15901 , Dest] = "The specified Multicast Port {0} is not in the range 1 - 65535. Please amend.";
            uiArray[15902 , Dest] = "The specified Multicast Port, {0}, is not a valid Port. Please amend.";
        }

        /// <summary>
        /// Writes rows 6001 to 6018 and messages in the band 16001 to 16061. Rows such as 16010 to
        /// 16012 get no text.
        /// </summary>
        public void Load_uiGlobalFunction()
        {
            int Dest = 0;
            uiArray[6001 , Dest] = "Usage";
            uiArray[6002 , Dest] = "Bible List";
            uiArray[6003 , Dest] = "Database";
            uiArray[6004 , Dest] = "Recycle Database";
            uiArray[6005 , Dest] = "None";
            uiArray[6006 , Dest] = "Public Domain";
            uiArray[6007 , Dest] = "Capo";
            uiArray[6008 , Dest] = "No Bible";
            uiArray[6009 , Dest] = "All Books";
            uiArray[6010 , Dest] = "Search Results:";
            uiArray[6011 , Dest] = "Dual Monitor Mode";
            uiArray[6012 , Dest] = "Single Monitor Mode";
            uiArray[6013 , Dest] = "Custom Monitor Mode";

            uiArray[6014 , Dest] = "This will compact and repair the Veldatra Databases. Click Yes to proceed.";
            uiArray[6015 , Dest] = "Clear All Item Formats";
            uiArray[6016 , Dest] = "Audio Only";
            uiArray[6017 , Dest] = "Video";
            uiArray[6018 , Dest] = "No Media Playing";

            //User Message
            uiArray[16001, Dest] = "Error encountered whilst adding item to database - item NOT added: {0}";
            uiArray[16002, Dest] = "Error when writing to Database: {0}";
            uiArray[16003, Dest] = "The Veldatra system file strokecount.dat is missing. Please re-install Veldatra Software.";
            uiArray[16004, Dest] = "Error encountered whilst creating the Veldatra Data Folder: {0}. Please make sure you have write access to the area and try again.";
            uiArray[16005, Dest] = "Sorry, cannot create new {0} database. Please re-install Veldatra Software.";
            uiArray[16006, Dest] = "{0} must not contain the characters:";
            uiArray[16007, Dest] = "Error: Cannot Save Database Settings for Database Index: {0}";
            uiArray[16008, Dest] = "Please select an item from the {0} to edit";
            uiArray[16009, Dest] = "Cannot open the selected text file. The text file might be corrupted";
            uiArray[16013, Dest] = "This will clear all individual formatting held in the Database. Click Yes to proceed.";

            uiArray[16016, Dest] = "The number of search results has been limited to {0}.";

            uiArray[16017, Dest] = "Sorry, cannot find any media file for '{0}'";
            uiArray[16018, Dest] = "Sorry, cannot find any media file for '{0}' or '{1}'";

            uiArray[16019, Dest] = "{0} must not contain the characters:";
            uiArray[16020, Dest] = "{0} is too long ({1}), maximum length is 100 characters including spaces";
            uiArray[16021, Dest] = "Error:";

            uiArray[16022, Dest] = "The specified Multicast Port {0} is not in the range 1 - 65535. Please amend.";
            uiArray[16023, Dest] = "The specified Multicast Port, {0}, is not a valid Port. Please amend.";

            uiArray[16028, Dest] = "Database installed successfully.";
            uiArray[16030, Dest] = "Sorry, cannot install the new Database. Please make sure the existing database is not in use and then try again.";
            uiArray[16031, Dest] = "Sorry, cannot install the new Database. Please re-install Veldatra Software.";

            uiArray[16032, Dest] = "Error loading language '{0}' - try clicking 'Languages Online' to to see if it helps";

            uiArray[16033, Dest] = "Error loading language '{0}' - try clicking 'Languages Online' to to see if it helps";
            uiArray[16037, Dest] = "Error! The Veldatra Startup Configuration File is Missing. Please Re-install/Repair Veldatra Software";
            uiArray[16038, Dest] = "Error! This Windows user account you are using is limited and therefore cannot run Veldatra.";

            uiArray[16039, Dest] = "Error! Cannot combine paths {0} and {1}. Please ensure the file paths are correct.";


            uiArray[16040, Dest] = "At Top Level";
            uiArray[16041, Dest] = "Up One Level";
            uiArray[16060, Dest] = "Error! Veldatra could not access the VeldatraData directory.";
            uiArray[16061, Dest] = "Error! Veldatra could not initialise Veldatra data.";

            uiArray[16042, Dest] = "As part of the upgrade, Veldatra will copy all your existing data in folder {0} to new data folder {1}. Click OK to continue.";
            uiArray[16043, Dest] = "Veldatra data folder {0} successfully copied to new folder {1}.";
            uiArray[16044, Dest] = "There was a problem and Veldatra could not copy any of your old data folder at {0} to the new folder {1}";
            uiArray[16058, Dest] = "Copying and Converting V4 to V5";
            uiArray[16059, Dest] = "Slide";

            uiArray[16050, Dest] = "Off";
            uiArray[16051, Dest] = "On";
            uiArray[16052, Dest] = "As Default";
            uiArray[16055, Dest] = "Off - {0}";
            uiArray[16056, Dest] = "On - {0}";
            uiArray[16057, Dest] = "As Default - {0}";

        }

        /// <summary>
        /// Writes rows between 6101 and 6156 and messages 16101 to 16104.
        /// </summary>
        public void Load_uiFrmInstallDataFolder()
        {
            int Dest = 0;
            uiArray[6101 , Dest] = "Install Veldatra Data Folder and Databases";
            uiArray[6102 , Dest] = "OK";

            uiArray[6103 , Dest] = "Veldatra will need to install a Folder called '{0}' to hold Veldatra data files.  Please select the location for '{0}':";
            uiArray[6105 , Dest] = "Install Data Folder at '{0}'   (Recommended)";
            uiArray[6106 , Dest] = "Install Data Folder at:";
            uiArray[6107 , Dest] = "Data Folder And Databases";
            uiArray[6108 , Dest] = "Select Location";
            uiArray[6109 , Dest] = "If the selected folder is newly created or does not have a database, Veldatra will install the following selected database:";

            uiArray[6110 , Dest] = "Public Domain Databases";

            uiArray[6111 , Dest] = "English";
            uiArray[6112 , Dest] = "Cantonese";
            uiArray[6113 , Dest] = "Cantonese/English";
            uiArray[6114 , Dest] = "Mandarin";
            uiArray[6115 , Dest] = "Mandarin/English";

            uiArray[6154 , Dest] = "Create Folder";
            uiArray[6156 , Dest] = "Please select a Folder from below to be the Veldatra Data Folder.";

            //User Messages
            uiArray[16101, Dest] = "Please select a valid folder location.";
            uiArray[16102, Dest] = "Folder {0} doesn't exist, do you want Veldatra to create it?";
            uiArray[16103, Dest] = "Folder NOT created as instructed - Please select another option.";
            uiArray[16104, Dest] = "Error encountered whilst creating folder: {0}. Please make sure you have write access to the area and try again";

        }

        /// <summary>
        /// Writes rows 6201 to 6208. Rows 6202 and 6204 get no text.
        /// </summary>
        public void Load_uiFrmExportLanguageFile()
        {
            int Dest = 0;
            uiArray[6201, Dest] = "Export Language File";
            uiArray[6203, Dest] = "Export";
            uiArray[6208, Dest] = "Close";
            uiArray[6205, Dest] = "Select folder to export to";
            uiArray[6206, Dest] = "Language";
            uiArray[6207, Dest] = "Exported Filename";
        }

        /// <summary>
        /// Writes rows 6301 to 6303.
        /// </summary>
        public void Load_uiFrmDatabaseMissing()
        {
            int Dest = 0;
            uiArray[6301 , Dest] = "Database Missing";
            uiArray[6302 , Dest] = "OK";

            uiArray[6303 , Dest] = "Database is missing!  Veldatra will attempt to re-create the database.  Please select the Veldatra-supplied public domain database you wish to re-install and press OK.";
        }

        /// <summary>
        /// Writes rows between 7002 and 7088 for the schedule settings window.
        /// </summary>
        public void Load_uiFrmManageWorshipLists()
        {
            int Dest = 0;


            uiArray[7035 , Dest] = "Apply to All Except InfoScreens";

            //Background
            uiArray[7036 , Dest] = "Background";
            uiArray[7037 , Dest] = "Tile Image";
            uiArray[7038 , Dest] = "Centre Image";
            uiArray[7039 , Dest] = "Best Fit Image";

            uiArray[7044 , Dest] = "Stretch Fit Image";
            uiArray[7040 , Dest] = "Colours";
            uiArray[7041 , Dest] = "Media";

            //Schedules
            uiArray[7043 , Dest] = "Schedule Default Settings";

            //Headings etc
            uiArray[7047 , Dest] = "Headings Alignment";
            uiArray[7048 , Dest] = "Headings Align As Region 1";
            uiArray[7049 , Dest] = "Headings Align As Region 2";
            uiArray[7050 , Dest] = "Headings Align Left";
            uiArray[7051 , Dest] = "Headings Align Centre";
            uiArray[7052 , Dest] = "Headings Align Right";
            uiArray[7053 , Dest] = "Region 1 Align Left";

            uiArray[7054 , Dest] = "Region 1 Align Centre";
            uiArray[7055 , Dest] = "Region 1 Align Right";
            uiArray[7056 , Dest] = "Colour";

            uiArray[7057 , Dest] = "Region 2 Align Left";
            uiArray[7058 , Dest] = "Region 2 Align Centre";
            uiArray[7059 , Dest] = "Region 2 Align Right";
            uiArray[7060 , Dest] = "Colour";

            uiArray[7061 , Dest] = "No Headings";
            uiArray[7062 , Dest] = "Show All Headings";
            uiArray[7063 , Dest] = "Heading At First Screen Only";
            uiArray[7070 , Dest] = "No Headings At All";
            uiArray[7064 , Dest] = "Region 1 Only";
            uiArray[7065 , Dest] = "Region 2 Only";
            uiArray[7066 , Dest] = "Regions 1 and 2";

            uiArray[7067 , Dest] = "Align Top";
            uiArray[7068 , Dest] = "Align Centre";
            uiArray[7069 , Dest] = "Align Bottom";


            uiArray[7031, Dest] = "Layout Top-Bottom";
            uiArray[7032, Dest] = "Layout Interlace";
            uiArray[7033, Dest] = "Layout Left-Right";

            //Buttons
            uiArray[7071 , Dest] = "Rename";
            uiArray[7072 , Dest] = "Copy To";
            uiArray[7073 , Dest] = "Delete";
            uiArray[7074 , Dest] = "Add New";
            uiArray[7075 , Dest] = "Load";
            uiArray[7076 , Dest] = "Save As";

            uiArray[7077 , Dest] = "Region 1 Font";
            uiArray[7078 , Dest] = "Region 2 Font";

            //Buttons
            uiArray[7087 , Dest] = "OK";
            uiArray[7080 , Dest] = "Cancel";
            uiArray[7081 , Dest] = "Save Default";
            uiArray[7082 , Dest] = "Save current settings to default template?";
            uiArray[7083 , Dest] = "Templates";
            uiArray[7086 , Dest] = "Open schedule templates folder";
            uiArray[7088 , Dest] = "Load and Apply Template Settings";
            uiArray[7026 , Dest] = "WARNING: Format and media settings for the schedule will be replaced by the loaded template";


            uiArray[7084 , Dest] = "Apply template settings to";
            uiArray[7085 , Dest] = "Done. Template settings applied to";
            uiArray[7002 , Dest] = "Save Settings as a Template";
            uiArray[7008 , Dest] = "Save to default template";

            uiArray[7003 , Dest] = "Item Transition";
            uiArray[7004 , Dest] = "Slide Transition";
            uiArray[7027 , Dest] = "Default Background Image";
            uiArray[7005 , Dest] = "Background Picture Format";
            uiArray[7006 , Dest] = "No Background Picture";
            uiArray[7007 , Dest] = "Background Colours and Patterns";

            uiArray[7016 , Dest] = "Region 1 Text Colour";
            uiArray[7017 , Dest] = "Region 2 Text Colour";
            uiArray[7018 , Dest] = "Display Title/Verse Headings";
            uiArray[7019 , Dest] = "Show Region Text";
            uiArray[7020 , Dest] = "Vertical Alignment";
            uiArray[7021 , Dest] = "Shadow Font";
            uiArray[7022 , Dest] = "Outline Font";

            uiArray[7023 , Dest] = "Region 1/Region 2 Layout";
            uiArray[7024 , Dest] = "Show Notations";
            uiArray[7025 , Dest] = "To Capo 0";

        }

        /// <summary>
        /// Writes rows between 7101 and 7160. Row 7115 is set to "".
        /// </summary>
        public void Load_uiFrmManageBibles()
        {
            int Dest = 0;
            uiArray[7101, Dest] = "Manage Holy Bibles";

            uiArray[7102, Dest] = "Region 1 Font";
            uiArray[7103, Dest] = "Italics";

            uiArray[7104, Dest] = "Region Positions";
            uiArray[7105, Dest] = "Region 2 Top";
            uiArray[7106, Dest] = "Region 1 Top";
            uiArray[7107, Dest] = "Left - Right";

            uiArray[7108, Dest] = "Headings Font for the Selected Bible";
            uiArray[7109, Dest] = "Italics";
            uiArray[7110, Dest] = "Headings Size (% Region 1):";

            uiArray[7111, Dest] = "Formatting:";

            //Buttons
            uiArray[7113, Dest] = "Rename";
            uiArray[7114, Dest] = "Use Bible";
            uiArray[7115, Dest] = "";

            uiArray[7117, Dest] = "Use Region 1 settings only";
            uiArray[7118, Dest] = "Use Region 1 plus formatting below";
            uiArray[7119, Dest] = "Use only formatting below";
            uiArray[7116, Dest] = "Right-To-Left";

            uiArray[7120, Dest] = "Settings";
            uiArray[7121, Dest] = "Add Bible";
            uiArray[7122, Dest] = "OK";
            uiArray[7123, Dest] = "Cancel";
            uiArray[7124, Dest] = "Local";
            uiArray[7126, Dest] = "Add";
            uiArray[7128, Dest] = "Are you sure you want to permanently delete the Bible: ";
            uiArray[7129, Dest] = "Delete Bible";
            uiArray[7130, Dest] = "Error";
            uiArray[7131, Dest] = "Error - File not found";
            uiArray[7132, Dest] = "Error - Problem encountered when trying to extract the file.";
            uiArray[7133, Dest] = "Error - The file is not in a format recognised by Veldatra.";
            uiArray[7134, Dest] = "Error - Could not convert the file to Veldatra format.";
            uiArray[7135, Dest] = "Unknown error encountered. Bible NOT installed";
            uiArray[7140, Dest] = "Success";
            uiArray[7141, Dest] = " successfully installed.";
            uiArray[7142, Dest] = " successfully installed as: ";
            uiArray[7143, Dest] = "Third-Party Online";
            uiArray[7144, Dest] = "File Import";
            uiArray[7145, Dest] = "Remove";

            uiArray[7146, Dest] = "Size";
            uiArray[7147, Dest] = "Lince Spacing";
            uiArray[7148, Dest] = "Formatting";

            uiArray[7150, Dest] = "Template (Optional)";
            uiArray[7156 , Dest] = "List of saved templates from the individual templates folder";

            uiArray[7151 , Dest] = "Region Settings";
            uiArray[7152 , Dest] = "Copy Settings";
            uiArray[7153 , Dest] = "Copy current settings to:-";
            uiArray[7154 , Dest] = "Check All";
            uiArray[7155 , Dest] = "Apply";


            uiArray[7157, Dest] = "Getting online information from veldatra.example ...";
            uiArray[7158, Dest] = "Error: Could not get online information from veldatra.example.  Please make sure you have internet access and try again.";

            uiArray[7160, Dest] = "Select Bible File for Import";
        }

        /// <summary>
        /// Writes rows 7201 to 7209.
        /// </summary>
        public void Load_uiFrmOnlineLyrics()
        {
            int Dest = 0;
            uiArray[7201, Dest] = "Search For Online Databases";
            uiArray[7202, Dest] = "List";
            uiArray[7203, Dest] = "Close";

            uiArray[7204, Dest] = "Download Completed!";
            uiArray[7205, Dest] = "Success! Database installed as:";
            uiArray[7206, Dest] = "Error. Invalid database file.";
            uiArray[7207, Dest] = "Error. Could not download database. Please make sure you have internet access and try again.";

            uiArray[7208, Dest] = "Getting online information from veldatra.example ...";
            uiArray[7209, Dest] = "Error: Could not get online information from veldatra.example.  Please make sure you have internet access and try again.";
        }

        /// <summary>
        /// Writes rows between 7301 and 7351. Row 7351 is written among 7313 and 7314.
        /// </summary>
        public void Load_uiFrmPublishSchedule()
        {
            int Dest = 0;
            uiArray[7301, Dest] = "Publish Schedule";
            uiArray[7302, Dest] = "Schedule";
            uiArray[7303, Dest] = "Check All";

            uiArray[7304, Dest] = "Publisher Account Details";
            uiArray[7305, Dest] = "Username";
            uiArray[7306, Dest] = "Password";
            uiArray[7307, Dest] = "Choose a PIN";
            uiArray[7308, Dest] = "Confirm PIN";

            uiArray[7309, Dest] = "Remove...";
            uiArray[7310, Dest] = "Validate";


            uiArray[7311, Dest] = "Publish Now";
            uiArray[7312, Dest] = "Displayed Title";
            uiArray[7313, Dest] = "Enter PIN";
            uiArray[7351, Dest] = "Save";
            uiArray[7314, Dest] = "Publish";
            uiArray[7315, Dest] = "Published Links";
            uiArray[7316, Dest] = "All Schedules:";
            uiArray[7317, Dest] = "This Schedule:";
            uiArray[7318, Dest] = "Close";

            uiArray[7319, Dest] = "No Account? Click here to register";

            //User Messages
            uiArray[7320, Dest] = "Please enter your veldatra.example publisher username";
            uiArray[7321, Dest] = "Please enter your password for the account";
            uiArray[7322, Dest] = "Please choose a PIN for this device to publish schedules";
            uiArray[7323, Dest] = "Please confirm your PIN";
            uiArray[7324, Dest] = "Chosen and Confirmed PINs do not match. Please correct.";

            uiArray[7325, Dest] = "Success! Your user details have been verified by veldatra.example. Please remember your Pin for publishing schedules from this device.";

            uiArray[7326, Dest] = "Account Successfully Verified!";
            uiArray[7327, Dest] = "Sorry, could not verify your details. Please make sure your username and password are correct and this device has internet access.";
            uiArray[7328, Dest] = "Account Verification Failed!";

            //Removed UserName And Password
            uiArray[7330, Dest] = "This will remove the stored publisher username and password from this device. Your publisher username and password at veldatra.example are not affected. Once the username and password are removed from this device, you will not be able to publish from this device again until you re-enter a valid username and password. Remove?";
            uiArray[7331, Dest] = "Remove username and password?";


            //Publish Now
            uiArray[7332, Dest] = "You don't have a username stored. Please enter a valid veldatra.example publisher username and password first.";
            uiArray[7333, Dest] = "Please enter your PIN!";
            uiArray[7334, Dest] = "Invalid PIN! Please enter the correct PIN.";
            uiArray[7335, Dest] = "Sorry, publish failed. Please make sure you have internet access. The formatting of one or more of your items could also be causing the problem - try and publish one item at a time to identify the problem item(s).";
            uiArray[7336, Dest] = "Publish Failed!";

            //Secondary Display
            uiArray[7340, Dest] = "Text Only";
            uiArray[7341, Dest] = "Orange Button";
            uiArray[7342, Dest] = "Red Button";
            uiArray[7343, Dest] = "Green Button";
            uiArray[7344, Dest] = "Blue Button";

            uiArray[7345, Dest] = "Schedule layout style";
            uiArray[7346, Dest] = "Item layout style";
            uiArray[7347, Dest] = "Numbering Style";
            uiArray[7348, Dest] = "Numbering Separator";
            uiArray[7350, Dest] = "Optional Password:";

        }

        /// <summary>
        /// Writes rows 7401 to 7418.
        /// </summary>
        public void Load_uiFrmExportAndroid()
        {
            int Dest = 0;
            uiArray[7401, Dest] = "Export to Veldatra Android";
            uiArray[7402, Dest] = "Databases to Export";
            uiArray[7403, Dest] = "Check All";
            uiArray[7404, Dest] = "Holy Bibles to Export";
            uiArray[7405, Dest] = "Check All";

            uiArray[7406, Dest] = "Export Instructions:";
            uiArray[7407, Dest] = "Select the Databases and Holy Bibles for export";
            uiArray[7408, Dest] = "Set a PIN:";
            uiArray[7409, Dest] = "(max 6 digits)";
            uiArray[7410, Dest] = "Connect Android Device to the same network as this PC";
            uiArray[7411, Dest] = "In Veldatra Android, select Import using QR Code";
            uiArray[7412, Dest] = "Scan QR Code and enter the above PIN to start transfer";
            uiArray[7413, Dest] = "Do not shutdown Veldatra until transfer completes";
            uiArray[7414, Dest] = "QR Code";
            uiArray[7415, Dest] = "Note: Import will overwrite existing Veldatra Android Databases and Holy Bibles if they have the same filenames";
            uiArray[7416, Dest] = "Close";
            uiArray[7417, Dest] = "Multicast must be running to export to Veldatra Android. Start Multicast?";
            uiArray[7418, Dest] = "Start Multicast?";
        }

        /// <summary>
        /// Writes rows 7501 to 7518 and row 7647.
        /// </summary>
        public void Load_uiFrmMulticastQRCode()
        {
            int Dest = 0;
            uiArray[7501, Dest] = "Multicast Connection QR Code";
            uiArray[7502, Dest] = "Multicast Connection Type";
            // Row 7647 sits next to the slide-show rows 7640 to 7646 that Load_uiFrmEditSlideShow
            // writes. InitAll calls this method first, so a row shared by the two would end with
            // the slide-show text, but the two write different rows.
            uiArray[7647, Dest] = "Stage Display";
            uiArray[7504, Dest] = "Live Screen";
            uiArray[7505, Dest] = "QR Code connection by another device:";
            uiArray[7506, Dest] = "Select a Multicast Connection Type above";
            uiArray[7507, Dest] = "Set a PIN:";
            uiArray[7508, Dest] = "(max 6 digits)";
            uiArray[7509, Dest] = "Connect other device to the same wifi as this PC";
            uiArray[7510, Dest] = "In Veldatra on other device, select connect details";
            uiArray[7511, Dest] = "Enter the above PIN and Scan in QR Code";
            uiArray[7512, Dest] = "Settings will be saved in external device";
            uiArray[7513, Dest] = "The other device is now ready to receive multicast";
            uiArray[7514, Dest] = "Remember to start Multicast Transmission!";
            uiArray[7515, Dest] = "QR Code";
            uiArray[7516, Dest] = "Close";
            uiArray[7517, Dest] = "Would you like to start Multicast as well?";
            uiArray[7518, Dest] = "Start Multicast?";
        }

        /// <summary>
        /// Writes rows 7601 to 7646 for the slide-show editor. This is the last loader InitAll
        /// calls before the English copy.
        /// </summary>
        public void Load_uiFrmEditSlideShow()
        {
            int Dest = 0;
            uiArray[7601, Dest] = "Edit Slide Show";
            uiArray[7602, Dest] = "Display Order";
            uiArray[7603, Dest] = "Slide Transition";
            uiArray[7604, Dest] = "Rotate Gap (seconds)";
            uiArray[7605, Dest] = "OK";
            uiArray[7606, Dest] = "Cancel";
            uiArray[7611, Dest] = "Images Count";
            uiArray[7610, Dest] = "Maximum Images";
            uiArray[7630, Dest] = "Slide Show Defaults";
            uiArray[7640, Dest] = "Name Ascending";
            uiArray[7641, Dest] = "Name Descending";
            uiArray[7642, Dest] = "Created Date Ascending";
            uiArray[7643, Dest] = "Created Date Descending";
            uiArray[7644, Dest] = "Modified Date Ascending";
            uiArray[7645, Dest] = "Modified Date Descending";
            uiArray[7646, Dest] = "Random";
        }

        /// <summary>
        /// This call calls all the mark as system routines to mark key UI
        /// elements as passing through this filter.
        /// </summary>
        public void LoadSystemEnums()
        {
            // Each call flags one row as SystemOnly, using the argument's integer value as the
            // row. LoadLanguageFile refuses file lines for flagged rows, so they keep their
            // DefaultEnglish text after any language load. These calls must come after the
            // clearing loop in InitAll, which they do, or the flags would be wiped.
            MarkEnumAsSystem(ui.Main_FormTitleText);
            MarkEnumAsSystem(ui.Main_toolStripContainerMain);
            MarkEnumAsSystem(ui.Main_splitContainerMain);
            MarkEnumAsSystem(ui.Main_splitContainer1);
            MarkEnumAsSystem(ui.Main_splitContainer2);
            MarkEnumAsSystem(ui.Main_splitContainerPreview);
            MarkEnumAsSystem(ui.Main_splitContainerOutput);
            MarkEnumAsSystem(ui.Main_Ind_R2Italics);
            MarkEnumAsSystem(ui.Main_PreviewInformation);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse1);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse2);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse3);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse4);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse5);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse6);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse7);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse8);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse9);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse10);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse11);
            MarkEnumAsSystem(ui.Main_VerseButtonVerse12);
            MarkEnumAsSystem(ui.Main_VerseButtonIntro);
            MarkEnumAsSystem(ui.Main_VerseButtonTag);
            MarkEnumAsSystem(ui.Main_VerseButtonEnding);
            MarkEnumAsSystem(ui.Main_VerseButtonPreChorus);
            MarkEnumAsSystem(ui.Main_VerseButtonPreChorus2);
            MarkEnumAsSystem(ui.Main_VerseButtonPreChorus3);
            MarkEnumAsSystem(ui.Main_VerseButtonPreChorus4);
            MarkEnumAsSystem(ui.Main_VerseButtonChorus);
            MarkEnumAsSystem(ui.Main_VerseButtonChorus2);
            MarkEnumAsSystem(ui.Main_VerseButtonChorus3);
            MarkEnumAsSystem(ui.Main_VerseButtonChorus4);
            MarkEnumAsSystem(ui.Main_VerseButtonBridge);
            MarkEnumAsSystem(ui.Main_VerseButtonBridge2);
            MarkEnumAsSystem(ui.Main_VerseButtonBridge3);
            MarkEnumAsSystem(ui.Main_VerseButtonBridge4);
            MarkEnumAsSystem(ui.Main_splitContainerOutput);
            MarkEnumAsSystem(ui.Main_toolStripMain);
            MarkEnumAsSystem(ui.Main_Main_JumpA);
            MarkEnumAsSystem(ui.Main_Main_JumpB);
            MarkEnumAsSystem(ui.Main_Main_JumpC);
            MarkEnumAsSystem(ui.Main_menuStripMain);
            MarkEnumAsSystem(ui.ManageSchedules_HeadAlign);
            MarkEnumAsSystem(ui.FolderSettings_columnHeader3);
            MarkEnumAsSystem(ui.Options_aaa2);
            MarkEnumAsSystem(ui.About_lbleula);
            MarkEnumAsSystem(ui.About_UseOfVeldatra);
            MarkEnumAsSystem(ui.About_linkLabel1);
            MarkEnumAsSystem(ui.About_labelDescription);
            MarkEnumAsSystem(ui.Copy_Label1);
            MarkEnumAsSystem(ui.CopyMoveExternal_Label1);
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize1);
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize0);
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize1);
            MarkEnumAsSystem(ui.GenerateDoc_OptPageSize0);
            MarkEnumAsSystem(ui.Help_label54);
            MarkEnumAsSystem(ui.Help_label52);
            MarkEnumAsSystem(ui.Help_label8);
            MarkEnumAsSystem(ui.Help_label6);
            MarkEnumAsSystem(ui.Help_label4);
            MarkEnumAsSystem(ui.Help_label2);
            MarkEnumAsSystem(ui.Help_label46);
            MarkEnumAsSystem(ui.Help_label47);
            MarkEnumAsSystem(ui.Help_label48);
            MarkEnumAsSystem(ui.Help_label49);
            MarkEnumAsSystem(ui.Help_label50);
            MarkEnumAsSystem(ui.Help_label20);
            MarkEnumAsSystem(ui.Help_label17);
            MarkEnumAsSystem(ui.Help_label18);
            MarkEnumAsSystem(ui.Help_label19);
            MarkEnumAsSystem(ui.Help_label13);
            MarkEnumAsSystem(ui.Help_label15);
            MarkEnumAsSystem(ui.Help_label16);
            MarkEnumAsSystem(ui.Help_label10);
            MarkEnumAsSystem(ui.Help_label11);
            MarkEnumAsSystem(ui.Help_label12);
            MarkEnumAsSystem(ui.InfoScreen_toolStrip1);
            MarkEnumAsSystem(ui.InfoScreen_Main_Import);
            MarkEnumAsSystem(ui.InfoScreen_menuStripMain);
            MarkEnumAsSystem(ui.InfoScreen_ComboMainFontSize);
            MarkEnumAsSystem(ui.InfoScreen_ComboNotationFontSize);
            MarkEnumAsSystem(ui.InfoScreen_splitContainer1);
            MarkEnumAsSystem(ui.InfoScreen_tbLyrics1);
            MarkEnumAsSystem(ui.InfoScreen_tbLyrics2);
            MarkEnumAsSystem(ui.InfoScreen_LabelPosition);
            MarkEnumAsSystem(ui.InfoScreen_LabelDuration);
            MarkEnumAsSystem(ui.InfoScreen_splitContainerMain);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Title2);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Title);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Copyright);
            MarkEnumAsSystem(ui.InfoScreen_Btn_Writer);
            MarkEnumAsSystem(ui.InfoScreen_Btn_BookRef);
            MarkEnumAsSystem(ui.InfoScreen_Btn_UserRef);
            MarkEnumAsSystem(ui.InfoScreen_label13);
            MarkEnumAsSystem(ui.ManageBooklets_columnHeader1);
            MarkEnumAsSystem(ui.MediaPlayerControl_LabelPosition);
            MarkEnumAsSystem(ui.MediaPlayerControl_LabelDuration);
            MarkEnumAsSystem(ui.MediaPlayerControl_label14);
            MarkEnumAsSystem(ui.MediaPlayerControl_label13);
            MarkEnumAsSystem(ui.MediaPlayerControl_label12);
            MarkEnumAsSystem(ui.MediaPlayerControl_label11);
            MarkEnumAsSystem(ui.MediaPlayerControl_SourceOption1);
            MarkEnumAsSystem(ui.Move_Label1);
            MarkEnumAsSystem(ui.MulticastSettings_MulticastTxServerIP);
            MarkEnumAsSystem(ui.MulticastSettings_MulticastTxCAMUnMaskPassword);
            MarkEnumAsSystem(ui.RecoverDeleted_columnHeaderTitle);
            MarkEnumAsSystem(ui.RemoteStageDisplay_OutputLyrics);
            MarkEnumAsSystem(ui.RemoteStageDisplay_PreviewLyrics);
            MarkEnumAsSystem(ui.RemoteStageDisplay_LyricsChatHistory);
            MarkEnumAsSystem(ui.RemoteStageDisplay_btnClose);
            MarkEnumAsSystem(ui.RemoteStageDisplaySettings_textBoxUnMaskPassword);
            MarkEnumAsSystem(ui.RemoteLiveShowSettings_textBoxUnMaskPassword);
            MarkEnumAsSystem(ui.EditItem_toolStrip1);
            MarkEnumAsSystem(ui.EditItem_Main_Import);
            MarkEnumAsSystem(ui.EditItem_ComboMainFontSize);
            MarkEnumAsSystem(ui.EditItem_ComboNotationFontSize);
            MarkEnumAsSystem(ui.EditItem_statusStrip1);
            MarkEnumAsSystem(ui.EditItem_label13);
            MarkEnumAsSystem(ui.EditItem_Btn_BookRef);
            MarkEnumAsSystem(ui.EditItem_Btn_UserRef);
            MarkEnumAsSystem(ui.EditItem_splitContainer1);
            MarkEnumAsSystem(ui.EditItem_tbLyrics1);
            MarkEnumAsSystem(ui.EditItem_tbLyrics2);
            MarkEnumAsSystem(ui.EditItem_splitContainerRotate);
            MarkEnumAsSystem(ui.EditItem_LabelPosition);
            MarkEnumAsSystem(ui.EditItem_LabelDuration);
            MarkEnumAsSystem(ui.EditItem_menuStripMain);
            MarkEnumAsSystem(ui.EditItem_splitContainerMain);
            MarkEnumAsSystem(ui.EditItem_Btn_Title2);
            MarkEnumAsSystem(ui.EditItem_Btn_Title);
            MarkEnumAsSystem(ui.EditItem_Btn_Copyright);
            MarkEnumAsSystem(ui.EditItem_Btn_Writer);
            // Only 'Y' is ever written, so flagging a row that is already flagged leaves it
            // unchanged.
            MarkEnumAsSystem(ui.UpdateFileName_Mess);
        }

        /// <summary>
        /// Marks a UI element as a system entry which is not
        /// taken from a language file.
        /// </summary>
        /// <param name="Inui">The UI to mark as system</param>
        public void MarkEnumAsSystem(ui Inui)
        {
            // Writes 'Y' into column 1 of the row picked by casting the argument to int. A value
            // of 20000 or more, or below 0, throws IndexOutOfRangeException. InitAll clears this
            // column before LoadSystemEnums calls here, and within this class only InitAll or
            // InitLanguage(DataType.SystemOnly) clears it again.
            uiArray[(int)Inui, 1] = "Y";
        }

        #endregion

    }
}
