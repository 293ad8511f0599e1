/*
 * Bridges script calls from a web view to C# delegates. GetHTML forwards its two strings to the
 * constructor's callback. SetStatus maps a status code to one of three settable callbacks. Both
 * methods carry [Export] so the Java side can call them by name.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using Android.Webkit;

using Java.Interop;
using Java.Lang;

namespace Ibox.Droid
{
	internal class JavaScriptInterface : global::Java.Lang.Object
	{

		public System.Action ResetCallback { get; set; }
		public System.Action BackupFinishedCallback { get; set; }
		public System.Action WebviewErrorCallback { get; set; }

		private System.Action<string, string> HtmlCallback;

		const int STATUS_WEBVIEW_ERROR = -1;
		const int STATUS_RESETTED = 0;
		const int STATUS_BACKUP_FINISHED = 1;

		public JavaScriptInterface (System.Action<string, string> getHtmlCallback = null)
		{
			HtmlCallback = getHtmlCallback;
		}

		[Export]
		public void GetHTML (string argument, string url)
		{
			if (HtmlCallback != null) {
				HtmlCallback (argument, url);
			}
		}

		[Export]
		public void SetStatus (int status)
		{
			// Codes -1, 0 and 1 select the error, reset and backup-finished callbacks. Unset
			// callbacks and other codes are ignored.
			switch (status) {
			case STATUS_RESETTED:
				if (ResetCallback != null) {
					ResetCallback ();
				}
				break;

			case STATUS_BACKUP_FINISHED:
				if (BackupFinishedCallback != null) {
					BackupFinishedCallback ();
				}
				break;

			case STATUS_WEBVIEW_ERROR:
				if (WebviewErrorCallback != null) {
					WebviewErrorCallback ();
				}
				break;

			default:
				break;
			}
		}
	}
}
