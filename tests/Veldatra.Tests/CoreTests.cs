/*
 * Exercises the program's shared start-up state through the App fixture: the data folder and
 * profile, user settings in the profile XML, saved options, translation files, Chinese script
 * switching and default colours. The tests change static values in CommonValues, so a test that
 * changes one puts it back before it ends.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Veldatra.Tests
{
    [Collection("App")]
    public class CoreTests
    {
        readonly AppFixture app;

        public CoreTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void PortableDataFolderAndProfileAreSetUp()
        {
            Assert.True(app.PortableFolderChosen);
            // The fixture swapped the chosen portable folder for a temporary one, and the assigned
            // folder must follow that swap.
            Assert.Equal(app.DataFolder, CommonValues.AssignedVeldaTraDir);
            Assert.True(File.Exists(Path.Combine(app.DataFolder, "Admin", "UserProfiles", "Portable.xml")));
            Assert.True(File.Exists(CommonValues.ItemsAdminFullPathFileName));
            Assert.True(Directory.Exists(CommonValues.FullPathDatabasesDir));
        }

        [Fact]
        public void UserSettingIsWrittenAndReadBack()
        {
            CommonMethods.SaveUserSettings("Settings", "TestValue", 42);
            CommonMethods.SaveUserSettingsToFile();
            var doc = new XmlDocument();
            // The profile is read straight from disk to prove the value reached the XML, not only
            // memory.
            doc.Load(CommonValues.MySettings.curSelectedUserProfileIdPath);
            Assert.Equal("42", doc.SelectSingleNode("VeldaTraSettings/Settings/TestValue").InnerText);
            Assert.Equal(42, CommonMethods.GetUserSettings("Settings", "TestValue", 0));
            // A key that is not stored returns the default passed in, here 7.
            Assert.Equal(7, CommonMethods.GetUserSettings("Settings", "Missing", 7));
        }

        [Fact]
        public void OptionsAreSavedAndLoaded()
        {
            CommonValues.ShowuiCode = true;
            CommonMethods.SaveConfigSettings();
            // Clearing the flag before loading proves the value comes from the saved options.
            CommonValues.ShowuiCode = false;
            CommonMethods.LoadConfigSettings();
            Assert.True(CommonValues.ShowuiCode);
            // with the option on, message texts start with their code
            Assert.StartsWith("[10167] ", CommonMethods.GetuiUserDefault(ControlId.Main_SoftwareVersionGotoWebsite));
            // Main_tabFolders comes back without a code prefix while the message text has one, so
            // the prefix is not added to every text.
            Assert.Equal("Databases", CommonMethods.GetuiUserDefault(ControlId.Main_tabFolders));
            // The option is switched off and saved again so later tests read plain texts.
            CommonValues.ShowuiCode = false;
            CommonMethods.SaveConfigSettings();
        }

        [Fact]
        public void TranslationFileIsListedAndLoaded()
        {
            string file = Path.Combine(CommonValues.FullPathUserLanguageDir, "Deutsch.txt");
            // The first five lines are the header (file, version, language, author, date); the
            // line with id 105 gives the text the test expects for Main_tabFolders.
            File.WriteAllText(file, "1\tfile\tveldatra\n2\tVersion\t1.0\n3\tLanguage\tDeutsch\n4\tAuthor\tTest\n5\tDate\t2026-01-01\n105\tDatabases\tDatenbanken\n");
            try
            {
                CommonMethods.LoadLanguagesList();
                Assert.Equal("English", CommonValues.LanguagesList[0, 0]);
                Assert.Equal("Deutsch", CommonValues.LanguagesList[1, 0]);
                // the language window passes the file name lower-cased
                OneLanguageSet set = CommonMethods.LoadSelectedLanguage("deutsch.txt", "deutsch", false, true);
                Assert.Equal("Deutsch", set.language);
                Assert.Equal("Datenbanken", CommonMethods.GetuiUserDefault(ControlId.Main_tabFolders));
                Assert.Equal("Databases", CommonMethods.GetuiEnglish(ControlId.Main_tabFolders));
                // The stored setting keeps the file's own casing, Deutsch.txt, though the call
                // passed deutsch.txt.
                Assert.Equal("Deutsch.txt", CommonMethods.GetUserSettings("Settings", "Language", ""));
            }
            finally
            {
                // English is loaded again even if an assertion fails, so the other tests in the
                // collection keep English texts.
                CommonMethods.LoadSelectedLanguage("English", "english", true, true);
                File.Delete(file);
            }
            Assert.Equal("Databases", CommonMethods.GetuiUserDefault(ControlId.Main_tabFolders));
        }

        [Fact]
        public void MissingLanguageFileLoadsNothingUnlessEnglishIsAllowed()
        {
            Assert.Equal("", CommonMethods.LoadSelectedLanguage("missing.txt", "missing", false, false).language);
            // With the third argument true, a missing file falls back to English; with false, the
            // language stays empty.
            Assert.Equal("English", CommonMethods.LoadSelectedLanguage("missing.txt", "missing", true, false).language);
        }

        [Fact]
        public void ChineseSwitchesBetweenTraditionalAndSimplified()
        {
            string text = "\u6F22\u5B57";   // Traditional
            // SwitchChinese converts the text in place and returns which direction it took; a
            // second call switches it back.
            Assert.Equal(CommonMethods.ChineseToSimplified, CommonMethods.SwitchChinese(ref text));
            Assert.Equal("\u6C49\u5B57", text);
            Assert.Equal(CommonMethods.ChineseToTraditional, CommonMethods.SwitchChinese(ref text));
            Assert.Equal("\u6F22\u5B57", text);
            string latin = "Amazing grace";
            // Text with nothing to convert returns -1.
            Assert.Equal(-1, CommonMethods.SwitchChinese(ref latin));
        }

        [Fact]
        public void DefaultColoursAreSetBeforeTheItemsThatReadThem()
        {
            Assert.Equal(255, CommonValues.Def_BackColour1.A);
            // An unset Color has alpha 0, so a matching fore colour and an opaque screen colour
            // show the defaults were assigned before PreviewItem read them.
            Assert.Equal(CommonValues.DefaultForeColour.ToArgb(), CommonValues.PreviewItem.Format.FontColour1.ToArgb());
            Assert.Equal(255, CommonValues.PreviewItem.Format.ScreenColour1.A);
        }
    }
}
