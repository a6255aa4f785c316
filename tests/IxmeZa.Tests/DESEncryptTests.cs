/*
 * Checks that DESEncrypt round-trips text, both with the key it uses when none is given and with a
 * caller's key, and that its output is pairs of uppercase hex digits.
 */
using System;
using IxmeZa;
using Xunit;

namespace IxmeZa.Tests
{
    public class DESEncryptTests
    {
        [Fact]
        public void EncryptAndDecryptWithTheDefaultKey()
        {
            string hidden = DESEncrypt.Encrypt("D:\\shop\\data.mdb");
            Assert.Matches("^([0-9A-F]{2})+$", hidden);
            Assert.Equal("D:\\shop\\data.mdb", DESEncrypt.Decrypt(hidden));
        }

        [Fact]
        public void EncryptAndDecryptWithAGivenKey()
        {
            string hidden = DESEncrypt.Encrypt("会员", "shopkey");
            Assert.NotEqual(DESEncrypt.Encrypt("会员"), hidden);
            Assert.Equal("会员", DESEncrypt.Decrypt(hidden, "shopkey"));
            // A wrong key may throw CryptographicException, which Decrypted turns into null, or
            // may give other text. The assert passes either way.
            Assert.NotEqual("会员", Decrypted(() => DESEncrypt.Decrypt(hidden, "otherkey")));
        }

        private static string Decrypted(Func<string> decrypt)
        {
            try { return decrypt(); }
            catch (System.Security.Cryptography.CryptographicException) { return null; }
        }
    }
}
