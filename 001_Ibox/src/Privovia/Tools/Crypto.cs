using System.Security.Cryptography;
using System.Text;

namespace Privovia.Tools
{
    public static class Crypto
    {
        /// <summary>
        /// The MD5 of the UTF-8 text as lower-case hex.
        /// </summary>
        public static string GetMd5(string input)
        {
            var hash = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return System.Convert.ToHexString(hash).ToLowerInvariant();
        }
    }
}
