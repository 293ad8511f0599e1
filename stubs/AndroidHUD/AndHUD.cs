// Stand-in for the AndroidHUD library (AndHUD): the progress HUD is a stand-in Dialog, so it shows in
// AndroidHost.Dialogs and on the screen text with its status; Resource holds the ids the app's Resource
// class hands to the library.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace AndroidHUD
{
    public enum MaskType
    {
        None = 1,
        Clear,
        Black
    }

    public class AndHUD
    {
        public static AndHUD Shared { get; } = new AndHUD();

        /// <summary>The HUD showing, or null.</summary>
        public Dialog CurrentDialog { get; private set; }

        private static void OnUiThread(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        /// <summary>Shows the HUD (or updates the one showing): a spinner, or the progress when it is 0 or more, and the status.</summary>
        public void Show(Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black)
        {
            // maskType is ignored in this stub, and the dialog has no dimmed or clear background.
            // AndHUD uses the mask type to cover the screen behind the HUD.
            OnUiThread(() => {
                if (CurrentDialog is HudDialog showing && showing.IsShowing) {
                    showing.Update(status, progress);
                    return;
                }
                var dialog = new HudDialog(context);
                dialog.Update(status, progress);
                dialog.SetCancelable(false);
                CurrentDialog = dialog;
                dialog.Show();
            });
        }

        public void Dismiss(Context context = null)
        {
            OnUiThread(() => {
                CurrentDialog?.Dismiss();
                CurrentDialog = null;
            });
        }

        private sealed class HudDialog : Dialog
        {
            private readonly ProgressBar bar;
            private readonly TextView text;

            public HudDialog(Context context) : base(context)
            {
                var root = new LinearLayout(context);
                bar = new ProgressBar(context);
                text = new TextView(context);
                root.AddView(bar);
                root.AddView(text);
                SetContentView(root);
            }

            public void Update(string status, int progress)
            {
                bar.Indeterminate = progress < 0;
                if (progress >= 0)
                    bar.Progress = progress;
                text.Text = status;
                text.Visibility = status == null ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
            }
        }
    }

    /// <summary>The library's resource ids; the app's Resource.UpdateIdValues sets them.</summary>
    public class Resource
    {
        public class Attribute
        {
            public static int ahBarColor;
            public static int ahBarLength;
            public static int ahBarWidth;
            public static int ahCircleColor;
            public static int ahDelayMillis;
            public static int ahRadius;
            public static int ahRimColor;
            public static int ahRimWidth;
            public static int ahSpinSpeed;
            public static int ahText;
            public static int ahTextColor;
            public static int ahTextSize;
        }

        public class Drawable
        {
            public static int ic_errorstatus;
            public static int ic_successstatus;
            public static int roundedbg;
            public static int roundedbgdark;
        }

        public class Id
        {
            public static int loadingImage;
            public static int loadingProgressBar;
            public static int loadingProgressWheel;
            public static int textViewStatus;
        }

        public class Layout
        {
            public static int loading;
            public static int loadingimage;
            public static int loadingprogress;
        }

        public class String
        {
            public static int library_name;
        }

        public class Styleable
        {
            public static int[] ProgressWheel;
            public static int ProgressWheel_ahBarColor;
            public static int ProgressWheel_ahBarLength;
            public static int ProgressWheel_ahBarWidth;
            public static int ProgressWheel_ahCircleColor;
            public static int ProgressWheel_ahDelayMillis;
            public static int ProgressWheel_ahRadius;
            public static int ProgressWheel_ahRimColor;
            public static int ProgressWheel_ahRimWidth;
            public static int ProgressWheel_ahSpinSpeed;
            public static int ProgressWheel_ahText;
            public static int ProgressWheel_ahTextColor;
            public static int ProgressWheel_ahTextSize;
        }
    }
}
