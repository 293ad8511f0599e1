/*
 * Turns each character of the text and the salt into its decimal code, padded to three digits,
 * before PBKDF2 hashing. For example, "Ab" becomes "065098".
 */
using System;
using Shared.Crypto;

namespace Ibox.Droid.Source.Shared.Api.ApiStrategy
{
	public class PBKDF2HashStrategy : ApiHashStrategy
	{
		public override String Hash(String plainTextUtf8, string saltUtf8 = "SHARED_SECRET_PLACEHOLDER")
		{
			var plainEncoded = "";
			var plain = plainTextUtf8.ToCharArray ();
			for (int i = 0; i < plain.Length; i++) 
			{
				var c = (int)plain [i];
				// Codes above 999 produce more than three digits, so the width is not fixed for
				// all input.
				plainEncoded += c.ToString ("D3");
			}

			var saltEncoded = "";
			var saltArray = saltUtf8.ToCharArray ();
			for (int i = 0; i < saltArray.Length; i++) 
			{
				var c = (int)saltArray [i];
				saltEncoded += c.ToString ("D3");
			}

			return PBKDF2.HashAndEncodeBase64 (plainEncoded, saltEncoded);
		}
	}
}
