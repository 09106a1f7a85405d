using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Quavozo.Utility
{
    /// <summary>
    /// This class uses a symmetric key algorithm (Rijndael/AES) to encrypt and 
    /// decrypt strings.
    /// 
    /// Assumptions:
    /// - encrypted string is base64 encoded
    /// - plain text is UTF8 encoded
    ///
    /// Use this class with care as the key is derived from the password alone! If the password
    /// is compromised then all the encrypted strings can be decrypted with ease.
    /// </summary>
    public static class StringCipher
    {
        // This constant is used to determine the keysize 
        //  which is used to generate a 
        //  AES  Crypts object.
        //
        // Valid values are 128, 192, and 256
        private const int keysize = 256;

        // Internal initialization vector used by AES
        //  algorithm
        private const string initVector = "tu89g2ji343t89u2";

        /// <summary>
        /// Key and IV are fixed for a given pass phrase, so the same input always produces the same
        /// Base64 output.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            // Easy byte getting by just packing 
            //  a string
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            // The IV string must stay exactly 16 ASCII characters: Rijndael's default 128-bit
            // block needs a 16-byte IV, and Decrypt encodes it as ASCII.
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            // A null salt is passed. The key is keysize / 8 = 32 bytes.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);

            // Symmetric encryption class in .NET creates Encryptor 
            //  by Key and Initialization vector (IV).
            RijndaelManaged rj = new RijndaelManaged();
            rj.Mode = CipherMode.CBC;

            ICryptoTransform encryptor = rj.CreateEncryptor(keyBytes, initVectorBytes);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            //
            // Start encrypting.
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block, and must run before ToArray. Output is padded up to
            // whole 16-byte blocks, so 5 plain bytes give 16 and 16 give 32.
            cryptoStream.FlushFinalBlock();

            // Convert our encrypted data from a memory stream 
            //  into a byte array.

            byte[] cipherTextBytes = memoryStream.ToArray();

            // Close _both_ streams.
            memoryStream.Close();
            cryptoStream.Close();

            // Convert encrypted data into a base64-encoded string.
            return Convert.ToBase64String(cipherTextBytes);

        }

        public static string Decrypt(string cipherText, string passPhrase)
        {

            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            // Invalid Base64 throws here. A wrong pass phrase usually throws during the reads
            // below.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);

            byte[] keyBytes = password.GetBytes(keysize / 8);


            // AES will do rest ...
            RijndaelManaged rj;
            rj = new RijndaelManaged();
            rj.Mode = CipherMode.CBC;

            // Create our decryptor
            ICryptoTransform decryptor = rj.CreateDecryptor(keyBytes, initVectorBytes);

            MemoryStream memoryStream = new MemoryStream(cipherTextBytes);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

            // We allocated array to fit max amount of data
            byte[] outputBytes = new byte[cipherTextBytes.Length];

            // Start decrypting.
            int decryptedCount = 0;
            int readCount;
            // Read may return fewer bytes than asked, so reading continues until it returns 0.
            while ((readCount = cryptoStream.Read(outputBytes, decryptedCount, outputBytes.Length - decryptedCount)) > 0)
            {
                decryptedCount += readCount;
            }

            memoryStream.Close();
            cryptoStream.Close();

            return Encoding.UTF8.GetString(outputBytes, 0, decryptedCount);
        }

    }
}
