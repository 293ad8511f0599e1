/*
 * Shows one live-view group of an ibox in a WebView and supplies these views to a ViewPager. Each
 * PhoneLiveViewWebview builds a liveview URL from the ibox's domain, user, API credentials and
 * device locale. For the rooms group it also adds the selected room ids, which it reads from and
 * writes back to the owning activity's RoomIDs. For a PortalIbox, Load first opens the portal
 * setCookie page, and the nested client's OnPageFinished then loads the real view. The pager
 * adapter attaches each prebuilt webview when its page is needed and calls Load only while
 * HasLoaded is false.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Support.V4.View;
using System.Collections.Generic;
using Ibox.Model;
using Source.Android.Views.Settings.WebViews;
using RestSharp.Contrib;
using System.Linq;
using AndroidHUD;
using Android.Runtime;
using Ibox.Droid;
using Privovia;

namespace Ibox
{
    [Activity (Label = "PhoneLiveViewWebview")]
    public class PhoneLiveViewWebview : CustomWebView
    {
        GenericIbox _ibox;
        PhoneLiveViewWebviewActivity _activity;
        /// <summary>
        /// Same list instance the activity's RoomIDs getter returned at construction; that getter
        /// replaces its own list with a new one whenever it is empty, so the two can diverge.
        /// </summary>
        List<int> roomIds;
        public string Group { get; set; }
        /// <summary>
        /// Set by the web client after any page finishes, including the portal cookie page; the
        /// pager adapter checks it before calling Load again.
        /// </summary>
        public bool HasLoaded { get; set; }
        public bool IsCookieSet { get; private set; }
        /// <summary>
        /// Placeholders 0 to 7 are filled in LoadActualView; the rooms group appends a roomids
        /// parameter to this field after the last placeholder.
        /// </summary>
        string _baseURL = "{0}/api/liveview/index?group={1}&userid={2}&udid={3}&devicetoken={4}&reqcount={5}&appmode=true&lang={6}&skin={7}";

        public PhoneLiveViewWebview (PhoneLiveViewWebviewActivity activity, GenericIbox ibox, string group)
            :base(activity)
        {
            Group = group;

            _ibox = ibox;
            _activity = activity;
            roomIds = _activity.RoomIDs;

            Settings.JavaScriptEnabled = true;
            Settings.DomStorageEnabled = true;

            Settings.CacheMode = Android.Webkit.CacheModes.CacheElseNetwork;

            SetWebViewClient(new CustomWebClient(this));
            HasLoaded = false;
            IsCookieSet = false;
        }

        public void Load()
        {
            // If we are in a portal ibox, our first call must be to set the cookie (for our session to work)
            if (_ibox is PortalIbox && !IsCookieSet)
            {
                // We only want to call this one time
                SetCookie();
            }
            else
            {
                // Non-portal iboxes need no session cookie, so they are treated as if it were
                // already set.
                IsCookieSet = true;
                LoadActualView();
            }
        }

        void LoadActualView ()
        {
            var subDomain = _ibox.BaseDomain.Substring(7, _ibox.BaseDomain.Length - 7).Split(':')[0];

            if (Group == "rooms")
            {
                // Ids [3, 7] build "&roomids=3,7," and the trailing comma is removed before
                // appending.
                var roomParam = "&roomids=";

                // With no selection, the first room of the first room group that has rooms is
                // shown; if no group has rooms, no roomids parameter is added.
                if (roomIds.Count == 0)
                {
                    // Find ids
                    var roomGroups = _ibox.RoomGroupCache.Where(v => v.Item.Count() > 0);

                    if (roomGroups.Count() > 0)
                    {
                        // Add param
                        roomParam += roomGroups.First().Item.First().Id;

                        // Set it in the activity
                        _activity.RoomIDs.Clear(); // in case it's not empty - may happen if user first opened the group menu, but went back before selecting rooms
                        // Added through the getter, not the RoomIDs setter, so this default room
                        // is not written to settings.
                        _activity.RoomIDs.Add(roomGroups.First().Item.First().Id);

                        _baseURL += roomParam;

                    }
                }
                else
                {
                    // Attach GET parameter "roomids"
                    foreach (var id in roomIds)
                    {
                        // Add delimiter
                        roomParam += id + ",";
                    }

                    // Remove last comma
                    _baseURL += roomParam.Remove(roomParam.Length - 1, 1);
                }
            }

            // Portal boxes keep their full BaseDomain; others are rebuilt as plain http on the
            // host without its port.
            var baseUrl = _ibox is PortalIbox ? _ibox.BaseDomain : "http://" + subDomain;

            // RequestCounter is read at load time and sent as reqcount alongside the Udid and
            // Token.
            var url = (string.Format(_baseURL, baseUrl,
                                     Group,
                                     _ibox.UserId,
                                     _ibox.Api.Udid,
                                     _ibox.Api.Token,
                                     _ibox.Api.Transport.RequestCounter,
                                     Privovia.Container.GetSingleton().Dep.Get<Privovia.Droid.Tools.AndroidLocal>("local").GetDeviceLocale(),
                                     "flat_white"));

            this.LoadUrl(url);
        }


        /// <summary>
        /// Only reached from Load when _ibox is a PortalIbox, so the as-cast yields a PortalIbox
        /// here. Each query value is URL-encoded before it is appended.
        /// </summary>
        void SetCookie ()
        {
            var ibox = _ibox as PortalIbox;

            string url = ibox.BaseDomain + "/portal/setCookie";
            url = url + "?boxid=" + HttpUtility.UrlEncode(ibox.Boxid);
            url = url + "&userid=" + HttpUtility.UrlEncode(ibox.UserId.ToString());
            url = url + "&portalsignature=" + HttpUtility.UrlEncode(ibox.Portalsignature);

            this.LoadUrl(url);
        }

        class CustomWebClient : CustomWebViewClient
        {
            PhoneLiveViewWebview _webview;

            public CustomWebClient (PhoneLiveViewWebview webview):
                base("Android","GetHTML",false)
            {
                _webview = webview;
            }

            /// <summary>
            /// Runs for every finished page. After the portal cookie page it sets IsCookieSet
            /// first, so the next finish, that of the live view itself, does not load the view
            /// again.
            /// </summary>
            public override void OnPageFinished(WebView view, string url)
            {
                // If it's a portal and the cookie has not been set...
                if (_webview._ibox is PortalIbox && !_webview.IsCookieSet)
                {
                    // Set the cookie
                    _webview.IsCookieSet = true;
                    _webview.LoadActualView ();

                }

                _webview.HasLoaded = true;

                // Only the rooms group dismisses the HUD that the activity shows while loading.
                if (_webview.Group == "rooms")
                {
                    // Hide HUD
                    AndHUD.Shared.Dismiss (null);
                }

                // Base
                base.OnPageFinished(view, url);
            }
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
        }
    }

    class PhoneWebviewPagerAdapter : PagerAdapter
    {
        private List<PhoneLiveViewWebview> _webviews;
        private Android.App.Activity _activity;
        private GenericIbox _ibox;

        public PhoneWebviewPagerAdapter(Android.App.Activity activity, GenericIbox ibox, List<PhoneLiveViewWebview> views)
        {
            _activity = activity;
            _ibox = ibox;
            _webviews = views;
        }

        /// <summary>
        /// InstantiateItem returns the webview itself as the page key, so reference equality
        /// identifies it.
        /// </summary>
        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            return view == obj;
        }

        public override int Count
        {
            get { return _webviews.Count(); }
        }

        /// <summary>
        /// Only detaches the view from the pager; the webview stays in the list with HasLoaded set,
        /// so a later InstantiateItem re-adds it without reloading.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj)
        {
            if (obj != null)
            {
                _activity.RunOnUiThread(() =>
                {
                   try
                   {
                       container.JavaCast<ViewPager>().RemoveView(obj as View);
                   }
                   catch (System.Exception e)
                   {
                       // Removal failures are only logged, so a failed detach does not throw out
                       // of the posted action.
                       Console.WriteLine(e.Message);
                   }
                });
                obj = null;
            }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var webview = _webviews[position];

            _activity.RunOnUiThread(() =>
            {
                // Adding a view that already has a parent throws, so a webview still attached
                // elsewhere is left as it is.
                if (webview.Parent == null)
                {
                    container.AddView(webview, 0);
                }
                if (!webview.HasLoaded)
                {
                    webview.Load();
                }
            });
            return webview;
        }
    }
}
