using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Ibox.Droid
{
	/// <summary>
	/// Lets the user check the weekdays (0 Monday to 6 Sunday, as the schedule view counts them) that a
	/// day's switching times are copied to, and hands them to Apply, which finishes the screen. Extras:
	/// "excluded_weekdays_key" (the day copied from, not offered) and "orientation_landscape_Key".
	/// </summary>
	[Activity(Theme = "@style/Theme.Daldavo")]
	public class PhoneSelectWeekdayActivity : BaseActivity
	{
		/// <summary>
		/// Set by the screen that opens this one; cleared in OnDestroy, as PhoneChangePasswordActivity does.
		/// </summary>
		public static ApplyEventHandler Apply;

		static readonly int[] WeekdayIds = {
			Resource.Id.weekday_1, Resource.Id.weekday_2, Resource.Id.weekday_3, Resource.Id.weekday_4,
			Resource.Id.weekday_5, Resource.Id.weekday_6, Resource.Id.weekday_7
		};

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.PopupWeekdayCopy);
			ActionBar.SetDisplayHomeAsUpEnabled(true);

			if (Intent.GetBooleanExtra("orientation_landscape_Key", false))
				RequestedOrientation = ScreenOrientation.Landscape;

			var excluded = Intent.GetIntExtra("excluded_weekdays_key", -1);
			if (excluded >= 0 && excluded < WeekdayIds.Length)
				FindViewById(WeekdayIds[excluded]).Visibility = ViewStates.Gone;
		}

		protected override void OnDestroy()
		{
			Apply = null;
			base.OnDestroy();
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.PhoneApplyActionBarMenu, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Resource.Id.action_apply)
				HandleApply();
			return base.OnOptionsItemSelected(item);
		}

		void HandleApply()
		{
			var weekdays = Enumerable.Range(0, WeekdayIds.Length).Where(d => FindViewById<CheckBox>(WeekdayIds[d]).Checked).ToArray();
			if (weekdays.Length == 0) {
				DaldavoDialogs.ShowErrorDialog(this, GetString(Resource.String.weekday_selection_empty));
				return;
			}

			if (Apply != null)
				Apply(this, new ApplyEventArgs(this, weekdays));
		}

		public class ApplyEventArgs : EventArgs
		{
			public Activity Activity;
			public int[] weekdays;

			public ApplyEventArgs(Activity activity, int[] weekdays)
			{
				this.Activity = activity;
				this.weekdays = weekdays;
			}
		}

		public delegate void ApplyEventHandler(object source, ApplyEventArgs e);
	}
}
