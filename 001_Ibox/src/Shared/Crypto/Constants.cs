/*
 * Holds crypto settings: the AES IV, decoded from Base64 at class load, and PBKDF2's iteration
 * count and output length.
 */
using System;

namespace Shared.Crypto
{
    public static class Constants
    {
        public const string IVString = "D3GC5NQEFH13is04KD2tOg==";
        public const int HashIterations = 1;
        public const int BytesInHash = 64;
        public static byte[] IV = Convert.FromBase64String(IVString);
    }
}
