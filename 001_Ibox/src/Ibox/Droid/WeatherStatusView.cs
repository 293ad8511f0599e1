/*
 * Shows the outside temperature. Initialize reads the box from the fragment's Parameters,
 * subscribes to its weather event and requests an update. Each update writes the temperature to
 * the header, and OnDestroy unsubscribes.
 */
using Android.OS;
using Android.Widget;
using Ibox.Model;
using Privovia;

namespace Ibox.Droid
{
	/// <summary>
	/// The outside temperature the box reports, in the tablet main screen's header; it follows the
	/// box's weather updates.
	/// </summary>
	public class WeatherStatusView : Privovia.Droid.Fragment
	{
		GenericIbox MyIbox;
		TextView _temperature;

		public WeatherStatusView()
		{
		}

		public WeatherStatusView(Parameters p) : base(p)
		{
			ViewResourceId = Resource.Layout.WeatherStatusView;
		}

		protected override void Initialize(Bundle bundle)
		{
			MyIbox = Parameters.Get<GenericIbox>("ibox");
			_temperature = View.FindViewById<TextView>(Resource.Id.headerWeatherTemp);
			MyIbox.OnOuterWeatherUpdate += HandleWeatherUpdate;
			MyIbox.TriggerWeatherUpdate();
		}

		void HandleWeatherUpdate(GenericIbox.WeatherStatus weather)
		{
			// An update arriving after the fragment has lost its activity is dropped.
			Activity?.RunOnUiThread(() => {
				// Example: 21.46 shows as "21.5°"; a failed report empties the text.
				_temperature.Text = weather.Success ? string.Format("{0:0.0}°", weather.Temperature) : "";
			});
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			if (MyIbox != null)
				MyIbox.OnOuterWeatherUpdate -= HandleWeatherUpdate;
		}
	}
}
