/*
 * Draws and edits a week of heating time ranges: seven weekday rows, each with up to three bars on
 * a 24-hour horizontal axis that starts at MIN_LEFT. SetTimes supplies 21 "HH:MM" start and end
 * strings plus type strings. UpdateTimes turns them into pixel-based Weekday.Schedule objects, and
 * GetStartTimes turns the edited bars back into strings. On the UI thread, OnTouchEvent passes
 * each event to ScheduleGestureDetector, which sets Intention, then hit-tests the day and bar and
 * picks a TouchOperation or creates a bar. The nested DrawThread loop reads that shared state
 * (Operation, TouchCoordinates, IsFingerDown, Weekdays) every frame, moves or resizes the active
 * bar within its neighbours, scrolls, toggles Hi/Lo on long press and draws everything. The
 * surface callbacks drive the lifecycle: SurfaceChanged fixes the width-dependent scale and
 * restarts the draw thread, and SurfaceDestroyed stops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;
using Math = Java.Lang.Math;
using Ibox.Droid;

namespace Syvavio.Droid
{
    public class ScheduleSurfaceView : SurfaceView, ISurfaceHolderCallback
    {

        private static readonly string TAG = typeof(ScheduleSurfaceView).Name;

        #region stuff

        // Set your desired sizes for things

        /// <summary>
        /// The heigth of one Schedule.
        /// </summary>
        public int ScheduleHeight
        {
            get
            {
                return SCHEDULE_HEIGHT;
            }
            set
            {
                // Existing Schedule objects keep the height they were constructed with; row pitch
                // in hit-testing and drawing uses the new value at once, and bars pick it up when
                // UpdateTimes rebuilds them.
                SCHEDULE_HEIGHT = value;
            }
        }

        /// <summary>
        /// Initial pixel width of a bar created by a horizontal drag; the drag then continues as
        /// DragRight and stretches it.
        /// </summary>
        private const int NEW_SCHEDULE_LENGTH = 50;
        /// <summary>
        /// In this file this value is used only as the alpha given to the overlay background paint
        /// in DrawThread.
        /// </summary>
        private const int SINGLE_TAP_NEW_SCHEDULE_LENGTH = 200;

        /// <summary>
        /// Written by DrawThread when it starts (scaled numbers bitmap height plus 10) and added to
        /// the Y of touches and bars.
        /// </summary>
        private int DRAW_BEGIN;
        /// <summary>
        /// The height from the top of the screen to the starting point of the first schedule.
        /// </summary>
        public int ScheduleDrawBegin{
            get
            {
                return DRAW_BEGIN;
            }
            set
            {
                // A value set here is replaced the next time a draw thread starts running.
                DRAW_BEGIN = value;
            }
        }


        /// <summary>
        /// Replaced in the constructor by 60 dp converted to pixels.
        /// </summary>
        private int SCHEDULE_HEIGHT = 80;

        /// <summary>
        /// The size of the picture of the duplicate icon. This influences the starting position of the schedules in the Y axis.
        /// </summary>
        public int ScheduleDuplicateSize {
            get
            {
                return SCHEDULE_DUPLICATE_SIZE;
            }
            set
            {
                SCHEDULE_DUPLICATE_SIZE = value;
            }
        }

        /// <summary>
        /// The height of the picture of the graduated scale in the top of the screen. This influences the starting position of the schedules in the Y axis.
        /// </summary>
        public int ScheduleNumbersHeight {
            get
            {
                return SCHEDULE_NUMBERS_HEIGHT;
            }
            set
            {
                SCHEDULE_NUMBERS_HEIGHT = value;
            }
        }

        private int SCHEDULE_NUMBERS_HEIGHT = 80;
        /// <summary>
        /// Row pitch everywhere is SCHEDULE_SPACING + SCHEDULE_HEIGHT, so hit-testing and drawing
        /// stay aligned only while both use this same sum.
        /// </summary>
        private const int SCHEDULE_SPACING = 10;
        /// <summary>
        /// Given in dp; DrawThread multiplies it by the display density when it scales the
        /// duplicate icon.
        /// </summary>
        private int SCHEDULE_DUPLICATE_SIZE = 34;
        /// <summary>
        /// Pixel width of 12 ten-minute steps (two hours), computed in SurfaceChanged; used as the
        /// length of a bar created by a single tap.
        /// </summary>
        private int TWO_HOURS;
        /// <summary>
        /// X where the time axis begins; the weekday labels and the duplicate icon sit to its left.
        /// The constructor replaces 105 with 90 dp in pixels.
        /// </summary>
        private int MIN_LEFT = 105;
		/// <summary>
		/// Milliseconds a finger must rest on a bar without a classified gesture before the draw
		/// loop toggles its Hi/Lo type.
		/// </summary>
		public const int TemperatureSetLongPressTime = 800;

        /// <summary>
        /// Set to false to turn off the long-press Hi/Lo toggle in the draw loop.
        /// </summary>
        public bool TemperatureSetSwitchEnabled = true;

        #endregion stuff
        #region stuff2

		// declare the Touch Intention used when Touching the screen.
		enum TouchIntention {
			Scroll,
			Interact,
			InteractScroll,
			Unknown
		}
		/// <summary>
		/// Written by ScheduleGestureDetector and reset to Unknown on finger up. Scroll means
		/// vertical movement, InteractScroll means a horizontal drag, and Interact means a single
		/// tap.
		/// </summary>
		private TouchIntention Intention;
		/// <summary>
		/// While true, OnScroll and OnSingleTapUp leave Intention alone; finger up clears it.
		/// </summary>
		private bool INTENTION_LOCK=false;

		// Set up some Paint and Canvas
		private Paint Paint;
		/// <summary>
		/// Kept for resource lookups and handed to each new DrawThread.
		/// </summary>
		private Context Context;

		// Reference to data
		private List<Weekday> Weekdays;

		// Bitmaps
		private NinePatchDrawable _ActiveNpd;
		/// <summary>
		/// These and _ActiveNpd are assigned by the DrawThread constructor; the drag cases swap
		/// _ActiveNpd to the matching pressed nine-patch.
		/// </summary>
		private NinePatchDrawable _InactiveNpdLo;
		private NinePatchDrawable _InactiveNpdHi;

		// declare some information about ongoing operations on buffers and intentions
		enum TouchOperation
		{
			DragLeft,
			DragRight,
			Move,
			Create,
			Dialog,
			None
		}
		/// <summary>
		/// The draw thread applies this to the active bar on every frame. None and Dialog both mean
		/// no edit, and StopOperation resets it to None on finger up.
		/// </summary>
		private TouchOperation Operation = TouchOperation.None;

		private List<PointF> CoordinatesList = new List<PointF>();

		/// <summary>
		/// Stays -1 until SurfaceChanged; GetRightBoundary returns 0 while it is -1.
		/// </summary>
		private float MAXWIDTH = -1;

		/// <summary>
		/// Set by hit-testing on finger down; -1 means no row or no bar, and finger up resets both.
		/// </summary>
		private int TouchedDay = -1;
		private int TouchedSchedule = -1;
		/// <summary>
		/// Don't allow moving of a bar onto another day while touching.
		/// </summary>
		private bool IsDayLocked = false;
		/// <summary>
		/// The draw thread reads this to catch the first frame of a touch, where it records the
		/// scroll origin and the long-press start time.
		/// </summary>
		private bool IsFingerDown = false;

		/// <summary>
		/// Snap-Coordinates, since we are locked only moves for left-right are needed
		/// </summary>
		private PointF TouchCoordinates = new PointF(0,0);

		/// <summary>
		/// Vertical canvas translation written by the draw thread; hit-testing adds its absolute
		/// value to the touch Y.
		/// </summary>
		float scrollDelta = 0;

        #endregion stuff2

        #region Thread

        /// <summary>
        /// Placeholders; the constructor overwrites all seven from string resources, index 0 being
        /// the top row.
        /// </summary>
        private string[] _WeekdayNames = new string[7] { "Mo", "Di", "Mi", "Do", "Fr", "Sa", "So" };

		/// <summary>
		/// Null while paused; ReInitDrawThread always creates a new instance because an AsyncTask
		/// can only be executed once.
		/// </summary>
		public DrawThread _DrawThread;

		// Schedule-Times - passed via SetTimes
		private string[] _StartTimes;
		/// <summary>
		/// Kept so Init can rebuild the bars whenever the surface width changes.
		/// </summary>
		private string[] _EndTimes;
		private string[] _TypeTimes;
        #endregion Thread

        /// <summary>
        /// Overlay text, set by the draw thread for the bar being edited.
        /// </summary>
        string Text = "";

		/* A callback for implementing Dialog Operations in base activity - get a Handle like this 
		 * in your base activity:
		 * scheduleView.DuplicateCallback = delegate {
		 * 	// do stuff
		 * };
		 * where "scheduleView" is your ScheduleSurfaceView in the XML-Layout
		 */ 
		public Action<int> DuplicateCallback;

		/// <summary>
		/// Read when a DrawThread is constructed, like the overlay colours, font sizes and resource
		/// ids below; changes show after the next ReInitDrawThread.
		/// </summary>
		public Color WeekDayColor = Color.ParseColor ("#555555");



		/// <summary>
		/// Invoked once per draw thread on its background thread, after the bitmaps are loaded and
		/// before the first frame.
		/// </summary>
		public Action OnStartRendering;

		/// <summary>
		/// The draw thread sets this to true on every frame with an active edit; nothing in this
		/// class sets it back.
		/// </summary>
		public bool HasSomethingChanged;

		public Color OverlayFontColor = Color.White;
		public int OverlayFontSize = 60;
		public Color OverlayBackgroundColor = Color.ParseColor ("#343434");
		public Color CanvasBackgroundColor = Color.White;

		/// <summary>
		/// Drawables decoded and scaled in DoInBackground; the three dragging ids are loaded in the
		/// DrawThread constructor.
		/// </summary>
		public int NumbersResourceId = Resource.Drawable.zeit_neu;
		public int GridResourceId = Resource.Drawable.grid;
		public int DraggingResourceId = Resource.Drawable.doubleline_pressed;
		public int LeftDraggingResourceId = Resource.Drawable.doubleline_pressedl;
		public int RightDraggingResourceId = Resource.Drawable.doubleline_pressed1;
		public int DuplicateResourceId = Resource.Drawable.Kopieren;

		public int WeekdayFontStrokeWidth = 2;
		/// <summary>
		/// Treated as sp: the draw thread multiplies it by ScaledDensity.
		/// </summary>
		public int WeekdayFontSize = 22;

		/// <summary>
		/// Every touch event goes through this first, so Intention is updated before OnTouchEvent
		/// reads it.
		/// </summary>
		private GestureDetector _GestureDetector;
		public ScheduleSurfaceView(Context ctx, Android.Util.IAttributeSet attr) : base(ctx, attr)
        {
			// dp to pixels: at density 2.0, MIN_LEFT becomes 180 and SCHEDULE_HEIGHT becomes 120.
			MIN_LEFT = (int)(Resources.DisplayMetrics.Density * 90);
			SCHEDULE_HEIGHT = (int)(Resources.DisplayMetrics.Density * 60);

            // Registers for SurfaceCreated, SurfaceChanged and SurfaceDestroyed, which start and
            // stop the draw thread.
            Holder.AddCallback(this);

            // this is very important! Otherwise we HAVE NO Transparency!
            Holder.SetFormat(Format.Rgba8888);

            // Preallocate Paint & Context
            Paint = new Paint(PaintFlags.AntiAlias)
            {
                Color = Color.White
            };
            Paint.SetStyle(Paint.Style.Fill);
            Paint.StrokeWidth = 2;
            Paint.TextSize = 22;

            Context = ctx;

            _WeekdayNames[0] = ctx.Resources.GetString(Resource.String.mo);
            _WeekdayNames[1] = ctx.Resources.GetString(Resource.String.di);
            _WeekdayNames[2] = ctx.Resources.GetString(Resource.String.mi);
            _WeekdayNames[3] = ctx.Resources.GetString(Resource.String.don);
            _WeekdayNames[4] = ctx.Resources.GetString(Resource.String.fr);
            _WeekdayNames[5] = ctx.Resources.GetString(Resource.String.sa);
            _WeekdayNames[6] = ctx.Resources.GetString(Resource.String.so);

			// The listener gets this view so it can write Intention and INTENTION_LOCK directly.
			_GestureDetector = new GestureDetector(new ScheduleGestureDetector(this));
        }

		private float _minutesInPixel;

        /// <summary>
        /// Rebuilds Weekdays from the stored strings with the current width before starting the new
        /// thread, so the first frame already uses the right scale.
        /// </summary>
        private void Init()
        {
			if (_DrawThread != null) {
                UpdateTimes();
				if (_DrawThread != null && !_DrawThread.IsRunning)
                {
					_DrawThread?.SetRunning(true);
					_DrawThread?.Execute();
                }
            }
        }

        private ISurfaceHolder surfaceHolder;
        private int surfaceWidth, surfaceHeight;

        /// <summary>
        /// _minutesInPixel is the pixel width of one ten-minute step: the axis has 144 of them in
        /// 24 hours. For width 1080 and MIN_LEFT 180, that gives 900/144 = 6.25 px, and TWO_HOURS =
        /// round(75) = 75.
        /// </summary>
        public void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height)
        {
            surfaceHolder = holder;
            surfaceWidth = width;
            surfaceHeight = height;

            MAXWIDTH = width;
            _minutesInPixel = (width - MIN_LEFT) / (144f);
            TWO_HOURS = (int)Math.Round(12 * _minutesInPixel);
            // Restarting here passes the new width to the thread and makes Init rescale every bar.
            ReInitDrawThread();
        }

        /// <summary>
        /// Does nothing until SurfaceChanged has stored a holder. Otherwise it stops any unfinished
        /// thread, builds a new one bound to the current holder and width, and starts it through
        /// Init.
        /// </summary>
        public void ReInitDrawThread()
        {
            if (surfaceHolder == null)
                return;

            Android.Util.Log.Debug(TAG, "re-initializing draw thread");

            // Clearing the run flag lets the loop exit; Cancel(true) also interrupts a thread that
            // is sleeping between frames.
            if (_DrawThread != null && _DrawThread.GetStatus() != AsyncTask.Status.Finished)
            {
                Android.Util.Log.Debug(TAG, "cancel previous draw thread");

                _DrawThread.SetRunning(false);
                _DrawThread.Cancel(true);
                _DrawThread = null;
            }

            Android.Util.Log.Debug(TAG, "instantiating new draw thread");

            _DrawThread = new DrawThread(this.surfaceHolder, Context, surfaceWidth, this);

            Init();
        }

        /// <summary>
        /// On first creation surfaceHolder is still null, so ReInitDrawThread returns and drawing
        /// starts with the following SurfaceChanged.
        /// </summary>
        public void SurfaceCreated(ISurfaceHolder holder)
        {
            Resume();
        }

        /// <summary>
        /// Stops the loop before the surface it locks goes away.
        /// </summary>
        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            Pause();
        }

        /// <summary>
        /// We are using here (and in the Draw Thread) the following Coordinate System:
        /// Origin: Upper Left Corner, (0,0)
        /// X-Axis: Top Edge to the right
        /// Y-Axis: Left Edge to th Bottom
        /// 
        /// The screen is composed of 7 Weekdays, each one having up to 3 Pairs of Heat & Switch Times saved.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
			_GestureDetector.OnTouchEvent(e);

            // Before SetTimes and a running draw thread, touches are not consumed.
            if (Weekdays == null || _DrawThread == null)
                return false;
            
			TouchCoordinates = new PointF(e.GetX(), e.GetY());

            // A touch in the left 90% of the label column opens the duplicate dialog for that row;
            // with MIN_LEFT 180 this means x < 162. DuplicateCallback is invoked directly, so it
            // must be assigned. Setting Operation to Dialog keeps the later events of the same
            // gesture from firing it again.
            if (TouchCoordinates.X < MIN_LEFT - 0.1 * MIN_LEFT && Operation == TouchOperation.None)
            {
                var day = GetWeekdayForCoordinates(TouchCoordinates);
                DuplicateCallback(day);
                Operation = TouchOperation.Dialog;
                return true;
            }

            // The day and bar are hit-tested only on finger down; the rest of the gesture keeps
            // using them.
            if (e.Action == MotionEventActions.Down)
            {
                TouchedDay = GetWeekdayForCoordinates(TouchCoordinates);
                TouchedSchedule = GetScheduleForCoordinates(TouchedDay, TouchCoordinates);
                IsFingerDown = true;
            }

            if (Intention == TouchIntention.Scroll)
            {
                // For scrolling only the coordinates are passed on; the draw loop turns finger
                // travel into scrollDelta.
                _DrawThread.SetCoords(TouchCoordinates);
            }
            else if (Intention == TouchIntention.Interact || Intention == TouchIntention.InteractScroll)
            {
				// The first interacting event hands the bar to the draw thread and picks the
				// operation from where it was touched. IsDayLocked then limits later events to
				// coordinate updates, so the edit stays on that bar and row.
				if (IsFingerDown && TouchedSchedule != -1) {
					if (!IsDayLocked) {
						_DrawThread.SetParameters(TouchedDay, TouchedSchedule, TouchCoordinates);
						Operation = GetOperationForSchedule (Weekdays [TouchedDay].Schedules [TouchedSchedule], TouchCoordinates);
						IsDayLocked = true;
					} else {
						_DrawThread.SetCoords (TouchCoordinates);
					}
				}

				// A bar is created only on empty space, in a row with fewer than three bars, and
				// more than 50 px right of the nearest bar end. On a tap, the detector has just
				// set Interact while IsFingerDown is still true, so the finger-up event creates a
				// two-hour bar here.
				if (IsFingerDown && TouchedSchedule == -1 && Weekdays[TouchedDay].Schedules.Count < 3 && ShouldCreate(TouchCoordinates)) {
                    int length = Intention == TouchIntention.InteractScroll ? NEW_SCHEDULE_LENGTH : TWO_HOURS;

                    int startx = Math.Round(TouchCoordinates.X);
                    
                    // A start inside the label column is clamped to the start of the axis.
                    if (startx <= MIN_LEFT)
                        startx = MIN_LEFT;

					// New bars start at the row's Y (row index × pitch) with type Hi.
					var s = new Weekday.Schedule(startx, TouchedDay * (SCHEDULE_SPACING + SCHEDULE_HEIGHT), length, SCHEDULE_HEIGHT, _minutesInPixel, Syvavio.Droid.Weekday.Schedule.TemperatureSet.Hi);
                    if (isScheduleCreationLegal(s))
                    {
                        Weekdays[TouchedDay].Schedules.Add(s);

                        if (Intention == TouchIntention.InteractScroll)
                        {
                            // The new bar becomes the active one, and the ongoing horizontal drag
                            // stretches its right edge.
                            TouchedSchedule = Weekdays[TouchedDay].Schedules.Count - 1;
                            Operation = TouchOperation.DragRight;
                            _DrawThread.SetParameters(TouchedDay, TouchedSchedule, TouchCoordinates);
                            IsDayLocked = true;
                        }
                    } else
                    {
                        s = null;
                    }
                }
            }

            if (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel || e.Action == MotionEventActions.Outside)
            {
                // Finger up clears all per-gesture state; StopOperation also keeps the scroll
                // offset and deletes a bar marked Fading.
                TouchedDay = -1;
                TouchedSchedule = -1;
                IsDayLocked = false;
                IsFingerDown = false;

                if (_DrawThread != null)
                    _DrawThread.StopOperation();

                CoordinatesList.Clear();
				Intention = TouchIntention.Unknown;
				INTENTION_LOCK = false;
            }

            return true;
        }

        /// <summary>
        /// Lets the host clear the Dialog operation set when DuplicateCallback fired.
        /// </summary>
        public void OnCloseDuplicateDialog()
        {
            Operation = TouchOperation.None;
        }

        /// <summary>
        /// Rejects any overlap with a bar of the touched row. Because the comparisons are
        /// inclusive, touching edges count too: with an existing bar from 200 to 300, a new one
        /// from 300 to 350 is refused.
        /// </summary>
        private bool isScheduleCreationLegal(Weekday.Schedule s)
        {
            var isOk = true;
            foreach (var schedule in Weekdays[TouchedDay].Schedules)
            {
                if ((s.X <= schedule.X && s.endX >= schedule.X ||
                   (s.X <= schedule.endX && s.endX >= schedule.endX ||
                    (s.X <= schedule.X && s.endX >= schedule.endX) || 
                    (s.X >= schedule.X && s.endX <= schedule.endX))))
                {
                    isOk = false;
                }
            }

            return isOk;
        }

        /// <summary>
        /// Returns the largest end X among bars of the row that end at or before this bar's start,
        /// or MIN_LEFT if there is none. With bars 200–300 and 400–500, the left boundary of the
        /// second one is 300. A dayIndex of -1 also gives MIN_LEFT.
        /// </summary>
        public float GetLeftBoundary(int dayIndex, int scheduleIndex)
        {
            float left = MIN_LEFT;
            if (dayIndex != -1)
            {
                for (var i = 0; i < Weekdays[dayIndex].Schedules.Count; i++)
                {
                    var cond = Weekdays[dayIndex].Schedules[i].endX <= Weekdays[dayIndex].Schedules[scheduleIndex].X;
                    if (cond && Weekdays[dayIndex].Schedules[i].endX > left)
                    {
                        left = Weekdays[dayIndex].Schedules[i].endX;
                    }
                }
            }
			
            return left;
        }

        /// <summary>
        /// Returns the smallest start X among bars that begin at or after this bar's end, or the
        /// full view width if there is none; it returns 0 before SurfaceChanged.
        /// </summary>
        public float GetRightBoundary(int dayIndex, int scheduleIndex)
        {
            if (MAXWIDTH == -1)
                return 0;
            
            var right = MAXWIDTH;
            if (dayIndex != -1)
            {
                for (var i = 0; i < Weekdays[dayIndex].Schedules.Count; i++)
                {
                    var cond = Weekdays[dayIndex].Schedules[i].X >= Weekdays[dayIndex].Schedules[scheduleIndex].endX;
                    if (cond && Weekdays[dayIndex].Schedules[i].X < right)
                    {
                        right = Weekdays[dayIndex].Schedules[i].X;
                    }
                }
            }

            return right;
        }

		/// <summary>
		/// Rounds to the nearest multiple of 10, for example 47 becomes 50.
		/// </summary>
		float SanitizeCoordToTime(double coord)
		{
			return (float)System.Math.Round (coord / 10.0) * 10;
		}

		/// <summary>
		/// Rounds to one decimal place, for example 3.14159 becomes 3.1.
		/// </summary>
		float SanitizeTimeToCoord(double coord)
		{
			return (float)System.Math.Round (coord * 10) / 10;
		}

		/// <summary>
		/// Compares the current point with the oldest sample in this event's history. One axis must
		/// exceed the threshold times the other, so with threshold 3, dX 2 and dY 10 mean Scroll.
		/// Any decision also sets the lock.
		/// </summary>
		private TouchIntention GetMovingDirection(MotionEvent e)
		{
			if (e.HistorySize == 0)
				return TouchIntention.Unknown;

			var dX = System.Math.Abs (e.GetX () - e.GetHistoricalX (0));
			var dY = System.Math.Abs (e.GetY () - e.GetHistoricalY (0));

			if (dY > ScheduleGestureDetector.TouchThresholdY * dX) {
				INTENTION_LOCK = true;
				return TouchIntention.Scroll;
			}

			if (dX > ScheduleGestureDetector.TouchThresholdX * dY) {
				INTENTION_LOCK = true;
				return TouchIntention.Interact;
			}

			return TouchIntention.Unknown;
		}

		/// <summary>
		/// No Schedules, return true. Enough space on the right ?? true. False otherwise.
		/// </summary>
		/// <returns><c>true</c>, if create was shoulded, <c>false</c> otherwise.</returns>
		/// <param name="Coordinates">Coordinates.</param>
		private bool ShouldCreate(PointF Coordinates)
		{
			var m = 0f;

			for (int i = 0; i < Weekdays [TouchedDay].Schedules.Count; i++) {
				var cond = Weekdays [TouchedDay].Schedules [i].endX <= Coordinates.X;
				if (cond && Weekdays [TouchedDay].Schedules [i].endX > m) {
					m = Weekdays [TouchedDay].Schedules [i].endX;
				}
			}

			return Coordinates.X > m + 50;
		}

		/// <summary>
		/// Gets Weekday Index for given Coordinates.
		/// </summary>
		/// <returns>The weekday for coordinates.</returns>
		/// <param name="Coordinates">Touched Coordinates.</param>
		private int GetWeekdayForCoordinates(PointF Coordinates)
		{
			// Truncating division by the row pitch. With DRAW_BEGIN 130, pitch 130, y = 400 and
			// scrollDelta -60, it gives (400 - 130 + 60) / 130 = 2.53, so row 2. Values past the
			// last row are clamped to it.
			var wd = (int)((Coordinates.Y - DRAW_BEGIN + System.Math.Abs(scrollDelta)) / (SCHEDULE_SPACING + SCHEDULE_HEIGHT));
			if (wd >= Weekdays.Count)
				wd = Weekdays.Count - 1;

			return wd;
		}

		/// <summary>
		/// Gets the Schedule index for given Coordinates. Also makes sure we don't get low-resolution problems when the touch takes place just outside a schedule.
		/// </summary>
		/// <returns>The schedule for coordinates.</returns>
		/// <param name="day">Day.</param>
		/// <param name="Coordinates">Coordinates.</param>
		private int GetScheduleForCoordinates(int day, PointF Coordinates)
		{
			for (int i = 0; i < Weekdays[day].Schedules.Count; i++)
			{
				var f = Weekdays[day].Schedules[i];
				var s = f.X - 0.05f * Width;
				var e = f.endX + 0.05f*Width;

				var IS_LIMIT = GetLeftBoundary(day, i);
				var IE_LIMIT = GetRightBoundary(day, i);

				if (IS_LIMIT > s) {
					s = IS_LIMIT;
				}

				if (IE_LIMIT < e) {
					e = IE_LIMIT;
				}

				if (Coordinates.X >= s && Coordinates.X <= e)
				{					
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// Gets the operation to take place when a given schedule is touched. We only differentiate 3 areas:
		/// - Left area, extending the the time range
		/// - A middle area, that allows moving the range
		/// - A right area, which will shorten the time range
		/// </summary>
		/// <returns>The operation for schedule.</returns>
		/// <param name="s">The Schedule in question</param>
		/// <param name="Coordinates">Coordinates.</param>
		private TouchOperation GetOperationForSchedule(Weekday.Schedule s, PointF Coordinates)
		{
			var performanceNeededSpace = 0.25f * s.Width;
			if (Coordinates.X >= s.X - performanceNeededSpace && Coordinates.X <= s.X + performanceNeededSpace)
				return TouchOperation.DragLeft;

			if (Coordinates.X >= s.X + s.Width - performanceNeededSpace && Coordinates.X <= s.X + s.Width + performanceNeededSpace)
				return TouchOperation.DragRight;

			if (Coordinates.X >= s.X + performanceNeededSpace && Coordinates.X <= s.X + s.Width - performanceNeededSpace)
				return TouchOperation.Move;

			return TouchOperation.None;
		}

		#region ScheduleHandling

		/// <summary>
		/// Call with Times for your view! Uses String Arrays of 21 entries, each representing a Time. Format: "HH:MM".
		/// </summary>
		public void SetTimes(string[] starttimes, string[] endtimes, string[] typetimes)
		{
			_StartTimes = starttimes;
			_EndTimes = endtimes;
			_TypeTimes = typetimes;
			UpdateTimes();
		}


		/// <summary>
		/// Maps hours and minutes to a fraction of 24 h across the axis. On a 900 px axis starting
		/// at 180, "06:30" gives 225 + 18.75 = 243.75, so startx = (int)423.75 = 423. Weekdays is
		/// replaced wholesale, which drops bars edited but not read back.
		/// </summary>
		private void UpdateTimes()
		{
			if (_StartTimes == null || _EndTimes == null)
				return;
			
			var NewWeekdays = new List<Weekday>();
			
			for (int d = 0; d < 7; d++)
			{
				var schedules = new List<Weekday.Schedule>();

				for (int i = 0; i < 3; i++)
				{
				    var arrayIndex = 3 * d + i;

					var s = _StartTimes[arrayIndex].Split(':');
					var e = _EndTimes[arrayIndex].Split(':');
				    var type = _TypeTimes[arrayIndex];

					int SH, SM, EH, EM;
					try
					{
						SH = Integer.ParseInt(s[0]);
						SM = Integer.ParseInt(s[1]);

						EH = Integer.ParseInt(e[0]);
						EM = Integer.ParseInt(e[1]);
					}
					catch (System.Exception ex)
					{
						Log.Error(TAG, "Couldn't parse Switching time " + i + " for day " + d + ": " + ex.Message);
						// Entries that do not parse, for example empty strings, are skipped, so
						// that slot simply has no bar.
						continue;
					}

					float relStartX = (SH / 24.0f) * (MAXWIDTH - MIN_LEFT);
					relStartX += (SM / 60.0f) / 24.0f * (MAXWIDTH - MIN_LEFT);
					float relEndX = (EH / 24.0f) * (MAXWIDTH - MIN_LEFT);
					relEndX += (EM / 60.0f) / 24.0f * (MAXWIDTH - MIN_LEFT);

					var startx = (int)(MIN_LEFT + relStartX);
					var endx = (int)(MIN_LEFT + relEndX);
					
					// Drops bars left of the axis. While MAXWIDTH is still -1 the axis width is
					// negative, so any time after 00:00 maps left of MIN_LEFT and is dropped.
					if (startx >= MIN_LEFT && endx >= MIN_LEFT)
					{
                        var t = Weekday.Schedule.TemperatureSet.Hi;
					    // Only the exact string "L" gives Lo; every other value gives Hi.
					    if (type == "L")
					        t = Weekday.Schedule.TemperatureSet.Lo;

						schedules.Add(new Weekday.Schedule(startx, d * (SCHEDULE_SPACING + SCHEDULE_HEIGHT), endx - startx, SCHEDULE_HEIGHT, _minutesInPixel, t));
					}
				}

				var wd = new Weekday(schedules);
				NewWeekdays.Add(wd);
			}

			Weekdays = NewWeekdays;
        }

		public enum ScheduleParameter
		{
			START_TIMES,
			END_TIMES,
			TYPE_TIMES
		}

		/// <summary>
		/// Returns the strings for the chosen parameter, in the SetTimes layout, with empty strings
		/// for unused slots. Each day's bars are first sorted by X in place, which also reorders
		/// Weekdays.
		/// </summary>
		public string[] GetStartTimes(ScheduleParameter which)
        {
            if (Weekdays == null)
                UpdateTimes();

			var weekdaysmax = 7;
			var schedulesmax = 3;
			
			var arraysize = weekdaysmax * schedulesmax;

			var ret = Enumerable.Repeat("", arraysize).ToArray();
            
            int d = 0;
            int s = 0;

            // Sort our Schedules by their starting x-coordinate
            foreach (var wd in Weekdays)
            {
                s = 0;

                // Use Linq to sort schedules of our weekday relative to their X-starting position
                wd.Schedules = wd.Schedules.OrderBy(schedule => schedule.X).ToList();

                foreach (Weekday.Schedule a in wd.Schedules)
                {
					var arrayIndex = schedulesmax * d + s;

					if (which == ScheduleParameter.TYPE_TIMES)
					{
					    ret[arrayIndex] = (a.Type == Weekday.Schedule.TemperatureSet.Lo)
					        ? "L"
					        : "H";
					}
					else
					{

				        // Pixel to hours: with the axis 180–1080, x = 423 gives 243 / 900 × 24 =
				        // 6.48 h, that is 6 h 28.8 min. TimeSpan.Minutes is 28, which rounds to
				        // 30, giving "06:30".
				        var x = ((a.X - MIN_LEFT) / (MAXWIDTH - MIN_LEFT)) * 24;
				        var endx = ((a.endX - MIN_LEFT) / (MAXWIDTH - MIN_LEFT)) * 24;

				        var s0 = System.TimeSpan.FromHours(x);
				        var e0 = System.TimeSpan.FromHours(endx);

				        double s0M = System.Math.Round(s0.Minutes / 10.0, System.MidpointRounding.AwayFromZero) * 10;
				        double e0M = System.Math.Round(e0.Minutes / 10.0, System.MidpointRounding.AwayFromZero) * 10;

				        // A rounded 60 carries into the hour: 6 h 57 min becomes 07:00.
				        if (s0M == 60)
				        {
				            s0M = 0;
				            s0 = s0.Add(System.TimeSpan.FromHours(1));
				        }
                        
				        if (e0M == 60)
				        {
				            e0M = 0;
				            e0 = e0.Add(System.TimeSpan.FromHours(1));
				        }

					    if (which == ScheduleParameter.START_TIMES)
					    {
					        ret[arrayIndex] = s0.Hours.ToString("00") + ":" + s0M.ToString("00");
					    }
					    else if (which == ScheduleParameter.END_TIMES)
					    {
					        // An end at the right edge is 24 h, a TimeSpan whose Hours is 0, so it
					        // is written "24". End hours are not zero-padded, for example "7:30".
					        string hoursString = (e0.Hours == 0) ? "24" : e0.Hours.ToString();
					        ret[arrayIndex] = hoursString + ":" + e0M.ToString("00");
					    }
					}

				    s++;
                }
                d++;
            }
            
            return ret;
        }

		/// <summary>
		/// Replaces the destination row's bars with copies of the source's, keeping X, width and
		/// type but using the destination row's Y. No overlap check is needed because the source
		/// row is already consistent.
		/// </summary>
		public void CopyDay(int weekdaySrc, int weekdayDst)
		{
			if (Weekdays == null)
				UpdateTimes();

			Weekdays[weekdayDst].Schedules.Clear();
			Log.Verbose(TAG, "copying weekday " + weekdaySrc + " (" + Weekdays[weekdaySrc].Schedules.Count + " schedules) ...");
			foreach (Weekday.Schedule s in Weekdays[weekdaySrc].Schedules)
			{
				Weekdays[weekdayDst].Schedules.Add(new Weekday.Schedule(s.X, weekdayDst * (SCHEDULE_SPACING + SCHEDULE_HEIGHT), s.Width, SCHEDULE_HEIGHT, _minutesInPixel, s.Type));
			}
			Log.Verbose(TAG, "destination weekday " + weekdayDst + " (now has " + Weekdays[weekdayDst].Schedules.Count + " schedules)");
		}

		#endregion Schedulehandling

		#region Thread

        /// <summary>
        /// Stops and drops the thread; Resume creates a new one through ReInitDrawThread.
        /// </summary>
        public void Pause()
        {
            if (_DrawThread != null)
            {
                Android.Util.Log.Debug(TAG, "canceling drawthread...");

                _DrawThread.SetRunning(false);
                _DrawThread.Cancel(true);
                _DrawThread = null;
            }
        }

        public void Resume()
        {
            ReInitDrawThread();
        }

		public bool isRunning()
		{
			return (_DrawThread != null && _DrawThread.GetStatus() == AsyncTask.Status.Running);

		}

		/// <summary>
		/// AsyncTask whose DoInBackground is the render loop; it runs until SetRunning(false), and
		/// also changes bar geometry while an edit is active.
		/// </summary>
		public class DrawThread : AsyncTask
		{
			/// <summary>
			/// Static, so it is shared by all instances; it guards bar changes and drawing against
			/// deletion in StopOperation, which runs on the UI thread.
			/// </summary>
			static object syncLock=new object();

			private ISurfaceHolder _Holder;
			private PointF _Coord = new PointF (0,0);

			private bool _ShouldRun = false;
			private Paint _Paint;
			private int MAXWIDTH;
			private Context _Context;

			private ScheduleSurfaceView View;


			/// <summary>
			/// Scroll offset at the end of the previous gesture; during a scroll the offset becomes
			/// lastScroll plus the finger's travel.
			/// </summary>
			float lastScroll = 0;
			private bool TouchBegan = false;

			/// <summary>
			/// While being hold, the editor should switch between High and Low Temperatureset
			/// </summary>
			private DateTime TemperatureSetSwitchTimeStart;

			private const int SCROLL_TOP_MAX = 10;
			private int SCROLL_BOTTOM_MAX;

			private TextPaint timePaint;
			Paint rectPaint;
			private int weekdayXOffset;
			private float displayDensity;

			public DrawThread(ISurfaceHolder holder, Context c, int maxwidth, ScheduleSurfaceView sv)
            {
                _Holder = holder;
                _Context = c;
                View = sv;

                displayDensity = c.Resources.DisplayMetrics.Density;
                
                // Lowest allowed scroll: minus |8 rows − view height|. With a row of 120 and a
                // view of 800, that is -160. On ldpi screens 1.5 more rows are added.
                SCROLL_BOTTOM_MAX = 0 - System.Math.Abs(8*View.SCHEDULE_HEIGHT - View.Height);
                if (c.Resources.DisplayMetrics.DensityDpi == Android.Util.DisplayMetricsDensity.Ldpi)
                {
                    SCROLL_BOTTOM_MAX -= (int)(View.SCHEDULE_HEIGHT *1.5f);
                }

                MAXWIDTH = maxwidth;

                // The view's inactive and active nine-patches are assigned here; the active one
                // starts as the Hi variant, and StopOperation resets it to defaultNpdHi.
                View._InactiveNpdLo = (NinePatchDrawable)_Context.Resources.GetDrawable(Resource.Drawable.doubleline_l);
                View._InactiveNpdHi = (NinePatchDrawable)_Context.Resources.GetDrawable(Resource.Drawable.doubleline);

                View._ActiveNpd = (NinePatchDrawable)_Context.Resources.GetDrawable(Resource.Drawable.doubleline);

                leftDraggingNpd = (NinePatchDrawable)_Context.Resources.GetDrawable(
                    View.LeftDraggingResourceId);
                rightDraggingNpd = (NinePatchDrawable)_Context.Resources.GetDrawable(
                    View.RightDraggingResourceId);
                draggingNpd = (NinePatchDrawable)_Context.Resources.GetDrawable(View.DraggingResourceId);
                defaultNpdLo = (NinePatchDrawable)_Context.Resources.GetDrawable(Resource.Drawable.doubleline_l);
                defaultNpdHi = (NinePatchDrawable)_Context.Resources.GetDrawable(Resource.Drawable.doubleline);

				// Weekday labels are drawn at x = 40 dp.
				weekdayXOffset = (int)(40 * View.Context.Resources.DisplayMetrics.Density);

                _Paint = new Paint(PaintFlags.FilterBitmap)
                {
                    Alpha = 255,
					Dither = true,
					AntiAlias = true,
                    Color = View.WeekDayColor
                };
					
                _Paint.SetStyle(Paint.Style.Fill);
                _Paint.StrokeWidth = View.WeekdayFontStrokeWidth;
                _Paint.TextSize = View.Context.Resources.DisplayMetrics.ScaledDensity * View.WeekdayFontSize; // scaled by display density

                timePaint = new TextPaint()
                {
                    Color = View.OverlayFontColor
                };
                timePaint.SetStyle(Paint.Style.Fill);
                timePaint.StrokeWidth = 2;
                timePaint.SetTypeface(Typeface.DefaultBold);
                timePaint.TextScaleX = 0.95f;
                timePaint.TextSize = View.OverlayFontSize;
				timePaint.Dither = true;
				timePaint.AntiAlias = true;
                timePaint.TextAlign = Paint.Align.Center;

                rectPaint = new Paint();
                rectPaint.Alpha = ScheduleSurfaceView.SINGLE_TAP_NEW_SCHEDULE_LENGTH;
                rectPaint.Color = View.OverlayBackgroundColor;
                rectPaint.AntiAlias = true;
            }

			/// <summary>
			/// No active bar until SetParameters; CurrentDay -1 keeps the edit branch from running.
			/// </summary>
			int CurrentDay = -1;
			private int _CurrentSchedule = int.MaxValue;

			/// <summary>
			/// Decodes and scales the bitmaps once, sets DRAW_BEGIN and signals OnStartRendering.
			/// Each pass then locks the canvas, updates scroll and long press from the touch state,
			/// applies Operation, draws all rows and the time overlay, paces itself to 16 ms and
			/// posts the frame.
			/// </summary>
			protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
			{
				var opts = new BitmapFactory.Options()
				{
					InScaled = true,
				};

				var duplicate = BitmapFactory.DecodeResource(_Context.Resources, View.DuplicateResourceId, opts);
				duplicate = Bitmap.CreateScaledBitmap(duplicate, (int)(View.SCHEDULE_DUPLICATE_SIZE * displayDensity), (int)(View.SCHEDULE_DUPLICATE_SIZE * displayDensity), true);

				var gridpattern = BitmapFactory.DecodeResource(_Context.Resources, View.GridResourceId);
				// The grid is stretched to the axis width and the row height plus 4 px.
				gridpattern = Bitmap.CreateScaledBitmap(gridpattern, MAXWIDTH - View.MIN_LEFT, View.SCHEDULE_HEIGHT + 4, true);

				var numbers = BitmapFactory.DecodeResource(_Context.Resources, View.NumbersResourceId);
				numbers = Bitmap.CreateScaledBitmap(numbers, MAXWIDTH - View.MIN_LEFT, View.SCHEDULE_HEIGHT, true);
				View.DRAW_BEGIN = numbers.Height + 10;

				float ScrollBeginPos = 0;

				var clearPaint = new Paint();
				clearPaint.Dither = true;
				clearPaint.Color = Color.Black;
                
				if (View.OnStartRendering != null)
					View.OnStartRendering();
				
				while (_ShouldRun)
				{
					Canvas c = null;
					
					try
					{
						c = _Holder.LockCanvas();

						lock (_Holder)
						{
							var start = Java.Lang.JavaSystem.CurrentTimeMillis();

							if (c != null && View.Weekdays != null) 
							{
								// On the first frame with the finger down, determine the origin y-value of the finger
								if (View.IsFingerDown)
								{
									// Set the first Y-value for the begin of moving/ intention to scroll
									if (!TouchBegan)
									{
										// The first frame with the finger down records the scroll
										// origin and starts the long-press timer.
										ScrollBeginPos = View.TouchCoordinates.Y;
										TouchBegan = true;
										TemperatureSetSwitchTimeStart = DateTime.Now;
									}
									else if (View.Intention == ScheduleSurfaceView.TouchIntention.Scroll)
									{
										// A scroll step is applied only while the result stays
										// between SCROLL_TOP_MAX and the bottom limit; otherwise
										// the last accepted offset stays.
										if (lastScroll + View.TouchCoordinates.Y - ScrollBeginPos <= SCROLL_TOP_MAX && lastScroll + View.TouchCoordinates.Y - ScrollBeginPos >= SCROLL_BOTTOM_MAX - View.DRAW_BEGIN)
										{
											View.scrollDelta = lastScroll + View.TouchCoordinates.Y - ScrollBeginPos;
										}
									}
									else if(View.TemperatureSetSwitchEnabled && View.Intention == ScheduleSurfaceView.TouchIntention.Unknown && View.TouchedSchedule != -1)
									{
										//long pressed
										var now = DateTime.Now;
										// Holding beyond 800 ms toggles the type. The timer is
										// then moved 3 s ahead, so a finger that keeps resting
										// toggles again only after about 3.8 s instead of on every
										// frame.
										if ((now - TemperatureSetSwitchTimeStart).TotalMilliseconds > TemperatureSetLongPressTime)
										{
											//switch schedule type
											var schedule = View.Weekdays[View.TouchedDay].Schedules[View.TouchedSchedule];
											if (schedule.Type == Weekday.Schedule.TemperatureSet.Hi)
											{
												schedule.Type = Weekday.Schedule.TemperatureSet.Lo;
											}
											else
											{
												schedule.Type = Weekday.Schedule.TemperatureSet.Hi;
											}
											TemperatureSetSwitchTimeStart = now.AddSeconds(3);
										}									
									}
								}


								// The translation comes before clearing and drawing, so the hour
								// scale and all rows scroll together.
								c.Translate(0, View.scrollDelta);
								c.DrawColor(View.CanvasBackgroundColor);		
							
								c.DrawBitmap(numbers, View.MIN_LEFT, 0, null);

								// Dialog and None mean no edit. Otherwise this branch moves or
								// resizes the active bar, then draws it on top of the others with
								// the time overlay.
								if (View.Operation != TouchOperation.None && View.Operation != TouchOperation.Dialog && CurrentDay >= 0)
								{
									View.HasSomethingChanged = true;
									var leftBoundary = View.GetLeftBoundary(CurrentDay, _CurrentSchedule);
									var rightBoundary = View.GetRightBoundary(CurrentDay, _CurrentSchedule);

									switch (View.Operation)
									{
										case TouchOperation.DragLeft:
                                            lock (syncLock)
                                            {                                                
                                                View._ActiveNpd = leftDraggingNpd;
                                                // The start follows the finger but is clamped only
                                                // against the left neighbour; UpdateWidth then
                                                // recomputes the width from the new start.
                                                View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].X = _Coord.X;
                                                float tx = View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].X;
                                                View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].X = (tx > leftBoundary) ? tx : leftBoundary;
                                                View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].UpdateWidth();
                                            }
											break;
										case TouchOperation.DragRight:
                                            lock (syncLock)
                                            {
                                                View._ActiveNpd = rightDraggingNpd;
                                                // The end follows the finger and is clamped only
                                                // against the right neighbour.
                                                View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].endX = _Coord.X;
                                                float tx = View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].endX;
                                                View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].endX = (tx < rightBoundary) ? tx : rightBoundary;
                                                View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].UpdateWidth();
                                            }
											break;
										case TouchOperation.Move:
                                            lock (syncLock)
                                            {
                                                View._ActiveNpd = draggingNpd;
                                                // Centres the bar under the finger and keeps it
                                                // inside both neighbours. With width 200 and the
                                                // finger at 500, pos is 400; with a right boundary
                                                // of 550, pos becomes 350.
                                                var f = View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].Width / 2;
                                                var pos = _Coord.X - f;
                                                if (pos <= leftBoundary)
                                                    pos = leftBoundary;
                                                else if (pos + (2 * f) >= rightBoundary)
                                                    pos = rightBoundary - 2 * f;
                                                    
                                                View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].MoveTo(pos);
                                            }
											break;
									}

									lock (syncLock)
									{
										for (int k = 1; k <= View.Weekdays.Count; k++)
										{
											c.DrawBitmap(gridpattern, View.MIN_LEFT, k * (SCHEDULE_SPACING + View.SCHEDULE_HEIGHT), null);
											c.DrawBitmap(duplicate, 2, (k + 0.5f) * (SCHEDULE_SPACING + View.SCHEDULE_HEIGHT) - (View.SCHEDULE_DUPLICATE_SIZE / 2) * displayDensity, null);
											c.DrawText(View._WeekdayNames[k - 1], weekdayXOffset, (k + 0.5f) * (SCHEDULE_SPACING + View.SCHEDULE_HEIGHT) + View.WeekdayFontSize/3 * displayDensity, _Paint);

											for (int j = 0; j < View.Weekdays[k - 1].Schedules.Count; j++)
											{
												// The active bar is skipped here and drawn last, so
												// it stays on top.
												var active = (k - 1 == CurrentDay) && (j == _CurrentSchedule);
												if (!active)
												{
													var sched = View.Weekdays[k - 1].Schedules[j];
													if (sched.Type == Weekday.Schedule.TemperatureSet.Lo)
													{
														sched.Draw(View._InactiveNpdLo, c, View.DRAW_BEGIN);
													} else
													{
														sched.Draw(View._InactiveNpdHi, c, View.DRAW_BEGIN);
													}
												}
											}
										}

										// Active on Top
										if (CurrentDay != -1 && View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].Fading)
											View._ActiveNpd.SetAlpha((int)View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].Width * 2);
										else
											View._ActiveNpd.SetAlpha(255);

										View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].Draw(View._ActiveNpd, c, View.DRAW_BEGIN);
									}

									if (CurrentDay < View.Weekdays.Count && _CurrentSchedule < View.Weekdays[CurrentDay].Schedules.Count)
									{
										var schedule = View.Weekdays[CurrentDay].Schedules[_CurrentSchedule];

										// Same pixel-to-time conversion and ten-minute rounding as
										// GetStartTimes, so the overlay matches the saved strings.
										var x = ((schedule.X - View.MIN_LEFT) / (MAXWIDTH - View.MIN_LEFT)) * 24;
										var endx = ((schedule.endX - View.MIN_LEFT) / (MAXWIDTH - View.MIN_LEFT)) * 24;

										var s = TimeSpan.FromHours(x);
										var e = TimeSpan.FromHours(endx);

										double startMinutes = System.Math.Round((double)s.Minutes / 10.0, MidpointRounding.AwayFromZero) * 10;
										double endMinutes = System.Math.Round((double)e.Minutes / 10.0, MidpointRounding.AwayFromZero) * 10;

                                        if (startMinutes == 60)
                                        {
                                            startMinutes = 0;
                                            s = s.Add(System.TimeSpan.FromHours(1));
                                        }
                        
                                        if (endMinutes == 60)
                                        {
                                            endMinutes = 0;
                                            e = e.Add(System.TimeSpan.FromHours(1));
                                        }

										string hoursString = (e.Hours == 0) ? "24" : e.Hours.ToString();

										View.Text = schedule.Fading ? _Context.Resources.GetString(Resource.String.release_to_remove) : View.Text = s.Hours.ToString("00") + ":" + startMinutes.ToString("00") + " - " + hoursString + ":" + endMinutes.ToString("00");
										
										var textSize = timePaint.MeasureText(View.Text) + 0.05f * MAXWIDTH;
										try
										{
											// The overlay goes one row above the bar; if that
											// would fall above the visible top, it moves down by
											// two row pitches, below the bar.
											float top = View.DRAW_BEGIN + View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].Y - View.SCHEDULE_HEIGHT - 10 - 10;
											if (top < Math.Abs(View.scrollDelta) - View.DRAW_BEGIN + View.SCHEDULE_HEIGHT + 10)
											{
												top += 2 * (View.SCHEDULE_HEIGHT + 10);
											}

											// Centred horizontally; its width is the measured text
											// plus 5% of the view width.
											var left = MAXWIDTH / 2f - textSize/2;

											var rectf = new RectF(left, top, left + textSize, top + View.SCHEDULE_HEIGHT + 10);
											var rect = new Rect();

											timePaint.GetTextBounds(View.Text, 0, View.Text.Length, rect);

											c.DrawRect(rectf, rectPaint);
											c.DrawText(View.Text, rectf.Left + rectf.Width() / 2, rectf.Top + rectf.Height() / 2 + rect.Height()/2f, timePaint);
										}
										catch(System.Exception e1)
										{
                                            System.Console.WriteLine("Exception in ScheduleView " + e1.Message);
										}
									}
								}
								else
								{
									for (int k = 1; k <= View.Weekdays.Count; k++)
									{
										c.DrawBitmap(gridpattern, View.MIN_LEFT, k * (SCHEDULE_SPACING + View.SCHEDULE_HEIGHT), null);
										c.DrawBitmap(duplicate, 2, (k + 0.5f) * (SCHEDULE_SPACING + View.SCHEDULE_HEIGHT) - (View.SCHEDULE_DUPLICATE_SIZE / 2) * displayDensity, null);
										c.DrawText(View._WeekdayNames[k - 1], weekdayXOffset, (k + 0.5f) * (SCHEDULE_SPACING + View.SCHEDULE_HEIGHT) + View.WeekdayFontSize / 3 * displayDensity, _Paint);

										for (int j = 0; j < View.Weekdays[k - 1].Schedules.Count; j++)
										{
											var sched = View.Weekdays[k - 1].Schedules[j];
											if (sched.Type == Weekday.Schedule.TemperatureSet.Hi)
											{
												sched.Draw(View._InactiveNpdHi, c, View.DRAW_BEGIN);
											} else
											{
												sched.Draw(View._InactiveNpdLo, c, View.DRAW_BEGIN);
											}
										}
									}
								}
							}

							// Frame pacing: whatever remains of 16 ms is slept, for about 60
							// frames per second.
							var diff = Java.Lang.JavaSystem.CurrentTimeMillis() - start;
							var wait = (int)(FRAME_TIME - diff);
							if (wait > 0)
							{
								System.Threading.Thread.Sleep(wait);
							}
						}
					} catch(System.Exception e)
					{
						Log.Error(TAG, "failed drawing frame", e); 
					} finally
					{
						// Only a canvas that was actually locked is posted.
						if (c != null) 
							_Holder.UnlockCanvasAndPost(c); 
					}
				}		
				return true;
			}

			public bool IsRunning
			{
				get { return _ShouldRun; }
			}

			public void SetRunning(bool run)
			{
				_ShouldRun = run;
			}

			private NinePatchDrawable leftDraggingNpd;
			private NinePatchDrawable rightDraggingNpd;
			private NinePatchDrawable draggingNpd;
			
			private NinePatchDrawable defaultNpdLo;
			private NinePatchDrawable defaultNpdHi;
			
			private const int DESIRED_FPS_RATE = 60;
			private const int FRAME_TIME = 16;
			
			/// <summary>
			/// Called on the UI thread to pick the bar the loop edits and its starting coordinates.
			/// </summary>
			public void SetParameters(int day, int schedule, PointF coordinates)
			{
				_CurrentSchedule = schedule; 
				CurrentDay = day;
				_Coord = coordinates;
			}

			/// <summary>
			/// Ends an edit. It saves the scroll offset for the next gesture and, under the lock,
			/// deletes the active bar if it is marked Fading; otherwise it resets the active
			/// nine-patch to Hi.
			/// </summary>
			public void StopOperation()
			{
				View.Operation = TouchOperation.None;
				TouchBegan = false;
				lastScroll = View.scrollDelta;

				lock (syncLock)
				{
					// If this schedule is fading: REMOVE IT!
					if (CurrentDay >= 0 && View.Weekdays[CurrentDay].Schedules.Count > _CurrentSchedule && View.Weekdays[CurrentDay].Schedules[_CurrentSchedule].Fading)
						View.Weekdays[CurrentDay].DeleteSchedule(_CurrentSchedule);
					else
						View._ActiveNpd = defaultNpdHi;
				}
			}

			/// <summary>
			/// Only the reference is swapped, so the loop picks up the new coordinates on its next
			/// frame.
			/// </summary>
			public void SetCoords(PointF coordinates)
			{
				_Coord = coordinates;
			}
		}		
		#endregion thread

		#region Threading

		/// <summary>
		/// Classifies a gesture into the view's Intention from its first movements and taps; the
		/// other callbacks only consume their events.
		/// </summary>
		class ScheduleGestureDetector : Java.Lang.Object, GestureDetector.IOnGestureListener
		{
			private ScheduleSurfaceView OuterClass;
			public ScheduleGestureDetector(ScheduleSurfaceView outer)
			{
				OuterClass = outer;
			}

			/// <summary>
			/// Ratio thresholds: one axis must move at least three times as far as the other for a
			/// direction to be chosen.
			/// </summary>
			public static float TouchThresholdX = 3;
			public static float TouchThresholdY = 3;

			public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
			{			
				return true;
			}

			public bool OnDown(MotionEvent e)
			{				
				return true;
			}

			public void OnLongPress(MotionEvent e)
			{				
			}

			/// <summary>
			/// Compares total displacement from the down event. A horizontal step sets
			/// InteractScroll and locks, unless Intention already was InteractScroll, in which case
			/// it becomes Scroll and stays unlocked. A vertical step sets Scroll and locks. A
			/// diagonal step leaves Unknown, which lets the long-press timer run.
			/// </summary>
			public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
			{
				var dX = System.Math.Abs(e2.GetX() - e1.GetX());
				var dY = System.Math.Abs(e2.GetY() - e1.GetY());

				if (!OuterClass.INTENTION_LOCK)
				{
					if (dX >= TouchThresholdX*dY)
					{
						OuterClass.INTENTION_LOCK = !(OuterClass.Intention == TouchIntention.InteractScroll);
						OuterClass.Intention = (OuterClass.Intention == TouchIntention.InteractScroll) ? TouchIntention.Scroll : TouchIntention.InteractScroll;
					}
					else if (dY >= TouchThresholdY * dX)
					{
						OuterClass.INTENTION_LOCK = true;
						OuterClass.Intention = TouchIntention.Scroll;
					}
					else
					{
						OuterClass.Intention = TouchIntention.Unknown;
					}
				}

				return true;
			}
		
			public void OnShowPress(MotionEvent e)
			{				
			}

			/// <summary>
			/// A tap before any classified movement becomes Interact and locks; OnTouchEvent's
			/// handling of the same finger-up event then selects or creates a bar.
			/// </summary>
			public bool OnSingleTapUp(MotionEvent e)
			{
				if (!OuterClass.INTENTION_LOCK)
				{
					OuterClass.INTENTION_LOCK = true;
					OuterClass.Intention = TouchIntention.Interact;
					return true;
				}
				return false;
			}
		}

		#endregion Threading
    }
}
