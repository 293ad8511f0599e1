/*
 * Abstract contract for hashing UTF-8 text with a salt.
 */
using System;

namespace Ibox.Droid.Source.Shared.Api.ApiStrategy
{
	public abstract class ApiHashStrategy
	{
		public abstract String Hash(String plainTextUtf8, string saltUtf8);
	}
}
