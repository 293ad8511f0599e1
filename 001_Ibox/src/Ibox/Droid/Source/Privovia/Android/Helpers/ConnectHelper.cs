using System;
using System.Collections.Generic;
using RestSharp.Contrib;

using Ibox.Model;
using Privovia.Tools;

namespace Ibox.Droid.Source.Privovia.Android.Helpers
{
	public class ImageDictionary
	{
		public static Dictionary<Ibox.Model.IboxRoom.RoomMixedStatus, string> RoomStates;

		static ImageDictionary ()
		{
			ImageDictionary.RoomStates = new Dictionary<IboxRoom.RoomMixedStatus, string> ();

			foreach (var iboxRoomMixedStatus in Enum.GetValues(typeof(IboxRoom.RoomMixedStatus))) {

				var iboxRoomStatusName = System.Enum.GetName (typeof(IboxRoom.RoomMixedStatus), iboxRoomMixedStatus);
				var resId = "res://iboxitem_status_" + iboxRoomStatusName.ToLower ();
				RoomStates.Add ((IboxRoom.RoomMixedStatus)iboxRoomMixedStatus, resId);
			}

		}

		public static string GetRoomStateImageURI (IboxRoom.RoomMixedStatus status)
		{
			var resId = "";
			// Any status value without an entry, such as an integer cast to the enum, falls back
			// to the default image.
			if (!ImageDictionary.RoomStates.TryGetValue (status, out resId))
				return "res://iboxitem_status_default";
		
			return resId;
		}
	}

	public class ConnectHelper
	{
		public static string GetAuthCookieRequest(GenericIbox ibox) {

			// The query values come only from the PortalIbox view of the ibox.
			var portalIbox = ibox as PortalIbox;
			var request = ibox.BaseDomain + "/portal/setCookie";
			// Each value is URL-encoded, and the skin parameter is fixed.
			request += "?boxid=" + HttpUtility.UrlEncode (portalIbox.Boxid);
			request += "&userid=" + HttpUtility.UrlEncode (portalIbox.UserId.ToString());
			request += "&portalsignature=" + HttpUtility.UrlEncode (portalIbox.Portalsignature);
			request += "&skin=flat_white";

			return request;
		}
	}
}
