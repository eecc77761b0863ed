using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Windows;

namespace Cyviria.Utility
{
    public partial class RSAEncryption
        : IDisposable
    {
        /// <summary>
        /// Modulus, private exponent and public exponent of the key, held as big integers.
        /// </summary>
        private BigInteger _n;
        private BigInteger _d;
        private BigInteger _e;
        private RSACryptoServiceProvider _rsa;
        /// <summary>
        /// Set when a key was read but some of its parts are absent.
        /// </summary>
        private bool _incompletePrivateKey = false;
        private bool _incompletePublicKey = false;

        public bool IsPrivateKeyLoaded { get; }
        public bool IsPublicKeyLoaded { get; }
    }
}
