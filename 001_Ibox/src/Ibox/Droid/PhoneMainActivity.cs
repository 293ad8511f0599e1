using Android.App;

namespace Ibox.Droid
{
	/// <summary>
	/// The phone's main screen for the open box.
	/// </summary>
	[Activity]
	public class PhoneMainActivity : BaseActivity
	{
	}
}
