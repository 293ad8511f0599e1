/*
 * Holds one static string used as an image resource directory identifier.
 */
using System;

namespace Ibox.Droid.Source.Android.Infrastructure
{
	public class Constants
	{
		public Constants ()
		{
			
		}

		public static String ImageResourceDirectoryIdentifier = "RENVOLOR";
	}
}
