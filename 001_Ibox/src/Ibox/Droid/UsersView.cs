/*
 * Fragment that lists the box's users in a ViewPager, leaving out the signed-in user and ending
 * with an add placeholder. Initialize takes the box from Parameters, builds the pager, subscribes
 * to user-group updates and then requests one. Each update rebuilds the single displayed group on
 * the UI thread and hides the wait indicator. Tapping an entry sends it to the user editor through
 * the container, and the header button opens an invite dialog.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Privovia;
using Privovia.Tools;
using Ibox.Model;
using Source.Android.Views.Settings.Users;
using Source.Android.Helpers;
using Android.Net;
using Android.Webkit;
using Android.Runtime;
using Android.Text;
using Android.Support.V4.App;
using Android.Graphics;
using Android.Content.PM;

using System.Linq;
using Android.Support.V4.View;

namespace Ibox.Droid
{
	public class UsersView : Privovia.Droid.Fragment
	{

		GenericIbox MyIbox;
		private ViewPager UserPager;
		private JavaList<IboxItemGroup> Groups;

		public UsersView () : base()
		{
			this.ViewResourceId = Ibox.Droid.Resource.Layout.UsersView;
		}




		protected override void Initialize(Bundle bundle)
		{
			this.MyIbox = Parameters.Get<GenericIbox>("ibox");
			// The list must exist before UserPagerInit hands it to the adapter, and the update is
			// requested only after the handler is subscribed so its result is caught.
			Groups = new JavaList<IboxItemGroup>();

			UserPagerInit();

			this.MyIbox.TriggerUserGroupsUpdate(false);

			TutorialOverlay.ShowTutorialScreen(this.Activity.SupportFragmentManager, TutorialOverlay.TutorialCategory.Users);
		}


		protected void UserPagerInit()
		{
			// Invite button

			View.FindViewById<ImageView>(Resource.Id.pager_label_image_button_right).Visibility = ViewStates.Visible;
			View.FindViewById<ImageView>(Resource.Id.pager_label_image_button_right).Click += (object sender, EventArgs e) => {
				UserInviteDialog dialog = new UserInviteDialog(this.Activity, this.MyIbox);
				dialog.Show();
			};

			// Display Pager
			this.UserPager = this.View.FindViewById(Ibox.Droid.Resource.Id.UserPager).JavaCast<ViewPager>();
			var usersAdapter = new ItemGroupPagerAdapter(this.Activity, Ibox.Droid.Resource.Layout.UsersPage, Resource.Layout.ItemContainer, Groups, null, false);
			var indicator = this.View.FindViewById<CirclePageIndicator>(Ibox.Droid.Resource.Id.CirclePageIndicator);
			indicator.Visibility = ViewStates.Invisible;

			usersAdapter.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
				// The current page selects the group and the click position selects the user
				// within it; the add placeholder is an item too and is passed on like any user.
				this.OnUserSelected(usersAdapter.GroupList[this.UserPager.CurrentItem].Item[e.Position]);
			};
			this.UserPager.Adapter = usersAdapter;


			//Pager Margin Calculation
			int screenWidth = ((View)this.View.Parent).Width; //Only the available space in the Fragment Container
			int centerWidth = AndroidMath.DpToPx(Activity, 550); //The width of the center element in dp
			// Integer math: with a 1200 px parent and 550 dp equal to 550 px, remainingWidth is
			// (1200 - 550) / 2 = 325; if PercentToPx gives 600, pagerWidth becomes (600 - 176) / 2
			// = 212 and the left margin 113.
			int remainingWidth = (screenWidth - centerWidth) / 2;

			int pagerWidth = AndroidMath.PercentToPx(Activity, 0.3f);
			int buttonWidth = AndroidMath.DpToPx(Activity, 176);
			pagerWidth -= buttonWidth;
			pagerWidth /= 2;

			int margin = remainingWidth - pagerWidth;
			((LinearLayout.LayoutParams)this.UserPager.LayoutParameters).LeftMargin = margin;

			// One shared placeholder with the add icon and an empty title, appended to every
			// displayed group.
			IboxUser emptyUser = new IboxUser(this.Dep, this.MyIbox);
			emptyUser.IconId = "res://add";
			emptyUser.Title = "";
			ProgressIndicator pi = this.Dep.Get<ProgressIndicator>("progressindicator");
			pi.ShowIndicator(this.Activity as Privovia.IView, "", this.Dep.Get<Local>("local").GetTxt("general_wait"), true);
			this.MyIbox.OnUserGroupsUpdate += (IboxUserGroup userGroup) => {
				// Updates that arrive after the fragment has lost its Activity are dropped.
				if (this.Activity == null)
					return;
				// Built from a clone of the incoming items, then filtered by UserId to remove the
				// signed-in user before the placeholder is added.
				IboxUserGroup displayGroup = new IboxUserGroup(userGroup.Dep, userGroup.MyIbox, userGroup.Title, userGroup.Item.Clone() as IboxUser[]);
				displayGroup.Item = displayGroup.Item.Where(u => u.Id != this.MyIbox.UserId).ToArray();
				displayGroup.AddItem(emptyUser);
				this.Activity.RunOnUiThread(() => {
					// Groups is cleared and refilled inside a StartUpdate/FinishUpdate pair, so
					// the adapter always holds exactly one group.
					this.UserPager.Adapter.StartUpdate(this.UserPager);
					this.Groups.Clear();
					this.Groups.Add(displayGroup);
					(this.UserPager.Adapter as ItemGroupPagerAdapter).GroupList = this.Groups;

					this.UserPager.Adapter.NotifyDataSetChanged();
					this.UserPager.Adapter.FinishUpdate(this.UserPager);
				});
				pi.HideIndicator();
			};
		}






		public void OnUserSelected(IboxItem item)
		{
			// Shows the wait indicator and hands the user, activity and box to the
			// editUser/display route; an item that isn't an IboxUser is stored as null.
			ProgressIndicator pi = this.Dep.Get<ProgressIndicator>("progressindicator");
			pi.ShowIndicator(this.Activity as Privovia.IView, "", this.Dep.Get<Local>("local").GetTxt("general_wait"), true);
			Parameters parameters = new Parameters();
			parameters.Put("User", item as IboxUser);
			parameters.Put("Activity", this.Activity);
			parameters.Put("ibox", this.MyIbox);
			this.Container.Process("editUser/display", parameters);
		}

	}
}
