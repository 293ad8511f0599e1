/*
 * Derives a Base64 hash from a password and a salt with PBKDF2 over HMAC-SHA512. The iteration
 * count and output length come from the shared constants.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using CryptSharp.Utility;

namespace Shared.Crypto
{
    public static class PBKDF2
    {
        public static string HashAndEncodeBase64(string plainTextUtf8, string saltUtf8)
        {
            return HashAndEncodeBase64(Encoding.UTF8.GetBytes(plainTextUtf8), Encoding.UTF8.GetBytes(saltUtf8));
        }

        static string HashAndEncodeBase64(byte[] keyBytes, byte[] saltBytes)
        {
            using (var hash = new HMACSHA512())
            {
                hash.Key = keyBytes;
                // The 64-byte output always encodes to 88 Base64 characters, and a single 64-byte
                // HMAC-SHA512 block covers all of it.
                byte[] dk = CryptSharp.Utility.Pbkdf2.ComputeDerivedKey(hash, saltBytes, Constants.HashIterations, Constants.BytesInHash);
                return Convert.ToBase64String(dk);
            }
        }
    }
}
