/*
 * Checks which key parts RSAEncryption reports as loaded for a public-only key, a full key, and a
 * full key with one private parameter removed.
 */
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Cyviria.Utility;
using Xunit;

namespace Cyviria.Tests
{
    public class RSAEncryptionTest
    {
        private static string Key(bool includePrivate)
        {
            // A fresh 512-bit key is generated on each call; ToXmlString(false) emits only modulus
            // and exponent, while true adds the private parameters.
            using (var rsa = new RSACryptoServiceProvider(512))
            {
                return rsa.ToXmlString(includePrivate);
            }
        }

        [Fact]
        public void PublicOnlyKeyLoadsPublicKey()
        {
            using (var rsa = new RSAEncryption(Key(false)))
            {
                Assert.True(rsa.IsPublicKeyLoaded);
                Assert.False(rsa.IsPrivateKeyLoaded);
            }
        }

        [Fact]
        public void FullKeyLoadsBoth()
        {
            using (var rsa = new RSAEncryption(Key(true)))
            {
                Assert.True(rsa.IsPublicKeyLoaded);
                Assert.True(rsa.IsPrivateKeyLoaded);
            }
        }

        [Fact]
        public void KeyMissingPrivatePartLoadsNothing()
        {
            // Dropping the DQ element leaves an incomplete private key, and the test expects this
            // to be rejected whole, so not even the public part counts as loaded.
            using (var rsa = new RSAEncryption(Regex.Replace(Key(true), "<DQ>.*?</DQ>", "")))
            {
                Assert.False(rsa.IsPublicKeyLoaded);
                Assert.False(rsa.IsPrivateKeyLoaded);
            }
        }
    }
}
