/*
 * Model of one room: Init fills in its state, the temperature properties can only be set inside
 * the class, and events let subscribers follow changes. Saving, image upload, cooling and user
 * lookups are handed to the owning ibox. SetDesiredRoomTemperature debounces through a one-shot
 * timer kept in TempTimer, and Destroy disposes that timer before the base clears MyIbox and Dep.
 */
using System;
using Privovia;
using System.Linq;
using System.Threading;
using Privovia.Tools;
using RestSharp.Deserializers;
using Android.Graphics;
using RestSharp.Extensions;

namespace Ibox.Model
{
	public class IboxRoom : IboxItem
	{
		// Private Attributs

		protected Timer TempTimer;
		private string name; 
		/// <summary>
		/// Characters a room name must not contain; Save refuses any name holding one of them.
		/// </summary>
		private string[] ForbiddenNameCharacters = new string[] { "<", ">", "&" }; 

		// Public Attributs

		public string OriginalName { get; protected set; } // original name of the room (readonly)
		

		public IboxRoom.RoomStatus Status { get; protected set; } // status of the room
		public int MixedStatus { get; set; }

		public bool ImageHidden;

		// not only for setting public in constructor but to allow dynamic changing in app e.g. for renaming
		public string Name
		{
			get { return this.name; }
			set
			{
				// Title is kept equal to the name, so the inherited Title follows every rename.
				this.name = value;
				this.Title = value;
			}
		}
			

		public IboxRoomGroup Group { get; set; }

		public int[] Users { get; set; }

		public float ActualTemperature { get; protected set; } // actual twmpeature of the room
		public float DesiredTemperature { get; protected set; } // desired temperature of the room
		public float MinTemperature { get; protected set; } // minimum temperature of the room
		public float MaxTemperature { get; protected set; } // maximum temperature of the room

		public float ScheduleTempMin { get; set; }
		public float ScheduleTempMax { get; set; }

		public IboxApi.RoomWindowPosition WindowPosition { get; set; }

		// Events
		public event Action<float> OnActualRoomTemperatureUpdate;
		public event Action<float> OnDesiredRoomTemperatureUpdate;
		public event Action<IboxRoom, float> OnDesiredRoomTemperatureUpdateDirect;
		public event Action<IboxRoom, bool> OnDesiredRoomTemperatureTouchActiveUpdate;

		/// <summary>
		/// The null check lets these helpers run with no subscribers, and both pass this room as
		/// the first argument.
		/// </summary>
		public void TriggerOnDesiredRoomTemperatureUpdateDirect(float value)
		{
			if (OnDesiredRoomTemperatureUpdateDirect != null)
				OnDesiredRoomTemperatureUpdateDirect(this, value);
		}

		public void TriggerOnDesiredRoomTemperatureTouchActiveUpdate(bool value)
		{
			if (OnDesiredRoomTemperatureTouchActiveUpdate != null)
				OnDesiredRoomTemperatureTouchActiveUpdate(this, value);
		}

		/// <summary>
		/// Mixed Status of Ibox.
		/// enthält den Raummodus in Abhängigkeit von der Betriebsart z.B. für Heizen und Kühlen
		/// </summary>

		public enum RoomMixedStatus
		{
			/// <summary>
			/// Each Heating_, Cooling_ and Static_ value equals the plain mode plus 40, 80 or 120,
			/// e.g. Party 3, Heating_Party 43, Cooling_Party 83, Static_Party 123.
			/// </summary>
			Default = 0,

			Auto_Day = 1,
			Auto_Night = 2,
			Party = 3,
			Day = 4,
			Night = 5,
			Boost = 6,
			Holiday = 7,
			Shower = 8,
			Towel = 9,
			Leave = 10,

			Magic_Wand = 11,
			Standby = 12,
			Cooling = 13,
			Auto_Day2 = 14,

			Blockage = 15,
			Economic_Load = 16,
			Summer = 17,

			Window_Open = 18,

			// Ausgeblendete Sichtbarkeit bei Heizansteuerung
			Heating_Auto_Day = 41,
			Heating_Auto_Night = 42,
			Heating_Party = 43,
			Heating_Day = 44,
			Heating_Night = 45,
			Heating_Boost = 46,
			Heating_Holiday = 47,
			Heating_Shower = 48,
			Heating_Towel = 49,
			Heating_Leave = 50,
			Heating_Magic_Wand = 51,
			Heating_Standby = 52,
			Heating_Cooling = 53,
			Heating_Auto_Day2 = 54,
			Heating_Blockage = 55,
			Heating_Economic_Load = 56,
			Heating_Summer = 57,
			Heating_Window_Open = 58,

			// Ausgeblendete Sichtbarkeit bei Kühlansteuerung
			Cooling_Auto_Day = 81,
			Cooling_Auto_Night = 82,
			Cooling_Party = 83,
			Cooling_Day = 84,
			Cooling_Night = 85,
			Cooling_Boost = 86,
			Cooling_Holiday = 87,
			Cooling_Shower = 88,
			Cooling_Towel = 89,
			Cooling_Leave = 90,
			Cooling_Magic_Wand = 91,
			Cooling_Standby = 92,
			Cooling_Cooling = 93,
			Cooling_Auto_Day2 = 94,
			Cooling_Blockage = 95,
			Cooling_Economic_Load = 96,
			Cooling_Summer = 97,
			Cooling_Window_Open = 98,

			// static Heating or Cooling
			Static_Auto_Day = 121,
			Static_Auto_Night = 122,
			Static_Party = 123,
			Static_Day = 124,
			Static_Night = 125,
			Static_Boost = 126,
			Static_Holiday = 127,
			Static_Shower = 128,
			Static_Towel = 129,
			Static_Leave = 130,
			Static_Magic_Wand = 131,
			Static_Standby = 132,
			Static_Cooling = 133,
			Static_Auto_Day2 = 134,
			Static_Blockage = 135,
			Static_Economic_Load = 136,
			Static_Summer = 137,
			Static_Window_Open = 138,

		}

		public float DesiredTempDay;
		public float? DesiredTempDay2;
		public float DesiredTempNight;

		public bool IsComfortMode;

		public bool IsCooling;
        public bool CoolingEnabled;

		public GenericIbox.Scenes? CurrentActiveScene; // holds the Scene for displaying in the Room UI (can be null)

		// Constructor
		public IboxRoom(DependencyContainer dep, GenericIbox ibox) : base(dep, ibox)
		{

		}

		/// <summary>
		/// Assigns every field in one call without raising any event. Name goes through its setter
		/// so Title matches, and DesiredTempDay2 stays null unless given.
		/// </summary>
		public void Init(int id, string originalName, RoomStatus status, string iconid, string name, float act, float desired, float min, float max, float desiredTempDay, float desiredTempNight, bool isComfortMode, float? desiredTempDay2 = null)
		{
			this.Id = id;
			this.OriginalName = originalName;
			this.Status = status;
			this.IconId = iconid;
			this.Name = name;
			this.ActualTemperature = act;
			this.DesiredTemperature = desired;
			this.MinTemperature = min;
			this.MaxTemperature = max;
			this.DesiredTempDay = desiredTempDay;
			this.DesiredTempNight = desiredTempNight;
			this.DesiredTempDay2 = desiredTempDay2;
			this.IsComfortMode = isComfortMode;
		}

        /// <summary>
        /// The pending temperature timer is disposed first, because its callback uses MyIbox and
        /// Dep, which base.Destroy clears. Only the actual and desired temperature events are
        /// cleared here.
        /// </summary>
        public override void Destroy()
        {
            if (TempTimer != null)
            {
                TempTimer.Dispose();
				TempTimer = null;
            }
            OnActualRoomTemperatureUpdate = null;
            OnDesiredRoomTemperatureUpdate = null;
            Users = null;
            Group = null;
            base.Destroy();
        }

		/// <summary>
		/// A name with a forbidden character is reported through the callback with a localized
		/// message and is never passed to the ibox.
		/// </summary>
		public override void Save(Action<bool, string> callback)
		{
			if (!IsValidName())
			{
				callback(false, Dep.Get<Local>("local").GetTxt("editroom_invalidcharacters"));
				return;
			}
			
				MyIbox.SaveRoom(this, callback);
		}

		private bool IsValidName()
		{
			if (ForbiddenNameCharacters.Any(s => name.Contains(s)))
				return false;
			return true;
		}

		/// <summary>
		/// The upload comes first. Only on success is the new cache id stored as IconId and the
		/// room saved, so on failure IconId keeps its old value and the callback gets the upload
		/// message.
		/// </summary>
		public void SetAndUploadImage(string localpath, Action<bool, string> callback)
		{
			MyIbox.UploadRoomImage(this, localpath, (success, message, newcacheid) => {
				if (success) {
					this.IconId = newcacheid;
					MyIbox.SaveRoom(this, callback);
				} else {
					callback(false, message);
				}
			});
		}
		public void SetCooling(bool isEnabled, Action<IboxApi.BasicResponse> callback)
		{
			MyIbox.SetRoomCoolingStatus(Id, isEnabled, callback);
		}
		public void QueryUserList(Action<bool, string, int[]> callback)
		{
			MyIbox.GetUsersForRoom(callback, this);
		}
		/// <summary>
		/// Each call replaces the pending timer, so within two seconds only the last temperature is
		/// sent and the replaced calls' callbacks are never invoked. With no owning ibox the method
		/// returns without calling back.
		/// </summary>
		public void SetDesiredRoomTemperature(Action<bool, string> callback, float temp)
		{
			if (MyIbox == null)
				return;
			// Math.Round rounds midpoints to even, so 21.3 doubles to 42.6 and becomes 21.5, while
			// 21.25 doubles to 42.5, rounds to 42 and becomes 21.0.
			temp = (float)(Math.Round(temp * 2) / 2);//auf 5 runden


			// A value matching the stored one rounded to one decimal cancels any pending send and
			// reports success at once, without contacting the ibox.
			if (temp == Math.Round(DesiredTemperature, 1))
			{
				// already set to this temperature
				if (TempTimer != null)
				{
					TempTimer.Dispose();
					TempTimer = null;
				}
				callback.Invoke(true, "");
				return;
			}

			if (TempTimer != null)
				TempTimer.Dispose();
			// The local copy lets the callback dispose its own timer, and CompareExchange clears
			// TempTimer only while it still holds that timer, so a newer timer from a later call
			// is kept.
			Timer timer = null;
			TempTimer = timer = new Timer((state) =>
			{ 
				try
			    {
					MyIbox.SetDesiredRoomTemperature(Id, temp, 0); 
			    }
			    catch(Exception e)
			    {
                    callback.Invoke(false, e.Message);
					timer.Dispose();
					Interlocked.CompareExchange(ref TempTimer, null, timer);
				    return;
			    }
			    try
			    {
			        Dep.Log("Changed room temperature to " + temp + " in " + Name);
			        // Builds the shown value from whole degrees and tenths, e.g. 21.5 gives "21",
			        // 5 and "21" + separator + "5°".
			        float temptmp = temp;
			        temptmp = (float)(Math.Round(temptmp * 2));//auf 5 runden
			        temptmp = temptmp / 2;
			        var wholeDegrees = string.Format("{0}", (int)temptmp);
			        double tenths = ((temptmp - (Math.Floor(temptmp))) * 10);
			        string temperature = wholeDegrees + Dep.Get<Local>("local").GetTxt("general_decimalseparator") + tenths + "°";
			        var messagetext = "api_desiredTemperatureOfRoom";

			        // Any active scene in the cache switches the text to the scene variant.
			        foreach (var entry in MyIbox.SceneStatusCache)
			        {
			            var scene = entry.Value;
			            if (scene.Active)
			            {
			                messagetext = "api_desiredSceneTemperatureOfRoom";
			                break;
			            }
			        }

			        // The notification is skipped when either limit truncates to 32768, but the
			        // room group update and the success callback still follow.
			        if ((int)MinTemperature != 32768 && (int)MaxTemperature != 32768)
			        {
			            // The degree sign is stripped before the value goes into the localized
			            // text.
			            MyIbox.TriggerNotification(Dep.Get<Local>("local").GetTxt(messagetext, Name, temperature.Replace("°", "")), GenericIbox.NotificationStyles.None, 4000);
			        }

			        MyIbox.TriggerRoomGroupsUpdate(true);
			        callback(true, "");
			        timer.Dispose();
			        Interlocked.CompareExchange(ref TempTimer, null, timer);
			    }
			    catch(Exception)
			    {

			    }

			}, null, 2000, Timeout.Infinite);
		}

		public void TriggerActualRoomTemperatureUpdate()
		{
			if (OnActualRoomTemperatureUpdate != null)
				OnActualRoomTemperatureUpdate(this.ActualTemperature);
		}

		/// <summary>
		/// Sets the value and then raises OnActualRoomTemperatureUpdate with it.
		/// </summary>
		public void _SetActualTemperature(float v)
		{
			this.ActualTemperature = v;
			this.TriggerActualRoomTemperatureUpdate();
		}

		public enum RoomStatus
		{
			New, Ok, Problem
		}

	}
}
