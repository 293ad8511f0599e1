using Privovia;

namespace Ibox.Droid
{
	/// <summary>
	/// The view classes behind the view names of IboxViews; a phone shows the main screen as
	/// PhoneMainActivity.
	/// </summary>
	public class AndroidViewTable : ViewTypeTable
	{
		public AndroidViewTable (DEVICE_SPECIFICATION ds) : base (ds)
		{
		}

		protected override void Initialize (DEVICE_SPECIFICATION ds)
		{
			AddViewType (IboxViews.DiscoveryList, typeof(DiscoveryListTabletView));
			AddViewType (IboxViews.IboxLogin, typeof(LoginIboxModalView));
			AddViewType (IboxViews.IboxIp, typeof(IPIboxModalView));
			if (ds == DEVICE_SPECIFICATION.PHONE)
				AddViewType (IboxViews.Frame, typeof(PhoneMainActivity));
		}
	}
}
