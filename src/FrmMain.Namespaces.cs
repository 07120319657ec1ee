// The namespaces FrmMain.Navigation.cs imports (using Veldatra.DatabaseFiles; using Veldatra.MiscFiles;).
// The database and file helpers the main window uses live in namespace Veldatra (ItemsDatabase,
// ItemsAdmin, CommonMethods), so these namespaces hold no type; they are declared so the imports
// resolve.
namespace Veldatra.DatabaseFiles
{
}

namespace Veldatra.MiscFiles
{
}
