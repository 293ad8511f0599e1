/*
 * Encryption strategy that passes plain text through unchanged on encrypt but decrypts incoming
 * Base64 with AES-256 using the shared secret.
 */
using System;
using Shared.Crypto;

namespace Ibox.Droid.Source.Shared.Api.ApiStrategy
{
	public class ClassicEncryptionStrategy : ApiEncryptionStrategy
	{
		public override String Encrypt(String plainTextUtf8, string saltUtf8)
		{
			return plainTextUtf8;
		}

		public override String Decrypt(String encryptedTextBase64, string sharedSecret)
		{
			return AES.DecryptAES256 (encryptedTextBase64, sharedSecret);
		}
	}
}
