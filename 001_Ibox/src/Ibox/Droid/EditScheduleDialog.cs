/*
 * Lets the user edit one room's weekly heating schedule and its day, night and optional low
 * comfort temperatures, then writes both back to the GenericIbox. Initialize reads the box and
 * room from the parameters, shows a wait indicator, starts the switching-time query and wires the
 * ScheduleSurfaceView, buttons and three temperature rows; the indicator goes away once the view
 * starts rendering. Each row opens a half-degree slider bounded by the neighbouring temperatures
 * and writes the result into the room and into a pending field. OnSave sends the pending
 * temperatures in a fixed order, then the switching times; side dialogs copy one weekday onto
 * others, or the whole schedule onto other rooms.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Privovia;
using Privovia.Droid;
using Privovia.Droid.Helpers;
using Privovia.Tools;
using Ibox.Model;
using Source.Android.Helpers;
using Syvavio.Droid;
using Exception = System.Exception;

namespace Ibox.Droid
{
    /// <summary>
    /// Cancelable is switched off in the constructor, so the back key reaches OnBackPressed through
    /// Dialog.KeyPress instead of closing the dialog at once.
    /// </summary>
    public class EditScheduleDialog : Privovia.Droid.DialogFragment
    {
        /// <summary>
        /// Replaced by each ShowWaitDialog call; HideWaitDialog only touches it when it exists and
        /// is showing.
        /// </summary>
        private ProgressDialog _ProgressDialog;

        /// <summary>
        /// Both come from the fragment parameters in Initialize. ActualRoom is static, so it is
        /// shared by every instance of this class, and the slider callbacks write edited
        /// temperatures straight into it; later slider ranges are therefore computed from the
        /// latest edits.
        /// </summary>
        private GenericIbox MyIbox = null;
        private static IboxRoom ActualRoom;

        /// <summary>
        /// Selects the branch in ShowTemperatureSlider that sets the range, colour and title for a
        /// row.
        /// </summary>
        private const int MODE_DAY = 0;
        private const int MODE_NIGHT = 1;
        private const int MODE_COMFORT_LO = 2;

        private ScheduleSurfaceView ScheduleView;
        
        private AlertDialog ConfirmCancelDialog;

        /// <summary>
        /// Snapshot of the room's temperatures taken at the end of Initialize, before any edit;
        /// OnSave compares the pending values against it to decide in which pass each one is sent.
        /// </summary>
        private float currentDesiredTempDay = 0;
        private float currentDesiredTempNight = 0;
        private float? currentDesiredTempDay2 = null;

        /// <summary>
        /// Stay null until a slider for that row is closed; OnSave only sends the values that are
        /// not null.
        /// </summary>
        private float? DesiredTempDay = null;
        private float? DesiredTempNight = null;
        private float? DesiredTempDay2 = null;

        /// <summary>
        /// Set by any slider movement; together with ScheduleView.HasSomethingChanged it decides
        /// whether back asks for confirmation.
        /// </summary>
        private bool _tempChanged = false;

        public EditScheduleDialog(Parameters p) : base(p)
        {
            ViewResourceId = Resource.Layout.EditScheduleDialogLayout;
            Cancelable = false;
        }

        protected override void Initialize(Bundle bundle)
        {
            MyIbox = Parameters.Get<GenericIbox>("ibox");
            ActualRoom = Parameters.Get<IboxRoom>("room");

            // The indicator stays up until ScheduleView raises OnStartRendering.
            var p = Dep.Get<ProgressIndicator>("progressindicator");
            p.ShowIndicator(Activity as IView, "", Dep.Get<Local>("local").GetTxt("general_wait"), true);

            FillWithData();

            ScheduleView = InnerView.FindViewById<ScheduleSurfaceView>(Resource.Id.surfaceview);

            // A room without a low comfort value gets neither the low row nor the view's
            // temperature-set switch, so the low slider cannot open for it.
            if (!ActualRoom.DesiredTempDay2.HasValue)
            {
                ScheduleView.TemperatureSetSwitchEnabled = false;
                InnerView.FindViewById<LinearLayout>(Resource.Id.scheduleTemperatureLowLayout).Visibility = ViewStates.Gone;
            }

            // The handler is marshalled onto the UI thread before it shows the layout and hides
            // the indicator.
            ScheduleView.OnStartRendering += () => Activity.RunOnUiThread(() =>
            {
                InnerView.FindViewById<LinearLayout>(Resource.Id.scheduleLayout).Visibility = ViewStates.Visible;
                Dep.Get<ProgressIndicator>("progressindicator").HideIndicator();
            });
            
            // The view reports the weekday index whose copy action was chosen; WeekdayCopy uses it
            // as the source day.
            ScheduleView.DuplicateCallback += (obj) => WeekdayCopy(obj);

            InnerView.FindViewById<Button>(Resource.Id.schedule_back).Click +=
                (a, b) => OnBackPressed();

            InnerView.FindViewById<Button>(Resource.Id.schedule_save).Click +=
                (a, b) => OnSave();
            
            InnerView.FindViewById(Resource.Id.schedule_room_copy).Click +=
                (a, b) => RoomCopy();

            Dialog.KeyPress += (sender, e) =>
            {
                if (e.KeyCode == Keycode.Back)
                    OnBackPressed();
            };

            var tempDayLayout = InnerView.FindViewById<LinearLayout>(Resource.Id.scheduleTemperatureLayout);
            var hiTempTextview = tempDayLayout.FindViewById<TextView>(Resource.Id.scheduleTemperatureTextView);
            // Each row first shows the room's current value; its slider callback then updates the
            // room, the pending field and the text together, so all three agree.
            hiTempTextview.Text = GetPresentableTemperature(ActualRoom.DesiredTempDay);
            tempDayLayout.Click += delegate
            {
                ShowTemperatureSlider(MODE_DAY, value =>
                {
                    ActualRoom.DesiredTempDay = value;
                    DesiredTempDay = value;
                    hiTempTextview.Text = GetPresentableTemperature(value);
                });
            };

            var tempLoLayout = InnerView.FindViewById<LinearLayout>(Resource.Id.scheduleTemperatureLowLayout);
            var loTempTextview = tempLoLayout.FindViewById<TextView>(Resource.Id.scheduleTemperatureLowTextView);
            loTempTextview.Text = GetPresentableTemperature(ActualRoom.DesiredTempDay2);
            tempLoLayout.Click += delegate
            {
                ShowTemperatureSlider(MODE_COMFORT_LO, value =>
                {
                    ActualRoom.DesiredTempDay2 = value;
                    DesiredTempDay2 = value;
                    loTempTextview.Text = GetPresentableTemperature(value);
                });
            };

            var tempNightLayout = InnerView.FindViewById<LinearLayout>(Resource.Id.scheduleTemperatureBottomLayout);
            var nightTempTextview = tempNightLayout.FindViewById<TextView>(Resource.Id.scheduleTemperatureNightTextView);
            nightTempTextview.Text = GetPresentableTemperature(ActualRoom.DesiredTempNight);
            tempNightLayout.Click += delegate
            {
                ShowTemperatureSlider(MODE_NIGHT, value =>
                {
                    ActualRoom.DesiredTempNight = value;
                    DesiredTempNight = value;
                    nightTempTextview.Text = GetPresentableTemperature(value);
                });
            };

            // Taken after the handlers are attached but before any of them can have run, so it
            // holds the values the room had when the dialog opened.
            currentDesiredTempDay = ActualRoom.DesiredTempDay;
            currentDesiredTempDay2 = ActualRoom.DesiredTempDay2;
            currentDesiredTempNight = ActualRoom.DesiredTempNight;
        }

        /// <summary>
        /// Rounds to the nearest half degree and prints the whole part, the localized separator and
        /// one digit. Example: 21.3 gives 42.6, rounded to 43, halved to 21.5, so whole 21 and
        /// digit (21.5 - 21) * 10 = 5, giving "21" + separator + "5°". Math.Round sends midpoints
        /// to the even number, so 20.25 becomes 40.5, then 40, then 20.0. Null gives an empty
        /// string.
        /// </summary>
        public string GetPresentableTemperature(float? value)
        {
            if(value == null)
            {
                return "";
            }

            var fValue = (float)value;
            fValue = (float) Math.Round(fValue * 2) / 2;
            var wholeValue = (int)fValue;
            var decimalValue = (int)((fValue - Math.Floor(fValue)) * 10);
            return wholeValue + Resources.GetString(Resource.String.localizationSeparatorSymbol) + decimalValue + "°";
        }

        /// <summary>
        /// The seek bar counts half-degree steps above minimum, so progress p stands for minimum +
        /// 0.5 * p. Day runs from the low value (or half a degree above night) up to
        /// ScheduleTempMax; night runs from ScheduleTempMin to half a degree below the low value
        /// (or day); low runs from half a degree above night to day. This keeps the edited value on
        /// its side of the others.
        /// </summary>
        private void ShowTemperatureSlider(int mode, Action<float> callback)
        {
            var dialog = new Dialog(InnerView.Context);
            dialog.RequestWindowFeature((int) WindowFeatures.NoTitle);
            dialog.SetContentView(Resource.Layout.SliderLayout);

            dialog.SetCancelable(true);
            dialog.SetCanceledOnTouchOutside(true);

            var sb = dialog.FindViewById<SeekBar>(Resource.Id.seekBar);
            var label = dialog.FindViewById<TextView>(Resource.Id.textView1);
            label.Gravity = GravityFlags.Center;
            sb.SetPadding(30, 0, 30, 5);

            float minimum = 0.0f;
            var max = 0;

            switch (mode)
            {
                // Example: no low value, night 18, ScheduleTempMax 28, day 21 gives minimum 18.5,
                // max (28 - 18.5) * 2 = 19 steps and progress (21 - 18.5) * 2 = 5; closing at that
                // position returns 18.5 + 0.5 * 5 = 21.
                case MODE_DAY:
                    if (ActualRoom.DesiredTempDay2.HasValue)
                        minimum = (float)ActualRoom.DesiredTempDay2;
                    else
                        minimum = ActualRoom.DesiredTempNight + 0.5f;

                    max = (int)((ActualRoom.ScheduleTempMax - minimum) * 2);
                    sb.Progress = (int)((ActualRoom.DesiredTempDay - minimum) * 2);
                    label.Text = ActualRoom.DesiredTempDay.ToString();
                    int c = Resource.Color.temp_day;
                    dialog.SetTitle(InnerView.Context.GetString(Resource.String.desiredTemp_textview_day));
                    TintProgressDrawable(sb, c);
                    TintThumbDrawable(sb, c);
                    break;
                case MODE_NIGHT:
                    minimum = ActualRoom.ScheduleTempMin;
                    if (ActualRoom.DesiredTempDay2.HasValue)
                        max = (int)(((float)ActualRoom.DesiredTempDay2 - 0.5f - minimum) * 2);
                    else
                        max = (int)((ActualRoom.DesiredTempDay - 0.5f - minimum) * 2);
                    sb.Progress = (int)((ActualRoom.DesiredTempNight - minimum) * 2);
                    label.Text = ActualRoom.DesiredTempNight.ToString();
                    int c2 = Resource.Color.temp_night;
                    dialog.SetTitle(InnerView.Context.GetString(Resource.String.desiredTemp_textview_night));
                    TintProgressDrawable(sb, c2);
                    TintThumbDrawable(sb, c2);
                    break;
                // Only reached from the low row, which Initialize hides when the room has no low
                // value, so DesiredTempDay2 is cast here without a check.
                case MODE_COMFORT_LO:
                    minimum = ActualRoom.DesiredTempNight + 0.5f;
                    max = (int)((ActualRoom.DesiredTempDay - minimum) * 2);
                    sb.Progress = (int)(((float)ActualRoom.DesiredTempDay2 - minimum) * 2);
                    int c3 = Resource.Color.temp_lo;
                    TintProgressDrawable(sb, c3);
                    TintThumbDrawable(sb, c3);
                    label.Text = ActualRoom.DesiredTempDay2.ToString();
                    break;
            }

            // There is no confirm button; the value is committed when the slider dialog is
            // cancelled by back or by a tap outside, and the callback runs even if the bar was not
            // moved.
            dialog.CancelEvent += (sender, e) =>
            {
                dialog.Dismiss();
                callback(minimum + 0.5f * sb.Progress);
            };

            // When the neighbouring temperatures leave no half-degree step, max is 0 and the bar
            // is disabled.
            sb.Max = max;
            if (max == 0)
                sb.Enabled = false;

            // Updates the label live and marks the dialog as changed for OnBackPressed.
            sb.ProgressChanged += (sender, e) =>
            {
                label.Text = UpdateTemperature(minimum, sb);
                _tempChanged = true;
            };

            // Sets the label from the starting position, since assigning Progress above happened
            // before this handler was attached and did not raise it.
            label.Text = UpdateTemperature(minimum, sb);

            dialog.Show();
        }

        /// <summary>
        /// colorResId is a colour resource resolved through ContextCompat. Before Lollipop the
        /// drawable is wrapped with DrawableCompat, tinted and unwrapped back onto the bar; from
        /// Lollipop on an SrcIn colour filter recolours the existing drawable in place.
        /// </summary>
        public static void TintProgressDrawable(SeekBar seekBar, int colorResId)
        {
            if ((int) Build.VERSION.SdkInt < (int) BuildVersionCodes.Lollipop)
            {
                var drawable = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap(seekBar.ProgressDrawable);
                Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTint(drawable, Android.Support.V4.Content.ContextCompat.GetColor(seekBar.Context, colorResId));
                seekBar.ProgressDrawable = Android.Support.V4.Graphics.Drawable.DrawableCompat.Unwrap(drawable) as Drawable;
            }
            else
            {
                seekBar.ProgressDrawable.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(seekBar.Context, colorResId)), Android.Graphics.PorterDuff.Mode.SrcIn);
            }
        }

        // tinting Drawable of the widget depending on Android version
        public static void TintThumbDrawable(SeekBar seekBar, int colorResId)
        {
            // Same branching as TintProgressDrawable, applied to the thumb so the bar and its
            // handle share the row's colour.
            if ((int) Build.VERSION.SdkInt < (int) BuildVersionCodes.Lollipop)
            {
                var drawable = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap(seekBar.Thumb);
                Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTint(drawable, Android.Support.V4.Content.ContextCompat.GetColor(seekBar.Context, colorResId));
                seekBar.SetThumb(Android.Support.V4.Graphics.Drawable.DrawableCompat.Unwrap(drawable) as Drawable);
            }
            else
            {
                seekBar.Thumb.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(seekBar.Context, colorResId)), Android.Graphics.PorterDuff.Mode.SrcIn);
            }
        }

        /// <summary>
        /// Formats min + 0.5 * progress with exactly one decimal and a comma. The current culture
        /// may print either separator, so it is first unified to '.', a missing fraction is padded,
        /// the string is cut one digit after the point and the point becomes a comma. Example: min
        /// 18.5, progress 5 gives 21, "21", "21.0", "21,0°".
        /// </summary>
        private String UpdateTemperature(float min, SeekBar sb)
        {
            String label;
            label = (min + 0.5f * sb.Progress).ToString();
            label = label.Replace(",", ".");
            if (!label.Contains("."))
                label = label + ".0";
            label = label.Substring(0, label.IndexOf('.') + 2).Replace(".", ",");
            return label + "°";
        }

        private void FillWithData()
        {
            // The room title is set before the query starts, so the header reads correctly while
            // the times load.
            InnerView.FindViewById<TextView>(Resource.Id.scheduleTitle).Text = ActualRoom.Title;
            // On failure the whole dialog closes, since there are no times to edit.
            // The view is sized on the UI thread, so the times are handed to it there too.
            MyIbox.QuerySwitchingtimes((success, errormessage, starttimes, endtimes, typetimes) => ScheduleView.Post(() =>
            {
                HideWaitDialog();
                if (success)
                {
                    ScheduleView.SetTimes(starttimes, endtimes, typetimes);
                }
                else
                {
                    Dismiss();
                }
            }), ActualRoom);

            // The localized title contains a "{0}" placeholder that is replaced with the room
            // title.
            InnerView.FindViewById<TextView>(Resource.Id.schedule_option_header).Text = Resources.GetString(Resource.String.schedule_copyroom_title).Replace("{0}", ActualRoom.Title);
        }

        /// <summary>
        /// The work runs on a thread pool thread so that the temperature and schedule calls do not
        /// block the UI thread while the wait dialog is showing.
        /// </summary>
        public void OnSave()
        {
            ShowWaitDialog();

            System.Threading.ThreadPool.QueueUserWorkItem((state) =>
            {
                // first change warmer temperature, then colder, then rest
                if (DesiredTempDay != null && (float)DesiredTempDay > currentDesiredTempDay)
                {
                    MyIbox.SetDesiredRoomTemperature(ActualRoom.Id, (float)DesiredTempDay, 2);
                }
                if (DesiredTempNight != null && (float)DesiredTempNight < currentDesiredTempNight)
                {
                    MyIbox.SetDesiredRoomTemperature(ActualRoom.Id, (float)DesiredTempNight, 1);
                }
                // The low value is sent whenever it was edited, between the two passes.
                if (DesiredTempDay2 != null)
                {
                    MyIbox.SetDesiredRoomTemperature(ActualRoom.Id, (float)DesiredTempDay2, 3);
                }
                if (DesiredTempDay != null && (float)DesiredTempDay < currentDesiredTempDay)
                {
                    MyIbox.SetDesiredRoomTemperature(ActualRoom.Id, (float)DesiredTempDay, 2);
                }
                if (DesiredTempNight != null && (float)DesiredTempNight > currentDesiredTempNight)
                {
                    MyIbox.SetDesiredRoomTemperature(ActualRoom.Id, (float)DesiredTempNight, 1);
                }

                // The three arrays are read from ScheduleView by parameter: start times, end times
                // and type times. On success the dialog closes, otherwise the error is shown and
                // the dialog stays open for another try.
                MyIbox.SaveSwitchingtimes((success, errormessage) =>
                {
                    HideWaitDialog();
                    if (success)
                    {
                        Dismiss();
                    }
                    else
                    {
                        ShowErrorDialog(errormessage);
                    }
                }, ActualRoom,
                    ScheduleView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.START_TIMES),
                    ScheduleView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.END_TIMES),
                    ScheduleView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES));
                // Requested right after SaveSwitchingtimes returns, so other screens can reload
                // the room groups.
                MyIbox.TriggerRoomGroupsUpdate(true);
            });
        }

        /// <summary>
        /// Asks for confirmation only when the schedule or a temperature was touched. Slider edits
        /// have already been written into ActualRoom, so discarding here closes the dialog without
        /// undoing them in that object.
        /// </summary>
        public void OnBackPressed()
        {
            if (ScheduleView.HasSomethingChanged || _tempChanged)
            {
                // A repeated back press while the confirmation is up does nothing, so no second
                // confirmation is stacked.
                if(ConfirmCancelDialog != null && ConfirmCancelDialog.IsShowing)
                {
                    return;
                }
                View deleteconfirmlayout = LayoutInflater.From(Activity).Inflate(Resource.Layout.ConfirmDialogLayout, null);
                ConfirmCancelDialog = new AlertDialog.Builder(Activity).Create();
                ConfirmCancelDialog.SetView(deleteconfirmlayout, 0, 0, 0, 0);
                ConfirmCancelDialog.SetCancelable(true);
                deleteconfirmlayout.FindViewById<TextView>(Resource.Id.confirmationTextView).SetText(Resource.String.schedule_confirmcancel_text);
                deleteconfirmlayout.FindViewById<Button>(Resource.Id.yesbutton).Click += (sender, e) =>
                {
                    // Yes closes the confirmation and then this dialog; no only closes the
                    // confirmation.
                    ConfirmCancelDialog.Dismiss();
                    Dismiss();
                };
                deleteconfirmlayout.FindViewById<Button>(Resource.Id.nobutton).Click += (sender, e) =>
                {
                    ConfirmCancelDialog.Dismiss();
                };
                ConfirmCancelDialog.Show();
            }
            else
            {
                Dismiss();
            }
        }

        /// <summary>
        /// The checkbox array maps index 0 to Monday through 6 to Sunday, matching the index the
        /// view reports. The source day's box is hidden so a day cannot be copied onto itself; save
        /// calls CopyDay(source, target) for each checked box, then closes.
        /// </summary>
        private void WeekdayCopy(int weekdayIndex)
        {
            var d = new Dialog(Activity);
            d.SetCancelable(true);
            // The window feature is requested before SetContentView, as Android requires.
            d.RequestWindowFeature(65);
            d.SetContentView(Resource.Layout.ScheduleCopyDialogLayout);
            d.FindViewById<Button>(Resource.Id.schedule_back).Click += (sender, e) => d.Cancel();
            d.Show();

            var checkboxes = new[]
            {
                d.FindViewById<CheckBox>(Resource.Id.scheduleMondayCheck),
                d.FindViewById<CheckBox>(Resource.Id.scheduleTuesdayCheck),
                d.FindViewById<CheckBox>(Resource.Id.scheduleWednesdayCheck),
                d.FindViewById<CheckBox>(Resource.Id.scheduleThursdayCheck),
                d.FindViewById<CheckBox>(Resource.Id.scheduleFridayCheck),
                d.FindViewById<CheckBox>(Resource.Id.scheduleSaturdayCheck),
                d.FindViewById<CheckBox>(Resource.Id.scheduleSundayCheck)
            };

            checkboxes[weekdayIndex].Visibility = ViewStates.Gone;

            d.FindViewById<Button>(Resource.Id.schedule_save).Click += (a, b) =>
            {
                for (int i = 0; i < checkboxes.Length; i++)
                    if (checkboxes[i].Checked)
                        ScheduleView.CopyDay(weekdayIndex, i);
                d.Dismiss();
            };            
        }

        /// <summary>
        /// Opens a room-copy dialog whose pager lists checkable rooms grouped as the box reports
        /// them, without the current room. The pager and adapter are set up from a worker thread;
        /// view changes go back to the UI thread. The list is filled when the box raises
        /// OnRoomGroupsUpdate, and save sends the current schedule to every checked room in one
        /// SaveSwitchingtimes call.
        /// </summary>
        private void RoomCopy()
        {
            var d = new Dialog(Activity);
            d.SetCancelable(true);
            d.RequestWindowFeature(65);
            d.SetContentView(Resource.Layout.ScheduleRoomCopyDialogLayout);
            d.SetCanceledOnTouchOutside(true);
            d.FindViewById<Button>(Resource.Id.schedule_back).Click += (sender, e) => d.Cancel();
            d.Show();

            System.Threading.ThreadPool.QueueUserWorkItem((state) =>
            {
                var local = Dep.Get<Local>("local");

                Activity.RunOnUiThread(() =>
                {
                    d.FindViewById<TextView>(Resource.Id.schedule_option_header).Text = local.GetTxt("schedule_copyroom_title");
                });

                JavaList<IboxItemGroup> groups = null;
                CheckableItemGroupPagerAdapter adapter = null;

                groups = new JavaList<IboxItemGroup>();
                var roomPager = d.FindViewById(Resource.Id.schedulecopyRoomsPager).JavaCast<ViewPager>();

                // The observer runs on the pager's layout pass and centres it once the dialog has
                // a measured width.
                var vto = new ViewObserver(d, Dep);
                if (roomPager.ViewTreeObserver.IsAlive)
                    roomPager.ViewTreeObserver.AddOnGlobalLayoutListener(vto);

                // The adapter shares the groups list, so clearing and refilling groups later
                // changes what the pager shows.
                adapter = new CheckableItemGroupPagerAdapter(Activity, Resource.Layout.gridview_cell,
                    Resource.Layout.gridviewtitle, groups, new List<int>(), false);

                Activity.RunOnUiThread(() =>
                {
                    roomPager.Adapter = adapter;
                    d.FindViewById<CirclePageIndicator>(Resource.Id.schedulecopyCirclePageIndicator).SetViewPager(roomPager);
                });

                // The id comes from the group on the visible page and the clicked cell; toggling
                // the cell adds or removes it from CheckedIds, which save reads.
                adapter.ItemClick += (sender, e) =>
                {
                    int id = adapter.GroupList[roomPager.CurrentItem].Item[e.Position].Id;
                    if (e.View is CheckableLayout)
                    {
                        var castedView = e.View as CheckableLayout;
                        castedView.Toggle();

                        if (castedView.Checked)
                            adapter.CheckedIds.Add(id);
                        else
                            adapter.CheckedIds.Remove(id);
                    }
                };

                // Guarded on Activity because the update can arrive after the fragment has been
                // detached, when RunOnUiThread cannot be reached.
                MyIbox.OnRoomGroupsUpdate += (IboxRoomGroup[] IboxRoomGroups) =>
                {
                    if (Activity == null)
                        return;
                    Activity.RunOnUiThread(() =>
                    {
                        // StartUpdate, NotifyDataSetChanged and FinishUpdate bracket the rebuild
                        // so the pager redraws from the new list.
                        roomPager.Adapter.StartUpdate(roomPager);
                        groups.Clear();

                        // Empty groups are skipped, the current room is removed, and groups left
                        // empty are dropped. Example: a group holding the current room and room A
                        // is added with only A; a group holding only the current room is not
                        // added.
                        foreach (IboxRoomGroup group in IboxRoomGroups)
                        {
                            if (group.Item.Length > 0)
                            {
                                var l = new List<IboxRoom>((IboxRoom[]) group.Item);
                                l.RemoveAll(v => v.Id == ActualRoom.Id);
                                if (l.Count > 0)
                                    groups.Add(new IboxRoomGroup(group.Dep, group.MyIbox, group.Title, l.ToArray()));
                            }
                        }

                        roomPager.Adapter.NotifyDataSetChanged();
                        roomPager.Adapter.FinishUpdate(roomPager);
                    });
                };
                // Asks the box for the room groups, which arrive through the handler above.
                MyIbox.TriggerRoomGroupsUpdate(false);

                // Hides the progress bar and shows the pager and indicator, then relabels and
                // wires the save button.
                UIThreadHelper.RunOnUIThread(Activity, () =>
                {
                    d.FindViewById<ProgressBar>(Resource.Id.schedulecopyProgressBar).Visibility = ViewStates.Gone;
                    d.FindViewById(Resource.Id.schedulecopyRoomsPager).JavaCast<ViewPager>().Visibility = ViewStates.Visible;
                    d.FindViewById<CirclePageIndicator>(Resource.Id.schedulecopyCirclePageIndicator).Visibility = ViewStates.Visible;
                    d.FindViewById<Button>(Resource.Id.schedule_save).Text = GetText(Resource.String.force_delete_schedule);
                    d.FindViewById<Button>(Resource.Id.schedule_save).Click += (a, b) =>
                    {
                        var saveList = new List<IboxRoom>();
                        // Only rooms still in groups can be saved, so the current room is never
                        // part of the list even if its id were checked.
                        foreach (IboxItemGroup group in groups)
                        {
                            foreach (IboxItem item in group.Item)
                            {
                                if (adapter.CheckedIds.Contains(item.Id))
                                {
                                    saveList.Add(item as IboxRoom);
                                }
                            }
                        }
                        MyIbox.SaveSwitchingtimes((success, errormessage) =>
                        {
                            HideWaitDialog();
                            if (success)
                            {
                                d.Dismiss();
                            }
                            else
                            {
                                ShowErrorDialog(errormessage);
                            }
                        }, saveList.ToArray(),
                            ScheduleView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.START_TIMES),
                            ScheduleView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.END_TIMES),
                            ScheduleView.GetStartTimes(ScheduleSurfaceView.ScheduleParameter.TYPE_TIMES));
                    };
                });
            });
        }

        /// <summary>
        /// Sets the pager's left margin once, on the first global layout, so the pager sits centred
        /// in the dialog content. shouldApply turns it off afterwards, because setting
        /// LayoutParameters starts another layout pass that would call it again.
        /// </summary>
        private class ViewObserver : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            bool shouldApply = true;
            object _Outer;
            DependencyContainer Dep;

            public ViewObserver(object outer, DependencyContainer dep)
            {
                _Outer = outer;
                Dep = dep;
            }

            public void OnGlobalLayout()
            {
                if (shouldApply && _Outer is Dialog)
                {
                    var outer = (Dialog)_Outer;
                    var roomPager = outer.FindViewById(Resource.Id.schedulecopyRoomsPager).JavaCast<ViewPager>();

                    var pagerParams = (LinearLayout.LayoutParams)roomPager.LayoutParameters;

                    var margin = AndroidMath.DpToPxActual(outer.Context, 50);

                    var parentsWidth = outer.FindViewById<LinearLayout>(Resource.Id.dialog_box_content).Width;
                    var actualWidth = AndroidMath.DpToPxActual(outer.Context, 549);
                    // Example: content 1200 px wide and 549 dp being 1098 px at density 2 give a
                    // margin of (1200 - 1098) / 2 = 51 px.
                    var realMargin = (parentsWidth - actualWidth) / 2.0f;

                    // The pixel margin goes through AndroidMath.PxToDp and back through
                    // ApplyDimension with Dip units before it is stored.
                    pagerParams.LeftMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, AndroidMath.PxToDp(outer.Context, (int)realMargin), outer.Context.Resources.DisplayMetrics);

                    roomPager.LayoutParameters = pagerParams;

                    shouldApply = false;
                }
            }
        }

        /// <summary>
        /// Indeterminate and not closed by a tap outside, so it stays up until HideWaitDialog runs.
        /// </summary>
        private void ShowWaitDialog()
        {
            _ProgressDialog = new ProgressDialog(InnerView.Context);
            _ProgressDialog.SetMessage(Resources.GetText(Resource.String.general_wait));
            _ProgressDialog.Indeterminate = true;
            _ProgressDialog.SetCanceledOnTouchOutside(false);
            _ProgressDialog.Show();
        }

        private void HideWaitDialog()
        {
            if (_ProgressDialog != null && _ProgressDialog.IsShowing)
            {
                _ProgressDialog.Dismiss();
            }
        }

        /// <summary>
        /// The wait dialog is hidden first so the error is not left under the spinner.
        /// </summary>
        private void ShowErrorDialog(string message)
        {
            HideWaitDialog();
            var local = Dep.Get<Local>("local");
            DaldavoDialogs.ShowErrorDialog(InnerView.Context, message, null);
        }

        /// <summary>
        /// Builds the AlertDialog around the fragment's inner view with the BoxDialogWhenLarge
        /// theme and zero view padding, and registers this fragment as its show listener.
        /// </summary>
        public override Dialog OnCreateDialog(Bundle Bundle)
        {
            this.InnerView = GetInnerView();
            var context = new ContextThemeWrapper(Activity, Resource.Style.BoxDialogWhenLarge);

            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetCancelable(true);
            InitializeDialog(builder);

            AlertDialog alertdialog = builder.Create();
            alertdialog.SetView(this.InnerView, 0, 0, 0, 0);
            alertdialog.SetOnShowListener(this);

            return alertdialog;
        }

        /// <summary>
        /// Whenever instance state is saved, the confirmation and this dialog are closed; any
        /// exception is written to the console, and the base call still runs.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            // this catches the body tapped exception because the dialog is already gone, but the tap still ahs to go somehwere.
            try
            {
                if (ConfirmCancelDialog != null && ConfirmCancelDialog.IsShowing)
                {
                    ConfirmCancelDialog.Dismiss();
                }
                this.Dismiss();
            }
            catch(Exception e)
            {
                Console.WriteLine("Catched Exception in EditScheduleDialog/OnSaveInstanceState: " + e.Message);
            }
            
            base.OnSaveInstanceState(outState);
        }
    }   
}
