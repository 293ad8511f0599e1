// Stand-in for the CryptSharp library (not served by any registry): only Pbkdf2.ComputeDerivedKey,
// the member the app calls, handed on to .NET's own PBKDF2.
using System;
using System.Security.Cryptography;

namespace CryptSharp.Utility
{
    public static class Pbkdf2
    {
        /// <summary>
        /// Derives a key of derivedKeyLength bytes with PBKDF2, using the HMAC's key as the
        /// password and its hash function as the pseudo-random function.
        /// </summary>
        public static byte[] ComputeDerivedKey(KeyedHashAlgorithm hmac, byte[] salt, int iterations, int derivedKeyLength)
        {
            HashAlgorithmName name;
            switch (hmac) {
                case HMACSHA1 _: name = HashAlgorithmName.SHA1; break;
                case HMACSHA256 _: name = HashAlgorithmName.SHA256; break;
                case HMACSHA384 _: name = HashAlgorithmName.SHA384; break;
                case HMACSHA512 _: name = HashAlgorithmName.SHA512; break;
                default: throw new NotSupportedException(hmac.GetType().Name);
            }
            return Rfc2898DeriveBytes.Pbkdf2(hmac.Key, salt, iterations, name, derivedKeyLength);
        }
    }
}
