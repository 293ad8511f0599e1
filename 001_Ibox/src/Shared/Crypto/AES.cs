/*
 * Encrypts and decrypts UTF-8 text with AES-256, turning a shared secret into a key by hashing it
 * with SHA-256. The encrypt side validates its input, hashes the secret, runs the text through an
 * encrypting stream and Base64-encodes the bytes. The decrypt side validates, hashes the secret
 * the same way, Base64-decodes and reverses the stream. Both sides take the IV from the shared
 * constants, so the two ends must share the secret and that constant.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Shared.Crypto
{
    public class AES
    {
        /// <summary>
        /// The 32-byte digest of the UTF-8 bytes is exactly the AES-256 key length, so a non-empty
        /// secret of any length yields a usable key.
        /// </summary>
        private static byte[] Sha256(string input)
        {
            var hash = SHA256.Create();
            return hash.ComputeHash(Encoding.UTF8.GetBytes(input));
        }

        public static string DecryptAES256(string encryptedAsBase64, string sharedSecret)
        {
            // An empty string is rejected like null, with ArgumentNullException rather than
            // ArgumentException.
            if (encryptedAsBase64 == null || encryptedAsBase64.Length <= 0)
            {
                throw new ArgumentNullException(nameof(encryptedAsBase64));
            }

            if (sharedSecret == null || sharedSecret.Length <= 0)
            {
                throw new ArgumentNullException(nameof(sharedSecret));
            }

            var keyAsSha256 = Sha256(sharedSecret);

            // Invalid Base64 throws FormatException before any decryption; a wrong secret
            // typically surfaces as a CryptographicException on padding once the stream is read.
            return DecryptStringFromBytes(Convert.FromBase64String(encryptedAsBase64), keyAsSha256, Constants.IV);
        }

        public static string EncryptAES256AndEncodeBase64(string plainText, string sharedSecret)
        {
            if (plainText == null || plainText.Length <= 0)
            {
                throw new ArgumentNullException(nameof(plainText));
            }

            if (sharedSecret == null || sharedSecret.Length <= 0)
            {
                throw new ArgumentNullException(nameof(sharedSecret));
            }

            var keyAsSha256 = Sha256(sharedSecret);

            // Example: an 11-character ASCII text is 11 bytes, padded to one 16-byte block, which
            // encodes as 24 Base64 characters. A 16-character text needs a whole extra padding
            // block, giving 32 bytes and 44 characters.
            byte[] encrypted = EncryptStringToBytes(plainText, keyAsSha256, Constants.IV);

            return Convert.ToBase64String(encrypted);
        }

        private static byte[] EncryptStringToBytes(string plainText, byte[] Key, byte[] IV)
        {
            // Check arguments.  
            if (plainText == null || plainText.Length <= 0)
            {
                throw new ArgumentNullException(nameof(plainText));
            }

            if (Key == null || Key.Length == 0)
            {
                throw new ArgumentNullException(nameof(Key));
            }

            if (IV == null || IV.Length == 0)
            {
                throw new ArgumentNullException(nameof(IV));
            }

            byte[] encrypted;

            // Create an RijndaelManaged object  
            // with the specified key and IV.  
            using (var rijAlg = new RijndaelManaged())
            {
                // RijndaelManaged defaults to a 128-bit block, CBC mode and PKCS7 padding. The
                // 32-byte key selects AES-256, and the IV must be 16 bytes to match the block
                // size.
                rijAlg.Key = Key;
                rijAlg.IV = IV;
                // Create an encryptor to perform the stream transform.  
                ICryptoTransform encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for encryption.  
                using (var msEncrypt = new MemoryStream())
                {
                    using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        // The writer encodes as UTF-8, and disposing it also disposes the crypto
                        // stream, which writes the final padded block into the memory stream.
                        using (var swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.  
                            swEncrypt.Write(plainText);
                        }
                        // Read only after the writer is closed, because until then the last block
                        // is still held inside the crypto stream; ToArray still works on a closed
                        // MemoryStream.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            // Return the encrypted bytes from the memory stream.  
            return encrypted;
        }

        private static string DecryptStringFromBytes(byte[] cipherText, byte[] Key, byte[] IV)
        {
            // Check arguments.  
            if (cipherText == null || cipherText.Length == 0)
            {
                throw new ArgumentNullException(nameof(cipherText));
            }

            if (Key == null || Key.Length == 0)
            {
                throw new ArgumentNullException(nameof(Key));
            }

            if (IV == null || IV.Length == 0)
            {
                throw new ArgumentNullException(nameof(Key));
            }


            // Declare the string used to hold  
            // the decrypted text.  
            string plaintext = null;

            // Create an RijndaelManaged object  
            // with the specified key and IV.  
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.Key = Key;
                rijAlg.IV = IV;

                // Create a decrytor to perform the stream transform.  
                ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for decryption.  
                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    // Decryption happens lazily as the reader pulls bytes through the crypto
                    // stream over the in-memory ciphertext.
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

            return plaintext;
        }
      
    }
}
