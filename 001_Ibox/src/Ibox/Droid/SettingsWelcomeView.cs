/*
 * A fragment that only sets its layout resource; Initialize does nothing and OnResume only calls
 * the base class.
 */
using System;
using Android.OS;
using Android.Views;
using System.Threading;
using Android.Graphics;
using Char = System.Char;
using Thread = System.Threading.Thread;

namespace Ibox.Droid
{
	public class SettingsWelcomeView : Privovia.Droid.Fragment
	{
		public SettingsWelcomeView()
			: base()
		{ 
			ViewResourceId = Resource.Layout.LytNavigationPorductivect;
		}

		protected override void Initialize(Bundle bundle)
		{
		}

		public override void OnResume()
		{
			base.OnResume();
		}
	}
}
