/*
 * Hosts a web view that loads a statistics page from the device's web API, with a transparent
 * background and JavaScript enabled. For a portal device, LoadLiveView first loads a
 * cookie-setting page. The nested client's OnPageFinished then sees CookieSet false, flips it and
 * loads the actual view. Other devices skip the cookie step. LoadActualView fills the URL template
 * from the device's user, API credentials and request counter plus the locale, and adds room ids
 * for the rooms group and portal credentials for portal devices.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using RestSharp.Contrib;
using System.Linq;
using System.Collections.Generic;
using Source.Android.Views.Settings.WebViews;
using Android.Graphics;
using Java.Interop;
using Android.Runtime;
using AndroidHUD;
using Android.OS;
using Ibox.Droid;
using Ibox.Model;
using static Ibox.IboxApi;

namespace Source.Android.Views.Settings.Statistic
{
	public class StatisticWebView : CustomWebView
	{
		string Group;
		List<int> Rooms;
		GenericIbox MyIbox;
		Activity _Activity;
		private ProgressDialog pd;

		bool CookieSet = false;
		bool loaded = false;
		public bool Loaded
		{
			get
			{
				return loaded;
			}
			set
			{
				loaded = value;
			}
		}
		public string LiveViewType
		{
			get
			{
				return Group;
			}
			set
			{
				Group = value;
			}
		}
		/// <summary>
		/// Placeholders are: 0 base address, 1 group, 2 user id, 3 udid, 4 device token, 5 request
		/// counter, 6 locale, 7 skin. Query parts added later go after the last placeholder.
		/// </summary>
		string BaseUrl = "{0}/api/liveview/index?group={1}&userid={2}&udid={3}&devicetoken={4}&reqcount={5}&appmode=true&lang={6}&skin={7}";

		public StatisticWebView(Activity a, GenericIbox ibox, string liveviewgroup) : base(a)
		{
			Group = liveviewgroup;
			MyIbox = ibox;
			_Activity = a;
			Init();
			this.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
			 ViewGroup.LayoutParams.MatchParent);
		}

		private void Init()
		{
			this.SetBackgroundColor(new global::Android.Graphics.Color(0));
			this.Settings.JavaScriptEnabled = true;
			this.Settings.DomStorageEnabled = true;
			this.SetLayerType(LayerType.Software, null);
			this.VerticalScrollBarEnabled = false;
			this.HorizontalScrollBarEnabled = false;

			// Cached resources are used whenever present, even if expired, and the network only
			// when nothing is cached.
			this.Settings.CacheMode = global::Android.Webkit.CacheModes.CacheElseNetwork;
			CustomWebClient client = new CustomWebClient(this);

			SetWebViewClient(client);
			SetWebChromeClient(new CustomWebChromeClient(this));
			Loaded = false;
		}

		public void SetRooms(List<int> rooms)
		{
			Rooms = rooms;
		}

		public void LoadLiveView()
		{
			// A portal device only loads the cookie page here; the actual view follows from the
			// web client's page-finished handler.
			if (MyIbox is PortalIbox && !CookieSet)
			{
				SetCookie();
			}

			if (!(MyIbox is PortalIbox))
			{
				this.CookieSet = true;
				this.LoadActualView();
			}
		}

		private void LoadActualView()
		{
			var uri = MyIbox.BaseDomain.Substring(7, MyIbox.BaseDomain.Length - 7);
			uri = uri.Split(':')[0];

			if (Group == "rooms")
			{
				var roomUriAdd = "&roomids=";

				// With no room selected in StatisticsView.roomIds, the first room group that has
				// items supplies its first room id. If no group has items, no roomids parameter is
				// added.
				if (StatisticsView.roomIds.Count == 0)
				{
					var firstRoomGroupWithTemperature =  MyIbox.RoomGroupCache.Where(v => { return v.Item.Count() > 0; }); 
					if (firstRoomGroupWithTemperature.Count() > 0) {
						roomUriAdd += firstRoomGroupWithTemperature.First().Item.First().Id;
						this.BaseUrl += roomUriAdd;
					}

				}
				else {
					foreach (var uriId in StatisticsView.roomIds) {
						roomUriAdd += uriId + ",";
					}
					// Ids 3 and 7 build "&roomids=3,7,", and removing the last character drops the
					// trailing comma.
					this.BaseUrl += roomUriAdd.Remove(roomUriAdd.Length - 1, 1);
				}


			}

			// Portal devices keep their full base domain; local devices are addressed as http plus
			// the bare host, without a port.
			var baseUri = MyIbox is PortalIbox ? MyIbox.BaseDomain : "http://" + uri;

			var completeUri = string.Format(this.BaseUrl, baseUri,
														 Group,
														 MyIbox.UserId,
														 MyIbox.Api.Udid,
														 MyIbox.Api.Token,
														 MyIbox.Api.Transport.RequestCounter,
														 global::Privovia.Container.GetSingleton().Dep.Get<global::Privovia.Droid.Tools.AndroidLocal>("local").GetDeviceLocale(),
														 "flat_white");
			// The portal signature is URL-encoded here, while the box id is appended as is.
			if(MyIbox is PortalIbox) {
				completeUri = completeUri + "&portalsignature=" + HttpUtility.UrlEncode(((PortalIbox)MyIbox).Portalsignature) + "&boxid=" + ((PortalIbox)MyIbox).Boxid;
			}
			this.LoadUrl(completeUri);
		}


		private void SetCookie()
		{
			var portalIbox = MyIbox as PortalIbox;
			// Each query value is URL-encoded. Once this page finishes, the web client continues
			// to the statistics URL.
			var url = portalIbox.BaseDomain + "/portal/setCookie";
			url += "?boxid="+HttpUtility.UrlEncode(portalIbox.Boxid);
			url += "&userid="+HttpUtility.UrlEncode(portalIbox.UserId.ToString());
			url += "&portalsignature="+HttpUtility.UrlEncode(portalIbox.Portalsignature);

				this.LoadUrl(url);
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			if(pd != null)
			{
				pd.Dismiss();
			}
		}

		//
		//--Custon CLIENTS FOR WEBVIEW

		
		class CustomWebClient : CustomWebViewClient
		{
			StatisticWebView Outer;
			public CustomWebClient(StatisticWebView outer) : base("Android", "GetHTML")
			{
				Outer = outer;
			}


			/// <summary>
			/// Runs after every page load. After the cookie page it switches CookieSet on and
			/// starts the real load, so that happens only once. Loaded becomes true and the HUD is
			/// dismissed after each finish, including the cookie page's.
			/// </summary>
			public override void OnPageFinished(WebView view, string url)
			{
				if(Outer.MyIbox is PortalIbox && !Outer.CookieSet) {
					Outer.CookieSet = true;
					Outer.LoadActualView();
				}
					Outer.Loaded = true;
					AndHUD.Shared.Dismiss(Outer._Activity);
				

				// The base class then injects the script that hands the page HTML to the GetHTML
				// method of the "Android" interface.
				base.OnPageFinished(view, url);
			}
		}

		class CustomWebChromeClient : WebChromeClient
		{
			StatisticWebView Outer;
			public CustomWebChromeClient(StatisticWebView outer)
			{
				Outer = outer;
			}
		}
	}
}
