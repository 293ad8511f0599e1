using System;

using Android.Content;
using Android.Net.Wifi;
using Android.OS;

using Ibox.Model;


using Privovia;
using Privovia.Droid;
using Privovia.Droid.Tools;
using Privovia.Tools;

namespace Ibox.Droid
{
	/// <summary>
	/// The Container is the dependency injection part of the application, 
	/// it also holds certain references, these dependencies can be expecially usefull in background services 
	/// and other classes that cannot easily access functions in active views.
	/// </summary>
	public class IboxAndroidContainer : AndroidContainer
	{
		public IboxAndroidContainer (Android.Content.Context appContext) : base (appContext)
		{
		}

		/// <summary>
		/// Initializes all the dependencies to make the container function properly.
		/// Remeber that a dependency must be initialized here before it can be used!
		/// </summary>
		protected override void Initialize ()
		{
			Dep = new DependencyContainer ();

			WifiManager wifi = (WifiManager)AppContext.GetSystemService (Context.WifiService);
			Dep.Set ("settings", new AndroidSettingsStore ("ibox", AppContext, false));
			Dep.Set ("progressindicator", new AndroidProgressIndicator (AppContext));
			// A default design object is set here; EditDesignDialog later replaces "design" with
			// an int theme id, so readers must handle both kinds.
			Dep.Set ("design", new WhiteDesign ());
			Dep.Set ("iboxdiscoveryhelper", new IboxUdpDiscoveryHelper ("controlbox-server"));
			Dep.Set ("imagecache", new AndroidIboxImageCache (AppContext));
			Dep.Set ("connectivity", new AndroidConnectivity (AppContext));

			global::Source.Shared.FeatureSetManager.AddFeature (global::Source.Shared.FeatureSetManager.Feature.Shower);

			// A stored theme id is applied before resources are used; a missing or non-numeric
			// value keeps the default theme.
			var designRes = Dep.Get <SettingsStore> ("settings").Get ("design");
			int designId;
			if (int.TryParse (designRes, out designId)) {
				AppContext.SetTheme (designId);
			}

			// Localised strings are looked up by name among the Resource.String fields.
			AndroidLocal local = new AndroidLocal (AppContext.Resources, typeof(Resource.String));
			Dep.Set ("local", local);

			AndroidDevice device = new AndroidDevice (AppContext);
			Dep.Set ("device", device);

			// The view table, and so which layouts are used, depends on whether the device counts
			// as a tablet.
			ViewTypeTable.DEVICE_SPECIFICATION spec = device.IsTablet ()
				? ViewTypeTable.DEVICE_SPECIFICATION.TABLET
				: ViewTypeTable.DEVICE_SPECIFICATION.PHONE;
			viewTypeTable = new AndroidViewTable (spec);
			routingTable = new IboxRouting ();
		}
	}
}
