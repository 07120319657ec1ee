using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldatra
{
  /// <summary>
  /// Find options. As a struct it is copied on assignment, but every copy shares the same
  /// CheckedDatabasesNames list.
  /// </summary>
  public struct FindItemContents
  {
    public bool FindFolderItems;                    // Find and get output from folders
    public bool FindItemRestoreWindow;              // Restore window to "selection criteria" setting
    public bool FindItem_LanguageChanged;           // Language changed - was find field cleared?
    public string FindSearchPhrase;                 // Search Phrase
    public bool FindItemInTitle;                    // Item Title
    public bool FindItemInItemNumber;               // Item Number
    public bool FindItemInBookRef;                  // Book Reference
    public bool FindItemInUserRef;                  // User Reference
    public bool FindItemInCcliSongNumber;           // Ccli Number
    public bool FindItemInContents;                 // Contents
    public bool FindItemInAuthor;                   // Author
    public bool FindItemInCopyright;                // Copyright
    public bool FindItemInLicAdmin;                 // LIc/Admin number
    public bool FindItemMediaOnly;                  // Media only items (ie not bible or song)
    public bool FindItemNotationsOnly;
    public string FindItemWithKey;                  // Connected to drop down - Key
    public string FindItemWithTiming;               // Connected to drop down - Timing

    //Last Viewed
    public bool FindItemUseDates;                   // Use "From" and "To" dates
    public DateTime FindItemDateFrom;               // From Date
    public DateTime FindItemDateTo;                 // To Date

    // Selected databases
    public List<string> CheckedDatabasesNames;      // use filenames less extension in lowercase for list

    // Bible
    public bool FindBibleVerses;                    // Bible Search
    public string FindBibleSearchPhrase;            // Bible search phrase
    /// <summary>
    /// The value 0 here means all books rather than a book number.
    /// </summary>
    public int FindBibleBookIndex;                  // book number 1 to 66 typically where 0=All
    public int FindBibleVersionIndex;               // index to version wanted or (0=all)


    /// <summary>
    /// A struct always has a parameterless constructor that leaves every field at its default,
    /// CheckedDatabasesNames included as null. Only this constructor sets the search defaults and
    /// creates the list.
    /// </summary>
    public FindItemContents(bool init)
    {
      this.FindFolderItems = false;
      this.FindItemRestoreWindow = false;
      this.FindItem_LanguageChanged = false;
      this.FindItemRestoreWindow = false;
      this.FindItem_LanguageChanged = false;
      this.FindSearchPhrase = "";
      this.FindItemInTitle = true;
      this.FindItemInItemNumber = true;
      this.FindItemInBookRef = true;
      this.FindItemInUserRef = true;
      this.FindItemInCcliSongNumber = true;
      this.FindItemInContents = true;
      this.FindItemInAuthor = false;
      this.FindItemInCopyright = false;
      this.FindItemInLicAdmin = false;
      this.FindItemMediaOnly = false;
      this.FindItemNotationsOnly = false;
      this.FindItemWithKey = "";
      this.FindItemWithTiming = "";
      this.FindItemUseDates = false;
      // Both dates start at the creation time, but they only take effect when FindItemUseDates is
      // true.
      this.FindItemDateFrom = DateTime.Now;
      this.FindItemDateTo = DateTime.Now;

      this.FindBibleVerses = false;
      this.FindBibleSearchPhrase = "";
      this.FindBibleBookIndex = 0;
      this.FindBibleVersionIndex = 0;

      // The list is created empty so that callers can add database names without checking for
      // null.
      this.CheckedDatabasesNames = new List<string>();
    }
  }
}
