using System;
using System.Security.Cryptography;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// The symmetric key of the remote-screen link. The server makes a random key and IV, hands
    /// them to each client RSA-encrypted (GetKey/GetIV give Base64 text, short enough for one RSA
    /// block), and the client sets them with SetKeyIv. Every chat message then travels as the
    /// Base64 text of its AES-encrypted UTF-8 bytes.
    /// </summary>
    public class AESDataEncrypt
    {
        private byte[] aesKey;
        private byte[] aesIV;

        /// <summary>
        /// Makes a new random 256-bit key and 128-bit IV.
        /// </summary>
        public AESDataEncrypt()
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 256;
                aes.GenerateKey();
                aes.GenerateIV();
                aesKey = aes.Key;
                aesIV = aes.IV;
            }
        }

        /// <summary>
        /// The key as Base64 text (44 characters for 32 bytes).
        /// </summary>
        public string GetKey()
        {
            return Convert.ToBase64String(aesKey);
        }

        /// <summary>
        /// The IV as Base64 text (24 characters for 16 bytes).
        /// </summary>
        public string GetIV()
        {
            return Convert.ToBase64String(aesIV);
        }

        /// <summary>
        /// Replaces the key and IV with the ones received from the server. Values of a size AES
        /// cannot use are refused and the old ones are kept.
        /// </summary>
        public void SetKeyIv(byte[] InKey, byte[] InIV)
        {
            if (InKey == null || InIV == null)
            {
                return;
            }
            if ((InKey.Length != 16 && InKey.Length != 24 && InKey.Length != 32) || InIV.Length != 16)
            {
                return;
            }
            aesKey = (byte[])InKey.Clone();
            aesIV = (byte[])InIV.Clone();
        }

        /// <summary>
        /// Encrypts the UTF-8 bytes of the text and returns them as Base64. Null gives "".
        /// </summary>
        public string EncryptStringToString(string InPlainText)
        {
            if (InPlainText == null)
            {
                return "";
            }
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = aesKey;
                    aes.IV = aesIV;
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    {
                        byte[] plainBytes = Encoding.UTF8.GetBytes(InPlainText);
                        byte[] cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                        return Convert.ToBase64String(cipherBytes);
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reverses EncryptStringToString. Text that is not Base64, or was not encrypted with this
        /// key, gives "" (the receive threads carry on rather than fail).
        /// </summary>
        public string DecryptStringFromString(string InCipherText)
        {
            if (InCipherText == null || InCipherText == "")
            {
                return "";
            }
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(InCipherText.Trim());
                using (Aes aes = Aes.Create())
                {
                    aes.Key = aesKey;
                    aes.IV = aesIV;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        byte[] plainBytes = decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                        return Encoding.UTF8.GetString(plainBytes);
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
