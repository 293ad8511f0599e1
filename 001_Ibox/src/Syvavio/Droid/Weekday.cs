using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Syvavio.Droid
{
	/// <summary>
	/// One day of the schedule editor: its bars (switching times) in the pixels of ScheduleSurfaceView.
	/// </summary>
	public class Weekday
	{
		public List<Schedule> Schedules;

		public Weekday(List<Schedule> schedules)
		{
			Schedules = schedules;
		}

		public void DeleteSchedule(int index)
		{
			Schedules.RemoveAt(index);
		}

		/// <summary>
		/// A bar from X to endX on its day's row (Y), set to the high or the low temperature.
		/// </summary>
		public class Schedule
		{
			public enum TemperatureSet
			{
				Hi,
				Lo
			}

			public float X;
			public float endX;
			public float Y;
			public float Width;
			public float Height;
			public TemperatureSet Type;

			/// <summary>
			/// The width of the ten-minute step.
			/// </summary>
			private float MinutesInPixel;

			public Schedule(float x, float y, float width, float height, float minutesInPixel, TemperatureSet type)
			{
				X = x;
				Y = y;
				Width = width;
				Height = height;
				endX = x + width;
				MinutesInPixel = minutesInPixel;
				Type = type;
			}

			/// <summary>
			/// A bar dragged shorter than one ten-minute step is removed when the finger lifts.
			/// </summary>
			public bool Fading
			{
				get { return Width < MinutesInPixel; }
			}

			public void UpdateWidth()
			{
				Width = endX - X;
			}

			public void MoveTo(float x)
			{
				X = x;
				endX = x + Width;
			}

			public void Draw(Drawable drawable, Canvas canvas, int drawBegin)
			{
				drawable.SetBounds((int)X, (int)(drawBegin + Y), (int)endX, (int)(drawBegin + Y + Height));
				drawable.Draw(canvas);
			}
		}
	}
}
