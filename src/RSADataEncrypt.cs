using System;
using System.Security.Cryptography;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// Encrypts and decrypts text with an RSA key pair created in memory for each instance. Text
    /// encrypted by one instance can only be decrypted with the key pair that instance holds.
    /// </summary>
    class RSADataEncrypt
    {
        RSACryptoServiceProvider rsa;
        string publicPrivateKeyXML;
        string publicOnlyKeyXML;

        //constructor
        public RSADataEncrypt()
        {
            AssignNewKey(); //make our program assign public and private key strings
        }
        
        //Function for new keys
        public void AssignNewKey()
        {
            CspParameters cspParams = new CspParameters(1);
            cspParams.KeyContainerName = "KeyContainer";
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            cspParams.ProviderName = "Microsoft Strong Cryptographic Provider";
            // A new provider generates a new key pair, so calling this discards the previous keys.
            rsa = new RSACryptoServiceProvider(2048);

            // Obtain the private/public key blobs and assign it to various variables
            // Do that by calling the ToXMLString() function and passing an enum
            // The value of TRUE returns both the private and public key
            // while the value of FALSE returns only the public key.
            publicPrivateKeyXML = rsa.ToXmlString(true);
            publicOnlyKeyXML = rsa.ToXmlString(false);
        }

        //Function to encrypt data
        internal string Encrypt(string dataToEncrypt)
        {
            //munch the public key onto our RSA crypto object
            using (var rsa = new RSACryptoServiceProvider())
            {

                try
                {
                    //only assigned the public key to the CSP for security purpose
                    rsa.FromXmlString(publicOnlyKeyXML);
                    //Read the user text and encrypt
                    byte[] plainBytes = Encoding.UTF8.GetBytes(dataToEncrypt);
                    // OAEP padding limits the input length. With a 2048-bit key, the UTF-8 bytes
                    // can be at most 214.
                    byte[] encryptedBytes = rsa.Encrypt(plainBytes, true);
                    return (Convert.ToBase64String(encryptedBytes)).ToString();
                }
                finally
                {
                    //ensures the values are cleared
                    rsa.PersistKeyInCsp = false;
                }

            }

        }

        //Function to decrypt data
        internal string Decrypt(string dataToDecrypt)
        {
            // Loading the private-key XML replaces the 1024-bit key requested here, so the key
            // size comes from that XML.
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                try
                {

                    //munch the private key
                    rsa.FromXmlString(publicPrivateKeyXML);
                    //read the text from the encrypted (cipher) text area
                    byte[] encryptedBytes;
                    encryptedBytes = Convert.FromBase64String(dataToDecrypt);
                    // Uses OAEP padding to match Encrypt. Ciphertext from other keys or other
                    // padding fails to decrypt.
                    byte[] plainBytes = rsa.Decrypt(encryptedBytes, true);
                    return Encoding.UTF8.GetString(plainBytes).ToString();
                }
                finally
                {
                    //ensures the values are cleared
                    rsa.PersistKeyInCsp = false;
                }
            }
        }

        //returns the xml string of the public key only
        internal string GetPublicKeyXML()
        {
            return publicOnlyKeyXML;
        }
    }
}
