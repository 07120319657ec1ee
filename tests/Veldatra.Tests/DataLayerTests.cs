/*
 * Exercises the song data layer directly against the shared application data folder. It covers the
 * registry of song databases (ItemsAdmin), a single song database file (ItemsDatabase), a usage
 * log kept in a temporary file, and an AES key and IV passed across under RSA. All tests sit in
 * the "App" collection, so xUnit runs them one after another against the same folder and registry.
 * Song databases are recreated from scratch by NewSongDatabase, so rows from earlier runs never
 * count. The registry test deletes every name it creates, so the database listing ends as it
 * began.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Veldatra.Tests
{
    /// <summary>
    /// The song, usage and remote-link data layer, on the data folder the program sets up
    /// (AppFixture): the database registry, one song database, the usage log and the AES key
    /// handover.
    /// </summary>
    [Collection("App")]
    public class DataLayerTests
    {
        /// <summary>
        /// Builds an in-memory song record; the optional number goes into songnumber and stays 0
        /// when omitted.
        /// </summary>
        static OneItemsItemStructure Song(string title, string author, string contents, int number = 0)
        {
            return new OneItemsItemStructure { title1 = title, author = author, contents = contents, songnumber = number };
        }

        /// <summary>
        /// Any file left by an earlier run is deleted first, so each test starts from an empty
        /// database. The constructor with only a path is expected to create the file, unlike the
        /// two-argument form with false used in the missing-database test.
        /// </summary>
        static ItemsDatabase NewSongDatabase(string name)
        {
            string file = Path.Combine(CommonValues.FullPathDatabasesDir, name + ".db");
            if (File.Exists(file)) { File.Delete(file); }
            return new ItemsDatabase(file);
        }

        [Fact]
        public void SongDatabaseIsCreatedRenamedListedAndDeleted()
        {
            ItemsAdmin admin = CommonMethods.ItemsAdminDatabase;
            // Asking for the same name twice does not fail: the second call returns a suffixed
            // name, which the next assertion pins to "Data Test-1".
            string name = admin.CreateNewItemsDatabase("Data Test");
            string second = admin.CreateNewItemsDatabase("Data Test");
            Assert.Equal("Data Test", name);
            Assert.Equal("Data Test-1", second);    // a name in use is made unique
            // The registry gives back a file name relative to the databases folder, which is why
            // it is combined with FullPathDatabasesDir before checking that it exists.
            string file = admin.GetFileNameFromName(name);
            Assert.True(File.Exists(Path.Combine(CommonValues.FullPathDatabasesDir, file)));

            OneItemAdminItemStructure entry = new OneItemAdminItemStructure();
            // GetOneItemsDatabaseByName fills the passed record by ref. Changing only its name and
            // updating renames the entry, while the file name stays the same, as the Contains
            // check on both name and filename shows.
            admin.GetOneItemsDatabaseByName(ref entry, name);
            entry.name = "Data Renamed";
            Assert.True(admin.UpdateItemsDatabaseSettings(entry));
            Assert.Contains(admin.ListDatabases(), d => d.name == "Data Renamed" && d.filename == file);

            // renaming the copy to a name already taken is refused
            OneItemAdminItemStructure copy = new OneItemAdminItemStructure();
            // The copy's record is loaded under its suffixed name so the refused rename below
            // targets the second entry, not the first.
            admin.GetOneItemsDatabaseByName(ref copy, second);
            copy.name = "Data Renamed";
            Assert.False(admin.UpdateItemsDatabaseSettings(copy));

            // a name registered but not in use is not given out again
            copy.name = second;
            // With use set to 0 the entry keeps its name registered. Asking to create that name
            // still yields a fresh one, "Data Test-2", so a name is never handed out twice even
            // when its entry is not in use.
            copy.use = 0;
            Assert.True(admin.UpdateItemsDatabaseSettings(copy));
            Assert.Equal("Data Test-2", admin.CreateNewItemsDatabase(second));
            // The copy is put back in use before the cleanup below deletes the entries.
            copy.use = 1;
            Assert.True(admin.UpdateItemsDatabaseSettings(copy));
            // Cleanup deletes every name created in this test. Once the renamed entry is deleted,
            // its file is gone from the databases folder, and a second delete of the same name
            // returns false.
            Assert.True(admin.DeleteOneItemsDatabase("Data Test-2", true));

            Assert.True(admin.DeleteOneItemsDatabase("Data Renamed", true));
            Assert.True(admin.DeleteOneItemsDatabase(second, true));
            Assert.False(File.Exists(Path.Combine(CommonValues.FullPathDatabasesDir, file)));
            Assert.DoesNotContain(admin.ListDatabases(), d => d.name == "Data Renamed");
            Assert.False(admin.DeleteOneItemsDatabase("Data Renamed", true));
        }

        [Fact]
        public void SongsAreAddedWithEachIfExistsOption()
        {
            ItemsDatabase db = NewSongDatabase("DataTestOptions");
            // NoAction on an empty database inserts the song and returns one id per inserted song.
            // The id is "D" followed by the file name, the title and the author, joined by "|".
            List<string> ids = db.AddNewItemsList(new List<OneItemsItemStructure> { Song("Amazing Grace", "John Newton", "v1") }, CommonEnums.DatabaseIfExistsInsertOption.NoAction);
            Assert.Equal(new[] { "DDataTestOptions.db|Amazing Grace|John Newton" }, ids);

            // the same title and author, whatever the case
            List<OneItemsItemStructure> again = new List<OneItemsItemStructure> { Song("amazing grace", "JOHN NEWTON", "v2") };
            // Title and author match regardless of case, so NoAction inserts nothing, returns no
            // ids and leaves the stored contents at "v1".
            Assert.Empty(db.AddNewItemsList(again, CommonEnums.DatabaseIfExistsInsertOption.NoAction));
            Assert.Equal("v1", db.GetOneItem("Amazing Grace", "John Newton").contents);

            // RenameNew keeps both songs: the incoming title gets "-1" appended and keeps its own
            // case.
            Assert.Equal(new[] { "DDataTestOptions.db|amazing grace-1|JOHN NEWTON" }, db.AddNewItemsList(again, CommonEnums.DatabaseIfExistsInsertOption.RenameNew));
            // OverwriteOld replaces the contents of the matching song with "v2" and returns one
            // id. The total stays 2 because the renamed copy from the previous step remains.
            Assert.Single(db.AddNewItemsList(again, CommonEnums.DatabaseIfExistsInsertOption.OverwriteOld));
            Assert.Equal("v2", db.GetOneItem("Amazing Grace", "John Newton").contents);
            Assert.Equal(2, db.GetTotalSongs());
        }

        [Fact]
        public void SongsAreFoundListedAndBinned()
        {
            ItemsDatabase db = NewSongDatabase("DataTestSongs");
            // The titles are inserted in reverse alphabetical order, and one title is accented, so
            // the listing and search checks below test sorting and accent handling.
            db.AddNewItemsList(new List<OneItemsItemStructure> { Song("Zion", "B", "words", 2), Song("Café", "A", "ça", 1) }, CommonEnums.DatabaseIfExistsInsertOption.NoAction);

            // The lookup ignores case on both title and author, including the accented capital,
            // and returns the title as stored. folderno is 1 although Song never sets it, so an
            // insert places songs in folder 1.
            OneItemsItemStructure found = db.GetOneItem("CAFÉ", "a");
            Assert.Equal("Café", found.title1);
            Assert.Equal(1, found.folderno);
            // A missing song gives back a record whose title is null, not a null record.
            Assert.Null(db.GetOneItem("Missing", "A").title1);

            List<OneItemsItemStructure> list = new List<OneItemsItemStructure>();
            // Empty title and text filters list every song; Alpha sorting puts "Café" before
            // "Zion".
            db.ListItemsSearchByTWC(ref list, "", "", CommonEnums.SortBy.Alpha);
            Assert.Equal(new[] { "Café", "Zion" }, list.ConvertAll(i => i.title1));
            db.ListItemsSearchByTWC(ref list, "cafe", "", CommonEnums.SortBy.Alpha);   // accents ignored
            Assert.Single(list);

            // Binning matches on title and author only. The song stays in the file with its folder
            // set to DB_DELFOLDER, while GetTotalSongs drops from 2 to 1, so binned songs are not
            // counted.
            Assert.True(db.BinSongList(new List<OneItemsItemStructure> { new OneItemsItemStructure { title1 = "Café", author = "A" } }));
            Assert.Equal(1, db.GetTotalSongs());
            Assert.Equal(CommonValues.DB_DELFOLDER, db.GetOneItem("Café", "A").folderno);
            // Listing with the same arguments the import tests' Songs helper uses now returns only
            // "Zion", because the binned song has left folder 1.
            db.ListAllItems(ref list, 1, true);
            Assert.Equal("Zion", Assert.Single(list).title1);
        }

        [Fact]
        public void MissingSongDatabaseOpenedWithoutCreateFindsNothing()
        {
            string file = Path.Combine(CommonValues.FullPathDatabasesDir, "DataTestMissing.db");
            // False as the second argument opens without creating. Lookups return an empty record,
            // inserts return no ids, and no file appears on disk.
            ItemsDatabase db = new ItemsDatabase(file, false);
            Assert.Null(db.GetOneItem("Any", "One").title1);
            Assert.Empty(db.AddNewItemsList(new List<OneItemsItemStructure> { Song("Any", "One", "") }, CommonEnums.DatabaseIfExistsInsertOption.NoAction));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void UsageBatchIsAddedAndListedByDate()
        {
            // The usage log goes to a uniquely named temporary file, so it cannot meet the app's
            // own data or another run, and it is deleted at the end.
            string file = Path.Combine(Path.GetTempPath(), "DataTestUsages-" + Guid.NewGuid().ToString("N") + ".db");
            UsagesAdmin usages = new UsagesAdmin(file);
            List<OneUsageItem> batch = new List<OneUsageItem>
            {
                new OneUsageItem { worshipdate = new DateTime(2024, 3, 3), songtitle = "First", songnumber = 7 },
                new OneUsageItem { worshipdate = new DateTime(2024, 3, 10), songtitle = "Second" },
                new OneUsageItem { worshipdate = new DateTime(2024, 4, 7), songtitle = "Later" },
            };
            Assert.True(usages.AddNewUsagesList(batch));
            // The March range returns the two March rows and leaves out the April one; the
            // expected order matches both the dates and the insert order.
            List<OneUsageItem> march = usages.ListUsages(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));
            Assert.Equal(new[] { "First", "Second" }, march.ConvertAll(u => u.songtitle));
            // songnumber is stored and read back; the second row had none set.
            Assert.Equal(7, march[0].songnumber);

            // a row the table refuses (no title) fails the whole batch
            batch[1].songtitle = null;
            // The batch now holds a row with a null title. It fails as a whole: the count over the
            // full period stays 3, so none of its rows were stored again. AddOneUsage refuses the
            // same row alone.
            Assert.False(usages.AddNewUsagesList(batch));
            Assert.False(usages.AddOneUsage(batch[1]));
            Assert.Equal(3, usages.ListUsages(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)).Count);
            File.Delete(file);
        }

        [Fact]
        public void AesKeyHandedOverRsaEncryptedDecryptsMessages()
        {
            // The client's RSA pair carries the server's AES key and IV. Each is encrypted with
            // the client's public key XML and decrypted with the matching private key.
            RSADataEncrypt clientKeys = new RSADataEncrypt();
            AESDataEncrypt server = new AESDataEncrypt();
            string keyCrypted = CommonMethods.Encrypt(server.GetKey(), clientKeys.GetPublicKeyXML());
            string ivCrypted = CommonMethods.Encrypt(server.GetIV(), clientKeys.GetPublicKeyXML());

            AESDataEncrypt client = new AESDataEncrypt();
            // GetKey and GetIV return Base64 text, so after RSA decryption the text is turned back
            // into bytes for SetKeyIv. The client's own random key is replaced by the server's.
            client.SetKeyIv(Convert.FromBase64String(clientKeys.Decrypt(keyCrypted)), Convert.FromBase64String(clientKeys.Decrypt(ivCrypted)));
            // Text with ü and ß must survive encryption on one side and decryption on the other,
            // which checks both the key handover and the string encoding.
            Assert.Equal("Grüße from the stage", client.DecryptStringFromString(server.EncryptStringToString("Grüße from the stage")));

            // Failures come back as empty strings rather than exceptions: an RSA key XML with no
            // values, and text that is not a valid message.
            Assert.Equal("", CommonMethods.Encrypt("secret", "<RSAKeyValue/>"));
            Assert.Equal("", client.DecryptStringFromString("not a message"));
        }
    }
}
