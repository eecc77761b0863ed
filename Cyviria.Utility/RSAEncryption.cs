/*
 * Parses an RSA key in XML form, flags whether its public or private parts are incomplete, and
 * keeps the modulus and both exponents as BigIntegers. An RSACryptoServiceProvider is built only
 * when both public parts are present and the private parts are either all present or all absent;
 * IsPublicKeyLoaded and IsPrivateKeyLoaded depend on that provider. Dispose releases it and can be
 * called more than once.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Windows;
using System.Xml.Linq;

namespace Cyviria.Utility
{
    public partial class RSAEncryption
        : IDisposable
    {
        private BigInteger _n;
        private BigInteger _d;
        private BigInteger _e;
        private RSACryptoServiceProvider _rsa;
        private bool _incompletePrivateKey = false;
        private bool _incompletePublicKey = false;

        private static readonly string[] PrivateKeyParts = { "D", "P", "Q", "DP", "DQ", "InverseQ" };

        /// <summary>
        /// Reads a key in the RSA XML key format (RSAKeyValue).
        /// </summary>
        /// <param name="xmlKey">the key, as RSACryptoServiceProvider.ToXmlString writes it</param>
        public RSAEncryption(string xmlKey)
        {
            XElement key = XElement.Parse(xmlKey);
            bool hasModulus = key.Element("Modulus") != null;
            bool hasExponent = key.Element("Exponent") != null;
            // Counts which of the six private parameters appear; a key with only D and P gives 2.
            int privateParts = PrivateKeyParts.Count(name => key.Element(name) != null);
            _incompletePublicKey = hasModulus != hasExponent;
            // Two of six parts counts as incomplete; zero or all six does not.
            _incompletePrivateKey = privateParts > 0 && privateParts < PrivateKeyParts.Length;

            _n = ToBigInteger(key.Element("Modulus"));
            _e = ToBigInteger(key.Element("Exponent"));
            _d = ToBigInteger(key.Element("D"));
            // With an incomplete private key no provider is built, so both Is...Loaded properties
            // report false.
            if (hasModulus && hasExponent && !_incompletePrivateKey)
            {
                _rsa = new RSACryptoServiceProvider();
                _rsa.FromXmlString(xmlKey);
            }
        }

        /// <summary>
        /// _d is zero when D was absent, so a public-only key reports no private key.
        /// </summary>
        public bool IsPrivateKeyLoaded { get { return _rsa != null && !_d.IsZero; } }
        public bool IsPublicKeyLoaded { get { return _rsa != null; } }

        public void Dispose()
        {
            if (_rsa != null)
            {
                _rsa.Dispose();
                // Nulling makes a repeated Dispose do nothing and makes both Is...Loaded
                // properties false afterwards.
                _rsa = null;
            }
        }

        /// <summary>
        /// Base64 big-endian unsigned value of a key part; zero when the part is absent.
        /// </summary>
        private static BigInteger ToBigInteger(XElement part)
        {
            if (part == null)
            {
                return BigInteger.Zero;
            }
            byte[] bytes = Convert.FromBase64String(part.Value);
            // Reversing turns the big-endian bytes into BigInteger's little-endian order, and the
            // appended zero byte keeps a set top bit from making the value negative: byte 0x80
            // becomes 0x80, 0x00, which is 128, not -128.
            return new BigInteger(bytes.Reverse().Concat(new byte[] { 0 }).ToArray());
        }
    }
}
