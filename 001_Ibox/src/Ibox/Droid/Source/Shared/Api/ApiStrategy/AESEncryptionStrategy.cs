/*
 * Encrypts with AES-256 plus Base64 only when no feature is required, or when the shared
 * AvailableFeatures list contains the required one. Otherwise it returns the plain text.
 * Decryption always uses AES.
 */
using System;
using Shared.Crypto;

namespace Ibox.Droid.Source.Shared.Api.ApiStrategy
{
	public class AESEncryptionStrategy : ApiEncryptionStrategy
	{
		private string requiredFeatureset;

		public AESEncryptionStrategy() {
			
		}

		public AESEncryptionStrategy(string requiredFeatureset) : base()
		{
			this.requiredFeatureset = requiredFeatureset;
		}
			
		public override String Encrypt(String plainTextUtf8, string saltUtf8 = "SHARED_SECRET_PLACEHOLDER")
		{
			// A null AvailableFeatures list counts as lacking the feature.
			if (requiredFeatureset == null || (AvailableFeatures != null && AvailableFeatures.Contains(requiredFeatureset)))
				return AES.EncryptAES256AndEncodeBase64 (plainTextUtf8, saltUtf8);
			else
				return plainTextUtf8;
		}

		public override String Decrypt(String encryptedTextBase64, string sharedSecret = "SHARED_SECRET_PLACEHOLDER")
		{
			return AES.DecryptAES256 (encryptedTextBase64, sharedSecret);
		}
	}
}
