/*
 * Builds a dialog from one shared layout with an optional title, one custom content view and up to
 * three buttons. The Set… methods only record values and return the same instance, so calls can be
 * chained. OnCreate runs when the dialog is first created; it reads those values and fills or
 * hides the layout views, so all configuration has to happen before the dialog is shown.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Ibox.Droid
{
    public class DaldavoDialog : Dialog
    {
        /// <summary>
        /// A null text means OnCreate hides the matching title or button.
        /// </summary>
        private string _leftButtonText, _midButtonText, _rightButtonText, _titleText;
        private EventHandler _leftButtonHandler, _midButtonHandler, _rightButtonHandler;
        /// <summary>
        /// When true, OnCreate sets the content frame's padding to 2 on the left and right and 0 at
        /// the top and bottom.
        /// </summary>
        private bool _noPadding;
        /// <summary>
        /// These view properties stay null until OnCreate assigns them from the layout.
        /// </summary>
        public TextView Title { get; set; }
        public FrameLayout ContentFrame { get; set; }
        public Button ButtonLeft { get; set; }
        public Button ButtonMid { get; set; }
        public Button ButtonRight { get; set; }
        public View TitleDivider { get; set; }
        public View ButtonBarDivider { get; set; }
        /// <summary>
        /// The caller's content view, added to ContentFrame in OnCreate; GetView returns it even
        /// before the dialog has been created.
        /// </summary>
        private View _mainView;

        public DaldavoDialog(Context ctx, bool noPadding = false) : base(ctx)
        {
            this._noPadding = noPadding;
        }

        public DaldavoDialog SetLeftButton(String buttonLabel, EventHandler action)
        {
            _leftButtonText = buttonLabel;
            _leftButtonHandler = action;

            return this;
        }

        public DaldavoDialog SetMidButton(String buttonLabel, EventHandler action)
        {
            _midButtonText = buttonLabel;
            _midButtonHandler = action;

            return this;
        }

        public DaldavoDialog SetRightButton(String buttonLabel, EventHandler action)
        {
            _rightButtonText = buttonLabel;
            _rightButtonHandler = action;

            return this;
        }

        public DaldavoDialog SetView(View view)
        {
            this._mainView = view;
            return this;
        }

        public View GetView()
        {
            return this._mainView;
        }

        public DaldavoDialog SetTitle(String text)
        {
            this._titleText = text;
            return this;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A window feature has to be requested before SetContentView or Android throws; the
            // layout's own title view takes the place of the system title bar.
            RequestWindowFeature((int)WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.dialog_base);

            Title = (TextView)FindViewById(Resource.Id.dialog_title);
            ContentFrame = (FrameLayout)FindViewById(Resource.Id.dialog_contentframe);
            ButtonLeft = (Button)FindViewById(Resource.Id.dialog_buttonleft);
            ButtonMid = (Button)FindViewById(Resource.Id.dialog_buttonmid);
            ButtonRight = (Button)FindViewById(Resource.Id.dialog_buttonright);
            TitleDivider = FindViewById(Resource.Id.dialog_titledivider);
            ButtonBarDivider = FindViewById(Resource.Id.dialog_buttonbardivider);

            SetCancelable(true);

            if (_noPadding)
            {
                FrameLayout content = (FrameLayout)FindViewById(Resource.Id.dialog_contentframe);
                content.SetPadding(2, 0, 2, 0);
            }

            if (_titleText != null)
            {
                Title.Text = _titleText;
            }
            else
            {
                Title.Visibility = ViewStates.Gone;
            }

            if (_mainView != null)
            {
                ContentFrame.AddView(_mainView);
            }

            // Each button is shown only when a label was set, and a label without a handler gives
            // a button that does nothing. The code here does not dismiss the dialog when a button
            // is clicked.
            if (_leftButtonText != null)
            {
                ButtonLeft.Text = _leftButtonText;
                ButtonLeft.Click += _leftButtonHandler;
            }
            else
            {
                ButtonLeft.Visibility = ViewStates.Gone;
            }
            
            if (_midButtonText != null)
            {
                ButtonMid.Text = _midButtonText;
                ButtonMid.Click += _midButtonHandler;
            }
            else
            {
                ButtonMid.Visibility = ViewStates.Gone;
            }
            
            if (_rightButtonText != null)
            {
                ButtonRight.Text = _rightButtonText;
                ButtonRight.Click += _rightButtonHandler;
            }
            else
            {
                ButtonRight.Visibility = ViewStates.Gone;
            }
        }
    }
}
