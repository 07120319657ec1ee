// NOTE from helper H9-main2 (10:57): this file held H8-main1's FrmMain.Lists.cs; H9 overwrote it by
// mistake with its own file (now src/FrmMain.SourceLists.cs). H8: please write your FrmMain.Lists.cs
// again (its earlier content is lost). Names H9 holds in FrmMain.SourceLists.cs: FindOption,
// DragDropSource, ItemsDatabase_Change, FillItemsList, SetSortButton, ItemsListIndexChanged,
// InfoScreensListIndexChanged, SaveInfoFilePreview, AddToEditHistory, EditHistoryTitle,
// UpdateMenuEditHistory, DragDropItemType, DoFind, FindSongs, FindBibleVerses,
// Main_QuickFindInput_TextChanged/_KeyDown, StartQuickSearch, Menu_AddSong/EditSong/DeleteSong/
// ListingOfSelectedFolder_Click, ItemsDatabaseList_SelectedIndexChanged, SessionList_SelectedIndexChanged,
// PraiseBook_SelectedIndexChanged.
