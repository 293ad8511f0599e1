/*
 * Binds an item group's items to list rows and keeps room rows' setpoint text live. GetView fills
 * each row's title and cached icon. For rooms it also sets the actual temperature, status,
 * mixed-state and window views, and records the row's setpoint view in OverlayViews, tagged with
 * the room id. The adapter subscribes to each bound room's desired-temperature events. Its
 * handlers find the overlay by tag and either fade it in or out or write the new value, both on
 * the UI thread. CheckableItemGroupAdapter wraps each row in a CheckableLayout whose checked state
 * follows a shared list of ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Privovia.Droid;
using Syvavio.Droid;
using Android.Widget;
using Android.Graphics;

using Ibox.Model;
using Ibox.Droid.Source.Privovia.Android.Helpers;

namespace Ibox.Droid
{
public class ItemGroupAdapter : BaseAdapter<IboxItem>
{
    /// <summary>
    /// Public and settable so the pager can swap the group under an existing adapter. Its Item
    /// array may be null and then counts as empty.
    /// </summary>
    public IboxItemGroup ItemGroup { get; set; }
    protected Android.App.Activity Activity;
    protected AndroidIboxImageCache imagecache;
    protected int ItemLayoutResourceId;
    public Action ScrollToSelected;

    /// <summary>
    /// Null when the adapter is built without a GenericIbox, as the checkable subclass is. The
    /// selected-room bullet is then left untouched.
    /// </summary>
    private GenericIbox MyIbox;
    private string _roomTemperature;

    //Overlays with a RoomId as their tag
    private Dictionary<int,View> OverlayViews;

    /// <summary>
    /// When set, a room in Problem status shows the problem icon in the state slot instead of its
    /// mixed-state image.
    /// </summary>
    public bool HideStatus {get;set;}

    public ItemGroupAdapter(Android.App.Activity contextActivity, int itemLayoutResourceId, IboxItemGroup itemGroup, GenericIbox ibox)
    {
        Activity = contextActivity;
        ItemGroup = itemGroup;
        // The activity must be a Privovia.Droid.AndroidView or the cast leaves null and the lookup
        // throws.
        imagecache = (Activity as Privovia.Droid.AndroidView).Dep.Get<AndroidIboxImageCache>("imagecache");
        ItemLayoutResourceId = itemLayoutResourceId;
        MyIbox = ibox;
        OverlayViews = new Dictionary<int, View>();
    }

    public override long GetItemId(int position)
    {
        return this[position].Id;
    }

    public override IboxItem this[int position]
    {
        get
        {
            // A null Item array reads as empty: the indexer gives null here and Count gives 0.
            if (ItemGroup.Item != null)
            {
                return ItemGroup.Item[position];
            }
            return null;
        }
    }

    public override int Count
    {
        get
        {
            if (ItemGroup.Item == null)
            {
                return 0;
            }
            return ItemGroup.Item.Length;
        }
    }


    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // A recycled row keeps whatever the previous item set, so any value that differs between
        // items has to be written on every call.
        View view = convertView;
        if (view == null)
            view = Activity.LayoutInflater.Inflate(ItemLayoutResourceId, null);


        IboxItem item = this[position];

        ImageView bullet = view.FindViewById<ImageView>(Resource.Id.bullet);
        TextView itemtext = view.FindViewById<TextView>(Resource.Id.itemtext);
        ImageView icon = view.FindViewById<ImageView>(Resource.Id.icon);

        TextView roomSetpoint = view.FindViewById<TextView>(Resource.Id.roomtemptext);
        ImageView roomStatus = view.FindViewById<ImageView>(Resource.Id.roomstatus);
        ImageView roomState = view.FindViewById<ImageView>(Resource.Id.roomState);
        ImageView windowPosition = view.FindViewById<ImageView>(Resource.Id.windowPosition);

        // The bullet marks the room currently selected on MyIbox, matched by id. It needs both the
        // bullet view in the layout and a GenericIbox.
        if(bullet != null && MyIbox != null)
        {
            
            if(item.Id == MyIbox.CurrentSelectedRoom.Id)
            {
                bullet.SetImageResource(Resource.Drawable.radio_activestate);
            } 
            else 
            {
                bullet.SetImageResource(Resource.Drawable.radio_icon);
            }
        }
            
        if (itemtext != null)
        {
            itemtext.Visibility = ViewStates.Visible;
            itemtext.Text = item.Title;
        }

        // If we have a Room, set the Setpoint and Status icon
        if(item is IboxRoom)
        {
            // Record Room setpoint text element so that we can update Setpoint directly
            // (for responsiveness, b/c the response from the Server will take a while)
            var roomTemp = view.FindViewById<TextView>(Resource.Id.roomsetpoint);
            // Tag is rewritten on every bind, but only the first view seen for a room id is added.
            // A recycled view stored under an earlier id therefore carries the new id, and the
            // handlers match by tag, not by dictionary key.
            if(roomTemp != null)
            {
                roomTemp.Tag = item.Id;
                if(!OverlayViews.ContainsKey(item.Id))
                    OverlayViews.Add(item.Id, roomTemp);

            }

            (item as IboxRoom).OnDesiredRoomTemperatureUpdateDirect -= HandleOnDesiredRoomTemperatureUpdateDirect;
            (item as IboxRoom).OnDesiredRoomTemperatureTouchActiveUpdate -= HandleOnDesiredRoomTemperatureTouchActiveUpdate;
            (item as IboxRoom).OnDesiredRoomTemperatureUpdateDirect += HandleOnDesiredRoomTemperatureUpdateDirect;
            (item as IboxRoom).OnDesiredRoomTemperatureTouchActiveUpdate += HandleOnDesiredRoomTemperatureTouchActiveUpdate;

            // Detaching before attaching above keeps one subscription per room however often the
            // row is rebound. The text shows the actual temperature, or a dash placeholder when
            // the range check fails or the value is exactly 0.
            if(roomSetpoint != null)
            {
                if(IsInvalidTemp(item as IboxRoom))
                {
                    roomSetpoint.Text = "- - - ";                         
                }
                else
                {
                    // For example, an actual temperature of 21.3 is shown rounded to the half, as
                    // 21 with the decimal symbol and 5.
                    roomSetpoint.Text = (item as IboxRoom).ActualTemperature == 0 ? "- - -" : GetPresentableTemperature((item as IboxRoom).ActualTemperature);
                }
            }

            // Statuses other than the three listed leave the image as it was, which on a recycled
            // row is the previous item's.
            if (roomStatus != null)
            {
                // Set the appropriate Status icon
                switch((item as IboxRoom).Status)
                {
                    case IboxRoom.RoomStatus.New:
                        roomStatus.SetImageResource(Resource.Drawable.new_grey);
                        break;
                    case IboxRoom.RoomStatus.Ok:
                        roomStatus.SetImageResource(Resource.Drawable.ok_grey);
                        break;
                    case IboxRoom.RoomStatus.Problem:
                        roomStatus.SetImageResource(Resource.Drawable.problem_grey);
                        break;
                }
            }

            if (roomState != null)
            {
                if(HideStatus && (item as IboxRoom).Status == IboxRoom.RoomStatus.Problem)
                {
                    roomState.SetImageResource(Resource.Drawable.problem_grey);
                }
                else
                {
                    var room = (item as IboxRoom);

                    // Set the appropriate Status icon
                    var status = (IboxRoom.RoomMixedStatus)room.MixedStatus;
                    // The mixed status is cast to the enum and mapped to an image URI. The bitmap
                    // is taken from the image cache with no conversion function.
                    var uri = ImageDictionary.GetRoomStateImageURI(status);

                    roomState.SetImageBitmap(this.imagecache.ImageForCacheID(uri, null));
                }
            }
            if (windowPosition != null)
            {
                var room = (item as IboxRoom);

                // Set the appropriate open/close icon
                switch (room.WindowPosition)
                {
                    case IboxApi.RoomWindowPosition.Hidden:
                        windowPosition.Visibility = ViewStates.Gone;
                        break;
                    case IboxApi.RoomWindowPosition.Closed:
                        windowPosition.Visibility = ViewStates.Gone;
                        windowPosition.SetImageResource(Resource.Drawable.windowclosed);
                        break;
                    case IboxApi.RoomWindowPosition.Open:
                        windowPosition.Visibility = ViewStates.Gone;
                        windowPosition.SetImageResource(Resource.Drawable.windowopen);
                        break;
                    default:
                        windowPosition.Visibility = ViewStates.Gone;
                        break;
                }
            }
        }

        if (icon != null)
        {
            icon.Drawable.Dispose();
            // The icon is looked up in the image cache by the item's IconId. The function handed
            // to the cache converts a bitmap through ImageHelper.
            icon.SetImageBitmap(imagecache.ImageForCacheID(item.IconId, b => 
                { 
                    return ImageHelper.GetDaldavoIconBitmap(b); 
                }, "icon"));
        }

        return view;
    }

    private bool IsInvalidTemp(IboxRoom room)
    {
        // A room counts as invalid only when both bounds, truncated to int, equal 32768. One
        // matching bound is not enough.
        return (int)room.MinTemperature == 32768 && (int)room.MaxTemperature == 32768;
    }

    /// <summary>
    /// Fades the room's setpoint overlay in when show is true and out otherwise. The view's
    /// visibility changes only when the animation ends, and the whole body runs on the UI thread.
    /// </summary>
    public void HandleOnDesiredRoomTemperatureTouchActiveUpdate(IboxRoom room, bool show)
    {
        Activity.RunOnUiThread(delegate
        {
            View overlay = null;

            // Find the matching View from the list of Overlay Views
            try
            {
                // First throws InvalidOperationException when no overlay carries this room's tag.
                // The catch logs every known tag and leaves overlay null, so no animation starts.
                var v = OverlayViews.Values.Where(v1 => (int)v1.Tag == room.Id).ToList();
                overlay = v.First();
            }
            catch(InvalidOperationException e){
                Console.WriteLine("SYSTEM.INVALIDOPERATIONEXCEPTION " + e.Message);
                foreach(var v in OverlayViews.Values)
                {
                    Console.WriteLine(v.Tag);
                }
            }
           
            // Show it, if so prompted
            Animation animation;
            if (show)
            {
                animation = AnimationUtils.LoadAnimation (Activity, Resource.Animation.fadein);
                animation.Duration = 350; // should be the same as R.animation.fadein.duration

                animation.AnimationEnd += (sender, e) => { 
                if(overlay != null) 
                {overlay.Visibility = ViewStates.Visible;} 
                };
            }
            else
            {
                animation = AnimationUtils.LoadAnimation (Activity, Resource.Animation.fadeout);
                animation.Duration = 350; // should be the same as R.animation.fadeout.duration

                animation.AnimationEnd += (sender, e) => { 
                if(overlay != null) 
                {overlay.Visibility = ViewStates.Invisible;}
                };
            }

            // With no overlay found, the loaded animation is discarded and only a log line is
            // written.
            if(overlay != null) 
            {
                
                overlay.StartAnimation(animation);
            }
            else
            {
                Console.WriteLine("Overlay in HandleOnDesiredRoomTemperatureTouchActiveUpdate was null");   
            }
        });
    }

    /// <summary>
    /// Writes a new desired temperature into the room's overlay on the UI thread, making it visible
    /// if it was invisible. A missing overlay throws inside the try and is only logged.
    /// </summary>
    void HandleOnDesiredRoomTemperatureUpdateDirect (IboxRoom room, float obj)
    {
        Activity.RunOnUiThread(delegate
        {
            try
            {
                var v = OverlayViews.Values.ToList().Where(v1 => (int)v1.Tag == room.Id).ToList();
                var overlay = v.First();

                if (overlay.Visibility == ViewStates.Invisible)
                {
                    overlay.Visibility = ViewStates.Visible; // This is for safety: overlay will most likely stay displayed in some other way
                    // But if not, then show it
                }

                (overlay as TextView).Text = GetPresentableTemperature(obj);
                
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
        });
    }

    /// <summary>
    /// Rounds to the nearest half and formats the whole part, the resource's decimal symbol, one
    /// decimal digit and a degree sign. Example: 21.3 becomes 42.6, rounded to 43, then 21.5,
    /// giving digits "21" and x = 0.5*10 = 5, so 21, symbol, 5 and °.
    /// </summary>
    public string GetPresentableTemperature(float value)
    {
        float setpoint = value;
        // Math.Round without a mode rounds midpoints to even, so 21.25 gives 42.5, rounded to 42,
        // which is 21.0 rather than 21.5.
        setpoint = (float)(Math.Round(setpoint * 2d)) / 2f;

        // Full digits (without decimal)
        string SetpointDigits = string.Format("{0}", (int)setpoint);

        // Get 1st decimal digit
        double x = (setpoint - Math.Floor(setpoint)) * 10;

        // After the half rounding x is only 0 or 5, so exactly one decimal digit is printed.
        return SetpointDigits + Activity.Resources.GetString(Resource.String.handReadingDecimalSymbol) + x.ToString() + "°";
    }

}

/// <summary>
/// Rows are wrapped so they can show a checked state. The base is built without a GenericIbox, so
/// no selected-room bullet is set.
/// </summary>
public class CheckableItemGroupAdapter : ItemGroupAdapter
{
    /// <summary>
    /// Read per row at bind time; a change to the list shows only on rows bound afterwards.
    /// </summary>
    public List<int> CheckedIds { get; set; }

    // Constructor with empty list of checked ids
    public CheckableItemGroupAdapter(Android.App.Activity contextActivity, int itemLayoutResourceId, IboxItemGroup itemGroup) :
        this(contextActivity, itemLayoutResourceId, itemGroup, new List<int>())
    {
    }

    // Constructor with list of checked ids
    public CheckableItemGroupAdapter(Android.App.Activity contextActivity, int itemLayoutResourceId, IboxItemGroup itemGroup, List<int> checkedIds) :
        base(contextActivity, itemLayoutResourceId, itemGroup, null)
    {
        CheckedIds = checkedIds;
    }

    public override View GetView (int position, View convertView, ViewGroup parent)
    {
        // A recycled row arrives as the CheckableLayout wrapper. The base fills it through
        // FindViewById, which searches its wrapped child, and returns the wrapper itself, so it is
        // reused rather than wrapped again.
        var item = base.GetView (position, convertView, parent);
        CheckableLayout view;
        if (item is CheckableLayout)
        {
            view = item as CheckableLayout;
        } 
        else 
        {
            view = new CheckableLayout (Activity);
            // Only freshly inflated rows get the normal-state background before being wrapped.
            item.SetBackgroundResource (Resource.Drawable.checkable_item_normal_state);
            view.AddView(item);
        }
        
        // Checked is set both ways on every bind because a recycled wrapper keeps the previous
        // item's state.
        if (CheckedIds.Contains (ItemGroup.Item [position].Id)) {
            view.Checked = true;
        } else {
            view.Checked = false;
        }
        return view;
    }
}

}
