using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Privovia;
using Ibox.Model;
using Ibox.Droid.Source.Shared.Api.ApiRequest;
using Ibox.Shared.Context;
using Ibox.Droid.Source.Shared.Api.Requests.Post;
using Ibox.Droid.Source.Shared.Api.Requests.Get;
using Ibox.Droid.Source.Shared.Api.Models.GetRequest;
using Ibox.Droid.Source.Android.Models;


namespace Ibox.Droid.Source.Android
{
	public class HelpDialog
	{
		public HelpDialog ()
		{
		}
	}
}
