/*
 * A FrameLayout row that can be checked. Changing Checked updates its drawable state, its Selected
 * flag and a status icon in a child view, and a click toggles it before the normal click handling
 * runs.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Ibox.Droid
{
	public class CheckableLayout : FrameLayout, ICheckable
	{
		bool CheckedDelegate;

		public bool Checked
		{
			get
			{
				return CheckedDelegate;
			}
			set
			{
				// Only a real change triggers the refreshes, so setting the same value again does
				// no work.
				if (CheckedDelegate != value)
				{
					CheckedDelegate = value;

					this.RefreshDrawableState();

					RefreshBackground();
				}
			}
		}

		public CheckableLayout(Context context) : this(context, null)
		{

		}
		
		public CheckableLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			RefreshBackground();
		}

		public void Toggle()
		{
			Checked = !Checked;
			Console.WriteLine("Toggle, Checked is now: " + Checked);
		}

		public override bool PerformClick()
		{
			Toggle();

			return base.PerformClick();
		}

		protected override int[] OnCreateDrawableState(int extraSpace)
		{
			// The background drawable is reloaded on every state rebuild. When checked, one extra
			// slot is reserved and the platform checked attribute is merged in, so selectors keyed
			// on the checked state match.
			this.Background = this.Resources.GetDrawable(Resource.Drawable.list_entry);

			if (Checked == true)
			{
				var drawableState = base.OnCreateDrawableState(extraSpace + 1);

				// http://docs.xamarin.com/recipes/android/common_controls/list_view/using_a_checkable_layout_in_a_listview/
				MergeDrawableStates(drawableState, new int[] { Android.Resource.Attribute.Checked });

				this.Background.SetState(drawableState);

				return drawableState;
			}

			return base.OnCreateDrawableState(extraSpace);
		}

		public void RefreshBackground()
		{
			// When called from the constructor no children have been added yet, so the icon lookup
			// can return null; hence the null checks below.
			ImageView resImg = this.FindViewById<ImageView>(Resource.Id.grouplayout_icon);

			if (Checked == true)
			{
				this.Selected = true;

				if (resImg != null)
				{
					resImg.SetImageResource(Resource.Drawable.stateok);
				}
			}
			else
			{
				this.Selected = false;

				if (resImg != null)
				{
					resImg.SetImageResource(Resource.Drawable.statenok);
				}
			}
		}
	}
}
