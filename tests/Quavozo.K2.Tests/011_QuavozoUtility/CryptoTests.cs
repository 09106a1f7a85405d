/*
 * Round-trip and failure tests for Encryption and StringCipher. AES text encryption takes a
 * password and a salt that must match on decryption. CalculateMAC is checked against a fixed
 * HMAC-SHA256 vector. VerifyFileHMAC checks files laid out as a hash followed by content.
 * StringCipher is checked with long non-ASCII text and two pass phrases.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class CryptoTests
    {
        /// <summary>
        /// The same salt must be passed to both encrypt and decrypt for the round trip to succeed.
        /// </summary>
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("k2-salt-value");

        [Fact]
        public void EncryptStringAES_RoundTrips()
        {
            // The plain text includes non-ASCII characters, so the round trip also checks that the
            // text encoding is preserved.
            string cipher = Encryption.EncryptStringAES("Dispatch 42 – Grüße", "secret", Salt);

            Assert.Equal("Dispatch 42 – Grüße", Encryption.DecryptStringAES(cipher, "secret", Salt));
        }

        [Fact]
        public void AES_EmptyArgumentsThrow()
        {
            // Empty plain text throws ArgumentNullException, just as null cipher text does.
            Assert.Throws<ArgumentNullException>(() => Encryption.EncryptStringAES("", "secret", Salt));
            Assert.Throws<ArgumentNullException>(() => Encryption.DecryptStringAES(null, "secret", Salt));
        }

        [Fact]
        public void CalculateMAC_IsUpperHexHmacSha256()
        {
            // RFC 4231 test case 2.
            Assert.Equal("5BDCC146BF60754E6A042426089575C75A003F089D2739839DEC58B964EC3843",
                Encryption.CalculateMAC(Encoding.ASCII.GetBytes("Jefe"), "what do ya want for nothing?"));
        }

        [Fact]
        public void VerifyFileHMAC_ChecksLeadingHashAgainstRestOfFile()
        {
            byte[] key = Encoding.ASCII.GetBytes("file-key");
            byte[] content = Encoding.UTF8.GetBytes("payload of the update file");
            byte[] hash;
            // HMACSHA256 gives a 32-byte hash, which is written ahead of the content to form the
            // file layout VerifyFileHMAC reads.
            using (var hmac = new HMACSHA256(key)) hash = hmac.ComputeHash(content);
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, hash.Concat(content).ToArray());
                Assert.True(Encryption.VerifyFileHMAC(key, path));

                // Flipping one bit of the content while keeping the old hash must make
                // verification fail.
                content[0] ^= 1;
                File.WriteAllBytes(path, hash.Concat(content).ToArray());
                Assert.False(Encryption.VerifyFileHMAC(key, path));
            }
            finally
            {
                // The temp file is removed even when an assertion throws.
                File.Delete(path);
            }
        }

        [Fact]
        public void StringCipher_RoundTripsLongUtf8Text()
        {
            // Sixty repeats of an 18-character phrase give 1080 characters, enough to span many
            // cipher blocks.
            string text = string.Concat(Enumerable.Repeat("Straße 7, Zürich; ", 60));

            string cipher = StringCipher.Encrypt(text, "pass phrase");

            // A different pass phrase must give different cipher text for the same input.
            Assert.NotEqual(cipher, StringCipher.Encrypt(text, "other phrase"));
            Assert.Equal(text, StringCipher.Decrypt(cipher, "pass phrase"));
        }
    }
}
