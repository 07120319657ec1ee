/*
 * Runs a dialog for managing the lyrics databases. It reads every database's settings into a
 * working list and lets the user rename, reorder, create, link, duplicate, remove and restyle
 * them, then writes the working list to the store when OK is pressed; a duplicate is the only
 * change that goes to the store at once. Selecting a row in DatabasesList runs
 * SongFolderIndexChanged, which first stores the outgoing database's edits with SaveLyricsDbToTemp
 * and then shows the incoming one through ApplySettings and its Update helpers. Most control
 * handlers write straight into CurSelectedDb, but heading texts are read from their combos only
 * when an entry is stored. Changes to the set of databases live in the list rows and in the
 * oldname, filename and markfordeletion fields of the working entries, and
 * SaveAllTempLyricsDbsToLive turns them into store calls in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Veldatra
{
	/// <summary>
	/// Closes with DialogResult OK after saving, or Cancel without writing the working list.
	/// </summary>
	public class FrmManageDatabases : Form
	{
		#region Member Attributes

		/// <summary>
		/// Only builds the controls; the data is loaded by the Load handler.
		/// </summary>
		public FrmManageDatabases()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Set true while ApplySettings pushes values into the controls and false when it ends.
		/// </summary>
		private bool InitFormLoad = true;
		/// <summary>
		/// Pixels of preview height per unit of vertical position; a position of 50 gives a
		/// 46-pixel band ((int)(50 * 0.92)).
		/// </summary>
		private float SampleSplitterVerticalIncrement = 0.92f;
		/// <summary>
		/// Pixels of preview width per unit of margin; a margin of 10 gives a 14-pixel side panel.
		/// </summary>
		private float SampleSplitterHorizontalIncrement = 1.4f;
		/// <summary>
		/// Name of the database shown on the form, matched ignoring case against row texts and
		/// working entries; ApplySettings does nothing while it is empty.
		/// </summary>
		private string CurSelectedSettingsDbName;
		private const int SampleSplitterTop = 6;
		private const int SampleSplitterBottom = 117;		
		/// <summary>
		/// True while UpdateRegionsPosFields sets the position and margin up-downs, so their
		/// ValueChanged handlers return without writing back or calling ApplySettings again.
		/// </summary>
		private bool LoadTempPos = false;
		private bool ChangesApplied = false;
		/// <summary>
		/// Copies of the selected entry's second (Max) and first (Min) region positions, refreshed
		/// by SelectedLyricsDb and UpdateRegionsPosTempValues.
		/// </summary>
		private int tempShowFontVPositionMax;
		private int tempShowFontVPositionMin;

		/// <summary>
		/// Working copy of every database for this visit of the dialog. Removed databases stay in
		/// it, only flagged, and nothing here reaches the store until SaveAllTempLyricsDbsToLive
		/// runs on OK.
		/// </summary>
		private List<OneItemAdminItemStructure> TempInstalledLyricsDatabases = new List<OneItemAdminItemStructure>();
		/// <summary>
		/// Entry the controls show and edit. It starts as an empty structure and is then replaced
		/// by the working entry of the selected row; the indexed field writes on this list compile
		/// only for a reference type, so handler edits land in the working list at once.
		/// </summary>
		private OneItemAdminItemStructure CurSelectedDb = new OneItemAdminItemStructure();

		#endregion Member Attributes
		#region Event Handlers

		// ----------------------------------- Form -----------------------------------

		private void FrmDatabaseSettings_Load(object sender, System.EventArgs e)
		{
			// Must run before LoadSettings: it fills ComboLyricsHeadingOption, which
			// BuildLyricsHeadings copies into the heading-option combo.
			DatabaseSettings_Loadui();
			
			LoadSettings();
		}

		// ----------------------------------- Load / Apply -----------------------------------

		private void LoadSettings()
		{
			// Gives ComboLyricsHeading its three entries, so UpdateHeadingFormatting can select an
			// index from 0 to 2.
			BuildLyricsHeadings();

			// make temp list of lyrics databases
			CommonMethods.ItemsAdminDatabase.GenerateListofItemsDatabases(ref TempInstalledLyricsDatabases, false);
			
			// Init combos
            char chr1 = Convert.ToChar("副");
            // Characters for the two-character heading suggestions offered in the chorus and
            // pre-chorus combos.
            char chr2 = Convert.ToChar("歌");
            char chr3 = Convert.ToChar("合");
            char chr4 = Convert.ToChar("唱");
            char chr5 = Convert.ToChar("중");
            char chr6 = Convert.ToChar("창");
			// Each heading combo starts with an empty entry followed by suggestions. These combos
			// are editable, so ApplySettings can show stored text that is not on the list, and
			// SaveLyricsDbToTemp reads back whatever text is typed.
			toolStripComboBoxHeading1Chorus.Items.Clear();
			toolStripComboBoxHeading1Chorus.Items.Add( "");
			toolStripComboBoxHeading1Chorus.Items.Add( "Chorus");
			toolStripComboBoxHeading1Chorus.Items.Add( chr1.ToString() + chr2.ToString());
			toolStripComboBoxHeading1Chorus.Items.Add(chr3.ToString() + chr4.ToString());
			toolStripComboBoxHeading1Chorus.Items.Add(chr5.ToString() + chr6.ToString());
			
			toolStripComboBoxHeading2Bridge.Items.Clear();
			toolStripComboBoxHeading2Bridge.Items.Add( "");
			toolStripComboBoxHeading2Bridge.Items.Add( "Bridge");

			toolStripComboBoxHeading3PreChorus.Items.Clear();
			toolStripComboBoxHeading3PreChorus.Items.Add( "");
			toolStripComboBoxHeading3PreChorus.Items.Add( "PreChorus");
			toolStripComboBoxHeading3PreChorus.Items.Add( chr1.ToString() + chr2.ToString());
			toolStripComboBoxHeading3PreChorus.Items.Add(chr3.ToString() + chr4.ToString());
			toolStripComboBoxHeading3PreChorus.Items.Add(chr5.ToString() + chr6.ToString());

			toolStripComboBoxHeading4Intro.Items.Clear();
			toolStripComboBoxHeading4Intro.Items.Add( "");
			toolStripComboBoxHeading4Intro.Items.Add( "Intro");
			
			toolStripComboBoxHeading5Tag.Items.Clear();
			toolStripComboBoxHeading5Tag.Items.Add( "");
			toolStripComboBoxHeading5Tag.Items.Add( "Tag");

			toolStripComboBoxHeading6End.Items.Clear();
			toolStripComboBoxHeading6End.Items.Add( "");
			toolStripComboBoxHeading6End.Items.Add( "End");
						
			// Build list of fonts available
			CommonMethods.BuildFontsList(ref ComboFontName0);
			// Fills both region font lists; UpdateFontsFields relies on them to detect a stored
			// font that is not on the list.
			CommonMethods.BuildFontsList(ref ComboFontName1);
		
			//now re-load and display the current saved options
			CurSelectedSettingsDbName = CommonValues.CurMainSelectedDatabaseName;
			// Rebuilds every row from the working list, then starts on the database last selected
			// in the main window; GetIndexForDbName falls back to row 0 when that name is not
			// found.
			this.BuildFolderList("", "*");
			// Guarded because indexing row 0 of an empty list would throw; setting Selected raises
			// SelectedIndexChanged, which runs SongFolderIndexChanged.
			if ((this.DatabasesList.Items.Count > 0) ) 
			{
				this.DatabasesList.Items[this.GetIndexForDbName(this.CurSelectedSettingsDbName)].Selected = true; // sets off population of fields
			}

			// Repeats the switch directly: with a selected row it stores and reloads that same
			// entry, and with none it does nothing.
			this.SongFolderIndexChanged();
			// Copies the Use check box into CurSelectedDb.use and refreshes; the box was just set
			// from that field, so the value stays the same.
			this.Apply_FolderUse();
			this.ApplySettings();
		}
		
		/// <summary>
		/// Returns the position of the first row whose text equals the name ignoring case, or 0
		/// when none does, so a caller indexing Items with it still needs at least one row.
		/// </summary>
		private int GetIndexForDbName(string InDbName)
		{
			for (int i = 0; i < this.DatabasesList.Items.Count; i++)
			{
				if (this.DatabasesList.Items[i].Text.ToLower() == InDbName.ToLower()) 
				{
					return i; }}
			return 0;
		}

		// ----------------------------------- Folder Selection -----------------------------------
		
		private OneItemAdminItemStructure SelectedLyricsDb(string DatabaseName)
		{
			// Finds the working entry by name ignoring case, records its region positions in the
			// temp fields and returns it. With no match it returns a new empty structure and
			// leaves those fields as they were.
			OneItemAdminItemStructure structItemDbGeneral = new OneItemAdminItemStructure();
		
			for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
			{
				if (TempInstalledLyricsDatabases[i].name.ToLower() == DatabaseName.ToLower())
				{
					structItemDbGeneral = TempInstalledLyricsDatabases[i];
					tempShowFontVPositionMax = structItemDbGeneral.defaultformat.vpos2;
					tempShowFontVPositionMin = structItemDbGeneral.defaultformat.vpos1;
					return structItemDbGeneral;
				}
			}
			return structItemDbGeneral;
		}

		// ----------------------------------- Save -----------------------------------

		private void SaveAllTempLyricsDbsToLive()
		{
			// So as not to disturb the display order of the list, operation is to:
			//		Update display order of existing lyrics databases; renamed ones get a temporary name prefix
			//		Delete lyrics databases marked for deletion
			//		Remove the temporary name prefix from renamed lyrics databases
			//		Add new lyrics databases

			SongFolderIndexChanged();
			// SongFolderIndexChanged has just stored the visible edits into the working list. This
			// marker goes in front of renamed names in the first pass and is stripped in the
			// third; the third pass treats any name containing it as marked.
			string TempPrefixToString = "¬+!";

			// Walks the rows, not the working list, so row position becomes the order (the third
			// row gets displayorder 3) and removed rows give their entries no order.
			for(int lp = 0; lp < this.DatabasesList.Items.Count; lp++)
			{
				// A failure on one row is swallowed, so the remaining rows are still saved.
				try
				{
					string tempListFolderName = this.DatabasesList.Items[lp].Text;
					for (int j = 0; j < TempInstalledLyricsDatabases.Count; j++)
					{
						if (TempInstalledLyricsDatabases[j].name.ToLower() == tempListFolderName.ToLower())
						{
							TempInstalledLyricsDatabases[j].displayorder = lp + 1;
							// Names are compared ignoring case, so a rename that only changes
							// case, such as Hymns to hymns, takes the else branch and is saved
							// directly under the new name.
							if (TempInstalledLyricsDatabases[j].name.ToLower() != TempInstalledLyricsDatabases[j].oldname.ToLower())
							{
								// Keeps the main window's selected database pointing at the
								// renamed one.
								if (TempInstalledLyricsDatabases[j].oldname.ToLower() == CommonValues.CurMainSelectedDatabaseName.ToLower())
								{
									CommonValues.CurMainSelectedDatabaseName = tempListFolderName;
								}

								// An empty oldname marks an entry created in this visit: it gets
								// its display order above but is stored only by the last pass.
								if (TempInstalledLyricsDatabases[j].oldname != "")  // save renamed entry with temporary prefix, which is removed further below
								{
									TempInstalledLyricsDatabases[j].name = TempPrefixToString + tempListFolderName;
									CommonMethods.ItemsAdminDatabase.UpdateItemsDatabaseSettings(TempInstalledLyricsDatabases[j]);
								}
							}
							else
							{
								// Name unchanged apart from case: order and settings are written
								// directly.
								CommonMethods.ItemsAdminDatabase.UpdateItemsDatabaseSettings(TempInstalledLyricsDatabases[j]);
							}
						}
					}
				}
				catch(Exception)
				{
					// ignore errors
				}
			}
		
			// now get rid of any marked for deletion
			for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
			{
				// Flagged entries are deleted after the reorder pass. Their rows were already
				// removed, so the first pass gave them no prefix.
				if (TempInstalledLyricsDatabases[i].markfordeletion == true)
				{
					// An IsInternalDatabase result of 1 passes true for deleting the file as well;
					// any other result passes false.
					bool deleteFile = CommonMethods.IsInternalDatabase(TempInstalledLyricsDatabases[i].filename) == 1;
					// A database renamed in this visit is stored under its old name.
					string storedName = TempInstalledLyricsDatabases[i].oldname != "" ? TempInstalledLyricsDatabases[i].oldname : TempInstalledLyricsDatabases[i].name;
					CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(storedName, deleteFile);
				
					// Clears the main selection if it named the deleted database; an empty name is
					// what ApplySettings treats as nothing selected.
					if(CommonValues.CurMainSelectedDatabaseName.ToLower() == storedName.ToLower())
					{
						CommonValues.CurMainSelectedDatabaseName = "";
					}
				}
			}

			// Third pass: strips the prefix from renamed entries and makes the new name the stored
			// one, so the entry no longer reads as renamed.
			for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
			{
				if (TempInstalledLyricsDatabases[i].name.IndexOf(TempPrefixToString) >= 0  && TempInstalledLyricsDatabases[i].markfordeletion == false)
				{
					// Example: a name saved as the marker followed by Psalms becomes Psalms again,
					// and oldname is set to Psalms.
					TempInstalledLyricsDatabases[i].name = TempInstalledLyricsDatabases[i].name.Substring(TempPrefixToString.Length);
					TempInstalledLyricsDatabases[i].oldname = TempInstalledLyricsDatabases[i].name;
					CommonMethods.ItemsAdminDatabase.UpdateItemsDatabaseSettings(TempInstalledLyricsDatabases[i]);
				}
			}
			
			// and last, add any new databases
			for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
			{
				// Only entries still carrying an empty oldname are new. A copy made by
				// DuplicateAnItemsDatabase got its oldname at once and is not created again.
				if (TempInstalledLyricsDatabases[i].oldname == "" && TempInstalledLyricsDatabases[i].markfordeletion == false)
				{
					// Set before the store call, so the entry reads as stored from here on.
					TempInstalledLyricsDatabases[i].oldname = TempInstalledLyricsDatabases[i].name;
					
					// Create new Database and save
					if (TempInstalledLyricsDatabases[i].filename == "")
					{
						// New main folder
						CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(TempInstalledLyricsDatabases[i], true);
					}
					else
					{
						// New imported folder
						CommonMethods.ItemsAdminDatabase.AddNewItemsDatabase(TempInstalledLyricsDatabases[i], false);
					}
				}
			}
		}

		// ===================================================================================
		
		private void SaveLyricsDbToTemp(OneItemAdminItemStructure item, string copyToDatabase = "")
		{
			// Stays -1 when no working entry has the target name, and then nothing is written.
			int foundIndex = -1;

			// With no copyToDatabase, the entry named like item is updated from item. With one,
			// the entry of that name receives item's styling but keeps its own name, use flag and
			// display order.
			string dbName = copyToDatabase == "" ? item.name : copyToDatabase;
			
			// A null name on either side would throw inside ToLower; the catch turns that into not
			// found.
			try
			{
				for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
				{
					if (TempInstalledLyricsDatabases[i].name.ToLower() == dbName.ToLower())
					{
						foundIndex = i;
						break;
					}
				}
			}
			catch(Exception)
			{
				// ignore errors
			}


			if (foundIndex < 0) { return; }
			
			if (copyToDatabase == "")
			{
				TempInstalledLyricsDatabases[foundIndex].name = dbName;
				TempInstalledLyricsDatabases[foundIndex].use = item.use;
				TempInstalledLyricsDatabases[foundIndex].displayorder = item.displayorder;
			}

			TempInstalledLyricsDatabases[foundIndex].groupstyle = item.groupstyle;

			// Heading texts come from the combos, not from item, so this must run while the combos
			// still show the headings of the database being stored. SongFolderIndexChanged calls
			// it before ApplySettings rewrites them.
			TempInstalledLyricsDatabases[foundIndex].headingchorus = this.toolStripComboBoxHeading1Chorus.Text;
			TempInstalledLyricsDatabases[foundIndex].headingbridge = this.toolStripComboBoxHeading2Bridge.Text;
			TempInstalledLyricsDatabases[foundIndex].headingprechorus = this.toolStripComboBoxHeading3PreChorus.Text;
			TempInstalledLyricsDatabases[foundIndex].headingintro = this.toolStripComboBoxHeading4Intro.Text;
			TempInstalledLyricsDatabases[foundIndex].headingtag = this.toolStripComboBoxHeading5Tag.Text;
			TempInstalledLyricsDatabases[foundIndex].headingend = this.toolStripComboBoxHeading6End.Text;
			
			// Format values are copied field by field; only the fields listed here are carried
			// across.
			TempInstalledLyricsDatabases[foundIndex].defaultformat.fontname1 = item.defaultformat.fontname1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.bold1 = item.defaultformat.bold1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.italic1 = item.defaultformat.italic1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.underline1 = item.defaultformat.underline1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.chorusbold1 = item.defaultformat.chorusbold1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.chorusitalic1 = item.defaultformat.chorusitalic1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.chorusunderline1 = item.defaultformat.chorusunderline1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingbold1 = item.defaultformat.headingbold1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingitalic1 = item.defaultformat.headingitalic1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingunderline1 = item.defaultformat.headingunderline1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.size1 = item.defaultformat.size1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.halign1 = item.defaultformat.halign1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.vpos1 = item.defaultformat.vpos1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.rtl1 = item.defaultformat.rtl1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.linespacing1 = item.defaultformat.linespacing1;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.fontname2 = item.defaultformat.fontname2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.bold2 = item.defaultformat.bold2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.italic2 = item.defaultformat.italic2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.underline2 = item.defaultformat.underline2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.chorusbold2 = item.defaultformat.chorusbold2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.chorusitalic2 = item.defaultformat.chorusitalic2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.chorusunderline2 = item.defaultformat.chorusunderline2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingbold2 = item.defaultformat.headingbold2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingitalic2 = item.defaultformat.headingitalic2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingunderline2 = item.defaultformat.headingunderline2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.size2 = item.defaultformat.size2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.halign2 = item.defaultformat.halign2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.vpos2 = item.defaultformat.vpos2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.rtl2 = item.defaultformat.rtl2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.linespacing2 = item.defaultformat.linespacing2;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingpercentsize = item.defaultformat.headingpercentsize;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.headingoption = item.defaultformat.headingoption;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.lmargin = item.defaultformat.lmargin;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.rmargin = item.defaultformat.rmargin;
			TempInstalledLyricsDatabases[foundIndex].defaultformat.bmargin = item.defaultformat.bmargin;

		}
		// ----------------------------------- Display / Populate -----------------------------------

		private void BuildFolderList(string NewDatabaseName = "", string fileName = "*")
		{
			// With a name, appends a single row and returns. Without one, clears the list and
			// rebuilds one row per working entry.
			ListViewItem itemNew = new ListViewItem();

			if (NewDatabaseName != "") 
			{
				// Appended rows get the file name passed in (the create and link paths pass *),
				// and the hidden third column gets the row count after adding.
				itemNew = this.DatabasesList.Items.Add(NewDatabaseName);
				itemNew.SubItems.Add(fileName);
				itemNew.SubItems.Add(this.DatabasesList.Items.Count.ToString()); 
				// Image 25 marks a database in use and 26 one not in use, as in the rebuild below
				// and in ApplySettings.
				itemNew.ImageIndex = 25;
				return;
			}
			
			this.DatabasesList.Items.Clear();
			for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
			{
				itemNew = DatabasesList.Items.Add(TempInstalledLyricsDatabases[i].name);
				itemNew.SubItems.Add(TempInstalledLyricsDatabases[i].filename);
				itemNew.SubItems.Add(i.ToString());
				if (TempInstalledLyricsDatabases[i].use > 0)
				{
					itemNew.ImageIndex = 25;
				}
				else 
				{
					itemNew.ImageIndex = 26;
				}
				
			}
		}

		private void SongFolder_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SongFolderIndexChanged();
		}

		/// <summary>
		/// Runs on every selection change, including those made in code by Load, the move buttons,
		/// removal and additions. With no selected row, as when one row is deselected before
		/// another is selected, it does nothing.
		/// </summary>
		private void SongFolderIndexChanged()
		{
			// keep the changes made to the previously selected database before switching
			if (this.DatabasesList.SelectedItems.Count > 0)
			{
				// Stores the outgoing database first, found by CurSelectedDb's own name, while the
				// controls still hold its heading text.
				SaveLyricsDbToTemp(CurSelectedDb);
				
				// MultiSelect is off, so SelectedItems[0] is the only selected row.
				this.CurSelectedSettingsDbName = this.DatabasesList.SelectedItems[0].Text;
				// An unmatched name gives a fresh empty structure, which the form then shows.
				this.CurSelectedDb = this.SelectedLyricsDb(this.CurSelectedSettingsDbName);
				// Changing Checked here raises CheckedChanged, which runs Apply_FolderUse and so
				// an extra ApplySettings before the one below.
				this.cbFolderUse.Checked = (this.CurSelectedDb.use > 0)?true:false;

				// make sure the selected item is visible
				this.DatabasesList.EnsureVisible(CommonMethods.GetSelectedIndex(this.DatabasesList));

				this.ApplySettings();
			}
		}

		/// <summary>
		/// Copies the check box into use as 1 or 0 and refreshes, which also switches the row icon
		/// and enables or disables the settings groups.
		/// </summary>
		private void Apply_FolderUse()
		{
			this.CurSelectedDb.use = (this.cbFolderUse.Checked)?1:0;
			this.ApplySettings();
		}
		
		/// <summary>
		/// Displays the settings of the selected database on the form
		/// </summary>
		private void ApplySettings()
		{
			// An empty name means nothing is selected, and the controls are left as they are.
			if (CurSelectedSettingsDbName == "") { return; }

			InitFormLoad = true;

			// Order matters for fontNotOnList: UpdateFontsFields sets it, and the check further
			// down pushes the Arial substitution into the working list.
			this.UpdateRegionsPosFields();
			this.UpdateHeadingFormatting();
			this.UpdateFontsFields();
			this.UpdateFontDisplay();
	
			if (this.DatabasesList.Items.Count > 0)
			{
				// The icon is taken from use again, so toggling Use shows at once.
				this.DatabasesList.Items[this.GetIndexForDbName(this.CurSelectedSettingsDbName)].ImageIndex = (this.CurSelectedDb.use > 0)?25:26;
			}
			// NumericUpDown throws when Value is set outside its range, so a stored spacing
			// outside 0.5 to 3, such as 0, is shown as 1.
			this.ShowLineSpacingMaxUpDown.Value = (this.CurSelectedDb.defaultformat.linespacing1 >= 0.5 &&
				this.CurSelectedDb.defaultformat.linespacing1 <= 3)?(decimal)this.CurSelectedDb.defaultformat.linespacing1:(decimal)(1);
			this.ShowLineSpacing2MaxUpDown.Value = (this.CurSelectedDb.defaultformat.linespacing2 >= 0.5 &&
				this.CurSelectedDb.defaultformat.linespacing2 <= 3)?(decimal)this.CurSelectedDb.defaultformat.linespacing2:(decimal)(1);
			
			// Setting Text on these editable combos shows stored text even when it is not among
			// the suggestions.
			this.toolStripComboBoxHeading1Chorus.Text = CurSelectedDb.headingchorus;
			this.toolStripComboBoxHeading2Bridge.Text = CurSelectedDb.headingbridge;
			this.toolStripComboBoxHeading3PreChorus.Text = CurSelectedDb.headingprechorus;
			this.toolStripComboBoxHeading4Intro.Text = CurSelectedDb.headingintro;
			this.toolStripComboBoxHeading5Tag.Text = CurSelectedDb.headingtag;
			this.toolStripComboBoxHeading6End.Text = CurSelectedDb.headingend;
		
			// Every settings group follows the Use check box, so an unused database can't be
			// edited.
			bool bUse = cbFolderUse.Checked;
			this.GroupBoxFont0.Enabled = bUse;
			this.GroupBoxFont1.Enabled = bUse;
			this.GroupBoxHeadings.Enabled = bUse;
			this.groupBox13.Enabled = bUse;
			this.groupBox10.Enabled = bUse;

			if (fontNotOnList)
			{
				// Writes the substituted font name into the working entry now, then clears the
				// flag so later refreshes do not repeat it.
				SaveLyricsDbToTemp(CurSelectedDb);
				fontNotOnList = false;
			}

			// Rebuilt on every refresh, so the copy targets leave out the row now selected.
			this.PopulateCopySettingsList();

			InitFormLoad = false;
		}
		
		/// <summary>
		/// Loads positions and margins into the up-downs and resizes the preview panels to match,
		/// with LoadTempPos raised so the up-down handlers stay quiet.
		/// </summary>
		private void UpdateRegionsPosFields()
		{
			try
			{
				LoadTempPos = true;
            
				// Passed by ref so the helper can change the two positions in CurSelectedDb while
				// it sets the three up-downs.
				CommonMethods.UpdatePosUpDowns(ref FontPositionUpDown0, ref FontPositionUpDown1, ref FontPositionUpDownBottom, ref CurSelectedDb.defaultformat.vpos1, ref CurSelectedDb.defaultformat.vpos2, CurSelectedDb.defaultformat.bmargin, false);
				LeftMarginUpDown.Value = (decimal)(CurSelectedDb.defaultformat.lmargin);
				RightMarginUpDown.Value = (decimal)(CurSelectedDb.defaultformat.rmargin);

				// The preview stacks from the top: blank space down to the first position, region
				// 1 between the two positions, and region 2 from the second position to the
				// up-down's Maximum. With positions 20 and 60 and Maximum 99 the bands are 18, 36
				// and 35 pixels.
				SamplePanel_Top.Height = (int)((float)FontPositionUpDown0.Value * SampleSplitterVerticalIncrement);
            
				SamplePanel_Region1.Height = (int)(((float)FontPositionUpDown1.Value - (float)FontPositionUpDown0.Value) * SampleSplitterVerticalIncrement);
				SamplePanel_Region2.Height = (int)(((float)FontPositionUpDown1.Maximum - (float)FontPositionUpDown1.Value) * SampleSplitterVerticalIncrement);
            
				// The side panels widen with the margins; a left margin of 10 gives a 14-pixel
				// panel.
				SamplePanel_Left.Width = (int)((float)LeftMarginUpDown.Value * SampleSplitterHorizontalIncrement);
				SamplePanel_Right.Width = (int)((float)RightMarginUpDown.Value * SampleSplitterHorizontalIncrement);
				LoadTempPos = false;
			}
			catch
			{}
		}
		
		/// <summary>
		/// Shows heading size, option and style. A size outside 0 to 150 is shown as 100, which
		/// keeps Value inside the control's range.
		/// </summary>
		private void UpdateHeadingFormatting()
		{
			// Headings formatting
			ShowHeadingsPercentSizeUpDown.Value = (decimal)((CurSelectedDb.defaultformat.headingpercentsize >= 0 && CurSelectedDb.defaultformat.headingpercentsize <= 150)?CurSelectedDb.defaultformat.headingpercentsize:100);
			// An option outside 0 to 2 would make SelectedIndex throw on the three-item combo, so
			// it is reset to 0 in CurSelectedDb itself.
			if (CurSelectedDb.defaultformat.headingoption < 0 || CurSelectedDb.defaultformat.headingoption > 2) 
			{
				CurSelectedDb.defaultformat.headingoption = 0;
			}
			this.ComboLyricsHeading.SelectedIndex = CurSelectedDb.defaultformat.headingoption;
			
			this.HeadingsFont_Bold.Checked = (CurSelectedDb.defaultformat.headingbold1 > 0)?true:false;
			string italicsToolId;
			// headingitalic1 picks the drop-down item: 1 and 2 select the matching entries, and
			// any other value selects the first.
			if (CurSelectedDb.defaultformat.headingitalic1 == 1) 
			{
				italicsToolId = HeadingsFont_Italics1.Name;
			}
			else if (CurSelectedDb.defaultformat.headingitalic1 == 2) 
			{
				italicsToolId = HeadingsFont_Italics2.Name;
			}
			else 
			{
				italicsToolId = HeadingsFont_Italics0.Name;
			}
			CommonMethods.AssignDropDownItem(ref HeadingsFont_Italics, italicsToolId, HeadingsFont_Italics0, HeadingsFont_Italics1, HeadingsFont_Italics2);
			
			this.HeadingsFont_Underline.Checked = (CurSelectedDb.defaultformat.headingunderline1 > 0)?true:false;
		}

		/// <summary>
		/// Set when a stored font name was replaced by Arial because the combo did not take it;
		/// ApplySettings reads and clears it.
		/// </summary>
		bool fontNotOnList = false;
		private void UpdateFontsFields()
		{
			fontNotOnList = false;
			// If the combo's text does not end up equal to the stored name, the name is replaced
			// by Arial. A selection change here also raises the combo handler, which writes the
			// combo text back into the font name.
			this.ComboFontName0.Text = CurSelectedDb.defaultformat.fontname1;
			if (ComboFontName0.Text != CurSelectedDb.defaultformat.fontname1)
			{
				ComboFontName0.Text = "Arial";
				CurSelectedDb.defaultformat.fontname1 = ComboFontName0.Text;
				fontNotOnList = true;
			}
			
			this.ComboFontName1.Text = CurSelectedDb.defaultformat.fontname2;
			if (ComboFontName1.Text != CurSelectedDb.defaultformat.fontname2)
			{
				ComboFontName1.Text = "Arial";
				CurSelectedDb.defaultformat.fontname2 = ComboFontName1.Text;
				fontNotOnList = true;
			}
			
			try
			{
				// Sizes outside 6 to 100 are shown as 8; any failure falls back to each control's
				// Minimum.
				FontSizeUpDown0.Value = (decimal)((CurSelectedDb.defaultformat.size1 >= 6 && CurSelectedDb.defaultformat.size1 <= 100)?CurSelectedDb.defaultformat.size1:8);
				FontSizeUpDown1.Value = (decimal)((CurSelectedDb.defaultformat.size2 >= 6 && CurSelectedDb.defaultformat.size2 <= 100)?CurSelectedDb.defaultformat.size2:8);
			}
			catch (Exception)
			{
				FontSizeUpDown0.Value = FontSizeUpDown0.Minimum;
				FontSizeUpDown1.Value = FontSizeUpDown1.Minimum;
			}
			
			this.ToolBarFont_R1Bold.Checked = (CurSelectedDb.defaultformat.bold1 > 0)?true:false;
			
			string italicsToolId;
			// Italics map to the drop-down like this: italic and chorus italic both set shows item
			// 1, chorus italic alone shows item 2, and every other combination, including italic
			// alone, shows item 0.
			if (CurSelectedDb.defaultformat.italic1 > 0 && CurSelectedDb.defaultformat.chorusitalic1 > 0)
			{
				italicsToolId = ToolBarFont_R1Italics1.Name;
			}
			else if (CurSelectedDb.defaultformat.chorusitalic1 > 0) 
			{
				italicsToolId = ToolBarFont_R1Italics2.Name;
			} 
			else 
			{
				italicsToolId = ToolBarFont_R1Italics0.Name;
			}
			CommonMethods.AssignDropDownItem(ref ToolBarFont_R1Italics, italicsToolId, ToolBarFont_R1Italics0, ToolBarFont_R1Italics1, ToolBarFont_R1Italics2);
			
			this.ToolBarFont_R1Underline.Checked = (CurSelectedDb.defaultformat.underline1 > 0)?true:false;
			this.ToolBarFont_R1RTL.Checked = (CurSelectedDb.defaultformat.rtl1 > 0)?true:false;
			
			// region 2
			this.ToolBarFont_R2Bold.Checked = (CurSelectedDb.defaultformat.bold2 > 0)?true:false;
			
			// Same mapping as region 1, applied to italic2 and chorusitalic2.
			if (CurSelectedDb.defaultformat.italic2 > 0 && CurSelectedDb.defaultformat.chorusitalic2 > 0)
			{
				italicsToolId = ToolBarFont_R2Italics1.Name;
			}
			else if (CurSelectedDb.defaultformat.chorusitalic2 > 0) 
			{
				italicsToolId = ToolBarFont_R2Italics2.Name;
			} 
			else 
			{
				italicsToolId = ToolBarFont_R2Italics0.Name;
			}
			CommonMethods.AssignDropDownItem(ref ToolBarFont_R2Italics, italicsToolId, ToolBarFont_R2Italics0, ToolBarFont_R2Italics1, ToolBarFont_R2Italics2);
			
			this.ToolBarFont_R2Underline.Checked = (CurSelectedDb.defaultformat.underline2 > 0)?true:false;
			this.ToolBarFont_R2RTL.Checked = (CurSelectedDb.defaultformat.rtl2 > 0)?true:false;

			this.UpdateFontDisplay();
		}

		// ----------------------------------- Changes -----------------------------------
		
		private void HeadingsFont_Click(object sender, EventArgs e)
		{
			// Both buttons share this handler and re-read both states. CheckOnClick has already
			// toggled Checked when Click fires.
			this.CurSelectedDb.defaultformat.headingbold1 = (this.HeadingsFont_Bold.Checked == true)?1:0;
			this.CurSelectedDb.defaultformat.headingunderline1 = (this.HeadingsFont_Underline.Checked == true)?1:0;
		}
		
		private void HeadingsFont_Italics_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// AssignDropDownItem gets the clicked item's name; the value is then read back from
			// the drop-down's Tag as 0, 1 or 2.
			CommonMethods.AssignDropDownItem(ref HeadingsFont_Italics, e.ClickedItem.Name, HeadingsFont_Italics0, HeadingsFont_Italics1, HeadingsFont_Italics2);
			this.CurSelectedDb.defaultformat.headingitalic1 = CommonMethods.ObjToInt(this.HeadingsFont_Italics.Tag);
		}

		private void ComboFontName0_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CurSelectedDb.defaultformat.fontname1 = this.ComboFontName0.Text;
			this.UpdateFontDisplay();
		}
		
		private void ComboFontName1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CurSelectedDb.defaultformat.fontname2 = this.ComboFontName1.Text;
			this.UpdateFontDisplay();
		}
					
		private void tbLyricsHeading_TextChanged(object sender, EventArgs e) {}
		
		private void FontPositionUpDown0_ValueChanged(object sender, EventArgs e)
		{
			// Ignored while UpdateRegionsPosFields is loading values; area 0 is the first (upper)
			// position.
			if(LoadTempPos) {return;}
			
			UpdateRegionsPosTempValues(0);
		}

		private void FontPositionUpDown1_ValueChanged(object sender, EventArgs e)
		{
			if(LoadTempPos) {return;}
			
			UpdateRegionsPosTempValues(1);
		}
				
		private void FontPositionUpDownBottom_ValueChanged(object sender, EventArgs e)
		{
			if(LoadTempPos) {return;}
			
			// The bottom margin is stored directly, and ApplySettings then redraws the preview
			// from it.
			CurSelectedDb.defaultformat.bmargin = (int)FontPositionUpDownBottom.Value;
			ApplySettings();
		}
				
		/// <summary>
		/// Both margin up-downs share this handler, and each change stores both values.
		/// </summary>
		private void LeftRightMarginUpDown_ValueChanged(object sender, EventArgs e)
		{
			if(LoadTempPos) {return;}
			
			CurSelectedDb.defaultformat.lmargin = (int)LeftMarginUpDown.Value;
			CurSelectedDb.defaultformat.rmargin = (int)RightMarginUpDown.Value;
			ApplySettings();
		}
		
		/// <summary>
		/// Stores both region positions and redraws. If the second position is edited below the
		/// first, it is pulled up to the first (30 and 20 become 30 and 30). That assignment raises
		/// ValueChanged again, which runs this method a second time with equal values before the
		/// first call finishes.
		/// </summary>
		private void UpdateRegionsPosTempValues(int InArea)
		{
			if (InArea== 1)
			{
				if (FontPositionUpDown1.Value < FontPositionUpDown0.Value) 
				{
					FontPositionUpDown1.Value = FontPositionUpDown0.Value;
				}
			}

			CurSelectedDb.defaultformat.vpos1 = (int)FontPositionUpDown0.Value;		
			// The Max copy follows the second position and the Min copy the first.
			tempShowFontVPositionMax = (int)FontPositionUpDown1.Value;
			
			CurSelectedDb.defaultformat.vpos2 = (int)FontPositionUpDown1.Value;
			tempShowFontVPositionMin = (int)FontPositionUpDown0.Value;
			
			ApplySettings();
		}

		private void cbFolderUse_CheckedChanged(object sender, EventArgs e)
		{
			this.Apply_FolderUse();
		}

		// ----------------------------------- Folder Management -----------------------------------

		private void FontSizeUpDown0_ValueChanged(object sender, System.EventArgs e)
		{
			this.CurSelectedDb.defaultformat.size1 = (int)this.FontSizeUpDown0.Value;
		}

		private void FontSizeUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			this.CurSelectedDb.defaultformat.size2 = (int)this.FontSizeUpDown1.Value;
		}

		/// <summary>
		/// Shared by the region 1 bold, underline and right-to-left buttons; the sender's Name
		/// picks the field, and CheckOnClick means Checked already holds the new state.
		/// </summary>
		private void ToolBarFont_R1_Click(object sender, EventArgs e)
		{
			ToolStripButton senderObj = (ToolStripButton)sender;
			bool butChecked = senderObj.Checked;
			string toolitem = senderObj.Name; 

			if (toolitem == "ToolBarFont_R1Bold")
			{
				this.CurSelectedDb.defaultformat.bold1 = (butChecked == true)?1:0;
			}
			else if (toolitem == "ToolBarFont_R1Underline")
			{
				this.CurSelectedDb.defaultformat.underline1 = (butChecked == true)?1:0;
			}
			else if (toolitem == "ToolBarFont_R1RTL")
			{
				this.CurSelectedDb.defaultformat.rtl1 = (butChecked == true)?1:0;
			}
				
			UpdateFontDisplay();
		}

		/// <summary>
		/// Tag 2 (chorus only) sets chorus italic without italic, tag 1 sets both and tag 0 clears
		/// both; these are the three states UpdateFontsFields maps back to the drop-down.
		/// </summary>
		private void ToolBarFont_R1Italics_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			CommonMethods.AssignDropDownItem(ref ToolBarFont_R1Italics, e.ClickedItem.Name, ToolBarFont_R1Italics0, ToolBarFont_R1Italics1, ToolBarFont_R1Italics2);
			int itemTag = CommonMethods.ObjToInt(ToolBarFont_R1Italics.Tag); 
			if (itemTag == 2)
			{
				this.CurSelectedDb.defaultformat.italic1 = 0;
				this.CurSelectedDb.defaultformat.chorusitalic1 = 1;			
			}
			else 
			{
				this.CurSelectedDb.defaultformat.italic1 = (itemTag > 0)?1:0; // can be 0 or 1, based on if italic is checked
				this.CurSelectedDb.defaultformat.chorusitalic1 = (itemTag > 0)?1:0; // can be 0 or 1, based on if italic is checked
			}
			UpdateFontDisplay();
		}

		/// <summary>
		/// Region 2 twin of ToolBarFont_R1_Click, keyed on the R2 button names.
		/// </summary>
		private void ToolBarFont_R2_Click(object sender, EventArgs e)
		{
			ToolStripButton senderObj = (ToolStripButton)sender;
			bool butChecked = senderObj.Checked;
			string toolitem = senderObj.Name; 
			
			if (toolitem == "ToolBarFont_R2Bold")
			{
				this.CurSelectedDb.defaultformat.bold2 = (butChecked == true)?1:0;
			}
			else if (toolitem == "ToolBarFont_R2Underline")
			{
				this.CurSelectedDb.defaultformat.underline2 = (butChecked == true)?1:0;
			}
			else if (toolitem == "ToolBarFont_R2RTL")
			{
				this.CurSelectedDb.defaultformat.rtl2 = (butChecked == true)?1:0;
			}
				
			UpdateFontDisplay();
		}

		/// <summary>
		/// Region 2 twin of the region 1 italics handler, with the same tag mapping.
		/// </summary>
		private void ToolBarFont_R2Italics_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			CommonMethods.AssignDropDownItem(ref ToolBarFont_R2Italics, e.ClickedItem.Name, ToolBarFont_R2Italics0, ToolBarFont_R2Italics1, ToolBarFont_R2Italics2);
			int itemTag = CommonMethods.ObjToInt(ToolBarFont_R2Italics.Tag); 
	
			if (itemTag == 2)
			{
				this.CurSelectedDb.defaultformat.italic2 = 0;
				this.CurSelectedDb.defaultformat.chorusitalic2 = 1;			
			}
			else 
			{
				this.CurSelectedDb.defaultformat.italic2 = (itemTag > 0)?1:0; // can be 0 or 1, based on if italic is checked
				this.CurSelectedDb.defaultformat.chorusitalic2 = (itemTag > 0)?1:0; // can be 0 or 1, based on if italic is checked
			}
			UpdateFontDisplay();
		}

		/// <summary>
		/// Rebuilds both preview label fonts at 11 points from the stored names and style flags;
		/// italic shows when either italic flag is set. If a Font can't be created, the exception
		/// is swallowed and the label keeps its previous font.
		/// </summary>
		private void UpdateFontDisplay()
		{
			try
			{
				FontStyle style = FontStyle.Regular;
				if (this.CurSelectedDb.defaultformat.bold1 > 0)
				{
					style |= FontStyle.Bold;
				}

				if (this.CurSelectedDb.defaultformat.italic1 > 0 || this.CurSelectedDb.defaultformat.chorusitalic1 > 0)
				{
					style |= FontStyle.Italic;
				}
 
				if (this.CurSelectedDb.defaultformat.underline1 > 0)
				{
					style |= FontStyle.Underline;
				}
            
				labelPreviewCentreTop.Font = new Font(CurSelectedDb.defaultformat.fontname1, 11, style);

 
				style = FontStyle.Regular;
				if (this.CurSelectedDb.defaultformat.bold2 > 0)
				{
					style |= FontStyle.Bold;
				}

				if (this.CurSelectedDb.defaultformat.italic2 > 0 || this.CurSelectedDb.defaultformat.chorusitalic2 > 0)
				{
					style |= FontStyle.Italic;
				}
 
				if (this.CurSelectedDb.defaultformat.underline2 > 0)
				{
					style |= FontStyle.Underline;
				}
            
				labelPreviewCentreBottom.Font = new Font(CurSelectedDb.defaultformat.fontname2, 11, style);
			}
			catch
			{}
		}

		private void ShowLineSpacingMaxUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.CurSelectedDb.defaultformat.linespacing1 = (double)(this.ShowLineSpacingMaxUpDown.Value);
		}

		private void ShowLineSpacing2MaxUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.CurSelectedDb.defaultformat.linespacing2 = (double)(this.ShowLineSpacing2MaxUpDown.Value);
		}

		/// <summary>
		/// Returns the name unchanged when no row other than SelectedItem has it, ignoring case. On
		/// a clash it returns the name with a hyphen and text from two GetUniqueID calls (the
		/// second without its first four characters) when CreateUniqueName is set, and otherwise an
		/// empty string. Callers adding a database pass the working list's Count, which is at least
		/// the row count, so every row is checked.
		/// </summary>
		private string ValidateFolderRename(string NewFolderName, int SelectedItem, bool CreateUniqueName = false)
		{
			bool flag = false;
			for (int i = 0; i <= this.DatabasesList.Items.Count - 1; i++)
			{
				if (SelectedItem != i && this.DatabasesList.Items[i].Text.ToLower() == NewFolderName.ToLower())
				{
					flag = true;
				}
			}
			
			if (!flag) { return NewFolderName; }		

			// folder name already exists: if new menu item, just create a unique name
			if (CreateUniqueName) { return NewFolderName + "-" + CommonMethods.GetUniqueID() + CommonMethods.GetUniqueID().Substring(4); }
			
			// return empty folder name
			return "";
		}
		
		// ----------------------------------- Manage Folders -----------------------------------
		
		private string newfoldername = "";

		/// <summary>
		/// F2 starts an in-place rename, like the Rename button.
		/// </summary>
		private void SongFolder_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2) { this.EditSongFolderName(); }
		}

		private void btnDatabaseRename_Click(object sender, EventArgs e)
		{
			EditSongFolderName();
		}
		
		private void EditSongFolderName()
		{
			// Needs a selected row. BeginEdit opens the label editor, and the result arrives in
			// SongFolder_AfterLabelEdit.
			if (this.DatabasesList.Items.Count == 0 | CommonMethods.GetSelectedIndex(DatabasesList) < 0) { return; }
			this.DatabasesList.Items[CommonMethods.GetSelectedIndex(DatabasesList)].BeginEdit();
		}
	
		/// <summary>
		/// Checks an edited label before the list accepts it. A null Label means the edit ended
		/// with no new text. A bad format or a name used by another row cancels the edit and
		/// reopens the editor on the same row. An accepted name changes only the working entry's
		/// name, leaving oldname so the save pass sees a rename.
		/// </summary>
		private void SongFolder_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			var SelectedItem = CommonMethods.GetSelectedIndex(DatabasesList);
			
			if (e.Label == null) { return; }
			
			string tempEditText = e.Label;
			
			// if folder label is unchanged -> cancel edit
			if (tempEditText == DatabasesList.Items[SelectedItem].Text |
			    tempEditText == DatabasesList.Items[SelectedItem].Text) { return; }

			// check that the new folder name has a valid format
			if (CommonMethods.ValidateDirNameFormat(tempEditText, "")) 
			{
				// On a clash ValidateFolderRename returns an empty string, which differs from the
				// text and falls through to the message.
				if (ValidateFolderRename(tempEditText, SelectedItem) == tempEditText) 
				{
					// check display also
					for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
					{
						// The working entry is found by the name shown so far,
						// CurSelectedSettingsDbName, before that name is replaced.
						if (TempInstalledLyricsDatabases[i].name.ToLower() == CurSelectedSettingsDbName.ToLower()) 
						{
							TempInstalledLyricsDatabases[i].name = tempEditText;
							CurSelectedSettingsDbName = tempEditText;
							// The row takes the new name first, so ApplySettings finds it.
							DatabasesList.Items[SelectedItem].Text = tempEditText;
							this.ApplySettings();
							return;
						}
					}
					return;
				}
				
				CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Options_ErrorFolderNameExists));
				
				// Cancelling keeps the old label, and BeginEdit lets the user try again at once.
				e.CancelEdit = true;
				DatabasesList.Items[SelectedItem].BeginEdit();
				return;
			}
			
			// Reached when the name format is rejected: the same cancel-and-reopen as a clash, but
			// without a message.
			e.CancelEdit = true;
			DatabasesList.Items[SelectedItem].BeginEdit();
		}

		private void BtnOK_Click(object sender, EventArgs e)
		{
			// Writes everything before closing; Cancel closes without running the save pass, so
			// the working list is never written.
			SaveVariables();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void SaveVariables()
		{
			// Flags in the shared values that database formats changed, then runs the save pass.
			CommonValues.Options_ItemsDatabaseFormatChanged = true;
			
			SaveAllTempLyricsDbsToLive();
		}

		/// <summary>
		/// Display texts for heading options 0 to 2, filled by DatabaseSettings_Loadui and copied
		/// into ComboLyricsHeading by BuildLyricsHeadings.
		/// </summary>
		private string[] ComboLyricsHeadingOption = new string[3]{"","", ""};

		private void BuildLyricsHeadings()
		{
			this.ComboLyricsHeading.Items.Clear();
			this.ComboLyricsHeading.Items.AddRange(new object[]{ComboLyricsHeadingOption[0], ComboLyricsHeadingOption[1], ComboLyricsHeadingOption[2]});
		}
		
		private void ShowHeadingsPercentSizeUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.CurSelectedDb.defaultformat.headingpercentsize = (int)this.ShowHeadingsPercentSizeUpDown.Value;
		}

		//----------------------
		
		private void Db_MouseUpDown(object sender, MouseEventArgs e)
		{
			// Wired to MouseUp on both buttons; any name other than Db_Up moves down.
			if (((ToolStripButton)sender).Name== "Db_Up") {MoveFolderUp();}
			else {MoveFolderDown();}
		}

		/// <summary>
		/// Moves the selected row up by swapping its name, file name and icon with the row above.
		/// The hidden third column stays with its position, and the working list is untouched,
		/// because the save pass takes order from row positions. With rows A, B, C and B selected,
		/// the rows read B, A, C and the selection follows B.
		/// </summary>
		private void MoveFolderUp()
		{
			if (this.DatabasesList.Items.Count < 1) {return;}
			int index = CommonMethods.GetSelectedIndex(DatabasesList);
			// Nothing to do for the top row or with no selection.
			if (index < 1) {return;}

			// change name
			for (int lp = 0; lp <=1; lp++)
			{
				string swap = DatabasesList.Items[index].SubItems[lp].Text;
				DatabasesList.Items[index].SubItems[lp].Text = DatabasesList.Items[index - 1].SubItems[lp].Text;
				DatabasesList.Items[index - 1].SubItems[lp].Text = swap;
			}
			int swapImage = DatabasesList.Items[index].ImageIndex;
			DatabasesList.Items[index].ImageIndex = DatabasesList.Items[index - 1].ImageIndex;
			DatabasesList.Items[index - 1].ImageIndex = swapImage;
			// visibilty
			this.DatabasesList.Items[index].Selected = false;
			this.DatabasesList.Items[index - 1].Selected = true;
			this.DatabasesList.EnsureVisible(index - 1);

			this.ApplySettings();
		}

		private void MoveFolderDown()
		{
			var itemscount = this.DatabasesList.Items.Count;
			if (itemscount <= 1) {return;}

			int index = CommonMethods.GetSelectedIndex(DatabasesList);		
			// Nothing to do with no selection or on the last row.
			if (index < 0 | index == itemscount - 1) {return;}

			// change name
			for (int lp = 0; lp <=1; lp++)
			{
				string swap = DatabasesList.Items[index].SubItems[lp].Text;
				DatabasesList.Items[index].SubItems[lp].Text = DatabasesList.Items[index + 1].SubItems[lp].Text;
				DatabasesList.Items[index + 1].SubItems[lp].Text = swap;
			}
			int swapImage = DatabasesList.Items[index].ImageIndex;
			DatabasesList.Items[index].ImageIndex = DatabasesList.Items[index + 1].ImageIndex;
			DatabasesList.Items[index + 1].ImageIndex = swapImage;
			// visibilty
			this.DatabasesList.Items[index].Selected = false;
			this.DatabasesList.Items[index + 1].Selected = true;
			this.DatabasesList.EnsureVisible(index + 1);
			
			this.ApplySettings();
		}

		/// <summary>
		/// Fills captions, tooltips and the heading option texts from the user-interface text
		/// store; where a control is set twice, the later text is the one shown.
		/// </summary>
		private void DatabaseSettings_Loadui()
		{
			this.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_FormTitleText, false);
			this.groupBox13.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_groupBoxHeadingsText, false);
		
			this.labelHeading1Chorus.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelChorus, false);
			this.labelHeading6End.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelEnding, false);
			this.labelHeading2Bridge.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelBridge, false);
			this.labelHeading3PreChorus.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelPreChorus, false);
			this.labelHeading4Intro.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelIntro, false);
			this.labelHeading5Tag.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelTag, false);
			this.labelSize1.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelSize, false);
			this.labelSize2.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelSize, false);
			this.labelLineSpacing1.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelLineSpacing, false);
			this.labelLineSpacing2.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelLineSpacing, false);
			this.GroupBoxFont1.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_GroupBoxFont1, false);
			this.ToolBarFont_R2Italics0.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R2Italics0, false);
			this.ToolBarFont_R2Italics1.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R2Italics1, false);
			this.ToolBarFont_R2Italics2.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R2Italics2, false);
			this.GroupBoxFont0.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_GroupBoxFont0, false);
			this.ToolBarFont_R1Italics0.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R1Italics0, false);
			this.ToolBarFont_R1Italics1.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R1Italics1, false);
			this.ToolBarFont_R1Italics2.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R1Italics2, false);
			this.groupBox10.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_groupBox10, false);
			this.labelPreviewCentreBottom.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelPreviewCentreBottom, false);
			this.labelPreviewCentreTop.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_labelPreviewCentreTop, false);
			this.label15.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_label15, false);
			this.GroupBoxHeadings.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_GroupBoxHeadings, false);
			this.HeadingsFont_Italics0.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_HeadingsFont_Italics0, false);
			this.HeadingsFont_Italics1.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_HeadingsFont_Italics1, false);
			this.HeadingsFont_Italics2.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_HeadingsFont_Italics2, false);
			this.label6.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_label6, false);
			this.label8.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_label8, false);

			this.GroupBoxFolder.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_GroupBoxFolder, false);
			this.btnDatabaseRename.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_SongFolder_Rename, false);
			this.cbFolderUse.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_cbFolderUse, false);
			this.Db_Up.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Options_MoveUp_TTT, false);
			this.Db_Down.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.Options_MoveDown_TTT, false);
			this.columnHeader3.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_columnHeader3, false);
			this.ToolBarFont_R2RTL.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R2RTL_TTT, false);
			this.ToolBarFont_R1RTL.ToolTipText = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_ToolBarFont_R1RTL_TTT, false);

			ComboLyricsHeadingOption[0] = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_LyricsHeadingOption0, false);
			ComboLyricsHeadingOption[1] = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_LyricsHeadingOption1, false);
			ComboLyricsHeadingOption[2] = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_LyricsHeadingOption2, false);

			this.btnDatabaseRename.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseRename, false);
			this.btnDatabaseCopy.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopy, false);
			this.btnDatabaseRemove.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseDelete, false);
			this.btnDatabaseCreate.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCreate, false);
			this.btnDatabaseLink.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseLink, false);
			this.toolTip1.SetToolTip(this.btnDatabaseLink, CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseLink_FileDialog, false));
			
			this.tabItemsDatabaseRegions.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_tabItemsDatabaseRegions, false);
			this.tabItemsDatabaseHeadings.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_tabItemsDatabaseHeadings, false);
			this.tabItemsDatabaseCopySettings.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_tabItemsDatabaseCopySettings, false);
			this.groupBoxCopySettings.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_groupBoxCopySettings, false);
			this.checkBoxCopySettingsTickAll.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_checkBoxCopySettingsTickAll, false);
			this.btnCopySettingsApply.Text = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnCopySettingsApply, false);

			this.BtnOK.Text = CommonMethods.GetuiUserDefault(ControlId.ManageSchedules_BtnOK, false);
			this.BtnCancel.Text = CommonMethods.GetuiUserDefault(ControlId.ManageSchedules_BtnCancel, false);
		}

		private void btnDatabaseCreate_Click(object sender, EventArgs e)
		{
			AddOneTempInstalledLyricsDatabase(this.tbNewLyricsFolder.Text);
		}

		private void btnDatabaseRemove_Click(object sender, EventArgs e)
		{
			DeleteTempInstalledLyricsDatabase();
		}
		
		private void DeleteTempInstalledLyricsDatabase()
		{
			// Row index and working-list index are found separately: rows can be moved, and
			// removed rows are gone, so the two positions differ.
			int selIndex = this.GetIndexForDbName(this.CurSelectedSettingsDbName);
			
			int SelCounter = -1;
			for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
			{
				if (TempInstalledLyricsDatabases[i].name.ToLower() == CurSelectedSettingsDbName.ToLower())
				{
					SelCounter = i;
					break;
				}
			}
			
			// Nothing is removed from the temp list. The entry is only flagged, and its row is
			// removed, so the save pass deletes it and gives it no display order. A row created
			// in this visit has no file yet and is asked about as an internal one; other
			// IsInternalDatabase results leave the entry untouched.
			if (SelCounter >= 0)
			{
				int internalLink = CommonMethods.IsInternalDatabase(TempInstalledLyricsDatabases[SelCounter].filename);
			
				if (internalLink == 1 || TempInstalledLyricsDatabases[SelCounter].oldname == "")
				{
					if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_AskToConfirmDatabaseDeletion) + " " + CurSelectedSettingsDbName + "?" , CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseDelete)))
					{
						this.TempInstalledLyricsDatabases[SelCounter].markfordeletion = true;
						this.DatabasesList.Items[selIndex].Remove();
						
						// After removal the next row slides into selIndex, and when the last row
						// was removed the row above is selected instead. With three rows and the
						// last removed, row 1 is selected; removing the only row selects nothing.
						if (this.DatabasesList.Items.Count > selIndex) {
							this.DatabasesList.Items[selIndex].Selected = true;}
						else {
							if (selIndex > 0) { 
								this.DatabasesList.Items[selIndex - 1].Selected = true;}
						}
						this.DatabasesList.Focus();
					}
				}
				else if (internalLink == 2) // linked database
				{
					// Same confirmation and flagging for a linked database, asked as an unlink.
					if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_AskToConfirmDatabaseUnlink) + CurSelectedSettingsDbName + "?" , CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseUnlink)))
					{
						this.TempInstalledLyricsDatabases[SelCounter].markfordeletion = true;
						this.DatabasesList.Items[selIndex].Remove();
						
						if (this.DatabasesList.Items.Count > selIndex) {
							this.DatabasesList.Items[selIndex].Selected = true;}
						else {
							if (selIndex > 0) { 
								this.DatabasesList.Items[selIndex - 1].Selected = true;}
						}
						this.DatabasesList.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Adds a working entry for a typed name after trimming it and correcting its format. An
		/// empty result is ignored; a name already used by a row shows an error and selects the
		/// text for retyping.
		/// </summary>
		private void AddOneTempInstalledLyricsDatabase(string newDatabaseName)
		{
			newDatabaseName = CommonMethods.CorrectDirNameFormat(newDatabaseName.Trim());
			if (newDatabaseName == "") { return; }
			this.ApplySettings();

			// check to see if already exists
			if (ValidateFolderRename(newDatabaseName, TempInstalledLyricsDatabases.Count, false) == newDatabaseName) 
			{
				OneItemAdminItemStructure structDefaultLyricsDb = new OneItemAdminItemStructure();
				structDefaultLyricsDb.name = newDatabaseName;
				// An empty oldname marks the entry for the create step of the save pass.
				structDefaultLyricsDb.oldname = "";
				
				TempInstalledLyricsDatabases.Add(structDefaultLyricsDb);
				BuildFolderList(newDatabaseName, "*"); 
				this.tbNewLyricsFolder.Text = "";
		
				// Selecting the new row stores the database shown before under its own name and
				// then shows the new entry.
				this.CurSelectedSettingsDbName = newDatabaseName;
				this.DatabasesList.Items[this.GetIndexForDbName(this.CurSelectedSettingsDbName)].Selected = true;
				this.DatabasesList.EnsureVisible(GetIndexForDbName(this.CurSelectedSettingsDbName));
				
                this.DatabasesList.Focus();
				return;
			}

            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.Options_ErrorFolderNameExists));
			this.tbNewLyricsFolder.SelectAll();
			this.tbNewLyricsFolder.Focus();
		}

		/// <summary>
		/// Adds a working entry for a database file chosen by the user. The name comes from the
		/// file name without its extension, and a clash gets a unique suffix instead of being
		/// refused: Hymns.db, with a row already named Hymns, becomes Hymns plus a suffix.
		/// </summary>
		private void AddNewLinkDatabase(string newLinkDatabaseFileName)
		{
			if (File.Exists(newLinkDatabaseFileName)) 
			{
				this.ApplySettings();

				string newDatabaseName = System.IO.Path.GetFileNameWithoutExtension(newLinkDatabaseFileName);
				
				// check to see if already exists or invalid name
				newDatabaseName = ValidateFolderRename(newDatabaseName, TempInstalledLyricsDatabases.Count, true);

				OneItemAdminItemStructure structDefaultLyricsDb = new OneItemAdminItemStructure();
				structDefaultLyricsDb.name = newDatabaseName;
				structDefaultLyricsDb.oldname = "";
				// A non-empty filename sends the entry to AddNewItemsDatabase rather than
				// CreateNewItemsDatabase when saved.
				structDefaultLyricsDb.filename = newLinkDatabaseFileName;
				
				TempInstalledLyricsDatabases.Add(structDefaultLyricsDb);
				BuildFolderList(newDatabaseName, "*"); 
				this.tbNewLyricsFolder.Text = "";
		
				this.CurSelectedSettingsDbName = newDatabaseName;
				this.DatabasesList.Items[this.GetIndexForDbName(this.CurSelectedSettingsDbName)].Selected = true;
				this.DatabasesList.EnsureVisible(GetIndexForDbName(this.CurSelectedSettingsDbName));
				
                this.DatabasesList.Focus();
				return;
			}

            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopyErrorFileNotFound));
			this.tbNewLyricsFolder.SelectAll();
			this.tbNewLyricsFolder.Focus();
		}

		/// <summary>
		/// After confirmation, duplicates the selected database in the store at once and adds the
		/// copy as a working entry. The entry needs a file name whose file exists in the databases
		/// folder; otherwise an error is shown.
		/// </summary>
		private void AddDuplicateTempInstalledLyricsDatabase()
		{
			int selIndex = this.GetIndexForDbName(this.CurSelectedSettingsDbName);
			
			int SelCounter = -1;
			string dbFileName = "";
			string newDbName = "";
			for (int i = 0; i < TempInstalledLyricsDatabases.Count; i++)
			{
				if (TempInstalledLyricsDatabases[i].name.ToLower() == CurSelectedSettingsDbName.ToLower())
				{
					SelCounter = i;
					dbFileName = TempInstalledLyricsDatabases[i].filename;
					break;
				}
			}
			
			if (SelCounter >= 0 && dbFileName != "")
			{
				if (File.Exists(Path.Combine(CommonValues.FullPathDatabasesDir, dbFileName)))
				{

					if (CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopyDialog) + CurSelectedSettingsDbName + "?" , CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopy)))
					{			
						// The copy is made from oldname, the name the source is stored under; an
						// empty returned name means the copy failed.
						newDbName = CommonMethods.ItemsAdminDatabase.DuplicateAnItemsDatabase(TempInstalledLyricsDatabases[SelCounter].oldname, "");
						if (newDbName != "")
						{
							OneItemAdminItemStructure newDefaultLyricsDb = new OneItemAdminItemStructure();
							newDefaultLyricsDb.name = newDbName;
							// oldname equals name, so the save pass treats the copy as already
							// stored and only updates its order and settings.
							newDefaultLyricsDb.oldname = newDbName;
							newDefaultLyricsDb.filename = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(newDbName);
							
							TempInstalledLyricsDatabases.Add(newDefaultLyricsDb);
							this.BuildFolderList(newDbName, newDefaultLyricsDb.filename); 
							this.tbNewLyricsFolder.Text = "";
					
							this.CurSelectedSettingsDbName = newDbName;
							this.DatabasesList.Items[this.GetIndexForDbName(this.CurSelectedSettingsDbName)].Selected = true;
							this.DatabasesList.EnsureVisible(GetIndexForDbName(this.CurSelectedSettingsDbName));
		
                		    this.DatabasesList.Focus();
        					return;
						}
						
						CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopyErrorEncountered));
						return;
					}
				}
				else
				{
						CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopyErrorFileNotFound));
						return;
				}
			}
			else
			{
				CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopyErrorEncountered));
			}
		}

		private void ComboLyricsHeading_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CurSelectedDb.defaultformat.headingoption = this.ComboLyricsHeading.SelectedIndex;
		}		

		private void btnDatabaseCopy_Click(object sender, EventArgs e)
		{
			this.AddDuplicateTempInstalledLyricsDatabase();
		}

		private void btnDatabaseLink_Click(object sender, EventArgs e)
		{
			// Offers only .db files, starting in the user's documents folder; closing the dialog
			// without OK adds nothing.
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter ="Sqlite (*.db,*)|*.db";
			fileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			fileDialog.Title = CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseLink_FileDialog);
			
			if (fileDialog.ShowDialog() == DialogResult.OK) 
			{
				string fileToAdd = fileDialog.FileName;
				this.AddNewLinkDatabase(fileToAdd);
			}
		}

		private void checkBoxCopySettingsTickAll_CheckedChanged(object sender, EventArgs e)
		{
			// Tick All ticks or clears every copy target, and the indeterminate state changes
			// nothing. PopulateCopySettingsList resets it to unchecked on each refresh.
			if (checkedListBoxCopySettings.Items.Count <= 0)
			{
				return;	
			}
			
			if (checkBoxCopySettingsTickAll.CheckState == CheckState.Checked)
			{
				for (int index = this.checkedListBoxCopySettings.Items.Count-1; index >= 0; index--)
				{
					this.checkedListBoxCopySettings.SetItemChecked(index, true);
				}
			}
			else if (checkBoxCopySettingsTickAll.CheckState == CheckState.Unchecked) 
			{
				for (int index = this.checkedListBoxCopySettings.Items.Count-1; index >= 0; index--)
				{
					this.checkedListBoxCopySettings.SetItemChecked(index, false);
				}
			}			
		}

		private void btnCopySettingsApply_Click(object sender, EventArgs e)
		{
         	// Copies the shown database's styling, and the heading texts now in the combos, into
         	// each ticked working entry. Their names, use flags and order stay, and nothing is
         	// stored until OK.
         	if (checkedListBoxCopySettings.CheckedItems.Count > 0)
         	{
         		for (int lp = 0; lp < checkedListBoxCopySettings.CheckedItems.Count; lp++)
         		{
         			string copyTo = checkedListBoxCopySettings.CheckedItems[lp].ToString();
         			this.SaveLyricsDbToTemp(CurSelectedDb, copyTo);
         		}
         	}            
		}

		private void PopulateCopySettingsList()
		{
			// Lists every row except the selected one as a copy target; with no selected row the
			// list stays empty. Resetting Tick All raises its handler, which finds the cleared
			// list and returns.
			this.checkedListBoxCopySettings.Items.Clear();
			this.checkBoxCopySettingsTickAll.CheckState = CheckState.Unchecked;


			if (DatabasesList.Items.Count > 0)
			{
				int index = CommonMethods.GetSelectedIndex(DatabasesList);
				if (index >= 0)
				{
					for (int lp=0; lp < DatabasesList.Items.Count; lp++) 
					{
						if (lp != index) 
						{
							string folderName = this.DatabasesList.Items[lp].Text;
							this.checkedListBoxCopySettings.Items.Add(folderName);
						}
					}
				}
			}
		}
		#endregion Event Handlers

		#region Windows Form Designer generated code

		/// <summary>
		/// Container for components that are not controls, such as toolTip1; Dispose releases it.
		/// </summary>
		private IContainer components;
		private GroupBox GroupBoxFolder;
		private Button btnDatabaseRename;
		private CheckBox cbFolderUse;
		/// <summary>
		/// Each row holds the database name, its file name and a hidden column; MultiSelect is off
		/// and label editing is on for renames.
		/// </summary>
		private ListView DatabasesList;
		private ColumnHeader columnHeader3;
		private GroupBox GroupBoxHeadings;
		private Panel panel17;
		private ToolStrip toolStrip9;
		private ToolStripComboBox ComboLyricsHeading;
		private Panel panelInd4;
		private ToolStrip HeadingsFontToolbar;
		private ToolStripButton HeadingsFont_Bold;
		private ToolStripDropDownButton HeadingsFont_Italics;
		private ToolStripMenuItem HeadingsFont_Italics0;
		private ToolStripMenuItem HeadingsFont_Italics1;
		private ToolStripMenuItem HeadingsFont_Italics2;
		private ToolStripButton HeadingsFont_Underline;
		private Panel panel6;
		private NumericUpDown ShowHeadingsPercentSizeUpDown;
		private Label label6;
		private Label label8;
		private GroupBox groupBox13;
		private Panel panel18;
		private ToolStrip toolStrip3;
		private ToolStripComboBox toolStripComboBoxHeading6End;
		private Panel panel16;
		private ToolStrip toolStrip8;
		private ToolStripComboBox toolStripComboBoxHeading2Bridge;
		private Panel panel15;
		private ToolStrip toolStrip7;
		private ToolStripComboBox toolStripComboBoxHeading1Chorus;
		private Label labelHeading1Chorus;
		private Panel panel14;
		private ToolStrip toolStrip6;
		private ToolStripComboBox toolStripComboBoxHeading3PreChorus;
		private Label labelHeading6End;
		private Label labelHeading2Bridge;
		private Label labelHeading3PreChorus;
		private GroupBox GroupBoxFont1;
		private Panel panel8;
		private ToolStrip toolStrip4;
		private ToolStripComboBox ComboFontName1;
		private Panel panel9;
		private NumericUpDown FontSizeUpDown1;
		private ToolStrip ToolBarFontBtn1;
		private ToolStripButton ToolBarFont_R2Bold;
		private ToolStripDropDownButton ToolBarFont_R2Italics;
		private ToolStripMenuItem ToolBarFont_R2Italics0;
		private ToolStripMenuItem ToolBarFont_R2Italics1;
		private ToolStripMenuItem ToolBarFont_R2Italics2;
		private ToolStripButton ToolBarFont_R2Underline;
		private ToolStripButton ToolBarFont_R2RTL;
		private GroupBox GroupBoxFont0;
		private Panel panelInd5;
		private ToolStrip toolStripInd5;
		private ToolStripComboBox ComboFontName0;
		private Panel panel7;
		private NumericUpDown FontSizeUpDown0;
		private ToolStrip ToolBarFontBtn0;
		private ToolStripButton ToolBarFont_R1Bold;
		private ToolStripDropDownButton ToolBarFont_R1Italics;
		private ToolStripMenuItem ToolBarFont_R1Italics0;
		private ToolStripMenuItem ToolBarFont_R1Italics1;
		private ToolStripMenuItem ToolBarFont_R1Italics2;
		private ToolStripButton ToolBarFont_R1Underline;
		private ToolStripButton ToolBarFont_R1RTL;
		private GroupBox groupBox10;
		/// <summary>
		/// First (upper) region position; the second position below it is kept at or under its
		/// value when the second is edited.
		/// </summary>
		private NumericUpDown FontPositionUpDown0;
		private Label label17;
		private NumericUpDown FontPositionUpDownBottom;
		private NumericUpDown FontPositionUpDown1;
		private Panel Sample_PanelMain;
		private Panel panel38;
		/// <summary>
		/// Preview band for region 2, resized from the second position by UpdateRegionsPosFields.
		/// </summary>
		private Panel SamplePanel_Region2;
		private Label labelPreviewCentreBottom;
		private Panel panel37;
		private Panel SamplePanel_Region1;
		private Label labelPreviewCentreTop;
		private Panel panel42;
		private Panel SamplePanel_Top;
		private Panel panel40;
		private Panel panel41;
		private Panel SamplePanel_Left;
		private Panel SamplePanel_Right;
		private Label label18;
		private NumericUpDown ShowLineSpacing2MaxUpDown;
		private NumericUpDown ShowLineSpacingMaxUpDown;
		private Button BtnCancel;
		private Button BtnOK;
		private Label labelSize2;
		private Label labelLineSpacing2;
		private Label labelSize1;
		private Label labelLineSpacing1;
		private Panel panel1;
		private ToolStrip toolStripRearrangeFolders;
		private ToolStripButton Db_Up;
		private ToolStripButton Db_Down;
		private Button btnDatabaseRemove;
		private Button btnDatabaseCreate;
		private NumericUpDown RightMarginUpDown;
		private NumericUpDown LeftMarginUpDown;
		private Label label15;
		private TextBox tbNewLyricsFolder;
		private ColumnHeader columnHeader1;
		private TabControl tabControl1;
		private TabPage tabItemsDatabaseRegions;
		private TabPage tabItemsDatabaseHeadings;
		private Label label5;
		private Label label7;
		private ColumnHeader columnHeader2;
		private Button btnDatabaseCopy;
		private Button btnDatabaseLink;
		private ToolTip toolTip1;
		private TabPage tabItemsDatabaseCopySettings;
		private GroupBox groupBoxCopySettings;
		private CheckedListBox checkedListBoxCopySettings;
		private CheckBox checkBoxCopySettingsTickAll;
		private Button btnCopySettingsApply;
		private Panel panel3;
		private ToolStrip toolStrip2;
		private ToolStripComboBox toolStripComboBoxHeading5Tag;
		private Label labelHeading5Tag;
		private Panel panel2;
		private ToolStrip toolStrip1;
		private ToolStripComboBox toolStripComboBoxHeading4Intro;
		private Label labelHeading4Intro;

		/// <summary>
		/// Releases the component container before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires every event handler above. The font combos
		/// are drop-down lists while the heading combos stay editable, the position and margin
		/// up-downs stop at 99, and BtnCancel is the form's CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmManageDatabases));
			this.GroupBoxFolder = new GroupBox();
			this.btnDatabaseLink = new Button();
			this.btnDatabaseCopy = new Button();
			this.tabControl1 = new TabControl();
			this.tabItemsDatabaseRegions = new TabPage();
			this.groupBox10 = new GroupBox();
			this.label18 = new Label();
			this.FontPositionUpDown0 = new NumericUpDown();
			this.label17 = new Label();
			this.RightMarginUpDown = new NumericUpDown();
			this.LeftMarginUpDown = new NumericUpDown();
			this.FontPositionUpDownBottom = new NumericUpDown();
			this.FontPositionUpDown1 = new NumericUpDown();
			this.Sample_PanelMain = new Panel();
			this.panel38 = new Panel();
			this.SamplePanel_Region2 = new Panel();
			this.labelPreviewCentreBottom = new Label();
			this.panel37 = new Panel();
			this.SamplePanel_Region1 = new Panel();
			this.labelPreviewCentreTop = new Label();
			this.panel42 = new Panel();
			this.SamplePanel_Top = new Panel();
			this.panel40 = new Panel();
			this.panel41 = new Panel();
			this.SamplePanel_Left = new Panel();
			this.SamplePanel_Right = new Panel();
			this.label15 = new Label();
			this.label5 = new Label();
			this.label7 = new Label();
			this.GroupBoxFont0 = new GroupBox();
			this.labelSize1 = new Label();
			this.labelLineSpacing1 = new Label();
			this.FontSizeUpDown0 = new NumericUpDown();
			this.ShowLineSpacingMaxUpDown = new NumericUpDown();
			this.panelInd5 = new Panel();
			this.toolStripInd5 = new ToolStrip();
			this.ComboFontName0 = new ToolStripComboBox();
			this.panel7 = new Panel();
			this.ToolBarFontBtn0 = new ToolStrip();
			this.ToolBarFont_R1Bold = new ToolStripButton();
			this.ToolBarFont_R1Italics = new ToolStripDropDownButton();
			this.ToolBarFont_R1Italics0 = new ToolStripMenuItem();
			this.ToolBarFont_R1Italics1 = new ToolStripMenuItem();
			this.ToolBarFont_R1Italics2 = new ToolStripMenuItem();
			this.ToolBarFont_R1Underline = new ToolStripButton();
			this.ToolBarFont_R1RTL = new ToolStripButton();
			this.GroupBoxFont1 = new GroupBox();
			this.ShowLineSpacing2MaxUpDown = new NumericUpDown();
			this.FontSizeUpDown1 = new NumericUpDown();
			this.labelSize2 = new Label();
			this.panel8 = new Panel();
			this.toolStrip4 = new ToolStrip();
			this.ComboFontName1 = new ToolStripComboBox();
			this.labelLineSpacing2 = new Label();
			this.panel9 = new Panel();
			this.ToolBarFontBtn1 = new ToolStrip();
			this.ToolBarFont_R2Bold = new ToolStripButton();
			this.ToolBarFont_R2Italics = new ToolStripDropDownButton();
			this.ToolBarFont_R2Italics0 = new ToolStripMenuItem();
			this.ToolBarFont_R2Italics1 = new ToolStripMenuItem();
			this.ToolBarFont_R2Italics2 = new ToolStripMenuItem();
			this.ToolBarFont_R2Underline = new ToolStripButton();
			this.ToolBarFont_R2RTL = new ToolStripButton();
			this.tabItemsDatabaseHeadings = new TabPage();
			this.groupBox13 = new GroupBox();
			this.panel3 = new Panel();
			this.toolStrip2 = new ToolStrip();
			this.toolStripComboBoxHeading5Tag = new ToolStripComboBox();
			this.labelHeading5Tag = new Label();
			this.panel2 = new Panel();
			this.toolStrip1 = new ToolStrip();
			this.toolStripComboBoxHeading4Intro = new ToolStripComboBox();
			this.labelHeading4Intro = new Label();
			this.panel18 = new Panel();
			this.toolStrip3 = new ToolStrip();
			this.toolStripComboBoxHeading6End = new ToolStripComboBox();
			this.panel16 = new Panel();
			this.toolStrip8 = new ToolStrip();
			this.toolStripComboBoxHeading2Bridge = new ToolStripComboBox();
			this.panel15 = new Panel();
			this.toolStrip7 = new ToolStrip();
			this.toolStripComboBoxHeading1Chorus = new ToolStripComboBox();
			this.labelHeading1Chorus = new Label();
			this.panel14 = new Panel();
			this.toolStrip6 = new ToolStrip();
			this.toolStripComboBoxHeading3PreChorus = new ToolStripComboBox();
			this.labelHeading6End = new Label();
			this.labelHeading2Bridge = new Label();
			this.labelHeading3PreChorus = new Label();
			this.GroupBoxHeadings = new GroupBox();
			this.panel17 = new Panel();
			this.toolStrip9 = new ToolStrip();
			this.ComboLyricsHeading = new ToolStripComboBox();
			this.panelInd4 = new Panel();
			this.HeadingsFontToolbar = new ToolStrip();
			this.HeadingsFont_Bold = new ToolStripButton();
			this.HeadingsFont_Italics = new ToolStripDropDownButton();
			this.HeadingsFont_Italics0 = new ToolStripMenuItem();
			this.HeadingsFont_Italics1 = new ToolStripMenuItem();
			this.HeadingsFont_Italics2 = new ToolStripMenuItem();
			this.HeadingsFont_Underline = new ToolStripButton();
			this.panel6 = new Panel();
			this.ShowHeadingsPercentSizeUpDown = new NumericUpDown();
			this.label6 = new Label();
			this.label8 = new Label();
			this.tabItemsDatabaseCopySettings = new TabPage();
			this.groupBoxCopySettings = new GroupBox();
			this.btnCopySettingsApply = new Button();
			this.checkBoxCopySettingsTickAll = new CheckBox();
			this.checkedListBoxCopySettings = new CheckedListBox();
			this.tbNewLyricsFolder = new TextBox();
			this.btnDatabaseRemove = new Button();
			this.btnDatabaseCreate = new Button();
			this.panel1 = new Panel();
			this.toolStripRearrangeFolders = new ToolStrip();
			this.Db_Up = new ToolStripButton();
			this.Db_Down = new ToolStripButton();
			this.btnDatabaseRename = new Button();
			this.cbFolderUse = new CheckBox();
			this.DatabasesList = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.BtnCancel = new Button();
			this.BtnOK = new Button();
			this.toolTip1 = new ToolTip(this.components);
			this.GroupBoxFolder.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabItemsDatabaseRegions.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((ISupportInitialize)(this.FontPositionUpDown0)).BeginInit();
			((ISupportInitialize)(this.RightMarginUpDown)).BeginInit();
			((ISupportInitialize)(this.LeftMarginUpDown)).BeginInit();
			((ISupportInitialize)(this.FontPositionUpDownBottom)).BeginInit();
			((ISupportInitialize)(this.FontPositionUpDown1)).BeginInit();
			this.Sample_PanelMain.SuspendLayout();
			this.SamplePanel_Region2.SuspendLayout();
			this.SamplePanel_Region1.SuspendLayout();
			this.GroupBoxFont0.SuspendLayout();
			((ISupportInitialize)(this.FontSizeUpDown0)).BeginInit();
			((ISupportInitialize)(this.ShowLineSpacingMaxUpDown)).BeginInit();
			this.panelInd5.SuspendLayout();
			this.toolStripInd5.SuspendLayout();
			this.panel7.SuspendLayout();
			this.ToolBarFontBtn0.SuspendLayout();
			this.GroupBoxFont1.SuspendLayout();
			((ISupportInitialize)(this.ShowLineSpacing2MaxUpDown)).BeginInit();
			((ISupportInitialize)(this.FontSizeUpDown1)).BeginInit();
			this.panel8.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.panel9.SuspendLayout();
			this.ToolBarFontBtn1.SuspendLayout();
			this.tabItemsDatabaseHeadings.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.panel3.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel18.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.panel16.SuspendLayout();
			this.toolStrip8.SuspendLayout();
			this.panel15.SuspendLayout();
			this.toolStrip7.SuspendLayout();
			this.panel14.SuspendLayout();
			this.toolStrip6.SuspendLayout();
			this.GroupBoxHeadings.SuspendLayout();
			this.panel17.SuspendLayout();
			this.toolStrip9.SuspendLayout();
			this.panelInd4.SuspendLayout();
			this.HeadingsFontToolbar.SuspendLayout();
			this.panel6.SuspendLayout();
			((ISupportInitialize)(this.ShowHeadingsPercentSizeUpDown)).BeginInit();
			this.tabItemsDatabaseCopySettings.SuspendLayout();
			this.groupBoxCopySettings.SuspendLayout();
			this.panel1.SuspendLayout();
			this.toolStripRearrangeFolders.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBoxFolder
			// 
			this.GroupBoxFolder.Controls.Add(this.btnDatabaseLink);
			this.GroupBoxFolder.Controls.Add(this.btnDatabaseCopy);
			this.GroupBoxFolder.Controls.Add(this.tabControl1);
			this.GroupBoxFolder.Controls.Add(this.tbNewLyricsFolder);
			this.GroupBoxFolder.Controls.Add(this.btnDatabaseRemove);
			this.GroupBoxFolder.Controls.Add(this.btnDatabaseCreate);
			this.GroupBoxFolder.Controls.Add(this.panel1);
			this.GroupBoxFolder.Controls.Add(this.btnDatabaseRename);
			this.GroupBoxFolder.Controls.Add(this.cbFolderUse);
			this.GroupBoxFolder.Controls.Add(this.DatabasesList);
			this.GroupBoxFolder.Location = new Point(12, 12);
			this.GroupBoxFolder.Name = "GroupBoxFolder";
			this.GroupBoxFolder.Size = new Size(545, 407);
			this.GroupBoxFolder.TabIndex = 1;
			this.GroupBoxFolder.TabStop = false;
			this.GroupBoxFolder.Text = "Select Database to Update";
			// 
			// btnDatabaseLink
			// 
			this.btnDatabaseLink.FlatStyle = FlatStyle.Flat;
			this.btnDatabaseLink.Location = new Point(442, 127);
			this.btnDatabaseLink.Name = "btnDatabaseLink";
			this.btnDatabaseLink.Size = new Size(80, 24);
			this.btnDatabaseLink.TabIndex = 7;
			this.btnDatabaseLink.Text = "Link";
			this.btnDatabaseLink.Click += new EventHandler(this.btnDatabaseLink_Click);
			// 
			// btnDatabaseCopy
			// 
			this.btnDatabaseCopy.FlatStyle = FlatStyle.Flat;
			this.btnDatabaseCopy.Location = new Point(442, 52);
			this.btnDatabaseCopy.Name = "btnDatabaseCopy";
			this.btnDatabaseCopy.Size = new Size(80, 24);
			this.btnDatabaseCopy.TabIndex = 5;
			this.btnDatabaseCopy.Text = "Copy";
			this.btnDatabaseCopy.Click += new EventHandler(this.btnDatabaseCopy_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabItemsDatabaseRegions);
			this.tabControl1.Controls.Add(this.tabItemsDatabaseHeadings);
			this.tabControl1.Controls.Add(this.tabItemsDatabaseCopySettings);
			this.tabControl1.Location = new Point(6, 169);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(537, 232);
			this.tabControl1.TabIndex = 69;
			// 
			// tabItemsDatabaseRegions
			// 
			this.tabItemsDatabaseRegions.BackColor = SystemColors.Control;
			this.tabItemsDatabaseRegions.Controls.Add(this.groupBox10);
			this.tabItemsDatabaseRegions.Controls.Add(this.GroupBoxFont0);
			this.tabItemsDatabaseRegions.Controls.Add(this.GroupBoxFont1);
			this.tabItemsDatabaseRegions.Location = new Point(4, 22);
			this.tabItemsDatabaseRegions.Name = "tabItemsDatabaseRegions";
			this.tabItemsDatabaseRegions.Padding = new Padding(3);
			this.tabItemsDatabaseRegions.Size = new Size(529, 206);
			this.tabItemsDatabaseRegions.TabIndex = 0;
			this.tabItemsDatabaseRegions.Text = "Region Settings";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label18);
			this.groupBox10.Controls.Add(this.FontPositionUpDown0);
			this.groupBox10.Controls.Add(this.label17);
			this.groupBox10.Controls.Add(this.RightMarginUpDown);
			this.groupBox10.Controls.Add(this.LeftMarginUpDown);
			this.groupBox10.Controls.Add(this.FontPositionUpDownBottom);
			this.groupBox10.Controls.Add(this.FontPositionUpDown1);
			this.groupBox10.Controls.Add(this.Sample_PanelMain);
			this.groupBox10.Controls.Add(this.label15);
			this.groupBox10.Controls.Add(this.label5);
			this.groupBox10.Controls.Add(this.label7);
			this.groupBox10.Location = new Point(6, 10);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new Size(247, 190);
			this.groupBox10.TabIndex = 0;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Region Positions";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new Point(192, 119);
			this.label18.Name = "label18";
			this.label18.Size = new Size(25, 13);
			this.label18.TabIndex = 5;
			this.label18.Text = "100";
			// 
			// FontPositionUpDown0
			// 
			this.FontPositionUpDown0.BackColor = Color.SlateBlue;
			this.FontPositionUpDown0.ForeColor = Color.White;
			this.FontPositionUpDown0.Location = new Point(193, 37);
			this.FontPositionUpDown0.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.FontPositionUpDown0.Name = "FontPositionUpDown0";
			this.FontPositionUpDown0.Size = new Size(42, 20);
			this.FontPositionUpDown0.TabIndex = 2;
			this.FontPositionUpDown0.ValueChanged += new EventHandler(this.FontPositionUpDown0_ValueChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new Point(192, 21);
			this.label17.Name = "label17";
			this.label17.Size = new Size(13, 13);
			this.label17.TabIndex = 1;
			this.label17.Text = "0";
			// 
			// RightMarginUpDown
			// 
			this.RightMarginUpDown.BackColor = Color.Green;
			this.RightMarginUpDown.ForeColor = Color.White;
			this.RightMarginUpDown.Location = new Point(140, 138);
			this.RightMarginUpDown.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.RightMarginUpDown.Name = "RightMarginUpDown";
			this.RightMarginUpDown.Size = new Size(42, 20);
			this.RightMarginUpDown.TabIndex = 7;
			this.RightMarginUpDown.ValueChanged += new EventHandler(this.LeftRightMarginUpDown_ValueChanged);
			// 
			// LeftMarginUpDown
			// 
			this.LeftMarginUpDown.BackColor = Color.Green;
			this.LeftMarginUpDown.ForeColor = Color.White;
			this.LeftMarginUpDown.Location = new Point(8, 138);
			this.LeftMarginUpDown.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.LeftMarginUpDown.Name = "LeftMarginUpDown";
			this.LeftMarginUpDown.Size = new Size(42, 20);
			this.LeftMarginUpDown.TabIndex = 6;
			this.LeftMarginUpDown.ValueChanged += new EventHandler(this.LeftRightMarginUpDown_ValueChanged);
			// 
			// FontPositionUpDownBottom
			// 
			this.FontPositionUpDownBottom.BackColor = Color.Navy;
			this.FontPositionUpDownBottom.ForeColor = Color.White;
			this.FontPositionUpDownBottom.Location = new Point(193, 96);
			this.FontPositionUpDownBottom.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.FontPositionUpDownBottom.Name = "FontPositionUpDownBottom";
			this.FontPositionUpDownBottom.Size = new Size(42, 20);
			this.FontPositionUpDownBottom.TabIndex = 4;
			this.FontPositionUpDownBottom.ValueChanged += new EventHandler(this.FontPositionUpDownBottom_ValueChanged);
			// 
			// FontPositionUpDown1
			// 
			this.FontPositionUpDown1.BackColor = Color.DarkViolet;
			this.FontPositionUpDown1.ForeColor = Color.White;
			this.FontPositionUpDown1.Location = new Point(193, 67);
			this.FontPositionUpDown1.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.FontPositionUpDown1.Name = "FontPositionUpDown1";
			this.FontPositionUpDown1.Size = new Size(42, 20);
			this.FontPositionUpDown1.TabIndex = 3;
			this.FontPositionUpDown1.ValueChanged += new EventHandler(this.FontPositionUpDown1_ValueChanged);
			// 
			// Sample_PanelMain
			// 
			this.Sample_PanelMain.BackColor = Color.Navy;
			this.Sample_PanelMain.BorderStyle = BorderStyle.Fixed3D;
			this.Sample_PanelMain.Controls.Add(this.panel38);
			this.Sample_PanelMain.Controls.Add(this.SamplePanel_Region2);
			this.Sample_PanelMain.Controls.Add(this.panel37);
			this.Sample_PanelMain.Controls.Add(this.SamplePanel_Region1);
			this.Sample_PanelMain.Controls.Add(this.panel42);
			this.Sample_PanelMain.Controls.Add(this.SamplePanel_Top);
			this.Sample_PanelMain.Controls.Add(this.panel40);
			this.Sample_PanelMain.Controls.Add(this.panel41);
			this.Sample_PanelMain.Controls.Add(this.SamplePanel_Left);
			this.Sample_PanelMain.Controls.Add(this.SamplePanel_Right);
			this.Sample_PanelMain.Location = new Point(8, 25);
			this.Sample_PanelMain.Name = "Sample_PanelMain";
			this.Sample_PanelMain.Size = new Size(176, 105);
			this.Sample_PanelMain.TabIndex = 14;
			// 
			// panel38
			// 
			this.panel38.BackColor = Color.FromArgb(255, 128, 0);
			this.panel38.Dock = DockStyle.Top;
			this.panel38.Location = new Point(13, 76);
			this.panel38.Name = "panel38";
			this.panel38.Size = new Size(146, 3);
			this.panel38.TabIndex = 1;
			// 
			// SamplePanel_Region2
			// 
			this.SamplePanel_Region2.BackColor = Color.MediumOrchid;
			this.SamplePanel_Region2.Controls.Add(this.labelPreviewCentreBottom);
			this.SamplePanel_Region2.Dock = DockStyle.Top;
			this.SamplePanel_Region2.Location = new Point(13, 47);
			this.SamplePanel_Region2.Name = "SamplePanel_Region2";
			this.SamplePanel_Region2.Size = new Size(146, 29);
			this.SamplePanel_Region2.TabIndex = 33;
			// 
			// labelPreviewCentreBottom
			// 
			this.labelPreviewCentreBottom.BackColor = Color.DarkViolet;
			this.labelPreviewCentreBottom.Dock = DockStyle.Fill;
			this.labelPreviewCentreBottom.ForeColor = Color.White;
			this.labelPreviewCentreBottom.Location = new Point(0, 0);
			this.labelPreviewCentreBottom.Name = "labelPreviewCentreBottom";
			this.labelPreviewCentreBottom.Size = new Size(146, 29);
			this.labelPreviewCentreBottom.TabIndex = 0;
			this.labelPreviewCentreBottom.Text = "Region 2 Top";
			this.labelPreviewCentreBottom.TextAlign = ContentAlignment.TopCenter;
			// 
			// panel37
			// 
			this.panel37.BackColor = Color.FromArgb(255, 128, 0);
			this.panel37.Dock = DockStyle.Top;
			this.panel37.Location = new Point(13, 44);
			this.panel37.Name = "panel37";
			this.panel37.Size = new Size(146, 3);
			this.panel37.TabIndex = 30;
			// 
			// SamplePanel_Region1
			// 
			this.SamplePanel_Region1.BackColor = Color.FromArgb(128, 128, 255);
			this.SamplePanel_Region1.Controls.Add(this.labelPreviewCentreTop);
			this.SamplePanel_Region1.Dock = DockStyle.Top;
			this.SamplePanel_Region1.Location = new Point(13, 13);
			this.SamplePanel_Region1.Name = "SamplePanel_Region1";
			this.SamplePanel_Region1.Size = new Size(146, 31);
			this.SamplePanel_Region1.TabIndex = 31;
			// 
			// labelPreviewCentreTop
			// 
			this.labelPreviewCentreTop.BackColor = Color.SlateBlue;
			this.labelPreviewCentreTop.Dock = DockStyle.Fill;
			this.labelPreviewCentreTop.ForeColor = Color.White;
			this.labelPreviewCentreTop.Location = new Point(0, 0);
			this.labelPreviewCentreTop.Name = "labelPreviewCentreTop";
			this.labelPreviewCentreTop.Size = new Size(146, 31);
			this.labelPreviewCentreTop.TabIndex = 0;
			this.labelPreviewCentreTop.Text = "Region 1 Top";
			this.labelPreviewCentreTop.TextAlign = ContentAlignment.TopCenter;
			// 
			// panel42
			// 
			this.panel42.BackColor = Color.FromArgb(255, 128, 0);
			this.panel42.Dock = DockStyle.Top;
			this.panel42.Location = new Point(13, 10);
			this.panel42.Name = "panel42";
			this.panel42.Size = new Size(146, 3);
			this.panel42.TabIndex = 32;
			// 
			// SamplePanel_Top
			// 
			this.SamplePanel_Top.Dock = DockStyle.Top;
			this.SamplePanel_Top.Location = new Point(13, 0);
			this.SamplePanel_Top.Name = "SamplePanel_Top";
			this.SamplePanel_Top.Size = new Size(146, 10);
			this.SamplePanel_Top.TabIndex = 0;
			// 
			// panel40
			// 
			this.panel40.BackColor = Color.Green;
			this.panel40.Dock = DockStyle.Left;
			this.panel40.Location = new Point(10, 0);
			this.panel40.Name = "panel40";
			this.panel40.Size = new Size(3, 101);
			this.panel40.TabIndex = 28;
			// 
			// panel41
			// 
			this.panel41.BackColor = Color.Green;
			this.panel41.Dock = DockStyle.Right;
			this.panel41.Location = new Point(159, 0);
			this.panel41.Name = "panel41";
			this.panel41.Size = new Size(3, 101);
			this.panel41.TabIndex = 2;
			// 
			// SamplePanel_Left
			// 
			this.SamplePanel_Left.Dock = DockStyle.Left;
			this.SamplePanel_Left.Location = new Point(0, 0);
			this.SamplePanel_Left.Name = "SamplePanel_Left";
			this.SamplePanel_Left.Size = new Size(10, 101);
			this.SamplePanel_Left.TabIndex = 23;
			// 
			// SamplePanel_Right
			// 
			this.SamplePanel_Right.Dock = DockStyle.Right;
			this.SamplePanel_Right.Location = new Point(162, 0);
			this.SamplePanel_Right.Name = "SamplePanel_Right";
			this.SamplePanel_Right.Size = new Size(10, 101);
			this.SamplePanel_Right.TabIndex = 3;
			// 
			// label15
			// 
			this.label15.Location = new Point(22, 165);
			this.label15.Name = "label15";
			this.label15.Size = new Size(140, 13);
			this.label15.TabIndex = 8;
			this.label15.Text = "Left - Right";
			this.label15.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(179, 12);
			this.label5.Name = "label5";
			this.label5.Size = new Size(20, 25);
			this.label5.TabIndex = 0;
			this.label5.Text = "-";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(179, 111);
			this.label7.Name = "label7";
			this.label7.Size = new Size(20, 25);
			this.label7.TabIndex = 30;
			this.label7.Text = "-";
			// 
			// GroupBoxFont0
			// 
			this.GroupBoxFont0.Controls.Add(this.labelSize1);
			this.GroupBoxFont0.Controls.Add(this.labelLineSpacing1);
			this.GroupBoxFont0.Controls.Add(this.FontSizeUpDown0);
			this.GroupBoxFont0.Controls.Add(this.ShowLineSpacingMaxUpDown);
			this.GroupBoxFont0.Controls.Add(this.panelInd5);
			this.GroupBoxFont0.Controls.Add(this.panel7);
			this.GroupBoxFont0.Location = new Point(262, 10);
			this.GroupBoxFont0.Name = "GroupBoxFont0";
			this.GroupBoxFont0.Size = new Size(256, 91);
			this.GroupBoxFont0.TabIndex = 1;
			this.GroupBoxFont0.TabStop = false;
			this.GroupBoxFont0.Text = "Region 1 Font";
			// 
			// labelSize1
			// 
			this.labelSize1.AutoSize = true;
			this.labelSize1.Location = new Point(8, 59);
			this.labelSize1.Name = "labelSize1";
			this.labelSize1.Size = new Size(30, 13);
			this.labelSize1.TabIndex = 0;
			this.labelSize1.Text = "Size:";
			// 
			// labelLineSpacing1
			// 
			this.labelLineSpacing1.AutoSize = true;
			this.labelLineSpacing1.Location = new Point(104, 59);
			this.labelLineSpacing1.Name = "labelLineSpacing1";
			this.labelLineSpacing1.Size = new Size(72, 13);
			this.labelLineSpacing1.TabIndex = 2;
			this.labelLineSpacing1.Text = "Line Spacing:";
			// 
			// FontSizeUpDown0
			// 
			this.FontSizeUpDown0.Location = new Point(57, 57);
			this.FontSizeUpDown0.Minimum = new decimal(new int[] {6, 0, 0, 0});
			this.FontSizeUpDown0.Name = "FontSizeUpDown0";
			this.FontSizeUpDown0.Size = new Size(42, 20);
			this.FontSizeUpDown0.TabIndex = 1;
			this.FontSizeUpDown0.Value = new decimal(new int[] {6, 0, 0, 0});
			this.FontSizeUpDown0.ValueChanged += new EventHandler(this.FontSizeUpDown0_ValueChanged);
			// 
			// ShowLineSpacingMaxUpDown
			// 
			this.ShowLineSpacingMaxUpDown.DecimalPlaces = 2;
			this.ShowLineSpacingMaxUpDown.Increment = new decimal(new int[] {5, 0, 0, 131072});
			this.ShowLineSpacingMaxUpDown.Location = new Point(191, 57);
			this.ShowLineSpacingMaxUpDown.Maximum = new decimal(new int[] {3, 0, 0, 0});
			this.ShowLineSpacingMaxUpDown.Minimum = new decimal(new int[] {5, 0, 0, 65536});
			this.ShowLineSpacingMaxUpDown.Name = "ShowLineSpacingMaxUpDown";
			this.ShowLineSpacingMaxUpDown.Size = new Size(54, 20);
			this.ShowLineSpacingMaxUpDown.TabIndex = 3;
			this.ShowLineSpacingMaxUpDown.Value = new decimal(new int[] {5, 0, 0, 65536});
			this.ShowLineSpacingMaxUpDown.ValueChanged += new EventHandler(this.ShowLineSpacingMaxUpDown_ValueChanged);
			// 
			// panelInd5
			// 
			this.panelInd5.Controls.Add(this.toolStripInd5);
			this.panelInd5.Location = new Point(9, 25);
			this.panelInd5.Name = "panelInd5";
			this.panelInd5.Size = new Size(133, 22);
			this.panelInd5.TabIndex = 13;
			// 
			// toolStripInd5
			// 
			this.toolStripInd5.AutoSize = false;
			this.toolStripInd5.CanOverflow = false;
			this.toolStripInd5.Dock = DockStyle.None;
			this.toolStripInd5.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripInd5.Items.AddRange(new ToolStripItem[] {this.ComboFontName0});
			this.toolStripInd5.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStripInd5.Location = new Point(0, -1);
			this.toolStripInd5.Name = "toolStripInd5";
			this.toolStripInd5.RenderMode = ToolStripRenderMode.System;
			this.toolStripInd5.Size = new Size(134, 25);
			this.toolStripInd5.TabIndex = 5;
			// 
			// ComboFontName0
			// 
			this.ComboFontName0.AutoSize = false;
			this.ComboFontName0.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboFontName0.MaxDropDownItems = 12;
			this.ComboFontName0.Name = "ComboFontName0";
			this.ComboFontName0.Size = new Size(130, 23);
			this.ComboFontName0.SelectedIndexChanged += new EventHandler(this.ComboFontName0_SelectedIndexChanged);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.ToolBarFontBtn0);
			this.panel7.Location = new Point(146, 25);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(102, 22);
			this.panel7.TabIndex = 12;
			// 
			// ToolBarFontBtn0
			// 
			this.ToolBarFontBtn0.AutoSize = false;
			this.ToolBarFontBtn0.CanOverflow = false;
			this.ToolBarFontBtn0.Dock = DockStyle.None;
			this.ToolBarFontBtn0.GripStyle = ToolStripGripStyle.Hidden;
			this.ToolBarFontBtn0.Items.AddRange(new ToolStripItem[] {
				this.ToolBarFont_R1Bold,
				this.ToolBarFont_R1Italics,
				this.ToolBarFont_R1Underline,
				this.ToolBarFont_R1RTL});
			this.ToolBarFontBtn0.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ToolBarFontBtn0.Location = new Point(0, 0);
			this.ToolBarFontBtn0.Name = "ToolBarFontBtn0";
			this.ToolBarFontBtn0.RenderMode = ToolStripRenderMode.System;
			this.ToolBarFontBtn0.Size = new Size(102, 25);
			this.ToolBarFontBtn0.TabIndex = 0;
			// 
			// ToolBarFont_R1Bold
			// 
			this.ToolBarFont_R1Bold.CheckOnClick = true;
			this.ToolBarFont_R1Bold.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R1Bold.Image = Veldatra.Properties.Resources.Bold;
			this.ToolBarFont_R1Bold.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R1Bold.Name = "ToolBarFont_R1Bold";
			this.ToolBarFont_R1Bold.Size = new Size(23, 22);
			this.ToolBarFont_R1Bold.Click += new EventHandler(this.ToolBarFont_R1_Click);
			// 
			// ToolBarFont_R1Italics
			// 
			this.ToolBarFont_R1Italics.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R1Italics.DropDownItems.AddRange(new ToolStripItem[] {
				this.ToolBarFont_R1Italics0,
				this.ToolBarFont_R1Italics1,
				this.ToolBarFont_R1Italics2});
			this.ToolBarFont_R1Italics.Image = Veldatra.Properties.Resources.NoItalic;
			this.ToolBarFont_R1Italics.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R1Italics.Name = "ToolBarFont_R1Italics";
			this.ToolBarFont_R1Italics.Size = new Size(29, 22);
			this.ToolBarFont_R1Italics.Tag = "0";
			this.ToolBarFont_R1Italics.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.ToolBarFont_R1Italics_DropDownItemClicked);
			// 
			// ToolBarFont_R1Italics0
			// 
			this.ToolBarFont_R1Italics0.Image = Veldatra.Properties.Resources.NoItalic;
			this.ToolBarFont_R1Italics0.Name = "ToolBarFont_R1Italics0";
			this.ToolBarFont_R1Italics0.Size = new Size(173, 22);
			this.ToolBarFont_R1Italics0.Tag = "0";
			this.ToolBarFont_R1Italics0.Text = "No Italics";
			// 
			// ToolBarFont_R1Italics1
			// 
			this.ToolBarFont_R1Italics1.Image = Veldatra.Properties.Resources.ItalicTick;
			this.ToolBarFont_R1Italics1.Name = "ToolBarFont_R1Italics1";
			this.ToolBarFont_R1Italics1.Size = new Size(173, 22);
			this.ToolBarFont_R1Italics1.Tag = "1";
			this.ToolBarFont_R1Italics1.Text = "Italics";
			// 
			// ToolBarFont_R1Italics2
			// 
			this.ToolBarFont_R1Italics2.Image = Veldatra.Properties.Resources.ItalicChorusOnly;
			this.ToolBarFont_R1Italics2.Name = "ToolBarFont_R1Italics2";
			this.ToolBarFont_R1Italics2.Size = new Size(173, 22);
			this.ToolBarFont_R1Italics2.Tag = "2";
			this.ToolBarFont_R1Italics2.Text = "Chorus Italics Only";
			// 
			// ToolBarFont_R1Underline
			// 
			this.ToolBarFont_R1Underline.CheckOnClick = true;
			this.ToolBarFont_R1Underline.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R1Underline.Image = Veldatra.Properties.Resources.Underline;
			this.ToolBarFont_R1Underline.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R1Underline.Name = "ToolBarFont_R1Underline";
			this.ToolBarFont_R1Underline.Size = new Size(23, 22);
			this.ToolBarFont_R1Underline.Click += new EventHandler(this.ToolBarFont_R1_Click);
			// 
			// ToolBarFont_R1RTL
			// 
			this.ToolBarFont_R1RTL.CheckOnClick = true;
			this.ToolBarFont_R1RTL.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R1RTL.Image = Veldatra.Properties.Resources.LangRightLeft;
			this.ToolBarFont_R1RTL.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R1RTL.Name = "ToolBarFont_R1RTL";
			this.ToolBarFont_R1RTL.Size = new Size(23, 22);
			this.ToolBarFont_R1RTL.ToolTipText = "Right-To-Left";
			this.ToolBarFont_R1RTL.Click += new EventHandler(this.ToolBarFont_R1_Click);
			// 
			// GroupBoxFont1
			// 
			this.GroupBoxFont1.Controls.Add(this.ShowLineSpacing2MaxUpDown);
			this.GroupBoxFont1.Controls.Add(this.FontSizeUpDown1);
			this.GroupBoxFont1.Controls.Add(this.labelSize2);
			this.GroupBoxFont1.Controls.Add(this.panel8);
			this.GroupBoxFont1.Controls.Add(this.labelLineSpacing2);
			this.GroupBoxFont1.Controls.Add(this.panel9);
			this.GroupBoxFont1.Location = new Point(262, 109);
			this.GroupBoxFont1.Name = "GroupBoxFont1";
			this.GroupBoxFont1.Size = new Size(256, 91);
			this.GroupBoxFont1.TabIndex = 2;
			this.GroupBoxFont1.TabStop = false;
			this.GroupBoxFont1.Text = "Region 2 Font";
			// 
			// ShowLineSpacing2MaxUpDown
			// 
			this.ShowLineSpacing2MaxUpDown.DecimalPlaces = 2;
			this.ShowLineSpacing2MaxUpDown.Increment = new decimal(new int[] {5, 0, 0, 131072});
			this.ShowLineSpacing2MaxUpDown.Location = new Point(191, 57);
			this.ShowLineSpacing2MaxUpDown.Maximum = new decimal(new int[] {3, 0, 0, 0});
			this.ShowLineSpacing2MaxUpDown.Minimum = new decimal(new int[] {5, 0, 0, 65536});
			this.ShowLineSpacing2MaxUpDown.Name = "ShowLineSpacing2MaxUpDown";
			this.ShowLineSpacing2MaxUpDown.Size = new Size(54, 20);
			this.ShowLineSpacing2MaxUpDown.TabIndex = 3;
			this.ShowLineSpacing2MaxUpDown.Value = new decimal(new int[] {5, 0, 0, 65536});
			this.ShowLineSpacing2MaxUpDown.ValueChanged += new EventHandler(this.ShowLineSpacing2MaxUpDown_ValueChanged);
			// 
			// FontSizeUpDown1
			// 
			this.FontSizeUpDown1.Location = new Point(57, 57);
			this.FontSizeUpDown1.Minimum = new decimal(new int[] {6, 0, 0, 0});
			this.FontSizeUpDown1.Name = "FontSizeUpDown1";
			this.FontSizeUpDown1.Size = new Size(42, 20);
			this.FontSizeUpDown1.TabIndex = 1;
			this.FontSizeUpDown1.Value = new decimal(new int[] {6, 0, 0, 0});
			this.FontSizeUpDown1.ValueChanged += new EventHandler(this.FontSizeUpDown1_ValueChanged);
			// 
			// labelSize2
			// 
			this.labelSize2.AutoSize = true;
			this.labelSize2.Location = new Point(6, 59);
			this.labelSize2.Name = "labelSize2";
			this.labelSize2.Size = new Size(30, 13);
			this.labelSize2.TabIndex = 0;
			this.labelSize2.Text = "Size:";
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.toolStrip4);
			this.panel8.Location = new Point(9, 25);
			this.panel8.Name = "panel8";
			this.panel8.Size = new Size(134, 22);
			this.panel8.TabIndex = 15;
			// 
			// toolStrip4
			// 
			this.toolStrip4.AutoSize = false;
			this.toolStrip4.CanOverflow = false;
			this.toolStrip4.Dock = DockStyle.None;
			this.toolStrip4.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip4.Items.AddRange(new ToolStripItem[] {this.ComboFontName1});
			this.toolStrip4.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip4.Location = new Point(0, -1);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.RenderMode = ToolStripRenderMode.System;
			this.toolStrip4.Size = new Size(134, 25);
			this.toolStrip4.TabIndex = 0;
			// 
			// ComboFontName1
			// 
			this.ComboFontName1.AutoSize = false;
			this.ComboFontName1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboFontName1.MaxDropDownItems = 12;
			this.ComboFontName1.Name = "ComboFontName1";
			this.ComboFontName1.Size = new Size(130, 23);
			this.ComboFontName1.SelectedIndexChanged += new EventHandler(this.ComboFontName1_SelectedIndexChanged);
			// 
			// labelLineSpacing2
			// 
			this.labelLineSpacing2.AutoSize = true;
			this.labelLineSpacing2.Location = new Point(104, 59);
			this.labelLineSpacing2.Name = "labelLineSpacing2";
			this.labelLineSpacing2.Size = new Size(72, 13);
			this.labelLineSpacing2.TabIndex = 2;
			this.labelLineSpacing2.Text = "Line Spacing:";
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.ToolBarFontBtn1);
			this.panel9.Location = new Point(146, 25);
			this.panel9.Name = "panel9";
			this.panel9.Size = new Size(102, 22);
			this.panel9.TabIndex = 14;
			// 
			// ToolBarFontBtn1
			// 
			this.ToolBarFontBtn1.AutoSize = false;
			this.ToolBarFontBtn1.CanOverflow = false;
			this.ToolBarFontBtn1.Dock = DockStyle.None;
			this.ToolBarFontBtn1.GripStyle = ToolStripGripStyle.Hidden;
			this.ToolBarFontBtn1.Items.AddRange(new ToolStripItem[] {
				this.ToolBarFont_R2Bold,
				this.ToolBarFont_R2Italics,
				this.ToolBarFont_R2Underline,
				this.ToolBarFont_R2RTL});
			this.ToolBarFontBtn1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ToolBarFontBtn1.Location = new Point(0, 0);
			this.ToolBarFontBtn1.Name = "ToolBarFontBtn1";
			this.ToolBarFontBtn1.RenderMode = ToolStripRenderMode.System;
			this.ToolBarFontBtn1.Size = new Size(102, 25);
			this.ToolBarFontBtn1.TabIndex = 0;
			// 
			// ToolBarFont_R2Bold
			// 
			this.ToolBarFont_R2Bold.CheckOnClick = true;
			this.ToolBarFont_R2Bold.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R2Bold.Image = Veldatra.Properties.Resources.Bold;
			this.ToolBarFont_R2Bold.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R2Bold.Name = "ToolBarFont_R2Bold";
			this.ToolBarFont_R2Bold.Size = new Size(23, 22);
			this.ToolBarFont_R2Bold.Click += new EventHandler(this.ToolBarFont_R2_Click);
			// 
			// ToolBarFont_R2Italics
			// 
			this.ToolBarFont_R2Italics.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R2Italics.DropDownItems.AddRange(new ToolStripItem[] {
				this.ToolBarFont_R2Italics0,
				this.ToolBarFont_R2Italics1,
				this.ToolBarFont_R2Italics2});
			this.ToolBarFont_R2Italics.Image = Veldatra.Properties.Resources.NoItalic;
			this.ToolBarFont_R2Italics.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R2Italics.Name = "ToolBarFont_R2Italics";
			this.ToolBarFont_R2Italics.Size = new Size(29, 22);
			this.ToolBarFont_R2Italics.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.ToolBarFont_R2Italics_DropDownItemClicked);
			// 
			// ToolBarFont_R2Italics0
			// 
			this.ToolBarFont_R2Italics0.Image = Veldatra.Properties.Resources.NoItalic;
			this.ToolBarFont_R2Italics0.Name = "ToolBarFont_R2Italics0";
			this.ToolBarFont_R2Italics0.Size = new Size(173, 22);
			this.ToolBarFont_R2Italics0.Tag = "0";
			this.ToolBarFont_R2Italics0.Text = "No Italics";
			// 
			// ToolBarFont_R2Italics1
			// 
			this.ToolBarFont_R2Italics1.Image = Veldatra.Properties.Resources.ItalicTick;
			this.ToolBarFont_R2Italics1.Name = "ToolBarFont_R2Italics1";
			this.ToolBarFont_R2Italics1.Size = new Size(173, 22);
			this.ToolBarFont_R2Italics1.Tag = "1";
			this.ToolBarFont_R2Italics1.Text = "Italics";
			// 
			// ToolBarFont_R2Italics2
			// 
			this.ToolBarFont_R2Italics2.Image = Veldatra.Properties.Resources.ItalicChorusOnly;
			this.ToolBarFont_R2Italics2.Name = "ToolBarFont_R2Italics2";
			this.ToolBarFont_R2Italics2.Size = new Size(173, 22);
			this.ToolBarFont_R2Italics2.Tag = "2";
			this.ToolBarFont_R2Italics2.Text = "Chorus Italics Only";
			// 
			// ToolBarFont_R2Underline
			// 
			this.ToolBarFont_R2Underline.CheckOnClick = true;
			this.ToolBarFont_R2Underline.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R2Underline.Image = Veldatra.Properties.Resources.Underline;
			this.ToolBarFont_R2Underline.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R2Underline.Name = "ToolBarFont_R2Underline";
			this.ToolBarFont_R2Underline.Size = new Size(23, 22);
			this.ToolBarFont_R2Underline.Click += new EventHandler(this.ToolBarFont_R2_Click);
			// 
			// ToolBarFont_R2RTL
			// 
			this.ToolBarFont_R2RTL.CheckOnClick = true;
			this.ToolBarFont_R2RTL.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolBarFont_R2RTL.Image = Veldatra.Properties.Resources.LangRightLeft;
			this.ToolBarFont_R2RTL.ImageTransparentColor = Color.Magenta;
			this.ToolBarFont_R2RTL.Name = "ToolBarFont_R2RTL";
			this.ToolBarFont_R2RTL.Size = new Size(23, 22);
			this.ToolBarFont_R2RTL.ToolTipText = "Right-To-Left";
			this.ToolBarFont_R2RTL.Click += new EventHandler(this.ToolBarFont_R2_Click);
			// 
			// tabItemsDatabaseHeadings
			// 
			this.tabItemsDatabaseHeadings.BackColor = SystemColors.Control;
			this.tabItemsDatabaseHeadings.Controls.Add(this.groupBox13);
			this.tabItemsDatabaseHeadings.Controls.Add(this.GroupBoxHeadings);
			this.tabItemsDatabaseHeadings.Location = new Point(4, 22);
			this.tabItemsDatabaseHeadings.Name = "tabItemsDatabaseHeadings";
			this.tabItemsDatabaseHeadings.Padding = new Padding(3);
			this.tabItemsDatabaseHeadings.Size = new Size(529, 206);
			this.tabItemsDatabaseHeadings.TabIndex = 1;
			this.tabItemsDatabaseHeadings.Text = "Heading Settings";
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.panel3);
			this.groupBox13.Controls.Add(this.labelHeading5Tag);
			this.groupBox13.Controls.Add(this.panel2);
			this.groupBox13.Controls.Add(this.labelHeading4Intro);
			this.groupBox13.Controls.Add(this.panel18);
			this.groupBox13.Controls.Add(this.panel16);
			this.groupBox13.Controls.Add(this.panel15);
			this.groupBox13.Controls.Add(this.labelHeading1Chorus);
			this.groupBox13.Controls.Add(this.panel14);
			this.groupBox13.Controls.Add(this.labelHeading6End);
			this.groupBox13.Controls.Add(this.labelHeading2Bridge);
			this.groupBox13.Controls.Add(this.labelHeading3PreChorus);
			this.groupBox13.Location = new Point(6, 10);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new Size(221, 190);
			this.groupBox13.TabIndex = 0;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Headings Text";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.toolStrip2);
			this.panel3.Location = new Point(113, 126);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(105, 25);
			this.panel3.TabIndex = 27;
			// 
			// toolStrip2
			// 
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.CanOverflow = false;
			this.toolStrip2.Dock = DockStyle.None;
			this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new ToolStripItem[] {this.toolStripComboBoxHeading5Tag});
			this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip2.Location = new Point(0, -1);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RenderMode = ToolStripRenderMode.System;
			this.toolStrip2.Size = new Size(100, 25);
			this.toolStrip2.TabIndex = 5;
			// 
			// toolStripComboBoxHeading5Tag
			// 
			this.toolStripComboBoxHeading5Tag.AutoSize = false;
			this.toolStripComboBoxHeading5Tag.MaxDropDownItems = 12;
			this.toolStripComboBoxHeading5Tag.Name = "toolStripComboBoxHeading5Tag";
			this.toolStripComboBoxHeading5Tag.Size = new Size(98, 23);
			// 
			// labelHeading5Tag
			// 
			this.labelHeading5Tag.AutoSize = true;
			this.labelHeading5Tag.Location = new Point(8, 130);
			this.labelHeading5Tag.Name = "labelHeading5Tag";
			this.labelHeading5Tag.Size = new Size(29, 13);
			this.labelHeading5Tag.TabIndex = 4;
			this.labelHeading5Tag.Text = "Tag:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.toolStrip1);
			this.panel2.Location = new Point(113, 18);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(105, 25);
			this.panel2.TabIndex = 25;
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.CanOverflow = false;
			this.toolStrip1.Dock = DockStyle.None;
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {this.toolStripComboBoxHeading4Intro});
			this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip1.Location = new Point(0, -1);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = ToolStripRenderMode.System;
			this.toolStrip1.Size = new Size(100, 25);
			this.toolStrip1.TabIndex = 5;
			// 
			// toolStripComboBoxHeading4Intro
			// 
			this.toolStripComboBoxHeading4Intro.AutoSize = false;
			this.toolStripComboBoxHeading4Intro.MaxDropDownItems = 12;
			this.toolStripComboBoxHeading4Intro.Name = "toolStripComboBoxHeading4Intro";
			this.toolStripComboBoxHeading4Intro.Size = new Size(98, 23);
			// 
			// labelHeading4Intro
			// 
			this.labelHeading4Intro.AutoSize = true;
			this.labelHeading4Intro.Location = new Point(8, 22);
			this.labelHeading4Intro.Name = "labelHeading4Intro";
			this.labelHeading4Intro.Size = new Size(31, 13);
			this.labelHeading4Intro.TabIndex = 0;
			this.labelHeading4Intro.Text = "Intro:";
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.toolStrip3);
			this.panel18.Location = new Point(113, 154);
			this.panel18.Name = "panel18";
			this.panel18.Size = new Size(105, 25);
			this.panel18.TabIndex = 23;
			// 
			// toolStrip3
			// 
			this.toolStrip3.AutoSize = false;
			this.toolStrip3.CanOverflow = false;
			this.toolStrip3.Dock = DockStyle.None;
			this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new ToolStripItem[] {this.toolStripComboBoxHeading6End});
			this.toolStrip3.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip3.Location = new Point(0, -1);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RenderMode = ToolStripRenderMode.System;
			this.toolStrip3.Size = new Size(100, 25);
			this.toolStrip3.TabIndex = 5;
			// 
			// toolStripComboBoxHeading6End
			// 
			this.toolStripComboBoxHeading6End.AutoSize = false;
			this.toolStripComboBoxHeading6End.MaxDropDownItems = 12;
			this.toolStripComboBoxHeading6End.Name = "toolStripComboBoxHeading6End";
			this.toolStripComboBoxHeading6End.Size = new Size(98, 23);
			this.toolStripComboBoxHeading6End.TextChanged += new EventHandler(this.tbLyricsHeading_TextChanged);
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.toolStrip8);
			this.panel16.Location = new Point(113, 100);
			this.panel16.Name = "panel16";
			this.panel16.Size = new Size(105, 25);
			this.panel16.TabIndex = 21;
			// 
			// toolStrip8
			// 
			this.toolStrip8.AutoSize = false;
			this.toolStrip8.CanOverflow = false;
			this.toolStrip8.Dock = DockStyle.None;
			this.toolStrip8.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip8.Items.AddRange(new ToolStripItem[] {this.toolStripComboBoxHeading2Bridge});
			this.toolStrip8.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip8.Location = new Point(0, -1);
			this.toolStrip8.Name = "toolStrip8";
			this.toolStrip8.RenderMode = ToolStripRenderMode.System;
			this.toolStrip8.Size = new Size(100, 25);
			this.toolStrip8.TabIndex = 5;
			// 
			// toolStripComboBoxHeading2Bridge
			// 
			this.toolStripComboBoxHeading2Bridge.AutoSize = false;
			this.toolStripComboBoxHeading2Bridge.MaxDropDownItems = 12;
			this.toolStripComboBoxHeading2Bridge.Name = "toolStripComboBoxHeading2Bridge";
			this.toolStripComboBoxHeading2Bridge.Size = new Size(98, 23);
			this.toolStripComboBoxHeading2Bridge.TextChanged += new EventHandler(this.tbLyricsHeading_TextChanged);
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.toolStrip7);
			this.panel15.Location = new Point(113, 73);
			this.panel15.Name = "panel15";
			this.panel15.Size = new Size(105, 25);
			this.panel15.TabIndex = 20;
			// 
			// toolStrip7
			// 
			this.toolStrip7.AutoSize = false;
			this.toolStrip7.CanOverflow = false;
			this.toolStrip7.Dock = DockStyle.None;
			this.toolStrip7.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip7.Items.AddRange(new ToolStripItem[] {this.toolStripComboBoxHeading1Chorus});
			this.toolStrip7.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip7.Location = new Point(0, -1);
			this.toolStrip7.Name = "toolStrip7";
			this.toolStrip7.RenderMode = ToolStripRenderMode.System;
			this.toolStrip7.Size = new Size(100, 25);
			this.toolStrip7.TabIndex = 5;
			// 
			// toolStripComboBoxHeading1Chorus
			// 
			this.toolStripComboBoxHeading1Chorus.AutoSize = false;
			this.toolStripComboBoxHeading1Chorus.MaxDropDownItems = 12;
			this.toolStripComboBoxHeading1Chorus.Name = "toolStripComboBoxHeading1Chorus";
			this.toolStripComboBoxHeading1Chorus.Size = new Size(98, 23);
			this.toolStripComboBoxHeading1Chorus.TextChanged += new EventHandler(this.tbLyricsHeading_TextChanged);
			// 
			// labelHeading1Chorus
			// 
			this.labelHeading1Chorus.AutoSize = true;
			this.labelHeading1Chorus.Location = new Point(8, 77);
			this.labelHeading1Chorus.Name = "labelHeading1Chorus";
			this.labelHeading1Chorus.Size = new Size(43, 13);
			this.labelHeading1Chorus.TabIndex = 2;
			this.labelHeading1Chorus.Text = "Chorus:";
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.toolStrip6);
			this.panel14.Location = new Point(113, 46);
			this.panel14.Name = "panel14";
			this.panel14.Size = new Size(105, 25);
			this.panel14.TabIndex = 19;
			// 
			// toolStrip6
			// 
			this.toolStrip6.AutoSize = false;
			this.toolStrip6.CanOverflow = false;
			this.toolStrip6.Dock = DockStyle.None;
			this.toolStrip6.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip6.Items.AddRange(new ToolStripItem[] {this.toolStripComboBoxHeading3PreChorus});
			this.toolStrip6.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip6.Location = new Point(0, -1);
			this.toolStrip6.Name = "toolStrip6";
			this.toolStrip6.RenderMode = ToolStripRenderMode.System;
			this.toolStrip6.Size = new Size(100, 25);
			this.toolStrip6.TabIndex = 5;
			// 
			// toolStripComboBoxHeading3PreChorus
			// 
			this.toolStripComboBoxHeading3PreChorus.AutoSize = false;
			this.toolStripComboBoxHeading3PreChorus.MaxDropDownItems = 12;
			this.toolStripComboBoxHeading3PreChorus.Name = "toolStripComboBoxHeading3PreChorus";
			this.toolStripComboBoxHeading3PreChorus.Size = new Size(98, 23);
			this.toolStripComboBoxHeading3PreChorus.TextChanged += new EventHandler(this.tbLyricsHeading_TextChanged);
			// 
			// labelHeading6End
			// 
			this.labelHeading6End.AutoSize = true;
			this.labelHeading6End.Location = new Point(8, 157);
			this.labelHeading6End.Name = "labelHeading6End";
			this.labelHeading6End.Size = new Size(43, 13);
			this.labelHeading6End.TabIndex = 5;
			this.labelHeading6End.Text = "Ending:";
			// 
			// labelHeading2Bridge
			// 
			this.labelHeading2Bridge.AutoSize = true;
			this.labelHeading2Bridge.Location = new Point(8, 104);
			this.labelHeading2Bridge.Name = "labelHeading2Bridge";
			this.labelHeading2Bridge.Size = new Size(40, 13);
			this.labelHeading2Bridge.TabIndex = 3;
			this.labelHeading2Bridge.Text = "Bridge:";
			// 
			// labelHeading3PreChorus
			// 
			this.labelHeading3PreChorus.AutoSize = true;
			this.labelHeading3PreChorus.Location = new Point(8, 50);
			this.labelHeading3PreChorus.Name = "labelHeading3PreChorus";
			this.labelHeading3PreChorus.Size = new Size(59, 13);
			this.labelHeading3PreChorus.TabIndex = 1;
			this.labelHeading3PreChorus.Text = "PreChorus:";
			// 
			// GroupBoxHeadings
			// 
			this.GroupBoxHeadings.Controls.Add(this.panel17);
			this.GroupBoxHeadings.Controls.Add(this.panelInd4);
			this.GroupBoxHeadings.Controls.Add(this.panel6);
			this.GroupBoxHeadings.Controls.Add(this.label8);
			this.GroupBoxHeadings.Location = new Point(237, 10);
			this.GroupBoxHeadings.Name = "GroupBoxHeadings";
			this.GroupBoxHeadings.Size = new Size(281, 134);
			this.GroupBoxHeadings.TabIndex = 1;
			this.GroupBoxHeadings.TabStop = false;
			this.GroupBoxHeadings.Text = "Headings Font for the Selected Database";
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.toolStrip9);
			this.panel17.Location = new Point(7, 51);
			this.panel17.Name = "panel17";
			this.panel17.Size = new Size(271, 24);
			this.panel17.TabIndex = 20;
			// 
			// toolStrip9
			// 
			this.toolStrip9.AutoSize = false;
			this.toolStrip9.CanOverflow = false;
			this.toolStrip9.Dock = DockStyle.None;
			this.toolStrip9.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip9.Items.AddRange(new ToolStripItem[] {this.ComboLyricsHeading});
			this.toolStrip9.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip9.Location = new Point(0, 1);
			this.toolStrip9.Name = "toolStrip9";
			this.toolStrip9.RenderMode = ToolStripRenderMode.System;
			this.toolStrip9.Size = new Size(268, 23);
			this.toolStrip9.TabIndex = 5;
			// 
			// ComboLyricsHeading
			// 
			this.ComboLyricsHeading.AutoSize = false;
			this.ComboLyricsHeading.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboLyricsHeading.MaxDropDownItems = 12;
			this.ComboLyricsHeading.Name = "ComboLyricsHeading";
			this.ComboLyricsHeading.Size = new Size(265, 23);
			this.ComboLyricsHeading.SelectedIndexChanged += new EventHandler(this.ComboLyricsHeading_SelectedIndexChanged);
			// 
			// panelInd4
			// 
			this.panelInd4.Controls.Add(this.HeadingsFontToolbar);
			this.panelInd4.Location = new Point(91, 82);
			this.panelInd4.Name = "panelInd4";
			this.panelInd4.Size = new Size(79, 22);
			this.panelInd4.TabIndex = 11;
			// 
			// HeadingsFontToolbar
			// 
			this.HeadingsFontToolbar.AutoSize = false;
			this.HeadingsFontToolbar.CanOverflow = false;
			this.HeadingsFontToolbar.Dock = DockStyle.None;
			this.HeadingsFontToolbar.GripStyle = ToolStripGripStyle.Hidden;
			this.HeadingsFontToolbar.Items.AddRange(new ToolStripItem[] {
				this.HeadingsFont_Bold,
				this.HeadingsFont_Italics,
				this.HeadingsFont_Underline});
			this.HeadingsFontToolbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.HeadingsFontToolbar.Location = new Point(0, -1);
			this.HeadingsFontToolbar.Name = "HeadingsFontToolbar";
			this.HeadingsFontToolbar.RenderMode = ToolStripRenderMode.System;
			this.HeadingsFontToolbar.Size = new Size(76, 25);
			this.HeadingsFontToolbar.TabIndex = 0;
			// 
			// HeadingsFont_Bold
			// 
			this.HeadingsFont_Bold.CheckOnClick = true;
			this.HeadingsFont_Bold.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.HeadingsFont_Bold.Image = Veldatra.Properties.Resources.Bold;
			this.HeadingsFont_Bold.ImageTransparentColor = Color.Magenta;
			this.HeadingsFont_Bold.Name = "HeadingsFont_Bold";
			this.HeadingsFont_Bold.Size = new Size(23, 22);
			this.HeadingsFont_Bold.Click += new EventHandler(this.HeadingsFont_Click);
			// 
			// HeadingsFont_Italics
			// 
			this.HeadingsFont_Italics.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.HeadingsFont_Italics.DropDownItems.AddRange(new ToolStripItem[] {
				this.HeadingsFont_Italics0,
				this.HeadingsFont_Italics1,
				this.HeadingsFont_Italics2});
			this.HeadingsFont_Italics.Image = Veldatra.Properties.Resources.NoItalic;
			this.HeadingsFont_Italics.ImageTransparentColor = Color.Magenta;
			this.HeadingsFont_Italics.Name = "HeadingsFont_Italics";
			this.HeadingsFont_Italics.Size = new Size(29, 22);
			this.HeadingsFont_Italics.Tag = "0";
			this.HeadingsFont_Italics.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.HeadingsFont_Italics_DropDownItemClicked);
			// 
			// HeadingsFont_Italics0
			// 
			this.HeadingsFont_Italics0.Image = Veldatra.Properties.Resources.NoItalic;
			this.HeadingsFont_Italics0.Name = "HeadingsFont_Italics0";
			this.HeadingsFont_Italics0.Size = new Size(173, 22);
			this.HeadingsFont_Italics0.Tag = "0";
			this.HeadingsFont_Italics0.Text = "No Italics";
			// 
			// HeadingsFont_Italics1
			// 
			this.HeadingsFont_Italics1.Image = Veldatra.Properties.Resources.ItalicTick;
			this.HeadingsFont_Italics1.Name = "HeadingsFont_Italics1";
			this.HeadingsFont_Italics1.Size = new Size(173, 22);
			this.HeadingsFont_Italics1.Tag = "1";
			this.HeadingsFont_Italics1.Text = "Italics";
			// 
			// HeadingsFont_Italics2
			// 
			this.HeadingsFont_Italics2.Image = Veldatra.Properties.Resources.ItalicChorusOnly;
			this.HeadingsFont_Italics2.Name = "HeadingsFont_Italics2";
			this.HeadingsFont_Italics2.Size = new Size(173, 22);
			this.HeadingsFont_Italics2.Tag = "2";
			this.HeadingsFont_Italics2.Text = "Chorus Italics Only";
			// 
			// HeadingsFont_Underline
			// 
			this.HeadingsFont_Underline.CheckOnClick = true;
			this.HeadingsFont_Underline.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.HeadingsFont_Underline.Image = Veldatra.Properties.Resources.Underline;
			this.HeadingsFont_Underline.ImageTransparentColor = Color.Magenta;
			this.HeadingsFont_Underline.Name = "HeadingsFont_Underline";
			this.HeadingsFont_Underline.Size = new Size(23, 22);
			this.HeadingsFont_Underline.Click += new EventHandler(this.HeadingsFont_Click);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.ShowHeadingsPercentSizeUpDown);
			this.panel6.Controls.Add(this.label6);
			this.panel6.Location = new Point(7, 21);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(268, 25);
			this.panel6.TabIndex = 2;
			// 
			// ShowHeadingsPercentSizeUpDown
			// 
			this.ShowHeadingsPercentSizeUpDown.Location = new Point(211, 2);
			this.ShowHeadingsPercentSizeUpDown.Maximum = new decimal(new int[] {150, 0, 0, 0});
			this.ShowHeadingsPercentSizeUpDown.Name = "ShowHeadingsPercentSizeUpDown";
			this.ShowHeadingsPercentSizeUpDown.Size = new Size(54, 20);
			this.ShowHeadingsPercentSizeUpDown.TabIndex = 1;
			this.ShowHeadingsPercentSizeUpDown.Value = new decimal(new int[] {10, 0, 0, 0});
			this.ShowHeadingsPercentSizeUpDown.ValueChanged += new EventHandler(this.ShowHeadingsPercentSizeUpDown_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(3, 5);
			this.label6.Name = "label6";
			this.label6.Size = new Size(141, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Headings Size (% Region 1):";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(10, 85);
			this.label8.Name = "label8";
			this.label8.Size = new Size(59, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Formatting:";
			// 
			// tabItemsDatabaseCopySettings
			// 
			this.tabItemsDatabaseCopySettings.BackColor = SystemColors.Control;
			this.tabItemsDatabaseCopySettings.Controls.Add(this.groupBoxCopySettings);
			this.tabItemsDatabaseCopySettings.Location = new Point(4, 22);
			this.tabItemsDatabaseCopySettings.Name = "tabItemsDatabaseCopySettings";
			this.tabItemsDatabaseCopySettings.Size = new Size(529, 206);
			this.tabItemsDatabaseCopySettings.TabIndex = 2;
			this.tabItemsDatabaseCopySettings.Text = "Copy Settings";
			// 
			// groupBoxCopySettings
			// 
			this.groupBoxCopySettings.Controls.Add(this.btnCopySettingsApply);
			this.groupBoxCopySettings.Controls.Add(this.checkBoxCopySettingsTickAll);
			this.groupBoxCopySettings.Controls.Add(this.checkedListBoxCopySettings);
			this.groupBoxCopySettings.Location = new Point(6, 10);
			this.groupBoxCopySettings.Name = "groupBoxCopySettings";
			this.groupBoxCopySettings.Size = new Size(328, 185);
			this.groupBoxCopySettings.TabIndex = 7;
			this.groupBoxCopySettings.TabStop = false;
			this.groupBoxCopySettings.Text = "Copy current settings to:-";
			// 
			// btnCopySettingsApply
			// 
			this.btnCopySettingsApply.FlatStyle = FlatStyle.Flat;
			this.btnCopySettingsApply.Location = new Point(234, 21);
			this.btnCopySettingsApply.Name = "btnCopySettingsApply";
			this.btnCopySettingsApply.Size = new Size(80, 24);
			this.btnCopySettingsApply.TabIndex = 71;
			this.btnCopySettingsApply.Text = "Apply";
			this.btnCopySettingsApply.Click += new EventHandler(this.btnCopySettingsApply_Click);
			// 
			// checkBoxCopySettingsTickAll
			// 
			this.checkBoxCopySettingsTickAll.AutoSize = true;
			this.checkBoxCopySettingsTickAll.Location = new Point(12, 164);
			this.checkBoxCopySettingsTickAll.Name = "checkBoxCopySettingsTickAll";
			this.checkBoxCopySettingsTickAll.Size = new Size(71, 17);
			this.checkBoxCopySettingsTickAll.TabIndex = 7;
			this.checkBoxCopySettingsTickAll.Text = "Check All";
			this.checkBoxCopySettingsTickAll.UseVisualStyleBackColor = true;
			this.checkBoxCopySettingsTickAll.CheckedChanged += new EventHandler(this.checkBoxCopySettingsTickAll_CheckedChanged);
			// 
			// checkedListBoxCopySettings
			// 
			this.checkedListBoxCopySettings.CheckOnClick = true;
			this.checkedListBoxCopySettings.FormattingEnabled = true;
			this.checkedListBoxCopySettings.Location = new Point(9, 20);
			this.checkedListBoxCopySettings.Name = "checkedListBoxCopySettings";
			this.checkedListBoxCopySettings.Size = new Size(213, 139);
			this.checkedListBoxCopySettings.TabIndex = 6;
			// 
			// tbNewLyricsFolder
			// 
			this.tbNewLyricsFolder.Location = new Point(9, 133);
			this.tbNewLyricsFolder.Name = "tbNewLyricsFolder";
			this.tbNewLyricsFolder.Size = new Size(218, 20);
			this.tbNewLyricsFolder.TabIndex = 2;
			// 
			// btnDatabaseRemove
			// 
			this.btnDatabaseRemove.FlatStyle = FlatStyle.Flat;
			this.btnDatabaseRemove.Location = new Point(442, 82);
			this.btnDatabaseRemove.Name = "btnDatabaseRemove";
			this.btnDatabaseRemove.Size = new Size(80, 24);
			this.btnDatabaseRemove.TabIndex = 6;
			this.btnDatabaseRemove.Text = "Remove";
			this.btnDatabaseRemove.Click += new EventHandler(this.btnDatabaseRemove_Click);
			// 
			// btnDatabaseCreate
			// 
			this.btnDatabaseCreate.FlatStyle = FlatStyle.Flat;
			this.btnDatabaseCreate.Location = new Point(233, 131);
			this.btnDatabaseCreate.Name = "btnDatabaseCreate";
			this.btnDatabaseCreate.Size = new Size(80, 24);
			this.btnDatabaseCreate.TabIndex = 3;
			this.btnDatabaseCreate.Text = "Create";
			this.btnDatabaseCreate.Click += new EventHandler(this.btnDatabaseCreate_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolStripRearrangeFolders);
			this.panel1.Location = new Point(321, 43);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(23, 48);
			this.panel1.TabIndex = 8;
			// 
			// toolStripRearrangeFolders
			// 
			this.toolStripRearrangeFolders.AutoSize = false;
			this.toolStripRearrangeFolders.CanOverflow = false;
			this.toolStripRearrangeFolders.Dock = DockStyle.None;
			this.toolStripRearrangeFolders.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripRearrangeFolders.Items.AddRange(new ToolStripItem[] {
				this.Db_Up,
				this.Db_Down});
			this.toolStripRearrangeFolders.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.toolStripRearrangeFolders.Location = new Point(0, 0);
			this.toolStripRearrangeFolders.Name = "toolStripRearrangeFolders";
			this.toolStripRearrangeFolders.RenderMode = ToolStripRenderMode.System;
			this.toolStripRearrangeFolders.Size = new Size(23, 54);
			this.toolStripRearrangeFolders.TabIndex = 0;
			// 
			// Db_Up
			// 
			this.Db_Up.AutoSize = false;
			this.Db_Up.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.Db_Up.Image = Veldatra.Properties.Resources.greyup;
			this.Db_Up.ImageTransparentColor = Color.Magenta;
			this.Db_Up.Name = "Db_Up";
			this.Db_Up.Size = new Size(22, 22);
			this.Db_Up.Tag = "up";
			this.Db_Up.ToolTipText = "Move Item Up";
			this.Db_Up.MouseUp += new MouseEventHandler(this.Db_MouseUpDown);
			// 
			// Db_Down
			// 
			this.Db_Down.AutoSize = false;
			this.Db_Down.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.Db_Down.Image = Veldatra.Properties.Resources.greydown;
			this.Db_Down.ImageTransparentColor = Color.Magenta;
			this.Db_Down.Name = "Db_Down";
			this.Db_Down.Size = new Size(22, 22);
			this.Db_Down.Tag = "down";
			this.Db_Down.ToolTipText = "Move Item Down";
			this.Db_Down.MouseUp += new MouseEventHandler(this.Db_MouseUpDown);
			// 
			// btnDatabaseRename
			// 
			this.btnDatabaseRename.FlatStyle = FlatStyle.Flat;
			this.btnDatabaseRename.Location = new Point(442, 22);
			this.btnDatabaseRename.Name = "btnDatabaseRename";
			this.btnDatabaseRename.Size = new Size(80, 24);
			this.btnDatabaseRename.TabIndex = 4;
			this.btnDatabaseRename.Text = "Rename";
			this.btnDatabaseRename.Click += new EventHandler(this.btnDatabaseRename_Click);
			// 
			// cbFolderUse
			// 
			this.cbFolderUse.AutoSize = true;
			this.cbFolderUse.Location = new Point(326, 22);
			this.cbFolderUse.Name = "cbFolderUse";
			this.cbFolderUse.Size = new Size(45, 17);
			this.cbFolderUse.TabIndex = 1;
			this.cbFolderUse.Text = "Use";
			this.cbFolderUse.CheckedChanged += new EventHandler(this.cbFolderUse_CheckedChanged);
			// 
			// DatabasesList
			// 
			this.DatabasesList.Columns.AddRange(new ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3});
			this.DatabasesList.FullRowSelect = true;
			this.DatabasesList.HeaderStyle = ColumnHeaderStyle.None;
			this.DatabasesList.HideSelection = false;
			this.DatabasesList.LabelEdit = true;
			this.DatabasesList.Location = new Point(9, 20);
			this.DatabasesList.MultiSelect = false;
			this.DatabasesList.Name = "DatabasesList";
			this.DatabasesList.ShowGroups = false;
			this.DatabasesList.ShowItemToolTips = true;
			this.DatabasesList.Size = new Size(304, 105);
			this.DatabasesList.TabIndex = 0;
			this.DatabasesList.UseCompatibleStateImageBehavior = false;
			this.DatabasesList.View = View.Details;
			this.DatabasesList.AfterLabelEdit += new LabelEditEventHandler(this.SongFolder_AfterLabelEdit);
			this.DatabasesList.SelectedIndexChanged += new EventHandler(this.SongFolder_SelectedIndexChanged);
			this.DatabasesList.KeyUp += new KeyEventHandler(this.SongFolder_KeyUp);
			// 
			// columnHeader1
			// 
			this.columnHeader1.DisplayIndex = 1;
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.DisplayIndex = 2;
			this.columnHeader2.Width = 130;
			// 
			// columnHeader3
			// 
			this.columnHeader3.DisplayIndex = 0;
			this.columnHeader3.Text = "";
			this.columnHeader3.Width = 0;
			// 
			// BtnCancel
			// 
			this.BtnCancel.DialogResult = DialogResult.Cancel;
			this.BtnCancel.Location = new Point(292, 430);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new Size(80, 24);
			this.BtnCancel.TabIndex = 9;
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.Click += new EventHandler(this.BtnCancel_Click);
			// 
			// BtnOK
			// 
			this.BtnOK.Location = new Point(196, 430);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new Size(80, 24);
			this.BtnOK.TabIndex = 8;
			this.BtnOK.Text = "OK";
			this.BtnOK.Click += new EventHandler(this.BtnOK_Click);
			// 
			// FrmManageDatabases
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.BtnCancel;
			this.ClientSize = new Size(565, 472);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.BtnOK);
			this.Controls.Add(this.GroupBoxFolder);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmManageDatabases";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.FrmDatabaseSettings_Load);
			this.GroupBoxFolder.ResumeLayout(false);
			this.GroupBoxFolder.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabItemsDatabaseRegions.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((ISupportInitialize)(this.FontPositionUpDown0)).EndInit();
			((ISupportInitialize)(this.RightMarginUpDown)).EndInit();
			((ISupportInitialize)(this.LeftMarginUpDown)).EndInit();
			((ISupportInitialize)(this.FontPositionUpDownBottom)).EndInit();
			((ISupportInitialize)(this.FontPositionUpDown1)).EndInit();
			this.Sample_PanelMain.ResumeLayout(false);
			this.SamplePanel_Region2.ResumeLayout(false);
			this.SamplePanel_Region1.ResumeLayout(false);
			this.GroupBoxFont0.ResumeLayout(false);
			this.GroupBoxFont0.PerformLayout();
			((ISupportInitialize)(this.FontSizeUpDown0)).EndInit();
			((ISupportInitialize)(this.ShowLineSpacingMaxUpDown)).EndInit();
			this.panelInd5.ResumeLayout(false);
			this.toolStripInd5.ResumeLayout(false);
			this.toolStripInd5.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.ToolBarFontBtn0.ResumeLayout(false);
			this.ToolBarFontBtn0.PerformLayout();
			this.GroupBoxFont1.ResumeLayout(false);
			this.GroupBoxFont1.PerformLayout();
			((ISupportInitialize)(this.ShowLineSpacing2MaxUpDown)).EndInit();
			((ISupportInitialize)(this.FontSizeUpDown1)).EndInit();
			this.panel8.ResumeLayout(false);
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.ToolBarFontBtn1.ResumeLayout(false);
			this.ToolBarFontBtn1.PerformLayout();
			this.tabItemsDatabaseHeadings.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.panel16.ResumeLayout(false);
			this.toolStrip8.ResumeLayout(false);
			this.toolStrip8.PerformLayout();
			this.panel15.ResumeLayout(false);
			this.toolStrip7.ResumeLayout(false);
			this.toolStrip7.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.toolStrip6.ResumeLayout(false);
			this.toolStrip6.PerformLayout();
			this.GroupBoxHeadings.ResumeLayout(false);
			this.GroupBoxHeadings.PerformLayout();
			this.panel17.ResumeLayout(false);
			this.toolStrip9.ResumeLayout(false);
			this.toolStrip9.PerformLayout();
			this.panelInd4.ResumeLayout(false);
			this.HeadingsFontToolbar.ResumeLayout(false);
			this.HeadingsFontToolbar.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((ISupportInitialize)(this.ShowHeadingsPercentSizeUpDown)).EndInit();
			this.tabItemsDatabaseCopySettings.ResumeLayout(false);
			this.groupBoxCopySettings.ResumeLayout(false);
			this.groupBoxCopySettings.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.toolStripRearrangeFolders.ResumeLayout(false);
			this.toolStripRearrangeFolders.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
