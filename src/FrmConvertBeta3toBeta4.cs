using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Veldatra
{
    public partial class FrmConvertBeta3toBeta4 : Form            
    {
        public FrmConvertBeta3toBeta4()
        {
            InitializeComponent();
        }

        private void FrmConvertBeta3toBeta4_Load(object sender, EventArgs e)
        {
            this.Text = "Converting Beta3 Bibles and Databases to Beta 4 ... ";
        }

        /// <summary>
        /// Runs on Shown rather than Load so the dialog is on screen before the conversion starts.
        /// Bibles are converted before items, and the form closes itself when both finish.
        /// </summary>
        private void FrmConvertBeta3toBeta4_Shown(object sender, EventArgs e)
        {
            progressBarConvert.Value = 0;
            ConvertToSqliteBibles();
            UpdateItemsRotateString();
            Close();
        }


        /// <summary>
        /// Rewrites every non-empty rotate pattern in every item database to the v5 form. Each item
        /// is saved back under its title1 and author, and a failure on one item is ignored so the
        /// rest still update.
        /// </summary>
        internal void UpdateItemsRotateString()
        {
            List<OneItemAdminItemStructure> allDatabases = CommonMethods.ItemsAdminDatabase.ListDatabases(true);
            allDatabases = CommonMethods.ItemsAdminDatabase.ListDatabases(true);
            List<OneItemsItemStructure> allItems = new List<OneItemsItemStructure>();
            string loadstringfile = "";

            for (int i = 0; i < allDatabases.Count; i++)
            {
                ItemsDatabase itemsDBtoRead = new ItemsDatabase(allDatabases[i].filename, true);
                // The list is reset for each database so items read from the previous database are
                // never written into this one.
                allItems = new List<OneItemsItemStructure>();
                itemsDBtoRead.ListAllItemsWithRotatePattern(ref allItems);
                for (int j=0; j < allItems.Count; j++)
                {
                    loadstringfile = allItems[j].rotatepattern;
                    if (loadstringfile != null && loadstringfile != "")
                    {
                        string rotatepattern = CommonMethods.UpdateRotatePatternToV5(loadstringfile);
                        allItems[j].rotatepattern = rotatepattern;
                        try
                        {
                            itemsDBtoRead.UpdateOneItem(allItems[j].title1, allItems[j].author, allItems[j]);
                        }
                        catch (Exception)
                        { }
                    }                     
                }
            }
        }


        internal void ConvertToSqliteBibles()
        {
            /*
             * This method will ONLY convert beta 3 Bibles to v5 Beta 4.
             * ***********************************************************/

            /* Here is what we need to do.
             * Get list of Bibles from the admin file
             * Convert all Bibles (that is NOT a sqlite db) to sqlite and update their file names in the admin file.
             * Move any Bibles that are not listed in the admin file to a separate folder.
             * Finally, point the configured folders to the documents directories.
            */


            List<OneBibleAdminItemStructure> listOfBiblesFiltered = new List<OneBibleAdminItemStructure>();

            CommonMethods.BiblesAdminDatabase.GenerateListofBibles(ref listOfBiblesFiltered, false, "");

            if (listOfBiblesFiltered != null && listOfBiblesFiltered.Count > 0) // If Bibles exist
            {
                string loadbiblefile = "";
                string newbiblefile = "";

                for (int i = 0; i < listOfBiblesFiltered.Count; i++)
                {
                    // Scaled to the bar's Maximum of 100000, so the last Bible lands exactly on
                    // the maximum. For example, 4 Bibles give 25000, 50000, 75000 and 100000.
                    int progress = ((i + 1) * 100000) / listOfBiblesFiltered.Count ;
                    progressBarConvert.Value = progress;
                    loadbiblefile = listOfBiblesFiltered[i].filename;

                    // Entries already ending in ".SQLite3" are skipped, so a Bible converted earlier is
                    // not converted again.
                    if (loadbiblefile != "" && Path.GetExtension(loadbiblefile).ToLower() != ".sqlite3")
                    {
                        OneBibleDef oneBiblenew = new OneBibleDef(Path.Combine(CommonValues.FullPathBiblesDir, loadbiblefile));
                        newbiblefile = oneBiblenew.ExportToMyBibleFormat(CommonValues.FullPathBiblesDir, true);

                        // Now we need to rename this Bible in the admin file
                        if (newbiblefile != "")
                        {
                            CommonMethods.BiblesAdminDatabase.UpdateFileNameByIdentifier(listOfBiblesFiltered[i].identifier, Path.GetFileName(newbiblefile));
                        }
                    }
                }
                CommonMethods.BiblesAdminDatabase.LoadBiblesList();
            }

            // Move all Bibles that are NOT in listOfBiblesFiltered.
            CommonMethods.BiblesAdminDatabase.GenerateListofBibles(ref listOfBiblesFiltered, false, ""); // Reload

            // The list was rebuilt just above, so renamed Bibles are matched by their new ".SQLite3"
            // names. Every other file in the folder, including each replaced source file, is moved
            // aside.
            try
            {
                string[] filelist;
                filelist = Directory.GetFiles(CommonValues.FullPathBiblesDir);
                string movebiblesdir = Path.Combine(CommonValues.FullPathDocumentsDir, "Bibles from v5 Beta3");
                foreach (string file in filelist)
                {
                    bool found = false;
                    string file1 = Path.GetFileName(file);
                    for (int j = 0; j < listOfBiblesFiltered.Count; j++)
                    {
                        // File names are compared without regard to case.
                        if (listOfBiblesFiltered[j].filename.ToLower() == file1.ToLower())
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        try
                        {
                            // The folder is only created once some file needs moving. A failed
                            // move is skipped so the remaining files are still tried.
                            CommonMethods.MakeDir(movebiblesdir);
                            string source = Path.Combine(CommonValues.FullPathBiblesDir, file1);
                            string dest = Path.Combine(movebiblesdir, file1);
                            File.Move(source, dest);
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch
            { }


            // Update outputs folders
            CommonValues.ExportToDir = CommonValues.FullPathOutputsDir;
            // These folders and the saved settings are reset even when no Bible was found.
            CommonValues.ImportFromDir = CommonValues.FullPathDocumentsDir;
            CommonValues.PraiseOutputDir = CommonValues.FullPathOutputsDir;
            CommonValues.MediaDir = CommonValues.FullPathMediaDir;
            CommonMethods.SaveConfigSettings();
        }
    }
}
