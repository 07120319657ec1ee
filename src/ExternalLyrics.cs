/*
 * Converts songs from two outside formats, OpenSong XML song files and OpenLp SQLite song
 * databases, into OneItemsItemStructure items. On the OpenSong path, LoadOneOpenSongFile reads a
 * file and passes its text to LoadOneOpenSongContents. That method reads the song's XML elements,
 * sending the lyrics through convertOpenSongLyrics and the presentation through
 * convertOpenSongPresentationToSequence. On the OpenLp path, LoadOpenLpDatabase runs one joined
 * query and converts each row with convertOpenLpLyrics and convertOpenLpVerseOrderToSequence;
 * ValidateOpenLpDatabase reuses it to read a single row. Both paths end by passing the converted
 * text to CommonMethods.ExtractCombinedMonoSpacingLyricsAndNotations, which rewrites contents and
 * fills notations.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Text;

namespace Veldatra
{
	/// <summary>
	/// The converter methods read no fields, and the database methods set the connection fields
	/// afresh on each call, so the methods can be called in any order on one instance.
	/// </summary>
	public class ExternalLyrics
	{
		#region variable data and structures

		#region variables and structures for OpenSong lyrics

		/// <summary>
		/// Element names in an OpenSong song file. LoadOneOpenSongContents lowercases each element
		/// name before comparing, so these must stay lowercase.
		/// </summary>
		private const string OpenSongXMLNode_Song = "song";
		private const string OpenSongXMLNode_Aka = "aka";
		private const string OpenSongXMLNode_Lyrics = "lyrics";
		private const string OpenSongXMLNode_Title = "title";
		private const string OpenSongXMLNode_Author = "author";
		private const string OpenSongXMLNode_Key = "key";
		private const string OpenSongXMLNode_Presentation = "presentation";
		private const string OpenSongXMLNode_Copyright = "copyright";
		private const string OpenSongXMLNode_HymnNumber = "hymn_number";

		/// <summary>
		/// First letters of OpenSong section labels such as "[V2]" and of presentation tokens such
		/// as "c2". Both converters lowercase that letter before the switch, so these must stay
		/// single lowercase characters.
		/// </summary>
		private const string OpenSongVerseIndicator = "v";
		private const string OpenSongChorusIndicator = "c";
		private const string OpenSongBridgeIndicator = "b";
		private const string OpenSongPreChorusIndicator = "p";
		private const string OpenSongTagIndicator = "t";
		private const string OpenSongIntroIndicator = "i";
		private const string OpenSongEndingIndicator = "e";
		private const string OpenSongIndicatorSymStart = "[";
		private const string OpenSongIndicatorSymEnd = "]";
		#endregion

		#region variables and structures for OpenLp databases

		/// <summary>
		/// OpenLp table and column names. The query in LoadOpenLpDatabase spells the names out
		/// literally, so only the reader lookups that use these constants depend on them.
		/// </summary>
		private const string OpenLpTableSongs = "songs";
		private const string OpenLpTableAuthors = "authors";
		private const string OpenLpTableAuthorSongs = "authors_songs";

		private const string OpenLpSongsColumnId = "id";
		private const string OpenLpSongsColumnTitle = "title";
		private const string OpenLpSongsColumnAlternateTitle = "alternate_title";
		private const string OpenLpSongsColumnLyrics = "lyrics";
		private const string OpenLpSongsColumnVerseOrder = "verse_order";
		private const string OpenLpSongsColumnCopyright = "copyright";
		private const string OpenLpSongsColumnCcliNumber = "ccli_number";

		private const string OpenLpAuthorsColumnId = "id";
		private const string OpenLpAuthorsColumnDisplayName = "display_name";
		private const string OpenLpAuthorSongsColumnAuthorId = "author_id";
		private const string OpenLpAuthorSongsColumnSongId = "song_id";

		private const string OpenLpAuthor = "author";

		/// <summary>
		/// OpenLp verse-order letters. They match the OpenSong ones except for the tag section,
		/// which is "o" here and "t" for OpenSong; both map to the sequence symbol t.
		/// convertOpenSongLyrics also uses the verse letter to build "[v]".
		/// </summary>
		private const string openLpVerseIndicator = "v";
		private const string openLpChorusIndicator = "c";
		private const string openLpBridgeIndicator = "b";
		private const string openLpPreChorusIndicator = "p";
		private const string openLpTagIndicator = "o";
		private const string openLpIntroIndicator = "i";
		private const string openLpEndingIndicator = "e";

		/// <summary>
		/// Overwritten by LoadOpenLpDatabase and GetTotalItemsFromOpenLpDatabase on every call, so
		/// no value carries from one call into the next.
		/// </summary>
		private SQLiteConnection mySQLiteConnection;
		private string dbConnection = "";
		private string sourceDbPath = "";
		#endregion
		#endregion
		#region constructor

		/// <summary>
		/// Nothing to set up; each method builds what it needs when it is called.
		/// </summary>
		public ExternalLyrics()
		{
		}
		#endregion

		#region methods

		#region methods for OpenSong lyrics

		//load one OpenSong lyrics file
		//source: an OpenSong file path
		//output: lyrics file contents
		//output: True for a correct file contents, or False otherwise
		internal bool LoadOneOpenSongFile(string inFilename,ref OneItemsItemStructure lyricsItem)
		{
			// If the file cannot be read, returns false and leaves the caller's lyricsItem
			// untouched; otherwise the result and the item come from LoadOneOpenSongContents.
			string holdContents = "";
			bool success = false;
            if (CommonMethods.LoadFileContents(inFilename, ref holdContents,1,0))
            {
                success = LoadOneOpenSongContents(holdContents, ref lyricsItem);
            }
            return success;
		}

		//extract lyrics from OpenSong file
		//source: an OpenSong file contents
		//output: lyrics file contents
		//output: True for a correct file contents, or False otherwise
		internal bool LoadOneOpenSongContents(string contents, ref OneItemsItemStructure lyricsItem)
		{
			// success becomes true only when a title element is met. A file with lyrics but no
			// title element therefore returns false even though lyricsItem was filled. Exceptions
			// after that point are swallowed, and success keeps the value it already had.
			bool success = false;
            bool hasLyrics = false;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Serves as a check that a song element exists. If it yields an empty string,
                // nothing is parsed and the method returns false with a fresh, empty item.
                string holdContents =CommonMethods.GetXMLNodeInfo(contents, OpenSongXMLNode_Song);
                // Once this line runs, the caller's previous item has been replaced, even if the
                // method later returns false.
                lyricsItem = new OneItemsItemStructure();
                if (holdContents != "")
                {
                    try
                    {
                        // The whole contents are parsed, not only the song node found above. A
                        // parse error returns false at once.
                        XmlReader reader = XmlReader.Create(new StringReader(contents));
                        xmlDoc.Load(reader);
                    }
                    catch (Exception)
                    {
                        //exception could be from trying to read a non-xml file
                        return false;
                    }
                    // Only direct children of the root element are read; nested elements are not
                    // visited.
                    foreach (XmlNode xn in xmlDoc.DocumentElement.ChildNodes)
                    {
                        // Takes the Value of the element's last child node, which is normally its
                        // text. An empty element, or one whose last child is itself an element
                        // (whose Value is null), gives an empty string.
                        string textStuff = (xn.LastChild != null && xn.LastChild.Value != null) ? xn.LastChild.Value.ToString() : "";
                        // Names are lowercased, so "Title" and "title" match alike. hymn_number
                        // and any unknown element are skipped.
                        switch (xn.Name.ToLower())
                        {
                            case (OpenSongXMLNode_Title):
                                lyricsItem.title1 = textStuff;
                                success = true;
                                break;
                            case (OpenSongXMLNode_Lyrics):
                                lyricsItem.contents = convertOpenSongLyrics(textStuff);
                                hasLyrics = true;
                                break;
                            case (OpenSongXMLNode_Aka):
                                lyricsItem.title2 = textStuff;
                                break;
                            case (OpenSongXMLNode_Author):
                                lyricsItem.author = textStuff;
                                break;
                            case (OpenSongXMLNode_Key):
                                lyricsItem.songkey = textStuff;
                                break;
                            case (OpenSongXMLNode_Presentation):
                                lyricsItem.sequence = convertOpenSongPresentationToSequence(textStuff);
                                break;
                            case (OpenSongXMLNode_Copyright):
                                lyricsItem.copyright = textStuff;
                                break;
                            case (OpenSongXMLNode_HymnNumber):
                                break;
                        }
                    }
                    // A blank title falls back to the aka title. If that is blank too, the title
                    // becomes "0-" followed by a generated ID.
                    if (lyricsItem.title1.Trim() == "")
                    {
                        if (lyricsItem.title2.Trim() != "")
                        {
                            lyricsItem.title1 = lyricsItem.title2;
                        }
                        else
                        {
                            lyricsItem.title1 = "0-" + CommonMethods.GetUniqueID(false);
                        }
                    }

                    //if conditions are met then extract the lyrics contents
                    if (lyricsItem.contents != "")
                    {
                        // The converted text still carries chord lines. The helper rewrites
                        // contents from it and fills notations.
                        CommonMethods.ExtractCombinedMonoSpacingLyricsAndNotations(lyricsItem.contents, ref lyricsItem.contents, ref lyricsItem.notations);
                    }
                }
            }
            catch (Exception) { }
            if (success == false)
            {
                return false;
            }
            return true;
		}

        //convert OpenSong presentation string into a sequence string
        //source: an OpenSong presentation string
        //output: a Veldatra sequence string
		internal string convertOpenSongPresentationToSequence(string inPresentation)
		{
			//v# to #,  c# to c,  p# to p,  b# to b,  t to t  i to i,   e to e
			//example input:  "v c p v c c# b v v4 c v6 c v vc c 2v 2c b"
			string[] holdStringPresentationArray = inPresentation.ToLower().Split(new Char[] { char.Parse(" ") });
			string holdStringSequence = "";
			string indicator = "";
			int num = 0;
			string holdStr = "";
			char ch;
			string todoString = "";
			try
			{
				// Tokens come from splitting on single spaces, so a run of spaces yields empty
				// tokens, which have no letter and add nothing. The first letter picks the section
				// and the rest is read as a number. Verses keep 1 to 9 and otherwise fall back to
				// 1. Chorus, pre-chorus and bridge map 2, 3 and 4 to letters of their own, and any
				// other number to the plain letter. For example, "v1 c2 b3 p t" becomes
				// "1,d,x,p,t", and a token starting with a digit, such as "2v", is dropped.
				for (int x = 0; x < holdStringPresentationArray.GetLength(0); x++)
				{
					indicator = holdStringPresentationArray[x].Length > 0 ? holdStringPresentationArray[x].Substring(0, 1).ToLower() : "";
					num = holdStringPresentationArray[x].Length > 1 ? CommonMethods.StringToInt(holdStringPresentationArray[x].Substring(1).ToLower(), false) : 0;
					switch (indicator)
					{
						case (OpenSongVerseIndicator):
							// "v10" reads 10, which is outside 1 to 9, so it becomes 1, as does a
							// bare "v".
							todoString = (num > 0 && num < 10) ? num.ToString() : "1";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (OpenSongChorusIndicator):
							switch (num)
							{
								case 4:
									todoString = "g";
									break;
								case 3:
									todoString = "f";
									break;
								case 2:
									todoString = "d";
									break;
								default:
									todoString = "c";
									break;
							}
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (OpenSongPreChorusIndicator):
							switch (num)
							{
								case 4:
									todoString = "n";
									break;
								case 3:
									todoString = "m";
									break;
								case 2:
									todoString = "q";
									break;
								default:
									todoString = "p";
									break;
							}
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (OpenSongBridgeIndicator):
							switch (num)
							{
								case 4:
									todoString = "y";
									break;
								case 3:
									todoString = "x";
									break;
								case 2:
									todoString = "w";
									break;
								default:
									todoString = "b";
									break;
							}
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (OpenSongTagIndicator):
							todoString = "t";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (OpenSongIntroIndicator):
							todoString = "i";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (OpenSongEndingIndicator):
							todoString = "e";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						default:
							break;
					}
				}
			}
			catch (Exception) { }
			// Each kept token adds a trailing comma, and the last one is stripped here. An input
			// with no known tokens returns an empty string.
			if (holdStringSequence.Length > 0)
			{
				ch = holdStringSequence[holdStringSequence.Length - 1];
				if (ch.ToString() == ",")
				{
					holdStringSequence = holdStringSequence.Substring(0, holdStringSequence.Length - 1);
				}
			}
			return holdStringSequence;
		}

        //convert OpenSong lyrics into an veldatra contents
        //source: OpenSong lyrics string
        //output: a Veldatra lyrics string
		internal string convertOpenSongLyrics(string lyricsContents)
		{
			// OpenSong lines carry a marker in their first column: a dot for chord lines and a
			// digit for numbered verse lines. This method turns them into bracketed sections,
			// chord lines ending in "  »", and lyric lines without the marker column. It works in
			// passes over srcList: it detects the layout, collects the lines, realigns chord and
			// lyric indentation from the bottom up, and then either expands the numbered block
			// into one section per verse number or relabels every line.
			StringBuilder sbLyricsContents = new StringBuilder();
			List<string> srcList = new List<string>();
			List<string> guideList = new List<string>();
			bool format2 = false;
			int startPos = -1;
			int startPosNotEmpty = 0;
			int holdInt = 0;
			int a = 0;
			int holdIndex = -1;
			int posPos = 0;
			int strPos = 0;

			// Uses the OpenLp verse letter, which is also "v". Matching ignores case, so a line
			// starting with "[V]" marks the start of the numbered block.
			string indicatorStart = "[" + openLpVerseIndicator + "]";
			string str;
			int counter;

			#region convert to OpenSongg format 2 to single string format

			#region see which format it is in
            using (StringReader sr = new StringReader(lyricsContents))
            {
                string holdCntStr = sr.ReadLine();
                while (holdCntStr != null)
                {
                    // Any line beginning with 1 or 2 switches to the numbered layout. In that
                    // layout, each lyric line starts with its verse number and all verses share
                    // one set of chord lines.
                    if (holdCntStr.StartsWith("1") || holdCntStr.StartsWith("2"))
                    {
                        format2 = true;
                        break;
                    }
                    holdCntStr = sr.ReadLine();
                }
            }
			#endregion

			#region get all the lines from the OpenSong content to a list
			//get all the lines from the OpenSong content to a list
			using (StringReader sr = new StringReader(lyricsContents))
			{
				counter = 0;
				str = sr.ReadLine();
				while (str != null)
				{
					// Incoming » characters are removed, so the only » characters in the result
					// are the markers this method adds.
					str = str.Replace("»", "");
					if (str.StartsWith(indicatorStart, StringComparison.CurrentCultureIgnoreCase))
					{
						// startPos ends as the index of the last [V] line, or stays -1 if there is
						// none.
						startPos = counter;
					}
					// After [V] is seen, this keeps the index of the first bracket line that
					// follows it. It marks where the numbered block ends.
					if (str.StartsWith("[") && startPos >= 0 && counter > startPos && startPosNotEmpty <= startPos)
					{
						startPosNotEmpty = counter;
					}
					if (format2)
					{
						if (str.Length > 0)
						{
							// a ends as the highest positive value read from a line's first
							// character. That value is the number of verse sections the numbered
							// block expands into.
							holdIndex = (str.Length > 0) ? CommonMethods.StringToInt(str[0].ToString(), true) : -1;
							if (holdIndex > 0)
							{
								a = (holdIndex > a) ? holdIndex : a;
							}
						}
					}
					srcList.Add(str);
					counter = counter + 1;
					str = sr.ReadLine();
				}
			}
			#endregion

			#region convert Lyrics portion: add dots to show up areas; remove numbers to start lines
			//convert Lyrics portion: add dots to show up areas; remove numbers to start lines
			posPos = 0;
			strPos = 0;
			string holdStr = "";
			string holdStr2 = "";
			string strTemp = "";
			string strLine = "";
			// Walks from the last line upward, so each lyric line is handled before the chord line
			// above it. A lyric line keeps its first column and loses its leading spaces, and
			// posPos records how many were removed. The dot line directly above then drops that
			// many columns if they are all blank. If a chord starts inside those columns, the
			// chord line is trimmed fully instead, and the line below gets back as many spaces as
			// the chord line lost. Example: ".   G" above a line of a space, five spaces and
			// "word" gives posPos 5; the chord becomes ".G" and the lyric becomes a space, three
			// spaces and "word".
			for (int x = srcList.Count() - 1; x >= 0; x--)
			{
				strLine = srcList[x];
				strPos = strLine.Length;
				if (strLine.StartsWith("."))
				{
					if (posPos > 0)
					{
						holdStr = strLine.Remove(0, 1);
						try
						{
							// Clamps posPos so that Substring cannot run past the end of a short
							// chord line.
							if (posPos > holdStr.Length)
							{
								posPos = holdStr.Length;
							}
							holdStr2 = holdStr.Substring(0, posPos);
						}
						catch (Exception) { }
						if (holdStr2.TrimStart() == "")
						{
							holdStr = holdStr.Remove(0, posPos);
							strLine = "." + holdStr;
						}
						else
						{
							string trimmedStr = holdStr.TrimStart();
							strLine = "." + trimmedStr;
							int diff = holdStr.Length - trimmedStr.Length;
							if (diff > 0)
							{
								if (x < srcList.Count() - 1)
								{
									string holdXStr = srcList[x + 1];
									strTemp = holdXStr.Substring(1);
									holdStr2 = "".PadLeft(diff);
									holdXStr = holdXStr.Substring(0, 1) + holdStr2 + strTemp;
									srcList[x + 1] = holdXStr;
								}
							}
						}
						// Reset here so that one lyric line's indentation affects only the single
						// dot line directly above it.
						posPos = 0;
					}
				}
				else if (strPos > 0)
				{
					holdStr2 = strLine.Substring(0, 1);
					holdStr = strLine.Remove(0, 1);
					strTemp = holdStr.TrimStart();
					posPos = holdStr.Length - strTemp.Length;
					strLine = holdStr2 + strTemp;
				}
				else
				{
					// An empty line breaks the link, so a dot line above an empty line is left as
					// it is.
					posPos = 0;
				}
				srcList[x] = strLine;
			}
			#endregion

			#region format 2
			if (format2)
			{
				#region Compile addition lines to add guides in places
				// If no bracket line follows [V], the numbered block runs to the end of the list.
				if (startPosNotEmpty < 1)
				{
					startPosNotEmpty = srcList.Count();
				}

				// Index 0 is a placeholder, so guideList[c] is the c-th chord line of the block,
				// matching the counter c, which starts at 1.
				guideList.Add("");
				for (int x = startPos + 1; x < startPosNotEmpty; x++)
				{
					if (srcList[x].StartsWith("."))
					{
						guideList.Add((srcList[x].Length > 1 ? srcList[x].Substring(1) : "") + "  »");
					}
				}
				#endregion

				#region re-align the Lyrics portion to start in the first part
				//re-align the Lyrics portion to start in the first part
				for (int y = 1; y <= a; y++)
				{
					// For verse y, the c-th line starting with y gets the c-th chord line of the
					// block, so every verse reuses the same chords. Example: the block ".G  C",
					// "1Amazing grace", "2Twas grace" with a = 2 gives "[1]", "G  C  »", "Amazing
					// grace", "[2]", "G  C  »", "Twas grace". Lines whose first character is not a
					// verse number are not copied.
					int c = 0;
					sbLyricsContents.AppendLine("[" + y.ToString() + "]");
					string holdStrv = "";
					for (int x = startPos + 1; x < startPosNotEmpty; x++)
					{
						holdStrv = srcList[x];
						holdIndex = (holdStrv.Length > 0) ? CommonMethods.StringToInt(holdStrv[0].ToString(), true) : -1;
						if (holdIndex == y)
						{
							c++;
							// If a verse has more lyric lines than the block has chord lines, the
							// extra lines are written without chords.
							if (c < guideList.Count())
							{
								sbLyricsContents.AppendLine(guideList[c]);
							}
							sbLyricsContents.AppendLine(holdStrv.Length > 1 ? holdStrv.Substring(1) : "");
						}
					}
				}
				// If the numbered block reached the end of the list, nothing is left to relabel.
				if (startPosNotEmpty >= srcList.Count())
				{
					return sbLyricsContents.ToString();
				}
				#endregion
			}
			#endregion
			#endregion


			#region the rest of the format 2 OpenSong content or reformat the [VnColon to [Vn] tags
			//the rest of the format 2 OpenSong content or reformat the [VnColon to [Vn] tags
			// i.e deal with [VnColon only
			for (int y = format2 ? startPosNotEmpty : 0; y < srcList.Count(); y++)
			{
				// In the numbered layout this loop continues after the block; otherwise it covers
				// every line. Bracket labels are rewritten by their first letter: "[V2]" becomes
				// "[2]" and "[V]" becomes "[1]". Chorus, bridge and pre-chorus labels go through
				// GetVerseIndexVerseSymbol with their number, and tag, intro and ending labels
				// take fixed symbols. Any other label stays unchanged.
				string holdStrv = "";
				holdStrv = srcList[y];
				if (holdStrv.StartsWith("["))
				{
					int holdPos = holdStrv.IndexOf("]");
					// Requires at least one character between the brackets, so "[]" and lines with
					// no "]" are copied unchanged.
					if (holdPos > 1)
					{
						holdInt = holdPos - 1;
						string holdLabel = holdStrv.Substring(1, holdInt);
						string holdFirstChar = holdLabel.Length > 0 ? holdLabel.Substring(0, 1).ToLower() : "";
						string holdSecondChar = holdLabel.Length > 1 ? holdLabel.Substring(1) : "";
						switch (holdFirstChar)
						{
							case (OpenSongVerseIndicator):
								holdStrv = (holdSecondChar != "") ? "[" + holdSecondChar + "]" : "[1]";
								break;
							case (OpenSongChorusIndicator):
								holdStrv = CommonMethods.GetVerseIndexVerseSymbol((int)CommonValues.CodeValues.ChorusType1, CommonMethods.StringToInt(holdSecondChar));
								break;
							case (OpenSongBridgeIndicator):
								holdStrv = CommonMethods.GetVerseIndexVerseSymbol((int)CommonValues.CodeValues.BridgeType1, CommonMethods.StringToInt(holdSecondChar));
								break;
							case (OpenSongPreChorusIndicator):
								holdStrv = CommonMethods.GetVerseIndexVerseSymbol((int)CommonValues.CodeValues.PreChorusType1, CommonMethods.StringToInt(holdSecondChar));
								break;
							case (OpenSongTagIndicator):
								holdStrv = CommonValues.VerseSymbol[(int)CommonValues.CodeValues.OtherType1];
								break;
							case (OpenSongIntroIndicator):
								holdStrv = CommonValues.VerseSymbol[(int)CommonValues.CodeValues.IntroType1];
								break;
							case (OpenSongEndingIndicator):
								holdStrv = CommonValues.VerseSymbol[(int)CommonValues.CodeValues.EndingType1];
								break;
							default:
								break;
						}
					}
				}
				else if (holdStrv.StartsWith("."))
				{
					// Chord lines lose their dot and gain the "  »" marker; a lone dot becomes
					// just the marker.
					if (holdStrv.Length < 2)
					{
						holdStrv = "  »";
					}
					else
					{
						holdStrv = holdStrv.Substring(1) + "  »";
					}
				}
				else
				{
					// Every other line loses its first column, and a line of one character becomes
					// empty.
					if (holdStrv.Length < 2)
					{
						holdStrv = "";
					}
					else
					{
						holdStrv = holdStrv.Substring(1);
					}
				}
				sbLyricsContents.AppendLine(holdStrv);
			}

			return sbLyricsContents.ToString();
			#endregion
		}
		#endregion


		#region methods for OpenLp databases
		//validate to see of a source database is correct
		//source: an OpenLp database path
		//output: true if the file is of the correct database structure and file type; false otherwise
		internal bool ValidateOpenLpDatabase(string inDbPath)
		{
			// Reads only the first row. An unreadable file, a wrong schema and a songs table with
			// no rows all give -1, and so false, because LoadOpenLpDatabase sets success only
			// inside its read loop.
			List<OneItemsItemStructure> holdAllLyricsItems = new List<OneItemsItemStructure>();
			if (LoadOpenLpDatabase(inDbPath, ref holdAllLyricsItems,true) < 0)
			{
				return false;
			}
			return true;
		}

		//Load the OpenLp database containing songs and lyrics
		//source: an OpenLp database path
		//output: lyrics items
		//output: the number of lyrics items
		internal int LoadOpenLpDatabase(string inDbPath, ref List<OneItemsItemStructure> allLyrics,bool getOneItemOnly)
		{
			// Appends to the caller's list instead of replacing it, and returns how many items
			// this call added, or -1 on any failure. A failure partway through still leaves the
			// items already added in allLyrics.
			OneItemsItemStructure holdLyricsItem = new OneItemsItemStructure();
			bool success = false;
			int itemNum = 0;
			try
			{
				// The path is placed inside the single quotes of the connection string exactly as
				// given.
				dbConnection = string.Format("datasource='{0}'", inDbPath);
            }
            catch (Exception) {
                return -1;
            }
            try
            {
                using (mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    //try to connect to the database
                    mySQLiteConnection.Open();
                    using (SQLiteCommand myCommand = new SQLiteCommand(mySQLiteConnection))
                    {
                        // The LEFT JOINs give one row for each song and author pair, and a song
                        // with no author still appears once. ORDER BY id keeps the rows of one
                        // song together, which the merge below depends on.
                        string mySQLCmd = string.Format("SELECT DISTINCT songs.id AS id, title, alternate_title, authors.display_name AS author, lyrics, verse_order, copyright, ccli_number FROM songs LEFT JOIN authors_songs ON authors_songs.song_id = songs.id LEFT JOIN authors ON authors.id = authors_songs.author_id ORDER BY id");
                        myCommand.CommandText = mySQLCmd;
                        myCommand.Prepare();

                        //load one item first
                        SQLiteDataReader rdr = myCommand.ExecuteReader();
                        try
                        {
                            while (rdr.Read())
                            {
                                holdLyricsItem = new OneItemsItemStructure();
                                // t1 holds the song id and is compared below to detect further
                                // rows for the same song.
                                holdLyricsItem.t1 = CommonMethods.ObjToString(rdr["id"]);
                                holdLyricsItem.title1 = CommonMethods.ObjToString(rdr["title"]);
                                holdLyricsItem.title2 = CommonMethods.ObjToString(rdr[OpenLpSongsColumnAlternateTitle]);
                                if (holdLyricsItem.title1.Trim() == "")
                                {
                                    if (holdLyricsItem.title2.Trim() != "")
                                    {
                                        holdLyricsItem.title1 = holdLyricsItem.title2;
                                    }
                                    else
                                    {
                                        holdLyricsItem.title1 = "0-" + CommonMethods.GetUniqueID(false);
                                    }
                                }
                                holdLyricsItem.contents = convertOpenLpLyrics(CommonMethods.ObjToString(rdr["lyrics"]));
                                holdLyricsItem.sequence = convertOpenLpVerseOrderToSequence(CommonMethods.ObjToString(rdr[OpenLpSongsColumnVerseOrder]));
                                holdLyricsItem.copyright = CommonMethods.ObjToString(rdr["copyright"]);
                                holdLyricsItem.cclisongnumber = CommonMethods.ObjToString(rdr[OpenLpSongsColumnCcliNumber]);
                                holdLyricsItem.author = CommonMethods.ObjToString(rdr["author"]);

                                // The normalized fields are computed from the text exactly as
                                // convertOpenLpLyrics returned it, before notations are split off
                                // below.
                                holdLyricsItem.contentsnormalized = CommonMethods.ConvertDiacritics(holdLyricsItem.contents);
                                holdLyricsItem.titlesnormalized = CommonMethods.ConvertDiacritics(holdLyricsItem.title1.Trim() + " " + holdLyricsItem.title2.Trim());
                                holdLyricsItem.authornormalized = CommonMethods.ConvertDiacritics(holdLyricsItem.author);
                                holdLyricsItem.copyrightnormalized = CommonMethods.ConvertDiacritics(holdLyricsItem.copyright);

                                if (allLyrics.Count > 0)
                                {
                                    // Another row with the same id only adds its author to the
                                    // previous item, joined with ", "; its other columns are
                                    // discarded. Example: rows (5, Ann) and (5, Bob) give one item
                                    // with author "Ann, Bob". The comparison is with the last item
                                    // in the list, so it also applies to the last item the caller
                                    // passed in.
                                    if (holdLyricsItem.t1 == allLyrics[allLyrics.Count - 1].t1)
                                    {
                                        allLyrics[allLyrics.Count - 1].author = ((allLyrics[allLyrics.Count - 1].author.Trim() == "") ? "" : allLyrics[allLyrics.Count - 1].author.Trim() + ", ") + holdLyricsItem.author;
                                        allLyrics[allLyrics.Count - 1].authornormalized = CommonMethods.ConvertDiacritics(allLyrics[allLyrics.Count - 1].author);
                                    }
                                    else
                                    {
                                        //extract the lyrics contents
                                        if (holdLyricsItem.contents != "")
                                        {
                                            CommonMethods.ExtractCombinedMonoSpacingLyricsAndNotations(holdLyricsItem.contents, ref holdLyricsItem.contents, ref holdLyricsItem.notations);
                                        }
                                        allLyrics.Add(holdLyricsItem);
                                        itemNum = itemNum + 1;
                                    }
                                }
                                else
                                {
                                    //extract the lyrics contents
                                    if (holdLyricsItem.contents != "")
                                    {
                                        CommonMethods.ExtractCombinedMonoSpacingLyricsAndNotations(holdLyricsItem.contents, ref holdLyricsItem.contents, ref holdLyricsItem.notations);
                                    }
                                    allLyrics.Add(holdLyricsItem);
                                    itemNum = itemNum + 1;
                                }
                                // success records that at least one row was read; with
                                // getOneItemOnly set, the loop stops after that first row.
                                success = true;
                                if (getOneItemOnly)
                                {
                                    break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any read or conversion error turns the whole result into -1.
                            success = false;
                        }
                        mySQLiteConnection.Close();
                    }
                }
            }
            catch (Exception)
            {
                success = false;
            }
            if (success == false)
            {
                return -1;
            }
            return itemNum;
		}

        //Convert an OpenLp verse order string to an veldatra sequence string
        //source: an OpenLp verse order string
        //output: a Veldatra sequence string
		private string convertOpenLpVerseOrderToSequence(string inVerseOrder)
		{
			// Same mapping as convertOpenSongPresentationToSequence, except that the tag section
			// is "o" in OpenLp. For example, "v1 c1 v2 o" becomes "1,c,2,t". Unknown letters and
			// empty tokens from double spaces are skipped.
			string[] holdStringOrder = inVerseOrder.ToLower().Split(new Char[] { char.Parse(" ") });
			string holdStringSequence = "";
			string indicator = "";
			int num = 0;
			string holdStr = "";
			char ch;
			string todoString = "";
			try
			{
				for (int x = 0; x < holdStringOrder.GetLength(0); x++)
				{
					indicator = holdStringOrder[x].Length > 0 ? holdStringOrder[x].Substring(0, 1).ToLower() : "";
					num = holdStringOrder[x].Length > 1 ? CommonMethods.StringToInt(holdStringOrder[x].Substring(1).ToLower(), false) : 0;
					switch (indicator)
					{
						case (openLpVerseIndicator):
							todoString = (num > 0 && num < 10) ? num.ToString() : "1";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (openLpChorusIndicator):
							switch (num)
							{
								case 4:
									todoString = "g";
									break;
								case 3:
									todoString = "f";
									break;
								case 2:
									todoString = "d";
									break;
								default:
									todoString = "c";
									break;
							}
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (openLpPreChorusIndicator):
							switch (num)
							{
								case 4:
									todoString = "n";
									break;
								case 3:
									todoString = "m";
									break;
								case 2:
									todoString = "q";
									break;
								default:
									todoString = "p";
									break;
							}
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (openLpBridgeIndicator):
							switch (num)
							{
								case 4:
									todoString = "y";
									break;
								case 3:
									todoString = "x";
									break;
								case 2:
									todoString = "w";
									break;
								default:
									todoString = "b";
									break;
							}
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (openLpTagIndicator):
							todoString = "t";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (openLpIntroIndicator):
							todoString = "i";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						case (openLpEndingIndicator):
							todoString = "e";
							holdStr = todoString;
							holdStringSequence = holdStringSequence + holdStr + ",";
							break;
						default:
							break;
					}
				}
			}
			catch (Exception) { }
			// Strips the comma left by the last kept token. An order with no known tokens returns
			// an empty string.
			if (holdStringSequence.Length > 0)
			{
				ch = holdStringSequence[holdStringSequence.Length - 1];
				if (ch.ToString() == ",")
				{
					holdStringSequence = holdStringSequence.Substring(0, holdStringSequence.Length - 1);
				}
			}
			return holdStringSequence;
		}

		//get the total number of songs
		//source: an OpenLp database path
		//output: total number of songs/lyrics items
		internal int GetTotalItemsFromOpenLpDatabase(string inDbPath)
		{
			// Stays -1 unless the count query succeeds, so an unreadable file or a database
			// without a songs table returns -1, and an empty table returns 0.
			int response = -1;
			try
			{
				dbConnection = string.Format("datasource='{0}'", inDbPath);
			}
            catch (Exception) {
                return -1;
            }
            try {
                using (mySQLiteConnection = new SQLiteConnection(dbConnection))
                {
                    //try to connect to the database
                    mySQLiteConnection.Open();
                    using (SQLiteCommand myCommand = new SQLiteCommand(mySQLiteConnection))
                    {
                        string mySQLCmd = string.Format("SELECT COUNT(*)  FROM songs");
                        myCommand.CommandText = mySQLCmd;
                        myCommand.Prepare();
                        response = Convert.ToInt32(myCommand.ExecuteScalar());
                    }
                    mySQLiteConnection.Close();
                    mySQLiteConnection.Dispose();
                }
            }
            catch (Exception) { }
			return response;
		}

        //Convert OpenLp lyrics data into an veldatra lyrics contents
        //source: an OpenLp lyrics string
        //output: a Veldatra lyrics string
		internal string convertOpenLpLyrics(string lyricsContents)
		{
			// Reads OpenLp's lyrics XML and writes each verse as a header line, its text, and a
			// blank line. Returns an empty string for empty input or for text that is not XML.
			string holdString = "";
			string openLpLyrics = lyricsContents;
			string holdType = "";
			int holdNumber = 1;
			string holdIndicator = "";
			string holdString2 = "";
			string holdString3 = "";
			string holdString4 = "";
			string holdString5 = "";
			string holdString6 = "";
			if (openLpLyrics != "")
			{

				XmlDocument xmlDoc = new XmlDocument();
				try
				{
					XmlReader reader = XmlReader.Create(new StringReader(openLpLyrics));
					xmlDoc.Load(reader);
				}
				catch (Exception)
				{
					//exception could be from trying to read a non-xml file
					return "";
				}
				// Only verse elements inside a lyrics element directly under the root are read;
				// all other nodes are skipped.
				foreach (XmlNode xn in xmlDoc.DocumentElement.ChildNodes)
				{
					if (xn.Name.ToLower() == "lyrics")
					{
						foreach (XmlNode xn1 in xn.ChildNodes)
						{
							if (xn1.Name.ToLower() == "verse")
							{
								holdType = "";
								holdNumber = 1;
								holdIndicator = "";
								holdString2 = "";
								holdString3 = "";
								holdString4 = "";
								holdString5 = "";
								holdString6 = "";
								// Label and type are read only from the first two attributes, and
								// only when there are at least two. A verse with a single
								// attribute is treated as type "" with number 1, which gives an
								// empty header line.
								if (xn1.Attributes.Count > 1)
								{
									if (xn1.Attributes[0].Name.ToLower() == "label")
									{
										holdNumber = CommonMethods.ObjToInt(xn1.Attributes[0].Value);
									}
									if (xn1.Attributes[1].Name.ToLower() == "label")
									{
										holdNumber = CommonMethods.ObjToInt(xn1.Attributes[1].Value);
									}
									if (xn1.Attributes[0].Name.ToLower() == "type")
									{
										holdType = xn1.Attributes[0].Value.ToLower();
									}
									if (xn1.Attributes[1].Name.ToLower() == "type")
									{
										holdType = xn1.Attributes[1].Value.ToLower();
									}
								}
								// Numbers below 1 become 1.
								holdNumber = (holdNumber < 1) ? 1 : holdNumber;
								// Long and short type names are both accepted. For chorus, bridge
								// and pre-chorus, numbers 2 to 4 go into the header and any other
								// number gives the plain header. Verses always use their number,
								// so label 12 gives "[12]".
								switch (holdType)
								{
									case "verse":
									case "v":
										holdIndicator = "[" + holdNumber.ToString() + "]";
										break;
									case "chorus":
									case "c":
										if (holdNumber == 4)
										{
											holdIndicator = "[chorus 4]";
										}
										else if (holdNumber == 3)
										{
											holdIndicator = "[chorus 3]";
										}
										else if (holdNumber == 2)
										{
											holdIndicator = "[chorus 2]";
										}
										else
										{
											holdIndicator = "[chorus]";
										}
										break;
									case "bridge":
									case "b":
										if (holdNumber == 4)
										{
											holdIndicator = "[bridge 4]";
										}
										else if (holdNumber == 3)
										{
											holdIndicator = "[bridge 3]";
										}
										else if (holdNumber == 2)
										{
											holdIndicator = "[bridge 2]";
										}
										else
										{
											holdIndicator = "[bridge]";
										}
										break;
									case "pre-chorus":
									case "p":
										if (holdNumber == 4)
										{
											holdIndicator = "[prechorus 4]";
										}
										else if (holdNumber == 3)
										{
											holdIndicator = "[prechorus 3]";
										}
										else if (holdNumber == 2)
										{
											holdIndicator = "[prechorus 2]";
										}
										else
										{
											holdIndicator = "[prechorus]";
										}
										break;
									case "intro":
									case "i":
										holdIndicator = "[intro]";
										break;
									case "other":
									case "o":
										holdIndicator = "[tag]";
										break;
									case "ending":
									case "e":
										holdIndicator = "[ending]";
										break;
									default:
										break;
								}
								holdString = holdString + holdIndicator + "\n";
								if (xn1.ChildNodes.Count > 0)
								{
									// Only the first child node's text is taken, which covers
									// verse text held in a single text or CDATA node.
									holdString2 = xn1.ChildNodes[0].InnerText;
								}
								else
								{
									holdString2 = "";
								}

								//work on lyrics
								string tempLyrics = "";
								using (StringReader sr = new StringReader(holdString2))
								{
									int pos1 = holdString2.IndexOf("[");
									int pos2 = holdString2.IndexOf("]");
									// Inline chords are assumed only when the first "[" in the
									// verse text comes before the first "]". Otherwise the text is
									// copied unchanged.
									if (pos1 >= 0 && pos2 >= 0 && pos1 < pos2)
									{
										string holdStr = sr.ReadLine();
										while (holdStr != null)
										{
											holdString3 = "";
											holdString5 = "";
											holdString6 = "";
											// Each line is split at "]", so every piece is lyric
											// text, optionally followed by "[" and a chord name.
											// The text is added to holdString3, and the chord is
											// written into holdString5 at the column where that
											// text ends, building a chord line above the lyric
											// line. Example: "[G]Amazing [C]grace" splits into
											// "[G", "Amazing [C" and "grace". This gives "G",
											// seven spaces and "C", padded to 13 characters and
											// ended with "»", above "Amazing grace".
											string[] holdArr = holdStr.Split(new Char[] { char.Parse("]") });
											int a = -1;
											for (int x = 0; x < holdArr.GetLength(0); x++)
											{
												holdString4 = holdArr[x];
												a = holdString4.IndexOf("[");
												try
												{
													// A piece ending in a lone "[" adds its text and no
													// chord.
													if (a == holdString4.Length - 1 && a >= 0) 
													{
														holdString6 = "";
														holdString3 = holdString3 + holdString4.Substring(0, holdString4.Length - 1);
													}
													else if(a >= 0)
													{
														holdString6 = holdString4.Substring(a + 1);
														if (a > 0)
														{
															holdString3 = holdString3 + holdString4.Substring(0, a);
														}
														else
														{
															holdString3 = holdString3 ?? "";
														}
													}
													else
													{
														holdString6 = "";
														holdString3 = holdString3 + holdString4;
													}
												}
												catch (Exception) { }
												holdString5 = holdString5.PadRight(holdString3.Length) + holdString6;

											}
											// Every line of a chord verse gets a chord line ending
											// in "»". For a line without chords, that line is only
											// spaces and the marker.
											holdString5 = holdString5.PadRight(holdString3.Length) + "»";
											tempLyrics = tempLyrics + holdString5 + "\n" + holdString3 + "\n";
											holdStr = sr.ReadLine();
										}
									}
									else
									{
										tempLyrics = holdString2 + "\n";
									}
								}
								// A blank line follows each verse.
								holdString = holdString + tempLyrics + "\n";
							}
						}
					}
				}
			}
			return holdString;
		}
		#endregion
		#endregion

	}
}
