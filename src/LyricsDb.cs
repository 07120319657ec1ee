namespace Veldatra
{
    /// <summary>
    /// The song-database helpers FrmMain.Designer.EndLayout.cs imports with "using static
    /// Veldatra.LyricsDb". The main window reads and writes song databases through ItemsDatabase
    /// and ItemsAdmin, so the import brings in no member.
    /// </summary>
    internal static class LyricsDb
    {
    }
}
