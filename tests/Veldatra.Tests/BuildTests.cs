/*
 * Checks two helpers against their libraries: the TOUPPER function and case-insensitive collation,
 * registered with SQLite and run through SQL on an in-memory database, and RSADataEncrypt's keys
 * against a standard RSA provider. Each test builds its own connection or key object.
 */
using System;
using System.Data.SQLite;
using Veldatra;
using Xunit;

namespace Veldatra.Tests
{
    public class SqliteFunctionsTests
    {
        static SQLiteConnection Open()
        {
            // Registered the way ItemsAdmin, UsagesAdmin and OneBibleDef do it.
            SQLiteFunction.RegisterFunction(typeof(TOUPPER));
            // Registration comes before Open because System.Data.SQLite binds registered functions
            // to a connection when it opens; the in-memory database is dropped when the connection
            // is disposed.
            SQLiteFunction.RegisterFunction(typeof(CollationCaseInsensitive));
            var conn = new SQLiteConnection("Data Source=:memory:");
            conn.Open();
            return conn;
        }

        [Fact]
        public void ToUpperAndCaseInsensitiveCollationWorkInSql()
        {
            using (var conn = Open())
            {
                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT TOUPPER('amazing grace')";
                Assert.Equal("AMAZING GRACE", cmd.ExecuteScalar());
                cmd.CommandText = "SELECT 'Abc' = 'aBC' COLLATE COLLATION_CASE_INSENSITIVE";
                // SQLite returns a comparison as a 64-bit integer, so true comes back as 1L, not 1
                // or true.
                Assert.Equal(1L, cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void ToUpperTakesExactlyOneArgument()
        {
            using (var conn = Open())
            {
                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT TOUPPER('a', 'b')";
                Assert.ThrowsAny<Exception>(() => cmd.ExecuteScalar());
            }
        }
    }

    public class RsaTests
    {
        [Fact]
        public void TextEncryptedWithThePublicKeyDecrypts()
        {
            var keys = new RSADataEncrypt();
            var peer = new System.Security.Cryptography.RSACryptoServiceProvider();
            peer.FromXmlString(keys.GetPublicKeyXML());
            // The peer encrypts UTF-8 bytes with OAEP padding and base64-encodes them, so Decrypt
            // must accept that format.
            string cipher = Convert.ToBase64String(peer.Encrypt(System.Text.Encoding.UTF8.GetBytes("secret"), true));
            Assert.Equal("secret", keys.Decrypt(cipher));
        }

        [Fact]
        public void CipherFromAnotherKeyIsRefused()
        {
            string cipher = new RSADataEncrypt().Encrypt("secret");
            // The test relies on two instances holding different keys, so decrypting with the
            // second must throw.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => new RSADataEncrypt().Decrypt(cipher));
        }
    }
}
