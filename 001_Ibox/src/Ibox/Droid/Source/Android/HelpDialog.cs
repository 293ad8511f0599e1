/*
 * Declares an empty class with only a parameterless constructor and no behavior.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Privovia;
using Ibox.Model;


namespace Ibox.Droid.Source.Android
{
	public class HelpDialog
	{
		public HelpDialog ()
		{
		}
	}
}
