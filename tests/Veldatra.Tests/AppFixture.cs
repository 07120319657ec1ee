using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Veldatra.Tests
{
    /// <summary>
    /// Starts the program's data set-up once per test run, the way the program does before its
    /// main window opens: a portable data folder beside the program, the profile, the interface
    /// texts, the data folder tree and the registries. Tests that use the program's state share
    /// this collection, so they run one after another.
    /// </summary>
    public class AppFixture : System.IDisposable
    {
        public string DataFolder { get; }

        /// <summary>
        /// True when start-up found the VeldatraData folder beside the program and chose it.
        /// </summary>
        public bool PortableFolderChosen { get; }

        public AppFixture()
        {
            string portable = Path.Combine(Application.StartupPath, "VeldatraData");
            Directory.CreateDirectory(portable);
            // Under the test host Application.StartupPath is the host's folder; the program's
            // System folder (the licence text) is copied beside this assembly.
            CommonValues.AppSystemSetupfilesDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "System", "Setupfiles");
            CommonValues.MySettings.Initialise();
            PortableFolderChosen = CommonValues.PortableMode && CommonValues.MySettings.dataLocationPath == portable;
            // Under the test host the folder beside the program is shared by every checkout, so
            // each run keeps its data in a fresh folder of its own.
            DataFolder = Path.Combine(Path.GetTempPath(), "VeldatraTests-" + System.Guid.NewGuid().ToString("N"));
            CommonValues.MySettings.dataLocationPath = DataFolder;
            CommonValues.UiDisplay.InitAll();
            Assert.True(CommonMethods.InitVeldaTraDir());
            Assert.True(CommonMethods.InitialiseApplicationData());
        }

        public void Dispose()
        {
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
