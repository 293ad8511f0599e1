/*
 * Hashes by taking the MD5 of the plain text with the salt appended.
 */
using Privovia.Tools;

namespace Ibox.Droid.Source.Shared.Api.ApiStrategy
{
	public class MD5HashStrategy : ApiHashStrategy
	{
		public override string Hash (string plainTextUtf8, string saltUtf8 = "")
		{
			return Crypto.GetMd5 (plainTextUtf8 + saltUtf8);
		}
	}
}
