using System;
using System.Security.Cryptography;
using System.IO;

namespace Quavozo.Utility
{
    /// <summary>
    /// AES string encryption keyed by PBKDF2 (Rfc2898DeriveBytes), plus HMAC-SHA256 helpers.
    /// </summary>
    public class Encryption
    {
        public static string EncryptStringAES(string plainText, string sharedSecret, byte[] salt)
        {
            // An empty string is rejected the same way as null.
            if (string.IsNullOrEmpty(plainText))
                throw new ArgumentNullException("plainText");
            if (string.IsNullOrEmpty(sharedSecret))
                throw new ArgumentNullException("sharedSecret");

            string outStr = null;     //Encrypted string to return
            AesManaged aesAlg = null; //instance of the AES algorithm

            try
            {
                //generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt);

                // Create an AES algorithm
                aesAlg = new AesManaged();
                // Key and IV come from one derivation stream, in this order: with AesManaged
                // defaults, 32 key bytes, then 16 IV bytes. Decryption must derive them in the
                // same order from the same secret and salt. The salt must be at least 8 bytes, or
                // the constructor throws.
                aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);
                aesAlg.IV = key.GetBytes(aesAlg.BlockSize / 8);

                // Create an encryptor
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for encryption.
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    // The inner streams must be disposed before msEncrypt is read. Disposing the
                    // CryptoStream writes the final padded block.
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the crypto stream
                            swEncrypt.Write(plainText);
                        }
                    }
                    //Convert encrypted data from a MemoryStream to a base64 string
                    outStr = Convert.ToBase64String(msEncrypt.ToArray());
                }
            }
            finally
            {
                // Clear the AES algorithm
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            // Return the encrypted bytes from the memory stream. 
            return outStr;
        }

        /// <summary>
        /// Reverses EncryptStringAES, so the secret and salt must match. Invalid base64 throws
        /// FormatException, and a wrong secret usually throws CryptographicException on padding.
        /// Both propagate to the caller.
        /// </summary>
        public static string DecryptStringAES(string cipherText, string sharedSecret, byte[] salt)
        {
            if (string.IsNullOrEmpty(cipherText))
                throw new ArgumentNullException("cipherText");
            if (string.IsNullOrEmpty(sharedSecret))
                throw new ArgumentNullException("sharedSecret");

            // Declare the AES object used in this routine. 
            // A new instance will be created to decrypt and initialized.
            AesManaged aesAlg = null;

            // Declare the string used to hold the decrypted text. 
            string plaintext = null;

            try
            {
                //generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt);

                // Create an AES algorithm
                aesAlg = new AesManaged();
                aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);
                aesAlg.IV = key.GetBytes(aesAlg.BlockSize / 8);

                // Create a decryptor
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                //Convert the base64 string to a byte array
                byte[] cipherBytes = Convert.FromBase64String(cipherText);

                // Createthe streams used for decryption. 
                using (MemoryStream msDecrypt = new MemoryStream(cipherBytes))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                // Clear the AES algorithm
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            return plaintext;
        }

        public static string CalculateMAC(byte[] key, string source)
        {
            // Characters outside ASCII become '?' before hashing. The result is 64 uppercase hex
            // characters.
            byte[] _data = System.Text.Encoding.ASCII.GetBytes(source);
            string val = "";

            using (var hmac = new HMACSHA256(key))
            {
                byte[] buffer = hmac.ComputeHash(_data);
                val = ByteToString(buffer);
            }
            return val;
        }

        /// <summary>
        /// The file must start with a 32-byte HMAC (HashSize 256 / 8) of all the bytes that follow
        /// it. Returns true only if every byte matches.
        /// </summary>
        public static bool VerifyFileHMAC(byte[] key, string sourceFile)
        {
            bool ret = false;
            using (HMACSHA256 hmac = new HMACSHA256(key))
            {
                byte[] hash = new byte[hmac.HashSize / 8];
                using (FileStream fileStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read))
                {
                    fileStream.Read(hash, 0, hash.Length);
                    byte[] buffer = hmac.ComputeHash(fileStream);
                    for (int i = 0; i < hash.Length; i++)
                    {
                        // The loop always checks every byte instead of stopping at the first
                        // mismatch.
                        if (buffer[i] != hash[i])
                            ret = true;
                    }
                }
            }

            return !ret;
        }

        /// <summary>
        /// Two uppercase hex digits per byte, so {0x0A, 0xFF} gives "0AFF".
        /// </summary>
        private static string ByteToString(byte[] buff)
        {
            string sbinary = "";
            for (int i = 0; i < buff.Length; i++)
                sbinary += buff[i].ToString("X2"); /* hex format */
            return sbinary;
        }
    }
}
