using Android.OS;
using Ibox.Model;
using Privovia;

namespace Ibox.Droid
{
	/// <summary>
	/// The tablet main screen's menu: the daily view or the settings in the main pane. It opens
	/// the settings at once when the main screen was asked for them ("showsettings").
	/// </summary>
	public class MenuView : Privovia.Droid.Fragment
	{
		public MenuView()
		{
		}

		public MenuView(Parameters p) : base(p)
		{
			ViewResourceId = Resource.Layout.MenuView;
		}

		protected override void Initialize(Bundle bundle)
		{
			View.FindViewById(Resource.Id.Home).Click += (sender, e) => Show(IboxRouting.IboxDailyTouchDisplay);
			View.FindViewById(Resource.Id.ButtonSettings).Click += (sender, e) => Show(IboxRouting.IboxSettingsDisplay);

			if (Parameters.Get<bool>("showsettings"))
				Show(IboxRouting.IboxSettingsDisplay);
		}

		void Show(string route)
		{
			var p = new Parameters();
			p.Put("ibox", Parameters.Get<GenericIbox>("ibox"));
			p.Put("firstuse", Parameters.Get<bool>("firstuse"));
			p.Put("Activity", Activity);
			Container.Process(route, p);
		}
	}
}
