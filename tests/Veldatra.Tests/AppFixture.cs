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
    public class AppFixture
    {
        public string DataFolder { get; }

        public AppFixture()
        {
            DataFolder = Path.Combine(Application.StartupPath, "VeldatraData");
            if (Directory.Exists(DataFolder)) { Directory.Delete(DataFolder, true); }
            Directory.CreateDirectory(DataFolder);
            CommonValues.MySettings.Initialise();
            CommonValues.UiDisplay.InitAll();
            Assert.True(CommonMethods.InitVeldaTraDir());
            Assert.True(CommonMethods.InitialiseApplicationData());
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
