/*
 * Draws a rotary temperature wheel on an OpenGL ES 1.0 surface from stacked textured quads, and
 * turns touch drags into changes of the TemperatureRegulator's Value. The Model setter subscribes
 * to the model's events. OnValueChanged sets Animating and calls ModelTick, and while Animating is
 * set OnDrawFrame fires the model's value event again on every frame, so the model keeps advancing
 * until it settles. ModelTick feeds elapsed time into Model.Update, updates the draw angle, and
 * passes the moving value to OnMovingValueChanged for clicks and the rotation callback.
 * OnSurfaceCreated builds the shapes, and it must run before frames are drawn or touches are
 * handled.
 */
using System;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Opengl;
using Javax.Microedition.Khronos.Opengles;
using Javax.Microedition.Khronos.Egl;
using System.Collections.Generic;
using Ibox.Model;
using Ibox.Droid;
using Privovia;
using Privovia.Helpers;
using Android.Media;
using Android.Graphics;
using System.Threading;
using System.Timers;

namespace Syvavio.Droid
{
	public class GLWheelRendererView : GLSurfaceView, GLSurfaceView.IRenderer 
	{
		private bool _Activated = false;
		public override bool Activated {
			get { return _Activated;}
			// While faded out (FadeAlpha 0) the fade state is left alone; otherwise activating
			// restores full opacity and deactivating dims to AlphaOnDeactivate.
			set {
				_Activated = value;
				if (_Activated && FadeAlpha > 0) {
					FadeAlpha = 1;
				} else if (!_Activated && FadeAlpha > 0) {
					FadeAlpha = AlphaOnDeactivate;
				}
			}
		}

		public readonly string Image_thermoskala_blur;
		public readonly string Image_thermoskala_on;

		public readonly string Image_thermoskala_cooling_blur;
		public readonly string Image_thermoskala_on_cooling;

		public readonly string Image_thermoskala_off;
		public readonly string Image_wheel_on;
		public readonly string Image_wheel_off;
		public readonly string Image_wheel_reflektion;
		public readonly string Image_leuchtpunkt;

		private Shape wheelOn;
		private float angle = 0;
		private Action<float> RotationCallback;

		private Dot LightDot;

		private MediaPlayer mediaPlayer;

		private Eyelid eyelidHeating;
		private Eyelid eyelidCooling;

		private bool AnimatedEyelidVisible;

		public float AlphaOnDeactivate = 0.85f;

		private TemperatureRegulator _Model = null;

		public TemperatureRegulator Model {
			get{ return _Model; }
			// Acts only when a different model is set. The old model's MovingValue is carried over
			// so the wheel does not jump, and firing both events brings the eyelid and animation
			// state in line with the new model at once.
			set{
				if (_Model == null || !_Model.Equals (value)) {
					float? oldMovingValue = null;

					if (_Model != null) {
						_Model.OnEyelidChanged -= OnEyelidChanged;
						_Model.OnValueChanged -= OnValueChanged;
						_Model.OnMovingValueChanged -= OnMovingValueChanged;
						oldMovingValue = _Model.MovingValue;
					}

					_Model = value;

					if (_Model != null) {
						_Model.OnEyelidChanged += OnEyelidChanged;
						_Model.OnValueChanged += OnValueChanged;
						_Model.OnMovingValueChanged += OnMovingValueChanged;

						if (oldMovingValue != null) {
							_Model.MovingValue = (float)oldMovingValue;
						}

						_Model.FireOnEyelidChanged ();
						_Model.FireOnValueChanged ();

					}

				}
			}
		}
		/// <summary>
		/// Anchor for a drag: pointer angle and value rotation captured on touch down, or again on
		/// re-anchoring.
		/// </summary>
		private float InitialAngle = 0;
		private Matrix InitialTransform;
		/// <summary>
		/// Milliseconds of the previous tick; 0 means no tick yet, so the next tick only records
		/// the time.
		/// </summary>
		private long LastAnimationTime = 0;
		private bool Animating = false;
		private float LastMovingValue = 0;
		private System.Timers.Timer FadeTimer;
		private float FadeAlpha = 1;
		/// <summary>
		/// Half-step value at which the last click sound was queued.
		/// </summary>
		private float LastMovingValueClick = 0;

		/// <summary>
		/// The callback gets the value rounded to the nearest 0.5: 21.3 becomes 42.6, rounds to 43,
		/// halves to 21.5 and is parsed back from "21.5".
		/// </summary>
		protected void OnValueChanged(object sender, EventArgs<float> args){
			if(!Animating){
				Animating = true;
			}

			ModelTick();
			if (RotationCallback != null) {
				RotationCallback (float.Parse (string.Format ("{0:F1}", Math.Round (args.Value * 2)/2)));
			}


		}

		/// <summary>
		/// Raises alpha by 0.02 per call until it passes 0.98, so it settles at about 1.
		/// </summary>
		private void setAlpha(Shape s){
			if (s.alpha <= 0.98) {
				s.alpha += 0.02f;
			}
		}

		/// <summary>
		/// Level that ResetFade fades back up to.
		/// </summary>
		private float originalFadeAlpha = 1;

		/// <summary>
		/// The current alpha is kept as the target only when no fade-in is running, so stopping a
		/// fade-in halfway does not store a partial level as the target.
		/// </summary>
		public void StartFade(){
			if (FadeTimer != null && !FadeTimer.Enabled) {
				originalFadeAlpha = FadeAlpha;
			}
			if (FadeTimer != null)
				FadeTimer.Stop ();
			FadeAlpha = 0;
		}

		/// <summary>
		/// Every 70 ms alpha rises by 0.05 until the next step would reach the target, then snaps
		/// to it: from 0 to 1 that is about 20 ticks, roughly 1.4 s.
		/// </summary>
		public void ResetFade(){
			if (FadeTimer != null)
				FadeTimer.Dispose ();
			FadeTimer = new System.Timers.Timer (70);
			FadeTimer.Elapsed += new ElapsedEventHandler ((object sender, ElapsedEventArgs e) => {
				if (FadeAlpha + 0.05f >= originalFadeAlpha) {
					((System.Timers.Timer)sender).Stop();
					FadeAlpha = originalFadeAlpha;
					return;
				}
				FadeAlpha += 0.05f;
			});
			FadeTimer.Start ();
		}

		/// <summary>
		/// The overlay shows only while the model reports an eyelid and the wheel is active. The
		/// arc spans from the current-temperature angle to the moving angle, ordered so that arcMin
		/// is never above arcMax.
		/// </summary>
		protected void OnEyelidChanged(object sender, EyelidEventArgs args){
			AnimatedEyelidVisible = args.ShowsEyelid;
			if (AnimatedEyelidVisible && Activated) {
				if (eyelidHeating != null && eyelidCooling != null) {
					eyelidHeating.shouldDraw = args.isHeating;
					eyelidCooling.shouldDraw = !args.isHeating;
				}
				if (args.isHeating) {

					float c = Math.Min (Model.CurrentTemperatureAngle, Model.MovingAngle);
					float d = Math.Max (Model.CurrentTemperatureAngle, Model.MovingAngle);
					arcMax = d;
					arcMin = c;
				} else {
					if (eyelidCooling != null) {
						eyelidCooling.shouldDraw = true;
					}

					float a = Math.Min (Model.CurrentTemperatureAngle, Model.MovingAngle);
					float b = Math.Max (Model.CurrentTemperatureAngle, Model.MovingAngle);
					arcMax = b;
					arcMin = a;
				}

			} else {
				if (eyelidHeating != null && eyelidCooling != null) {
					eyelidHeating.shouldDraw = false;
					eyelidCooling.shouldDraw = false;
				}
			}

		}

		/// <summary>
		/// Angles within 2° of either edge of the cutout gap around 0 are pushed 20° into the gap.
		/// With a 60° cutout, values below 32° become 10° and values above 328° become 350°.
		/// </summary>
		protected float SnapToCutOut(float value){
			if (value < Model.CutOut / 2 + MathCloud.DegreeToRadian (2)) {
				value = Model.CutOut / 2 - MathCloud.DegreeToRadian (20);
			}
			if (value > (float)Math.PI * 2 - Model.CutOut/2 - MathCloud.DegreeToRadian(2)) {
				value = (float)Math.PI * 2 - Model.CutOut/2 + MathCloud.DegreeToRadian(20);
			}
			return value;
		}

		public void ShouldEnableSound(bool b){
			_SoundOn = b;
		}

		private bool _SoundOn = true;
		/// <summary>
		/// 30° in radians; when inactive the wheel is parked here.
		/// </summary>
		private float minWheelAngle =  (float)(30.0f/180.0f*Math.PI);

		/// <summary>
		/// Asks for an RGBA8888 surface with a 16-bit depth buffer, placed on top of the window,
		/// and registers itself as the renderer.
		/// </summary>
		public GLWheelRendererView (Android.Content.Context context, IAttributeSet attrs) : base (context, attrs) 
		{
			InitialTransform = new Matrix ();
			InitialTransform.Reset ();

		

			SetZOrderOnTop (true);
			SetEGLConfigChooser (8, 8, 8, 8, 16, 0);
			Holder.SetFormat (Format.Rgba8888);
			SetRenderer (this);
			mediaPlayer = MediaPlayer.Create (context, Resource.Raw.click5);
			audiomanager = (AudioManager)context.GetSystemService(Android.Content.Context.AudioService);

			//get attributes
			TypedArray a = context.ObtainStyledAttributes (attrs, Resource.Styleable.GLWheelRendererView, 2131361831, 0);

			// Styled attribute indices 0 to 6 select the images; the cooling images have no
			// attribute and are fixed.
			Image_thermoskala_off = "res://"+(a.GetString (1) ?? "thermoskala_off");
			Image_wheel_on = "res://"+(a.GetString (3) ?? "wheel_on");
			Image_wheel_off = "res://"+(a.GetString (4) ?? "wheel_off");
			Image_wheel_reflektion = "res://"+(a.GetString (5) ?? "wheel_reflektion");
			Image_leuchtpunkt = "res://"+(a.GetString (6) ?? "leuchtpunkt");
			Image_thermoskala_on = "res://"+(a.GetString (0) ?? "thermoskala_on");
			Image_thermoskala_blur = "res://"+(a.GetString (2) ?? "thermoskala_blur");

			Image_thermoskala_on_cooling = "res://thermoskala_on_cooling";
			Image_thermoskala_cooling_blur = "res://thermoskala_cooling_blur";

			Android.Util.Log.Debug("Wheel", "Test: "+Image_thermoskala_on);

		}
		private List<Shape> shapes = new List<Shape>();
		
		/// <summary>
		/// Codes passed to OnTouchStatusChange.
		/// </summary>
		public static int TOUCHSTATUS_DOWN = 0;
		public static int TOUCHSTATUS_MOVE = 1;
		public static int TOUCHSTATUS_UP = 2;
		public static int TOUCHSTATUS_STOPMOVING = 3;

		public event Action<int> OnTouchStatusChange;

		private enum Direction { Clockwise, Counterclockwise }

		private float arcMin;
		private float arcMax;
		private long lastSound = 0;
		private AudioManager audiomanager;

		/// <summary>
		/// Square of the wheel inside the surface, stored by OnSurfaceCreated and used for touch
		/// hit tests.
		/// </summary>
		private int surfaceShortEdge;
		private int surfaceMidX;
		private int surfaceMidY;

		/// <summary>
		/// Reads the rotation from the matrix as atan2 of its skew-Y and scale-X entries, giving
		/// −π..π. Shifting by KnobRatio maps it from 0..2·KnobRatio onto Minimum..Maximum, the
		/// intervals InitialTransformStart uses in reverse.
		/// </summary>
		protected float ValueFromTransform(Matrix transform){

			if (Model == null) {
				return 0;
			}

			float[] values = new float[9];
			transform.GetValues(values);
			float radian = (float)Math.Atan2(values[3], values[0]);
			return MathCloud.TranslateValuesBetweenIntervals(radian + Model.KnobRatio, 0, 2 * Model.KnobRatio, Model.MinimumValue, Model.MaximumValue);
		}

        /// <summary>
        /// When ShouldDraw is false the frame is only cleared, which leaves the view empty.
        /// </summary>
        public void OnDrawFrame (IGL10 gl)
		{
			if (ShouldDraw == false) {
				gl.GlClear (Android.Opengl.GLES10.GlColorBufferBit | Android.Opengl.GLES10.GlDepthBufferBit);
				return;
			}

			gl.GlClear (Android.Opengl.GLES10.GlColorBufferBit | Android.Opengl.GLES10.GlDepthBufferBit);
			gl.GlMatrixMode (Android.Opengl.GLES10.GlModelview);

			gl.GlLoadIdentity ();
			// Firing the value event on each frame drives OnValueChanged and ModelTick, so the
			// animation advances at frame rate until ModelTick clears Animating.
			if (Animating) {
				_Model.FireOnValueChanged ();
			}
			// Every shape starts from an identity modelview, so each shape's depth translation
			// does not carry over to the next shape.
			foreach (var shape in shapes) {
				gl.GlLoadIdentity ();
				if (shape.shouldDraw)
					shape.draw (gl, angle, FadeAlpha);
				if(eyelidHeating.shouldDraw){
					eyelidHeating.draw(gl, angle, arcMin, arcMax, FadeAlpha);
				}
				else if(eyelidCooling.shouldDraw){
					eyelidCooling.draw (gl, angle, arcMin, arcMax, FadeAlpha);
				}
			}

		}

		/// <summary>
		/// Pixel-unit orthographic projection with the origin at the bottom left; the z range −1..1
		/// covers the shape depths from 0 to 1.
		/// </summary>
		public void OnSurfaceChanged (IGL10 gl, int width, int height)
		{
			gl.GlViewport (0, 0, width, height);
			gl.GlMatrixMode (Android.Opengl.GLES10.GlProjection);
			gl.GlLoadIdentity ();
			gl.GlOrthof (0, width, 0, height, -1, 1);
		}

		/// <summary>
		/// MovingAngle 0 gives 180°; when inactive the angle is fixed at 30° + 180° = 210°.
		/// </summary>
		protected void UpdateView(){
			if (Model == null) {
				return;
			}
			float radian = Model.MovingAngle + (float)Math.PI;

			 //weil wheel rotation 0 links ist

			angle = Activated ? MathCloud.RadianToDegree(radian) : MathCloud.RadianToDegree(minWheelAngle + (float)Math.PI);
		}

		/// <summary>
		/// With frames 16 ms apart, Model.Update gets 0.016. Once the moving value equals Value and
		/// velocity is 0, the timestamp is reset so the next animation does not start with the long
		/// idle gap as its first step.
		/// </summary>
		protected void ModelTick(){
			if (LastAnimationTime == 0) {
				LastAnimationTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
			} else {
				// Ticks over ticks per millisecond give milliseconds; the model receives seconds.
				double deltaTime = (double)(DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - LastAnimationTime);
				Model.Update(deltaTime / 1000);

				UpdateView();
				LastAnimationTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

				if(Model.MovingValue == Model.Value && Model.Velocity == 0){
					LastAnimationTime = 0;
					Animating = false;

					return;
				}

				OnMovingValueChanged(Model.MovingValue);
			}
		}

		/// <summary>
		/// A click is queued when the half-step rounded moving value differs from the last click by
		/// one half-step; 0.49 absorbs float error. With the last click at 20.0, a moving value of
		/// 20.3 rounds to 20.5 and clicks. Playback runs on the thread pool and is held to one
		/// start per 150 ms. The click reference moves only while sound is allowed.
		/// </summary>
		protected void OnMovingValueChanged(float arg){

			float roundedMovingValue = (float)Math.Round (Model.MovingValue * 2) / 2;
			if (Math.Abs (LastMovingValueClick - roundedMovingValue) >= 0.49) {//0.33 Grad berührt
				if (_SoundOn && Activated && audiomanager.RingerMode == RingerMode.Normal) {
					ThreadPool.QueueUserWorkItem (delegate(object state) {
						long tms = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
						if (tms - lastSound > 150) {
							mediaPlayer.SeekTo (0);
							mediaPlayer.Start ();
							lastSound = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
						}
					});
					LastMovingValueClick = roundedMovingValue;
				};
			}


				if (RotationCallback != null) {
					RotationCallback (float.Parse (string.Format ("{0:F1}", Math.Round (arg * 2)/2)));
				}

		}

		/// <summary>
		/// Maps Value from Minimum..Maximum onto 0..2·KnobRatio and subtracts KnobRatio, so the
		/// rotation is centred on 0. Each read returns a new matrix, and the identity when there is
		/// no model.
		/// </summary>
		protected Matrix InitialTransformStart {
			get{
				Matrix ret = new Matrix ();
				if (Model == null) {
					ret.Reset ();
					return ret;
				}
				float val = MathCloud.TranslateValuesBetweenIntervals (Model.Value, Model.MinimumValue, Model.MaximumValue, 0, 2 * Model.KnobRatio) - Model.KnobRatio;

				ret.PostRotate (Privovia.Helpers.MathCloud.RadianToDegree(val));
				return ret;
			}
		}

		private RectF wheelRect = new RectF();

		/// <summary>
		/// The square is centred in both axes, so it matches the drawn quads even though touch y
		/// runs down and GL y runs up.
		/// </summary>
		public bool isPositionInWheel(float x, float y){
		    wheelRect.Set(surfaceMidX, surfaceMidY, surfaceMidX + surfaceShortEdge, surfaceMidY + surfaceShortEdge);
            
		    return wheelRect.Contains(x, y);
		}

		/// <summary>
		/// Returns false so touches pass through while inactive or outside the square. A release is
		/// handled even outside the square so the highlight always clears.
		/// </summary>
		public override bool OnTouchEvent (MotionEvent e) {

			if (wheelOn == null || Model == null || !Activated) {
				Android.Util.Log.Debug("GLWheel", "Touch event ignored. Wheel was not active!");
				return false;
			}

			if (!isPositionInWheel(e.GetX(), e.GetY()) && e.Action != MotionEventActions.Up) {
				Android.Util.Log.Debug("GLWheel", "touched outside wheel. ignoring.");
				return false;
			}

			Android.Util.Log.Debug("GLWheel", "wheel moving");
			
			System.Drawing.PointF Center = new System.Drawing.PointF(Width / 2f, Height / 2f);
			System.Drawing.PointF TouchPosition = new System.Drawing.PointF(e.GetX(), e.GetY());

			// Touches other than a release within 30 pixels of the centre are consumed but ignored, because the angle
			// is unstable there.
			if (Math.Pow(TouchPosition.X - Center.X,2) + Math.Pow(TouchPosition.Y - Center.Y,2) < 900 && e.Action != MotionEventActions.Up) {
				return true;
			}

			// This local angle shadows the draw-angle field.
			float angle = MathCloud.AngleBetweenPoints(TouchPosition, Center);

			if (e.Action == MotionEventActions.Down) {
				wheelOn.shouldDraw = true;
				InitialAngle = MathCloud.AngleBetweenPoints (TouchPosition, Center);
				InitialTransform = InitialTransformStart;
				if (OnTouchStatusChange != null) {
					OnTouchStatusChange (TOUCHSTATUS_DOWN);
				}
			}
			if (e.Action == MotionEventActions.Up) {
				wheelOn.shouldDraw = false;
				wheelOn.alpha = 0.1f;
				if (OnTouchStatusChange != null) {
					OnTouchStatusChange (TOUCHSTATUS_UP);
				}
			}
			// The rotated anchor transform turns the pointer's sweep since touch down into a
			// candidate value. Candidates more than a tenth of the range away are rejected and the
			// anchor is reset to the current pointer; with a range of 5..30, a jump from 20 to 27
			// exceeds 2.5 and only re-anchors.
			if (e.Action == MotionEventActions.Move) {
				if (OnTouchStatusChange != null) {
					OnTouchStatusChange (TOUCHSTATUS_MOVE);
				}

				float delta = InitialAngle - angle;
				Matrix t = new Matrix (InitialTransform);
				t.PostRotate (MathCloud.RadianToDegree(delta));
				float rel = ValueFromTransform (t);

				float dif = Math.Abs (Model.Value - rel);

				if (dif < (Model.MaximumValue - Model.MinimumValue) / 10) {
					 Model.Value = rel;
				} else {
					InitialTransform = InitialTransformStart;
					InitialAngle = MathCloud.AngleBetweenPoints (TouchPosition, Center);
				}
			}
			return true;
		}
		
		bool shouldDraw = true;
		
		public bool ShouldDraw {
			get {
				return shouldDraw;
			}
			set {
				shouldDraw = value;
			}
		}

		/// <summary>
		/// Same highlight as touch down and up; it requires OnSurfaceCreated to have created
		/// wheelOn.
		/// </summary>
		public bool WheelSelected{
			get{
				return wheelOn.shouldDraw;
			}
			set{
				if(value){
					wheelOn.shouldDraw = true;
				} else {
					wheelOn.shouldDraw = false;
					wheelOn.alpha = .1f;
				}
			}
		}

		/// <summary>
		/// Replaces any earlier callback; only one is held.
		/// </summary>
		public void addRotationCallback(Action<float> callback){
			RotationCallback = callback;
		}

		/// <summary>
		/// Fits a square of the short edge centred in the surface: 800×600 gives a 600 square at x
		/// 100, y 0. The list is cleared first so a recreated surface does not pile up shapes. List
		/// order is the draw order, from scale off up to the light dot, with depths rising
		/// alongside. The eyelids stay out of the list and are drawn by OnDrawFrame.
		/// </summary>
		public void OnSurfaceCreated (IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
		{
			int shortEdge;
			int midX;
			int midY;

			if (Width > Height) {
				shortEdge = Height;
				midX = (Width - Height) / 2;
				midY = 0;
			} else {
				shortEdge = Width;
				midX = 0;
				midY = (Height - Width) / 2;
			}

            var imgcache = Container.GetSingleton().Dep.Get<AndroidIboxImageCache>("imagecache");
			Func<Bitmap, Bitmap> scale = delegate(Bitmap bitmap) {
				return Bitmap.CreateScaledBitmap(bitmap, 512, 512, true);
			};
			shapes.Clear();
			shapes.Add(new StaticBackground(Context, midX, midY, shortEdge, shortEdge, 0, gl, imgcache.ImageForCacheID(Image_thermoskala_off, scale, "", 1))); //thermoskala off
			eyelidHeating = new Eyelid(Context, midX, midY, shortEdge, shortEdge, 0.2f, gl, imgcache.ImageForCacheID(Image_thermoskala_on, scale, "scale", 1), imgcache.ImageForCacheID(Image_thermoskala_blur, scale, "scale", 1), true); //thermoskala on
            eyelidCooling = new Eyelid(Context, midX, midY, shortEdge, shortEdge, 0.2f, gl, imgcache.ImageForCacheID(Image_thermoskala_on_cooling, scale, "scale", 1), imgcache.ImageForCacheID(Image_thermoskala_cooling_blur, scale, "scale", 1), false); //thermoskala on cooling
            shapes.Add(new Background(Context, midX, midY, shortEdge, shortEdge, 0.4f, gl, imgcache.ImageForCacheID(Image_wheel_off, scale, "scale", 1))); //wheel off
			wheelOn = new Background(Context, midX, midY, shortEdge, shortEdge, 0.5f, gl, imgcache.ImageForCacheID(Image_wheel_on, scale, "scale", 1)); //wheel on
			wheelOn.shouldDraw = false;
			shapes.Add(wheelOn);
			shapes.Add(new StaticBackground(Context, midX, midY, shortEdge, shortEdge, 0.8f, gl, imgcache.ImageForCacheID(Image_wheel_reflektion, scale, "scale", 1))); //wheel reflection
            // The light dot is 15% of the short edge and also receives the short edge.
            LightDot = new Dot(Context, midX, midY, 0.15f * shortEdge, 0.15f * shortEdge, 1, gl, imgcache.ImageForCacheID(Image_leuchtpunkt, scale, "scale", 1), shortEdge);
			shapes.Add(LightDot); //light dot


			// Enable Texture Mapping
			gl.GlEnable( Android.Opengl.GLES10.GlTexture2d ); 


			// Enable Smooth Shading, default not really needed.
			gl.GlEnable(Android.Opengl.GLES10.GlDither);
			gl.GlShadeModel(Android.Opengl.GLES10.GlSmooth);

			gl.GlEnable(Android.Opengl.GLES10.GlDepthTest);
			gl.GlDepthFunc(Android.Opengl.GLES10.GlLequal);

			// Blending by source alpha lets both the texture alpha and fadeAlpha, set as the
			// vertex colour, fade the layers.
			gl.GlEnable (Android.Opengl.GLES10.GlBlend); 

			gl.GlBlendFunc (Android.Opengl.GLES10.GlSrcAlpha, Android.Opengl.GLES10.GlOneMinusSrcAlpha);


			gl.GlHint(Android.Opengl.GLES10.GlPerspectiveCorrectionHint, Android.Opengl.GLES10.GlNicest);
			gl.GlHint(0x0C53, Android.Opengl.GLES10.GlNicest);

			surfaceShortEdge = shortEdge;
			surfaceMidX = midX;
			surfaceMidY = midY;
			

		}
	}
}
