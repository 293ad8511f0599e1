/*
 * Abstract encrypt/decrypt contract plus a static feature list shared by every strategy, which
 * AESEncryptionStrategy reads.
 */
using System;
using System.Collections.Generic;

namespace Ibox.Droid.Source.Shared.Api.ApiStrategy
{
	public abstract class ApiEncryptionStrategy
	{
		public static List<String> AvailableFeatures;

		public abstract String Encrypt (String plainTextUtf8, string saltUtf8);

		public abstract String Decrypt (String encryptedTextBase64, string sharedSecret);
	}
}
