/*
 * Simulates the heating controller's REST API in memory. Get, Post and PostUpload all pass the
 * path to DoRequest. DoRequest matches the path against fixed strings and fills a DemoRestResponse
 * with a JSON reply built from seeded rooms, users, devices, switching times and scene settings.
 * The full constructor seeds this state in a fixed order, because the rooms read the default
 * temperature table and the switching times and scene lists read the rooms. Two thread-pool timers
 * then run alongside the requests: one drifts each room's actual temperature toward its set point
 * and raises OnRoomUpdate, the other counts down scene durations. Handlers and timers share the
 * same lists and objects, and only Destroy takes a lock before it stops the timers and nulls the
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using System.Net;
using Privovia;
using Newtonsoft.Json;
using Privovia.Tools;
using System.Threading;

namespace Ibox
{
	/// <summary>
	/// Ibox api demo transport.
	/// Simulates the ibox api to the app.
	/// Usefull for demo and development reasone.
	/// </summary>
	public class IboxApiDemoTransport: IboxApiTransport
	{
		/// <summary>
		/// Created by PrepareSceneTimer and fires every 1000 ms to count down scene durations.
		/// Destroy disposes it and sets it to null.
		/// </summary>
		protected System.Threading.Timer SceneTimer;
		/// <summary>
		/// Created by PrepareRoomTimer and fires every 200 ms to move actual room temperatures and
		/// raise OnRoomUpdate. Destroy disposes it and sets it to null.
		/// </summary>
		protected System.Threading.Timer RoomTimer;

		/// <summary>
		/// Switching-time lists keyed by room id, seeded for every room in RoomGroups.
		/// SaveSwitchingTimes only replaces the Times of an existing entry, and GetSwitchingTimes
		/// indexes the dictionary directly, so both throw for a room id that has no entry.
		/// </summary>
		protected Dictionary<int, RoomTime> schedules;
		/// <summary>
		/// Room ids per scene name, used by GetSceneRooms, SetSceneRooms and SetScene. Holiday and
		/// Leave start out as one shared list object, so they stay identical until SetSceneRooms
		/// gives one of them a new list.
		/// </summary>
		protected Dictionary<String, List<int>> scenerooms;

		/// <summary>
		/// Base set point per room id. PrepareRooms copies values from it, so it must be filled
		/// first. SetScene starts each room's new set point from it, so a room id missing here
		/// makes SetScene throw KeyNotFoundException.
		/// </summary>
		protected Dictionary<int, float> roomDefaultTemperatures;

		/// <summary>
		/// Valves registered per room. The list starts empty, RegisterRadioSensor adds or reassigns
		/// entries, and SetThermostat removes them.
		/// </summary>
		protected List<Thermostat> thermostat = new List<Thermostat> ();
		/// <summary>
		/// Radio thermometers per room. While this is null, GetThermometer returns null content,
		/// and the SID branch of RegisterRadioSensor needs it to be a list.
		/// </summary>
		protected List<Thermometer> thermometer;

		/// <summary>
		/// Global cooling flag, starting false. It is read by cooling/get and written by
		/// cooling/set when no roomId is given.
		/// </summary>
		protected bool IsGlobalCoolingEnabled;

		/// <summary>
		/// Ordered room groups. The list order is the group order reported by room/list and
		/// roomgroup/setorder. getRoomIds leaves out groups with a negative groupid. Destroy also
		/// locks on this list.
		/// </summary>
		protected List<IboxApi.RoomGroupResponseGroup> RoomGroups;

		/// <summary>
		/// Seeded users. Each user's Rooms array lists the room ids assigned to that user, and
		/// SaveRoom, UpdateUser and GetUsersForRoom all read or rewrite it.
		/// </summary>
		protected List<IboxApi.UserResponse> Users;
		/// <summary>
		/// Devices, each with the UserId of its owner. DeleteUser drops every device of the deleted
		/// user.
		/// </summary>
		protected List<IboxApi.DeviceResponse> Devices;

		/// <summary>
		/// Scene state. SetScene sets each flag, and GetSceneStatusResponse and SetScene's
		/// temperature choice read it. For Boost, Party, Towel, Leave and Holiday, the scene timer
		/// clears the flag once the duration falls below zero. Shower and Standby durations are
		/// never counted down.
		/// </summary>
		public bool IsBoost;
		public float BoostDuration;
		public bool IsShower;
		public float ShowerDuration;
		public bool IsParty;
		public float PartyDuration;
		public bool IsTowel;
		public float TowelDuration;
		public bool IsLeave;
		public float LeaveDuration;
		public bool IsHoliday;
		public float HolidayDuration;
		public bool IsStandby;
		public float StandbyDuration;

		/// <summary>
		/// Raised from the room timer's thread-pool callback on every 200 ms tick, whether or not
		/// any temperature changed. Destroy removes all handlers.
		/// </summary>
		public event Action OnRoomUpdate;

		/// <summary>
		/// Builds the complete demo, with all state and both timers.
		/// </summary>
		public IboxApiDemoTransport (DependencyContainer dep) :
			this(dep, true)
		{
		}


		/// <summary>
		/// Value served by scene/getshowertime. scene/setshowertime overwrites it without checking
		/// it against the reported range of 0 to 60.
		/// </summary>
		protected int ShowerTime = 30;
		/// <summary>
		/// Inserted verbatim between the brackets of availableFeaturesets in the
		/// /initial/system/state reply, so it must stay a comma-separated list of quoted names.
		/// </summary>
		protected String availableFeaturesets = "'shower','cooling','standby'";

		/// <summary>
		/// With doFullInitialization false, nothing is seeded and no timer starts. Every collection
		/// except thermostat then stays null, so callers must prepare whatever they use.
		/// </summary>
		public IboxApiDemoTransport (DependencyContainer dep, Boolean doFullInitialization = true) :
			base (dep)
		{
			// The order matters: PrepareRooms reads roomDefaultTemperatures, and
			// PrepareSwitchingTimes and PrepareScenes iterate RoomGroups. Starting the room timer
			// last means every room exists before the timer can tick.
			if (doFullInitialization) {
				PrepareUsers ();
				PrepareDefaultTemperatures ();
				PrepareRooms ();
				PrepareDevices ();
				PrepareSceneTimer ();
				PrepareSwitchingTimes ();
				PrepareScenes ();
				PrepareRoomTimer ();
			}
		}

		public override void Destroy ()
		{
			// Under a lock on RoomGroups, both timers are disposed and every collection is nulled.
			// Afterwards the room timer callback returns early on the null RoomGroups, and
			// handlers that touch the nulled lists throw NullReferenceException.
			lock (RoomGroups) {
				if (SceneTimer != null) {
					SceneTimer.Dispose ();
					SceneTimer = null;
				}
				if (RoomTimer != null) {
					RoomTimer.Dispose ();
					RoomTimer = null;
				}
				OnRoomUpdate = null;
				RoomGroups = null;
				Users = null;
				Devices = null;
				schedules = null;
				scenerooms = null;
				thermostat = null;
				thermometer = null;
				roomDefaultTemperatures = null;
			}
		}

		public override string GetBaseDomain ()
		{
			return "demo://";
		}

		public override IRestResponse Get (string path, Dictionary<string, string> parameters = null, int? timeout = null)
		{
			// Get, Post and PostUpload all route to DoRequest and ignore the HTTP verb, the
			// timeout and the upload file, so a given path gets the same reply whichever method is
			// called.
			return DoRequest (path, parameters);
		}

		public override IRestResponse Post (string path, Dictionary<string, string> parameters = null, int? timeout = null)
		{
			return DoRequest (path, parameters);
		}

		public override IRestResponse PostUpload (string path, Dictionary<string, string> parameters, string localFilePath, int? timeout = null)
		{
			return DoRequest (path, parameters);
		}

		/// <summary>
		/// Does the request.
		/// </summary>
		/// <returns>The request.</returns>
		/// <param name="path">Path.</param>
		/// <param name="parameters">Parameters.</param>
		protected IRestResponse DoRequest (string path, Dictionary<string, string> parameters = null)
		{
			// Each if compares the exact path string, and the paths are distinct, so at most one
			// branch sets Content. An unknown path still returns status OK with null Content.
			// Handler failures are reported inside the JSON, never through StatusCode. Exceptions
			// from handlers, such as a missing parameter key, propagate to the caller.
			DemoRestResponse resp = new DemoRestResponse ();
			resp.StatusCode = HttpStatusCode.OK;

			if (path == "room/list") {
				resp.Content = GetRoomList (parameters);
			}
			if (path == "room/settemperature") {
				resp.Content = SetRoomDesiredTemperature (parameters);
			}

			if (path == "room/uploadimage") {
				// The upload is acknowledged but nothing is stored. A room's image changes only
				// through the iconId of room/update.
				resp.Content = "{success: true, message: \"\"}";
			}

			if (path == "room/getusers") {
				resp.Content = GetUsersForRoom (parameters);
			}
			if (path == "room/update") {
				resp.Content = SaveRoom (parameters);
			}
			if (path == "room/setgroup") {
				resp.Content = SetRoomGroup (parameters);
			}

			if (path == "scene/status") {
				resp.Content = GetSceneStatus (parameters);
			}
			if (path == "scene/set") {
				resp.Content = SetScene (parameters);
			}
			if (path == "scene/duration") {
				resp.Content = GetSceneDuration (parameters);
			}

			if (path == "scene/getrooms") {
				resp.Content = GetSceneRooms (parameters);
			}
			if (path == "scene/setrooms") {
				resp.Content = SetSceneRooms (parameters);
			}

			if (path == "user/list") {
				resp.Content = GetUserList (parameters);
			}
			if (path == "user/update") {
				resp.Content = UpdateUser (parameters);
			}
			if (path == "user/delete") {
				resp.Content = DeleteUser (parameters);
			}
			if (path == "user/create") {
				resp.Content = CreateUser (parameters);
			}
			if (path == "user/password/change") {
				resp.Content = ChangeUserPassword (parameters);
			}
			if (path == "user/uploadimage") {
				resp.Content = UploadUserImage (parameters);
			}


			if (path == "device/list") {
				resp.Content = GetDeviceList (parameters);
			}
			if (path == "device/delete") {
				resp.Content = DeleteDevice (parameters);
			}
			if (path == "ping") {
				resp.Content = Ping (parameters);
			}
			if (path == "version") {
				resp.Content = GetVersions (parameters);
			}
			if (path == "weather") {
				resp.Content = GetWeather (parameters);
			}

			if (path == "room/sensor/thermometer/radio/get") {
				resp.Content = GetThermometer (parameters);
			}

			if (path == "room/sensor/valve/get") {
				resp.Content = GetThermostat (parameters);
			}

			if (path == "room/sensor/set") {
				resp.Content = RegisterRadioSensor (parameters);
			}
			if (path == "room/sensor/valve/set") {
				resp.Content = SetThermostat (parameters);
			}
			if (path == "roomgroup/setorder") {
				resp.Content = OrderRoomGroup (parameters);
			}
			if (path == "roomgroup/setname") {
				resp.Content = RenameRoomGroup (parameters);
			}
			if (path == "roomgroup/create") {
				resp.Content = CreateRoomGroup (parameters);
			}
			if (path == "roomgroup/remove") {
				resp.Content = DeleteRoomGroup (parameters);
			}
			if (path == "room/switchingtimes/set2") {
				resp.Content = SaveSwitchingTimes (parameters);
			}
			if (path == "room/switchingtimes/get2") {
				resp.Content = GetSwitchingTimes (parameters);
			}

			// Unlike the other paths, this one has a leading slash and must be requested exactly
			// that way. The feature sets come from availableFeaturesets.
			if (path == "/initial/system/state") {
				resp.Content = "{success: true, message: \"\", isConfigured: true, isInAdhoc: false, warmwater: 68.0, featuregroups:{availableFeaturesets:[" + availableFeaturesets + "],requiredFeaturesets:[]}}";
			}

			if (path == "scene/getshowertime") {
				// Reports ShowerTime with a range of 0 to 60 in steps of 10. The hand-built string
				// leaves its keys unquoted.
				resp.Content = "{success: true, message: \"\",  loginRejected: false,  value: " + ShowerTime.ToString () + ",  min: 0,  max: 60,  step: 10}";
			}
			if (path == "scene/setshowertime") {
				// The value key is required and must parse as an integer. Otherwise Int32.Parse
				// throws, and the exception leaves DoRequest.
				ShowerTime = Int32.Parse (parameters ["value"]);
				resp.Content = "{success: true, message: \"\",  loginRejected: false}";
			}

			if (path == "cooling/set") {
				resp.Content = SetCooling (parameters);
			}
			if (path == "cooling/get") {
				resp.Content = GetCooling (parameters);
			}
			if (path == "liveview/check") {
				var content = new IboxApi.LiveviewCheckResponse ();
				content.Success = true;
				// Only the rooms view is offered as live.
				content.Views = new List<string> { "rooms" };
				resp.Content = JsonConvert.SerializeObject (content);
			}
			if (path == "portal/access/invite") {
				var content = new IboxApi.BasicResponse ();
				content.Success = false;
				// Invitations always fail in the demo, with a localized text from the local
				// provider.
				content.Message = Dep.Get<Local> ("local").GetTxt ("portal_access_invite_demo_error_message");
				resp.Content = JsonConvert.SerializeObject (content);
			}
			if (path == "portal/access/qrcode") {
				var content = new IboxApi.PortalAccessQRCodeResponse ();
				content.Success = true;
				// A fixed data URI, returned unchanged on every call.
				content.Data = "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAiYAAAImAQMAAABdANMFAAAABlBMVEX///8AAABVwtN+AAADzElEQVR4nO3c7Y2zMAzAcZ8YgBEYhdFgNEZhhA5wOj8Q7NjhKp3U5qRHur+/UCD59ZOVF6cVIQji/Ri1xud1v4pMX8enpTx8yPIp8/npeD5by+0jep3PUVBQuiir5eXRejKtXNdBd/uWTS716P0obf3q/VFQULoow9mw5K5Ya/36lutHDOfzci2at0NBQfkFZfJeH/X6sF4lmpxGQUF5no0fNSvTjPWYqX5d+TjbDPaHnEZBQXlRuVqUnLaxb7ecdsVzeLOmP8x3UVBQXlNqlF4lx3fLbb/f7H6O+wgUFJQ+Shv2tuT08XYyPY280uT280BBQXlF8ZyO+av6KlSv3PbV5zUvLuqccx0FBeVaN9oMtcRaahI+Q/VeJebbLulc2qOgoPRSyhhYcno3tVzV143Nro1/W7uOREFB6aIMdSTdfcTMuzSa6vb5vo68KCgovRSp60W1EXT3XG9GXqkjrpiibYUDBQXlHSUqGOnpZOjue6l65bjPd7c4HaAoKChpbFxiZupj5OS9vmefxMwVBQWliyK19TrUPVWJWsSYx8JNqjI2e6ooKChdlNhD9RxWz+1orTay+kgrzQwWBQWli1JijMpGKN5qjgpHPG9nzSgoKO8qvosT1f81rT5N3YrhI+xQ91jzrBkF5Q8rJSZNtYmqDTUr05g41lM0dQaLgoLSUYn1okaOpxqERbvajDETBQWlgxLrRJFbpcN738+0fdbK4hYzVRQUlHcVqb2SNln//bxZPJeHttJxG2FRUP60sjR1e7Hd0ahBqOazoWPNzqUZK1FQUN5XzvDTaHZaZrIc3+VSS6xST9OIfYuPmSgoKF2UJX6LK/nsZ5vr3sv3VH2E9dxHQUF5V0kVDf8XGbne6u1/KyRO0cz5nw0FBQWlk1JXkYONsOnXTL7LY72acXlp94JQUFBE8mm03bM0dknVdkHT+rKtTaCgoPRQpnsuRy9tahP+bzPaPkdBQemirFGX3203Z5cazUxVNee0VzxQUFB6KdKOnEuMuDW35dbLde+PgoLSS5E6z/U91ke9iv+KyVWP+B0+CsofV5qY7O2kVVGbkY632kTJ1vl8vaKgoHRRfM80eovX6eMfC1O7Rz09s2iMlSgoKD2U1T4tMSNVy11tKhs+M/WcTmfaUFBQuijRerLrfb2oNsLW9WUECgrK7yiWu7vl+nS+WeX5fDfrKCgoWfGsu6LU8a1ev2j0OuO6vwIFBaWL4k9T/d5z2k7VpHXi9a2e20/nuygoKC8qNeJkdgnPdfEKh2v+m8L2LA4KCsqbCkEQ/0f8A2JoxBzllbSuAAAAAElFTkSuQmCC";
				resp.Content = JsonConvert.SerializeObject (content);
			}
			if (path == "warmwater/gettemperature") {
				var content = new IboxApi.GetWarmwaterTemperaturResponse ();
				content.Success = true;
				content.Temperature = 68.0f;
				resp.Content = JsonConvert.SerializeObject (content);
			}
			if (path == "user/datetime") {
				// Reports the device's local time, taken from DateTime.Now, with the NTP setting
				// fixed at default.
				var content = new IboxApi.GetUserDateTimeResponse ();
				content.Success = true;
				content.Ntp = "default";
				content.Date = new IboxApi.UserDateResponse ();
				content.Date.Year = DateTime.Now.Year;
				content.Date.Month = DateTime.Now.Month;
				content.Date.Day = DateTime.Now.Day;
				content.Date.Hours = DateTime.Now.Hour;
				content.Date.Minutes = DateTime.Now.Minute;
				content.Date.Seconds = DateTime.Now.Second;
				resp.Content = JsonConvert.SerializeObject (content);
			}
			if (path == "systeminformation") {
				// Gives the same local time as user/datetime, plus the same fixed hot water
				// temperature as warmwater/gettemperature and /initial/system/state.
				var content = new IboxApi.GetSystemInformationResponse ();
				content.Success = true;
				content.Date = new IboxApi.UserDateResponse ();
				content.Date.Year = DateTime.Now.Year;
				content.Date.Month = DateTime.Now.Month;
				content.Date.Day = DateTime.Now.Day;
				content.Date.Hours = DateTime.Now.Hour;
				content.Date.Minutes = DateTime.Now.Minute;
				content.Date.Seconds = DateTime.Now.Second;
				content.WarmwaterTemperature = 68.0f;
				resp.Content = JsonConvert.SerializeObject (content);
			}
			return resp;
		}

		/// <summary>
		/// Prepares the default temperatures.
		/// </summary>
		protected virtual void PrepareDefaultTemperatures ()
		{
			// Keys are 1 to 12 plus 23. Key 4 has no matching room in PrepareRooms, and room 23
			// uses fixed values there instead of reading this table.
			this.roomDefaultTemperatures = new Dictionary<int, float> ();
			this.roomDefaultTemperatures.Add (23, 22.5f);
			this.roomDefaultTemperatures.Add (1, 19.5f);
			this.roomDefaultTemperatures.Add (2, 22.5f);
			this.roomDefaultTemperatures.Add (3, 19.5f);
			this.roomDefaultTemperatures.Add (4, 19.5f);
			this.roomDefaultTemperatures.Add (5, 16f);
			this.roomDefaultTemperatures.Add (6, 20f);
			this.roomDefaultTemperatures.Add (7, 20f);
			this.roomDefaultTemperatures.Add (8, 20f);
			this.roomDefaultTemperatures.Add (9, 25f);
			this.roomDefaultTemperatures.Add (10, 19.5f);
			this.roomDefaultTemperatures.Add (11, 19.5f);
			this.roomDefaultTemperatures.Add (12, 19.5f);

		}

		/// <summary>
		/// Prepares the rooms.
		/// </summary>
		protected virtual void PrepareRooms ()
		{
			var local = Dep.Get<Local> ("local");
			// Four groups: ids 0, 1 and 2 hold the regular rooms, and id -1 holds the hot water
			// room 23. Most rooms start with their actual temperature below the set point, so the
			// room timer visibly moves them after start.
			this.RoomGroups = new List<IboxApi.RoomGroupResponseGroup> {
				new IboxApi.RoomGroupResponseGroup {
					groupid = 0,
					Name = local.GetTxt("demogroups_basement"),
					Rooms = new IboxApi.RoomGroupResponseRoom[] {
						new IboxApi.RoomGroupResponseRoom {
							// Within each Rooms array, the order is the order room/list reports,
							// and room/setgroup changes it by position.
							Id = 2,
							OriginalName = local.GetTxt("demoroom_hobby"),
							Name = local.GetTxt("demoroom_hobby"),
							Status = "ok",
							Imagepath = "demo://rooms/room-hobby.jpg",
							DesiredTemperature = roomDefaultTemperatures [2],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Hidden
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 3,
							OriginalName = local.GetTxt("demoroom_party"),
							Name = local.GetTxt("demoroom_party"),
							Status = "ok",
							Imagepath = "demo://rooms/room-party.jpg",
							DesiredTemperature = roomDefaultTemperatures [3],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Open
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 1,
							OriginalName = local.GetTxt("demoroom_office"),
							Name = local.GetTxt("demoroom_office"),
							Status = "ok",
							Imagepath = "demo://rooms/room-buero.jpg",
							DesiredTemperature = roomDefaultTemperatures [1],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},

					}
				},
				new IboxApi.RoomGroupResponseGroup {
					groupid = 1,
					Name = local.GetTxt("demoroomgroups_groundfloor"),
					Rooms = new IboxApi.RoomGroupResponseRoom[] {
						new IboxApi.RoomGroupResponseRoom {
							// This room starts with its actual temperature equal to its set point
							// of 16, so the room timer leaves it unchanged until a new set point
							// arrives.
							Id = 5,
							OriginalName = local.GetTxt("demorooms_kitchen"),
							Name = local.GetTxt("demorooms_kitchen"),
							Status = "ok",
							Imagepath = "demo://rooms/room-kueche.jpg",
							DesiredTemperature = roomDefaultTemperatures [5],
							ActualTemperature = 16f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 6,
							OriginalName = local.GetTxt("demorooms_living"),
							Name = local.GetTxt("demorooms_living"),
							Status = "ok",
							Imagepath = "demo://rooms/room-wohnen.jpg",
							DesiredTemperature = roomDefaultTemperatures [6],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 7,
							OriginalName = local.GetTxt("demoroom_eat"),
							Name = local.GetTxt("demoroom_eat"),
							Status = "ok",
							Imagepath = "demo://rooms/room-essen.jpg",
							DesiredTemperature = roomDefaultTemperatures [7],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 8,
							OriginalName = local.GetTxt("demorooms_guesttoilet"),
							Name = local.GetTxt("demorooms_guesttoilet"),
							Status = "ok",
							Imagepath = "demo://rooms/room-gaeste-wc.jpg",
							DesiredTemperature = roomDefaultTemperatures [8],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						}

					}
				},
				new IboxApi.RoomGroupResponseGroup {
					groupid = 2,
					Name = local.GetTxt("demoroomgroups_1floor"),
					Rooms = new IboxApi.RoomGroupResponseRoom[] {
						new IboxApi.RoomGroupResponseRoom {
							// Room 9 starts 7 degrees below its set point of 25. At 0.1 per 200 ms
							// tick, the room timer needs about 70 ticks, roughly 14 seconds, to
							// reach it.
							Id = 9,
							OriginalName = local.GetTxt("demorooms_sleep"),
							Name = local.GetTxt("demorooms_sleep"),
							Status = "ok",
							Imagepath = "demo://rooms/room-schlafen.jpg",
							DesiredTemperature = roomDefaultTemperatures [9],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 10,
							OriginalName = local.GetTxt("demorooms_bath"),
							Name = local.GetTxt("demorooms_bath"),
							Status = "ok",
							Imagepath = "demo://rooms/room-bad.jpg",
							DesiredTemperature = roomDefaultTemperatures [10],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 11,
							OriginalName = local.GetTxt("demorooms_child2"),
							Name = local.GetTxt("demorooms_child2"),
							Status = "ok",
							Imagepath = "demo://rooms/room-raeuber.jpg",
							DesiredTemperature = roomDefaultTemperatures [11],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
						new IboxApi.RoomGroupResponseRoom {
							Id = 12,
							OriginalName = local.GetTxt("demorooms_child1"),
							Name = local.GetTxt("demorooms_child1"),
							Status = "ok",
							Imagepath = "demo://rooms/room-prinzessin.jpg",
							DesiredTemperature = roomDefaultTemperatures [12],
							ActualTemperature = 18f,
							MinTemperature = 10,
							MaxTemperature = 28,
							ScheduleTempMax = 28f,
							ScheduleTempMin = 16f,
							DesiredTempDay = 21f,
							DesiredTempDay2 = 18,
							DesiredTempNight = 16f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
					}
				},
				new IboxApi.RoomGroupResponseGroup {
					groupid = -1,
					Name = local.GetTxt("demogroups_subsystems"),
					Rooms = new IboxApi.RoomGroupResponseRoom[] {
						new IboxApi.RoomGroupResponseRoom {
							// This room has no DesiredTempDay2, so PrepareSwitchingTimes clears
							// the Type of each of its switching times. Its range of 50 to 80
							// differs from the 10 to 28 of the other rooms.
							Id = 23,
							OriginalName = local.GetTxt("demoroom_warmwater"),
							Name = local.GetTxt("demoroom_warmwater"),
							Status = "ok",
							Imagepath = "demo://rooms/room-warmwasser.jpg",
							DesiredTemperature = 65f,
							ActualTemperature = 65f,
							MinTemperature = 50f,
							MaxTemperature = 80f,
							ScheduleTempMax = 80f,
							ScheduleTempMin = 50f,
							DesiredTempDay = 65f,
							DesiredTempNight = 55f,
							IsComfortMode = true,
							Roomstatus = 1,
							WindowPosition = IboxApi.RoomWindowPosition.Closed
						},
					}
				}
			};
		}



		/// <summary>
		/// After a 200 ms delay, and then every 200 ms, each room's actual temperature moves toward
		/// its set point by at most 0.1. For example, a set point of 22.5 and an actual 18 differ
		/// by 4.5, which is clamped to 0.1, so the room reaches 22.5 after about 45 ticks, roughly
		/// 9 seconds. A difference under 0.1 is applied whole.
		/// </summary>
		protected virtual void PrepareRoomTimer ()
		{
			RoomTimer = new System.Threading.Timer ((object state) => {
				if (RoomGroups == null) {
					return;
				}
				// The callback runs on a thread-pool thread while requests may reorder or resize
				// RoomGroups. A change during the foreach throws InvalidOperationException, which
				// the empty catch absorbs, and that tick's event is skipped as well.
				try {
					foreach (var group in RoomGroups) {
						if (group.Rooms != null) {
							foreach (var room in group.Rooms) {
								float diff = room.DesiredTemperature - room.ActualTemperature;
								if (diff > 0.1f) {
									diff = 0.1f;
								}
								if (diff < -0.1f) {
									diff = -0.1f;
								}
								room.ActualTemperature += diff;
							}
						}
					}
				TriggerOnRoomUpdate();
				}catch(Exception) {

				}
			}, null, 200, 200);
		}




		protected void TriggerOnRoomUpdate ()
		{
			// Raises nothing when no handler is attached, including after Destroy has cleared the
			// event.
			if (OnRoomUpdate != null) {
				OnRoomUpdate ();
			}
		}

		/// <summary>
		/// Prepares the switching times.
		/// </summary>
		protected virtual void PrepareSwitchingTimes ()
		{
			// Every room gets the same schedule: five repeats of three entries, then two repeats
			// of three, 21 entries in all. The entries with empty start and end strings keep each
			// repeat at three slots.
			schedules = new Dictionary<int, RoomTime> ();
			foreach (var group in RoomGroups) {
				foreach (var room in group.Rooms) {

					var scheduleTime = new RoomTime { Times = new List<ScheduleTime> () };

					for (int id = 0; id < 5; id++) {
						scheduleTime.Times.Add (new ScheduleTime { Start = "06:00", End = "08:00", Type = "H" });
						scheduleTime.Times.Add (new ScheduleTime { Start = "11:00", End = "13:00", Type = "L" });
						scheduleTime.Times.Add (new ScheduleTime { Start = "16:00", End = "22:00", Type = "L" });
					}

					for (int id = 0; id < 2; id++) {
						scheduleTime.Times.Add (new ScheduleTime { Start = "07:00", End = "23:00", Type = "H" });
						scheduleTime.Times.Add (new ScheduleTime { Start = "", End = "", Type = "H" });
						scheduleTime.Times.Add (new ScheduleTime { Start = "", End = "", Type = "H" });
					}
					// Only room 23 lacks DesiredTempDay2 in the seeded data, so only its entries
					// get a null Type.
					if(!room.DesiredTempDay2.HasValue) {
						foreach(ScheduleTime time in scheduleTime.Times) {
							time.Type = null;
						}
					}
					// A duplicate room id makes Dictionary.Add throw. The message is written to
					// the console and the first schedule is kept.
					try {
						schedules.Add (room.Id, scheduleTime);
					}catch(Exception exp) {
						Console.WriteLine (exp.Message );
					}
				}
			}

		}


		/// <summary>
		/// Prepares the scenes.
		/// </summary>
		protected virtual void PrepareScenes ()
		{
			scenerooms = new Dictionary<String, List<int>> ();
			// With the seeded data, standardRooms is 2, 3, 1, 5, 6, 7, 8, 9, 10, 11, 12, in group
			// order. Standby lists room 4, which has a default temperature but no room object.
			List<int> standardRooms = getRoomIds ();
			scenerooms.Add ("Boost", new List<int> {
				5,6,7,8
			});
			scenerooms.Add ("Towel", new List<int> {
				10
			});
			scenerooms.Add ("Holiday", standardRooms);
			scenerooms.Add ("Leave", standardRooms);
			scenerooms.Add ("Shower", new List<int> {
				10
			});
			scenerooms.Add ("Party", new List<int> {
				5,6,7,8
			});
			scenerooms.Add ("Standby", new List<int> {
				1,2,3,4,5,6,7,8
			});
		}

		/// <summary>
		/// Requires RoomGroups to be filled. Skipping negative groupids keeps the hot water room 23
		/// out of the Holiday and Leave lists.
		/// </summary>
		protected List<int> getRoomIds ()
		{
			List<int> ids = new List<int> ();

			foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {

				if (group.groupid < 0) {
					continue;
				}

				foreach (IboxApi.RoomGroupResponseRoom room in group.Rooms) {
					ids.Add (room.Id);
				}
			}
			return ids;
		}

		/// <summary>
		/// Gets the name of the room by id.
		/// </summary>
		/// <returns>The room by identifier.</returns>
		/// <param name="id">Identifier.</param>
		public IboxApi.RoomGroupResponseRoom GetRoomById (int id)
		{

			// Scans all groups linearly and returns the first room with the id. It returns null
			// when no room matches or after Destroy has run.
			if (RoomGroups == null) {
				return null;
			}
			foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {
				foreach (IboxApi.RoomGroupResponseRoom room in group.Rooms) {
					if (room.Id == id) {
						return room;
					}
				}
			}
			return null;
		}

		protected virtual string SetCooling (Dictionary<String, String> parameters)
		{
			// Any isEnabled other than "false" or "0" counts as enabled. With a roomId this sets only
			// that room. Without one it sets the global flag.
			bool value = parameters ["isEnabled"] != "false" && parameters ["isEnabled"] != "0";
			if (parameters.ContainsKey ("roomId")) {
				int roomid = int.Parse (parameters ["roomId"]);
				foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {
					foreach (IboxApi.RoomGroupResponseRoom room in group.Rooms) {
						if (room.Id == roomid) {
							room.Cooling = value;
							break;
						}
					}
				}
			} else {
				IsGlobalCoolingEnabled = value;
			}
			return "{success: true, message: \"\"}";
		}

		protected virtual string GetCooling (Dictionary<String, String> parameters)
		{
			// The reply is built by hand. bool.ToString gives True or False, so ToLower turns them
			// into JSON literals. Each room appears keyed by its id as a string, and its Cooling
			// flag is independent of the global one.
			var result = "{success:true, global:" + IsGlobalCoolingEnabled.ToString ().ToLower () + ", rooms:{";
			foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {
				foreach (IboxApi.RoomGroupResponseRoom room in group.Rooms) {
					result += "\"" + room.Id.ToString () + "\":" + room.Cooling.ToString ().ToLower () + ",";
				}
			}
			result += "}}";
			return result;
		}

		protected string GetThermometer (Dictionary<string, string> parameters)
		{
			// roomid is parsed on every comparison, so it must be present and numeric. The first
			// thermometer in the room is returned by name, and a room with none gets the fixed
			// name AUS.
			if (thermometer == null) {
				return null;
			}

			foreach (Thermometer item in thermometer) {
				if (item.roomid == int.Parse (parameters ["roomid"])) {
					return ("{success: true, message: \"\", radiothermometer: '" + item.name + "'}");
				}
			}
			return ("{success: true, message: \"\", radiothermometer: 'AUS'}");
		}



		protected string GetThermostat (Dictionary<string, string> parameters)
		{
			// Lists every valve registered for the room as a name and code pair. An unknown room
			// gives an empty valves array rather than a failure.
			var resp = new IboxApi.QueryThermostatSensorResponse ();
			resp.Success = true;
			resp.Message = "";
			var thermostatSensors = new List<IboxApi.ThermostatSensorResponse> ();
			foreach (Thermostat item in thermostat) {
				if (item.roomid == int.Parse (parameters ["roomid"])) {
					IboxApi.ThermostatSensorResponse s = new IboxApi.ThermostatSensorResponse ();
					s.Name = item.name;
					s.Value = item.value;
					thermostatSensors.Add (s);
				}
			}
			resp.valves = thermostatSensors.ToArray ();
			return JsonConvert.SerializeObject (resp);
		}

		protected string RegisterRadioSensor (Dictionary<string, string> parameters)
		{
			var resp = new IboxApi.RegisterRadioSensorResponse ();
			int tmproomid = int.Parse (parameters ["roomid"]);
			string tmpqrcode = parameters ["qrcode"];
			// SID is tested before AID, so a qrcode containing both registers a thermometer. In
			// either branch, characters 4 to 18 become the sensor code, so the qrcode must be at
			// least 19 characters long or Substring throws ArgumentOutOfRangeException.
			if (tmpqrcode.Contains ("SID")) {
				resp.Code = tmpqrcode.Substring (4, 15);
				resp.Type = 0;
				bool result = false;
				// Every thermometer already in the room is renamed to the new code. A new
				// thermometer is added only when the room had none.
				foreach (Thermometer item in thermometer) {
					if (item.roomid == tmproomid) {
						item.name = resp.Code;
						result = true;
					}
				}

				if (!result) {
					Thermometer tmpThermometer = new Thermometer ();
					tmpThermometer.roomid = tmproomid;
					tmpThermometer.name = resp.Code;
					thermometer.Add (tmpThermometer);
				}

			} else if (tmpqrcode.Contains ("AID")) {
				resp.Code = tmpqrcode.Substring (4, 15);
				resp.Type = 1;
				bool result = false;
				// Valves are matched by code, not by room, so scanning the same code again moves
				// that valve to this room. Otherwise a new valve is named VALVE-100 to VALVE-998,
				// because Random.Next excludes its upper bound.
				foreach (Thermostat item in thermostat) {
					if (item.value == resp.Code) {
						item.roomid = tmproomid;
						result = true;
					}
				}
				if (!result) {
					Thermostat tmpThermostat = new Thermostat ();
					tmpThermostat.roomid = tmproomid;
					tmpThermostat.name = "VALVE-" + new Random ().Next (100, 999).ToString ();
					tmpThermostat.value = resp.Code;
					thermostat.Add (tmpThermostat);
				}

			}
			// A qrcode with neither marker registers nothing, yet the reply still reports success
			// and lists the room's current valves, as in every other case.
			resp.Success = true;
			resp.Message = "";
			var thermostatSensors = new List<IboxApi.ThermostatSensorResponse> ();

			foreach (Thermostat item in thermostat) {
				if (item.roomid == tmproomid) {
					IboxApi.ThermostatSensorResponse s = new IboxApi.ThermostatSensorResponse ();
					s.Name = item.name;
					s.Value = item.value;
					thermostatSensors.Add (s);
				}
			}
			resp.valves = thermostatSensors.ToArray ();
			return JsonConvert.SerializeObject (resp);
		}

		protected string SetThermostat (Dictionary<string, string> parameters)
		{
			// Only valvecode AUS removes a valve; any other value changes nothing but still
			// reports success. When several valves match both room and name, the loop keeps the
			// last index, and only that valve is removed.
			if (parameters ["valvecode"] == "AUS") {
				int result = -1;
				for (int i = 0; i < thermostat.Count; i++) {
					if ((thermostat [i].roomid == int.Parse (parameters ["roomid"])) && (thermostat [i].name == parameters ["valvename"])) {
						result = i;
					}
				}

				if (result >= 0) {
					thermostat.RemoveAt (result);
				}

			}
			return "{success: true, message: \"\"}";
		}

		protected string SetRoomGroup (Dictionary<string , string> parameters)
		{
			// The room is cut from its current group and then inserted at roomgroupindex in the
			// target group. Reassigning group.Rooms inside the loop does not disturb it, because
			// foreach walks the old array until break. For example, moving room 8 to index 0 of
			// group 1 turns 5, 6, 7, 8 into 8, 5, 6, 7, since the index counts the list after
			// removal.
			int roomid = Convert.ToInt32 (parameters ["roomId"]);
			int groupid = Convert.ToInt32 (parameters ["groupid"]);
			int index = Convert.ToInt32 (parameters ["roomgroupindex"]);
			IboxApi.RoomGroupResponseRoom movedRoom = null;
			foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {
				foreach (IboxApi.RoomGroupResponseRoom room in group.Rooms) {
					if (room.Id == roomid) {
						group.Rooms = group.Rooms.Where (val => {
							return val.Id != roomid;
						}).ToArray ();

						movedRoom = room;
						break;
					}
				}
			}

			IboxApi.RoomGroupResponseGroup g = null;
			foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {
				if (group.groupid == groupid) {
					g = group;
				}
			}
			// An unknown groupid leaves g null and throws. An index outside 0 to the target's room
			// count makes List.Insert throw ArgumentOutOfRangeException.
			List<IboxApi.RoomGroupResponseRoom> roomsList = new List<IboxApi.RoomGroupResponseRoom> (g.Rooms);
			roomsList.Insert (index, movedRoom);
			g.Rooms = roomsList.ToArray ();

			var response = new IboxApi.BasicResponse {
				Success = true,
				Message = ""
			};
			return JsonConvert.SerializeObject (response);

		}

		protected string GetSceneRooms (Dictionary<string, string> parameters)
		{

			IboxApi.GetSceneRoomsResponse response = new IboxApi.GetSceneRoomsResponse {
				Success = true,
				Message = ""
			};
			// An unknown sceneId throws KeyNotFoundException. The reply carries an array copy of
			// the stored list.
			response.Rooms = scenerooms [parameters ["sceneId"]].ToArray ();
			return JsonConvert.SerializeObject (response);
		}

		protected string SetSceneRooms (Dictionary<string, string> parameters)
		{
			IboxApi.SetSceneRoomsResponse response = new IboxApi.SetSceneRoomsResponse ();
			response.Success = true;
			response.Message = "";
			String scene = parameters ["sceneId"];
			String rooms = parameters ["rooms"];
			// Splitting on commas and both brackets turns [10,5] into an empty string, 10, 5 and
			// another empty string. Empty parts are skipped, and Convert.ToInt32 accepts
			// surrounding spaces but throws on other text. The scene's list is replaced, never
			// merged, and an unknown sceneId creates a new entry.
			String[] parts = rooms.Split (new Char[] {
				',',
				'[',
				']'
			});
			scenerooms [scene] = new List<int> ();

			foreach (String s in parts) {
				if (s.Length > 0) {
					scenerooms [scene].Add (Convert.ToInt32 (s));
				}
			}
			Console.WriteLine (rooms);
			return JsonConvert.SerializeObject (response);
		}

		protected string GetRoomList (Dictionary<string , string> parameters)
		{

			// Serializes the live group and room objects, so set points, moves and the timer's
			// changing actual temperatures all show on the next call.
			IboxApi.RoomGroupResponse response = new IboxApi.RoomGroupResponse {
				Success = true,
				Message = "",
				Groups = RoomGroups.ToArray ()
			};
			return JsonConvert.SerializeObject (response);
		}

		protected string OrderRoomGroup (Dictionary<String, String> parameters)
		{

			// For example, with the seeded order 0, 1, 2, -1, groupid 2 and groupindex 0 remove
			// the group at position 2 and insert it first, giving 2, 0, 1, -1, which the reply
			// reports. groupindex counts positions after removal, so it may range from 0 to the
			// group count minus one.
			int groupid = Convert.ToInt32 (parameters ["groupid"]);
			int index = Convert.ToInt32 (parameters ["groupindex"]);
			int index2 = 0;
			for (int i = 0; i < RoomGroups.Count; i++) {
				if (RoomGroups [i].groupid == groupid) {
					index2 = i;
					break;
				}
			}

			// The group with groupid moves to index. If groupid is not found, index2 stays 0
			// and the first group is moved.
			IboxApi.RoomGroupResponseGroup tmpGroup = RoomGroups [index2];
			RoomGroups.RemoveAt (index2);
			RoomGroups.Insert (index, tmpGroup);

			List<int> newGroupOrder = new List<int> ();
			foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {
				newGroupOrder.Add (group.groupid);
			}

			var response = new IboxApi.OrderRoomGroupResponse ();
			response.Success = true;
			response.Message = "";
			response.groups = newGroupOrder.ToArray ();

			return JsonConvert.SerializeObject (response);
		}

		protected string RenameRoomGroup (Dictionary<string, string> parameters)
		{
			int groupid = Convert.ToInt32 (parameters ["groupid"]);
			// For an unknown groupid, Find returns null and the name assignment throws
			// NullReferenceException.
			IboxApi.RoomGroupResponseGroup group = RoomGroups.Find (val => {
				return val.groupid == groupid;
			});
			group.Name = parameters ["name"];

			var response = new IboxApi.RenameGroupResponse ();
			response.Message = "";
			response.Success = true;
			return JsonConvert.SerializeObject (response);
		}

		protected string DeleteRoomGroup (Dictionary<string, string> parameters)
		{

			// When exactly two groups exist, the deletion is refused with a localized message
			// before groupid is read.
			if (RoomGroups.Count == 2) {
				return JsonConvert.SerializeObject (new IboxApi.DeleteRoomGroupResponse {
					Success = false,
					Message = Dep.Get<Local> ("local").GetTxt ("demo_last_roomgroup")
				});
			}

			int groupid = Convert.ToInt32 (parameters ["groupid"]);
			// An unknown groupid leaves group null and throws. The deleted group's rooms are
			// placed before the neighbour's own. For example, deleting position 2, with rooms 9 to
			// 12, into position 1, with rooms 5 to 8, gives 9, 10, 11, 12, 5, 6, 7, 8.
			IboxApi.RoomGroupResponseGroup group = RoomGroups.Find (val => {
				return val.groupid == groupid;
			});
			if (group.Rooms != null && group.Rooms.Length >= 0) {
				//rooms will be moved to the previous group, or to the next one for the first group
				int index;
				if (RoomGroups.IndexOf (group) == 0) {
					index = RoomGroups.IndexOf (group) + 1;
				} else {
					index = RoomGroups.IndexOf (group) - 1;
				}

				IboxApi.RoomGroupResponseGroup targetGroup = RoomGroups [index];
				List<IboxApi.RoomGroupResponseRoom> mergedRooms = new List<IboxApi.RoomGroupResponseRoom> (group.Rooms);
				if (targetGroup.Rooms != null) {
					foreach (IboxApi.RoomGroupResponseRoom room in targetGroup.Rooms) {
						mergedRooms.Add (room);
					}
				}
				targetGroup.Rooms = mergedRooms.ToArray ();
			}
			RoomGroups.Remove (group);

			var response = new IboxApi.DeleteRoomGroupResponse ();
			response.Success = true;
			response.Message = "";
			return JsonConvert.SerializeObject (response);
		}

		protected string SetRoomDesiredTemperature (Dictionary<string, string> parameters)
		{
			var response = new IboxApi.SetTemperatureResponse {
				Success = false,
				Message = "",
				IsMinimal = false,
				RoomStatus = 1
			};

			// roomId and change_mod must both be present and numeric, or Convert throws.
			IboxApi.RoomGroupResponseRoom room = GetRoomById (Convert.ToInt32 (parameters ["roomId"]));
			if (room != null) {
				// change_mod selects the field: 0 is the current set point, 1 is night, 2 is day
				// and 3 is day 2. Other values change nothing, but the reply still reports success
				// as long as the room exists.
				if (Convert.ToInt32 (parameters ["change_mod"]) == 0) {
					room.DesiredTemperature = (float)Convert.ToDouble (parameters ["desiredTemp"]);
				}
				if (Convert.ToInt32 (parameters ["change_mod"]) == 1) {
					room.DesiredTempNight = (float)Convert.ToDouble (parameters ["desiredTemp"]);
				}
				if (Convert.ToInt32 (parameters ["change_mod"]) == 2) {
					room.DesiredTempDay = (float)Convert.ToDouble (parameters ["desiredTemp"]);
				}
				if (Convert.ToInt32 (parameters ["change_mod"]) == 3) {
					room.DesiredTempDay2 = (float)Convert.ToDouble (parameters ["desiredTemp"]);
				}
				response.Success = true;
			}
			return JsonConvert.SerializeObject (response);
		}

		protected virtual string SaveRoom (Dictionary<string , string> parameters)
		{
			int roomId = Convert.ToInt32 (parameters ["roomId"]);
			// When users is given, room membership is synced both ways: each listed user gains
			// roomId if missing, and every other user loses it. Without the key, memberships stay
			// as they are. The parsing matches SetSceneRooms.
			if (parameters.ContainsKey ("users")) {
				String[] parts = parameters ["users"].Split (new Char[] {
					',',
					'[',
					']'
				});
				List<int> userIds = new List<int> ();
				foreach (String part in parts) {
					if (part.Length > 0) {
						userIds.Add (Convert.ToInt32 (part));
					}
				}


				foreach (IboxApi.UserResponse user in this.Users) {
					if (userIds.Contains (user.Id)) {
						if (!user.Rooms.Contains (roomId)) {
							var list = new List<int> (user.Rooms);
							list.Add (roomId);
							user.Rooms = list.ToArray ();
						}
					} else {
						if (user.Rooms.Contains (roomId)) {
							user.Rooms = user.Rooms.Where (val => {
								return val != roomId;
							}).ToArray ();
						}
					}
				}
			}
			// name and iconId are required keys. The icon id is stored, as given, as the room's
			// image path.
			foreach (IboxApi.RoomGroupResponseGroup group in RoomGroups) {

				foreach (IboxApi.RoomGroupResponseRoom room in group.Rooms) {

					if (room.Id == roomId) {

						room.Name = parameters ["name"];
						room.Imagepath = parameters ["iconId"];
					}
				}
			}

			IboxApi.SaveRoomResponse response = new IboxApi.SaveRoomResponse {
				Success = true,
				Message = ""
			};
			return JsonConvert.SerializeObject (response);
		}

		protected string CreateRoomGroup (Dictionary<string, string> parameters)
		{

			IboxApi.RoomGroupResponseGroup newGroup = new IboxApi.RoomGroupResponseGroup ();
			// A new id exceeds both the group count and the largest id. With the seeded groups,
			// there are four groups and the largest id is 2, so the new id is max(4, 2) + 1 = 5.
			// With no groups the id is 1. The new group has no rooms and goes last in the order.
			newGroup.groupid = RoomGroups.Count == 0 ? 1 : Math.Max (RoomGroups.Count, RoomGroups.Max (val => val.groupid)) + 1;
			newGroup.Name = parameters ["name"];
			newGroup.Rooms = new IboxApi.RoomGroupResponseRoom[] { };

			RoomGroups.Add (newGroup);

			var response = new IboxApi.CreateRoomGroupResponse ();
			response.Success = true;
			response.Message = "";
			return JsonConvert.SerializeObject (response);
		}

		protected string SaveSwitchingTimes (Dictionary<string, string> parameters)
		{

			// The three lists are parallel and split on commas. For example, times 06:00,16:00
			// with timesEnd 08:00,22:00 and timesType H,L yields two entries. An absent or empty
			// timesType leaves every Type null.
			String[] startTimeStrings = parameters ["times"].Split (new Char[] { ',' });
			String[] endTimeStrings = parameters ["timesEnd"].Split (new Char[] { ',' });
			String[] typeTimeStrings = null;

			if (parameters.ContainsKey ("timesType")
			 	&& parameters ["timesType"].Length != 0) {
				typeTimeStrings = parameters ["timesType"].Split (new Char[] { ',' });
			}

			// The sanity checks
			if (startTimeStrings.Length != endTimeStrings.Length) {
				throw new Exception ("The StartTimes and EndTimes length are not equal.");
			}
			if (typeTimeStrings != null && startTimeStrings.Length != typeTimeStrings.Length) {
				throw new Exception ("The StartTimes and TypeTimes length are not equal.");
			}

			int roomid = Convert.ToInt32 (parameters ["roomId"]);
			var scheduleTime = new RoomTime { Times = new List<ScheduleTime> () };

			for (int id = 0; id < startTimeStrings.Length; id++) {
				ScheduleTime time = new ScheduleTime {
					Start = startTimeStrings [id],
					End = endTimeStrings [id]
				};
				if (typeTimeStrings != null) {
					time.Type = typeTimeStrings [id];
				}
				scheduleTime.Times.Add (time);
			}


			// Only rooms that already have a schedule can be saved. An unknown roomId throws.
			this.schedules [roomid].Times = scheduleTime.Times;

			var response = new IboxApi.SaveSwitchingtimesResponse ();
			response.Success = true;
			response.Message = "";
			return JsonConvert.SerializeObject (response);
		}

		protected string GetSwitchingTimes (Dictionary<string, string> parameters)
		{

			int roomid = Convert.ToInt32 (parameters ["roomId"]);
			// An unknown roomId throws KeyNotFoundException. Each entry maps Start, End and Type
			// to From, To and Type in stored order, including the empty slots.
			RoomTime switchingTime = this.schedules [roomid];
			IboxApi.QuerySwitchingtimesResponse response = new IboxApi.QuerySwitchingtimesResponse ();
			response.Success = true;
			response.Message = "";
			var switchingTimes = new List<IboxApi.SwitchingtimesResponse> ();
			foreach (ScheduleTime time in switchingTime.Times) {
				switchingTimes.Add (new IboxApi.SwitchingtimesResponse {
					From = time.Start,
					To = time.End,
					Type = time.Type
				});
			}
			response.Switchingtimes = switchingTimes.ToArray ();

			return JsonConvert.SerializeObject (response);
		}


		/// <summary>
		/// Gets the users for room.
		/// </summary>
		/// <returns>The users for room.</returns>
		/// <param name="parameters">Parameters.</param>
		protected virtual string GetUsersForRoom (Dictionary<string , string> parameters)
		{
			var response = new IboxApi.GetUserForRoomResponse {
				Success = true,
				Message = ""
			};
			// Collects the ids of users whose Rooms contains the room. Each user's Rooms must be
			// non-null, which CreateUser ensures by setting an empty array.
			int roomid = Convert.ToInt32 (parameters ["roomId"]);
			var users = new List<int> ();
			foreach (IboxApi.UserResponse user in Users) {
				if (user.Rooms.Contains (roomid)) {
					users.Add (user.Id);
				}
			}
			response.Users = users.ToArray ();
			return JsonConvert.SerializeObject (response);
		}





		/// <summary>
		/// Prepares the users.
		/// </summary>
		protected virtual void PrepareUsers ()
		{

			// The user ids are 0 and 2 to 6, so no user has id 1. The first user has access level
			// 3 and the others 1. All start with rooms 1 to 8, including room 4, which has no room
			// object.
			this.Users = new List<IboxApi.UserResponse> {
				new IboxApi.UserResponse {
					Id = 0,
					Firstname = "Peter",
					Lastname = "Brandt",
					Imagepath = "demo://users/05.png",
					Accesslevel = 3,
					Rooms = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 },
					Salutation = 0,//sir
					Login = "Peter.Brandt@demo.example"
				},
				new IboxApi.UserResponse {
					Id = 2,
					Firstname = "Jonas",
					Lastname = "Weber",
					Imagepath = "demo://users/02.jpg",
					Accesslevel = 1,
					Rooms = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 },
					Salutation = 0,//sir
					Login = "jonas.weber@demo.example"
				},
				new IboxApi.UserResponse {
					Id = 3,
					Firstname = "Lena",
					Lastname = "Weber",
					Imagepath = "demo://users/03.jpg",
					Accesslevel = 1,
					Rooms = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 },
					Salutation = 1,//madam
					Login = "lena.weber@demo.example"
				},
				new IboxApi.UserResponse {
					Id = 4,
					Firstname = "Mia",
					Lastname = "Weber",
					Imagepath = "demo://users/04.jpg",
					Accesslevel = 1,
					Rooms = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 },
					Salutation = 1,//madam
					Login = "mia.weber@demo.example"
				},
				new IboxApi.UserResponse {
					Id = 5,
					Firstname = "Paul",
					Lastname = "Weber",
					Imagepath = "demo://users/06.jpg",
					Accesslevel = 1,
					Rooms = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 },
					Salutation = 0,//sir
					Login = "paul.weber@demo.example"
				},
				new IboxApi.UserResponse {
					Id = 6,
					Firstname = "Emma",
					Lastname = "Weber",
					Imagepath = "demo://users/01.jpg",
					Accesslevel = 1,
					Rooms = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 },
					Salutation = 1,//madam
					Login = "Emma.weber@demo.example"
				}
			};
		}

		/// <summary>
		/// Scans linearly and returns the first user with the id, or null. The callers turn null
		/// into an Invalid user id reply.
		/// </summary>
		protected virtual IboxApi.UserResponse GetUserById (int id)
		{
			foreach (IboxApi.UserResponse user in Users) {
				if (user.Id == id) {
					return user;
				}
			}
			return null;
		}


		protected virtual string GetUserList (Dictionary<string , string> parameters)
		{

			// Serializes the live user objects, so edits from the other handlers show on the next
			// call.
			var response = new IboxApi.UserGroupResponse {
				Success = true,
				Message = "",
				Userlist = this.Users.ToArray ()
			};
			return JsonConvert.SerializeObject (response);
		}

		protected virtual string UpdateUser (Dictionary<string , string> parameters)
		{

			// changeUserId must be numeric. An unknown id fails without changing anything.
			IboxApi.UserResponse user = this.GetUserById (Convert.ToInt32 (parameters ["changeUserId"]));
			if (user == null) {
				return "{success:false,message:\"Invalid user id\"}";
			}
			// These indexers throw if a key is absent. Empty values leave the field unchanged, but
			// iconId is always written, even when it is empty.
			if (parameters ["login"] != null && parameters ["login"].Length > 0) {
				user.Login = parameters ["login"];
			}
			if (parameters ["accesslevel"] != null && parameters ["accesslevel"].Length > 0) {
				user.Accesslevel = Convert.ToInt32 (parameters ["accesslevel"]);
			}
			if (parameters ["firstname"] != null && parameters ["firstname"].Length > 0) {
				user.Firstname = parameters ["firstname"];
			}
			if (parameters ["lastname"] != null && parameters ["lastname"].Length > 0) {
				user.Lastname = parameters ["lastname"];
			}
			if (parameters ["salutation"] != null && parameters ["salutation"].Length > 0) {
				user.Salutation = Convert.ToInt32 (parameters ["salutation"]);
			}
			user.Imagepath = parameters ["iconId"];

			// SaveRoom edits one room across all users, whereas this replaces one user's whole
			// room list with the parsed ids.
			if (parameters.ContainsKey ("rooms")) {
				String[] parts = parameters ["rooms"].Split (new Char[] {
					',',
					'[',
					']'
				});
				List<int> roomIds = new List<int> ();
				foreach (String part in parts) {
					if (part.Length > 0) {
						roomIds.Add (Convert.ToInt32 (part));
					}
				}
				user.Rooms = roomIds.ToArray ();
			}

			return "{success:true,message:\"\"}";
		}

		protected virtual string UploadUserImage (Dictionary<string , string> parameters)
		{
			// Nothing is stored. A user's image changes only through iconId in user/update or
			// user/create.
			var response = new IboxApi.BasicResponse ();
			response.Message = "";
			response.Success = true;
			return JsonConvert.SerializeObject (response);
		}

		protected virtual string DeleteUser (Dictionary<string , string> parameters)
		{


			IboxApi.UserResponse user = this.GetUserById (Convert.ToInt32 (parameters ["deleteUserId"]));
			if (user == null) {
				return "{success:false,message:\"Invalid user id\"}";
			}
			// The user's devices are removed too; for example, deleting user 2 removes device 101.
			// Room membership needs no cleanup, because it is stored on the user.
			this.Users.RemoveAt (this.Users.IndexOf (user));
			this.Devices = this.Devices.Where (val => {
				return val.UserId != user.Id;
			}).ToList ();

			return "{success:true,message:\"\"}";
		}

		protected virtual string CreateUser (Dictionary<string, string> parameters)
		{
			var user = new IboxApi.UserResponse ();
			user.Salutation = Convert.ToInt32 (parameters ["salutation"]);
			user.Firstname = parameters ["firstname"];
			user.Lastname = parameters ["lastname"];
			user.Login = parameters ["email"];
			// Ids follow the same rule as CreateRoomGroup: with the six seeded users, a count of 6
			// and a largest id of 6 give 7. The email key fills Login, and salutation, firstname,
			// lastname and iconId are also required. The new user starts with access level 1 and
			// no rooms.
			user.Id = this.Users.Count == 0 ? 1 : Math.Max (this.Users.Count, this.Users.Max (val => val.Id)) + 1;
			user.Accesslevel = 1;
			user.Rooms = new int[] { };
			user.Imagepath = parameters ["iconId"];

			this.Users.Add (user);
			return "{success: true, message: \"\", userId: " + user.Id + "}";
		}

		protected virtual string ChangeUserPassword (Dictionary<string, string> parameter)
		{
			// Password changes always fail in the demo with a localized message, LoginRejected
			// stays false, and no state changes.
			var response = new IboxApi.ChangeUserPasswordResponse {
				LoginRejected = false,
				Success = false,
				Message = Dep.Get<Local> ("local").GetTxt ("fair_demo_passwordfail")
			};
			return JsonConvert.SerializeObject (response);
		}

		/// <summary>
		/// Prepares the devices.
		/// </summary>
		protected virtual void PrepareDevices ()
		{
			// Four devices, ids 100 to 103, owned by user ids 0, 2, 3 and 4. Created is set to the
			// construction time.
			this.Devices = new List<IboxApi.DeviceResponse> {
				new IboxApi.DeviceResponse {
					Id = 100,
					Devicename = "Peters iPhone",
					UserId = 0,
					Udid = "asdf-asdf-asdf-ad1sf",
					Login = "peter.brandt@demo.example",
					Created = DateTime.Now
				},
				new IboxApi.DeviceResponse {
					Id = 101,
					Devicename = "iPad Jonas",
					UserId = 2,
					Udid = "asdf-asdf-asdf-ad2sf",
					Login = "jonas.weber@demo.example",
					Created = DateTime.Now
				},
				new IboxApi.DeviceResponse {
					Id = 102,
					Devicename = "Lenas Nexus 7",
					UserId = 3,
					Udid = "asdf-asdf-asdf-ad3sf",
					Login = "lena.weber@demo.example",
					Created = DateTime.Now
				},
				new IboxApi.DeviceResponse {
					Id = 103,
					Devicename = "Nexus 4",
					UserId = 4,
					Udid = "asdf-asdf-asdf-ad4sf",
					Login = "mia.weber@demo.example",
					Created = DateTime.Now
				}
			};
		}



		protected virtual string GetDeviceList (Dictionary<String , String> parameters)
		{
			var response = new IboxApi.DeviceListResponse {
				Success = true,
				Message = "",
				Devices = Devices.ToArray ()
			};

			return JsonConvert.SerializeObject (response);
		}

		protected virtual IboxApi.DeviceResponse GetDeviceById (int id)
		{
			// Scans linearly for the first device with the id and returns null if there is none.
			foreach (IboxApi.DeviceResponse device in Devices) {
				if (device.Id == id) {
					return device;
				}
			}
			return null;
		}

		/// <summary>
		/// Deletes the device.
		/// </summary>
		/// <returns>The device.</returns>
		/// <param name="parameters">Parameters.</param>
		protected virtual string DeleteDevice (Dictionary<String , String> parameters)
		{


			IboxApi.DeviceResponse device = this.GetDeviceById (Convert.ToInt32 (parameters ["deviceId"]));
			if (device == null) {
				return "{success:false,message:\"Invalid device id\"}";
			}
			this.Devices.RemoveAt (this.Devices.IndexOf (device));
			// The success message carries the owner's user id as text; for example, deleting
			// device 101 yields the message 2.
			return "{success:true,message:\"" + device.UserId + "\"}";
		}




		/// <summary>
		/// Prepares the scene timer.
		/// </summary>
		protected virtual void PrepareSceneTimer ()
		{
			// Once per second, on a thread-pool thread, each active counted duration drops by 1/50
			// = 0.02. For example, a Boost of 30 takes about 1500 ticks, roughly 25 minutes, to
			// run out. Once it drops below zero, IsBoost is cleared and the duration is pinned at
			// 0. All three multipliers are 1.0, so Towel, Leave and Holiday fall at the same rate.
			SceneTimer = new System.Threading.Timer ((object state) => {
				var updateIntervalInMinutes = 1.0f / 50f;

				var boostDiff = 1.0f;
				var partyDiff = 1.0f;
				var standyDiff = 1.0f;


				//Status and duration of boost
				if (IsBoost) {
					BoostDuration -= updateIntervalInMinutes * boostDiff;
					if (BoostDuration < 0) {
						BoostDuration = 0;
						IsBoost = false;
					}
				}
				//Status and duration of party
				if (IsParty) {
					PartyDuration -= updateIntervalInMinutes * partyDiff;
					if (PartyDuration < 0) {
						PartyDuration = 0;
						IsParty = false;
					}
				}
				//Status and duration of towel
				if (IsTowel) {
					TowelDuration -= updateIntervalInMinutes * boostDiff;
					if (TowelDuration < 0) {
						TowelDuration = 0;
						IsTowel = false;
					}
				}
				//Status and duration of leave
				if (IsLeave) {
					LeaveDuration -= updateIntervalInMinutes * partyDiff;
					if (LeaveDuration < 0) {
						LeaveDuration = 0;
						IsLeave = false;
					}
				}
				//Status and duration of holiday
				if (IsHoliday) {
					HolidayDuration -= updateIntervalInMinutes * standyDiff;
					if (HolidayDuration < 0) {
						HolidayDuration = 0;
						IsHoliday = false;
					}
				}
			}, null, 1000, 1000);
		}


		/// <summary>
		/// Sets the scene.
		/// </summary>
		/// <returns>The scene.</returns>
		/// <param name="parameters">Parameters.</param>
		protected virtual string SetScene (Dictionary<String , String> parameters)
		{
			// isActive must be exactly true to activate, and anything else deactivates. value must
			// parse as a number even when deactivating. An unknown sceneId changes no flag, and
			// without a rooms key it throws when its room list is looked up.
			bool active = parameters ["isActive"] == "true";
			float duration = (float)Convert.ToDouble (parameters ["value"]);
			switch (parameters ["sceneId"]) {
			case "Boost":
				IsBoost = active;
				BoostDuration = duration;
				break;
			case "Shower":
				IsShower = active;
				// A Shower value of -1 while activating is replaced by the current time of day in
				// minutes divided by 1425. For example, at 12:00:00 that is 720 / 1425 ≈ 0.505.
				if (duration == -1 && active) {
					DateTime t = DateTime.Now;
					TimeSpan span = new TimeSpan (t.Hour, t.Minute, t.Second);
					duration = (float)(span.TotalMinutes / (float)1425);
				}
				ShowerDuration = duration;
				break;
			case "Party":
				IsParty = active;
				PartyDuration = duration;
				break;
			case "Towel":
				IsTowel = active;
				TowelDuration = duration;
				break;
			case "Leave":
				IsLeave = active;
				LeaveDuration = duration;
				break;
			case "Holiday":
				IsHoliday = active;
				HolidayDuration = duration;
				break;
			case "Standby":
				IsStandby = active;
				StandbyDuration = duration;
				break;
			}
			List<int> rooms;
			// An explicit rooms key overrides the stored scene list for this call only. Brackets
			// are trimmed, empty parts are dropped, and parts that do not parse are skipped
			// without error.
			if (parameters.ContainsKey ("rooms")) {
				rooms = new List<int> ();
				String roomsParam = parameters ["rooms"];
				roomsParam = roomsParam.Trim (new Char[] { '[', ']' });
				String[] roomsArray = roomsParam.Split (new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
				foreach (String r in roomsArray) {
					try {
						rooms.Add (int.Parse (r));
					} catch (Exception) {
					}
				}
			} else {
				rooms = this.scenerooms [parameters ["sceneId"]];
			}

			foreach (int roomid in rooms) {
				// Starting from the room's default, each active scene that lists the room
				// overrides the temperature in turn, so later checks win: Holiday and Leave give
				// 15, Party 20, and Boost, Shower, Towel and Standby 25. For example, room 6 with
				// Holiday and Boost both active ends at 25. Deactivating Boost drops room 6 back
				// to its default of 20 unless another active scene lists it. Room 4 has a default
				// but no room object, so its update finds nothing.
				float temp = this.roomDefaultTemperatures [roomid];
				if (IsHoliday && this.scenerooms ["Holiday"].IndexOf (roomid) != -1) {
					temp = 15;
				}
				if (IsLeave && this.scenerooms ["Leave"].IndexOf (roomid) != -1) {
					temp = 15;
				}
				if (IsParty && this.scenerooms ["Party"].IndexOf (roomid) != -1) {
					temp = 20;
				}
				if (IsBoost && this.scenerooms ["Boost"].IndexOf (roomid) != -1) {
					temp = 25;
				}
				if (IsShower && this.scenerooms ["Shower"].IndexOf (roomid) != -1) {
					temp = 25;
				}
				if (IsTowel && this.scenerooms ["Towel"].IndexOf (roomid) != -1) {
					temp = 25;
				}
				if (IsStandby && this.scenerooms ["Standby"].IndexOf (roomid) != -1) {
					temp = 25;
				}
				var param = new Dictionary<string, string> ();
				param.Add ("roomId", "" + roomid.ToString ());
				param.Add ("desiredTemp", "" + temp.ToString ());
				param.Add ("change_mod", "0");

				// Each room goes through the same path as a change_mod 0 request, so the room
				// timer then drifts the actual temperature toward the new value.
				this.SetRoomDesiredTemperature (param);
			}

			IboxApi.SceneSetResponse response = new IboxApi.SceneSetResponse ();
			response.Success = true;
			response.Message = "";
			response.IsAllowedToConfigure = true;
			response.IsConfigured = true;

			return JsonConvert.SerializeObject (response);
		}

		protected string GetSceneStatus (Dictionary<String , String> parameters)
		{
			// The scene flags come from GetSceneStatusResponse, which builds a fresh array on each
			// call.
			var response = new IboxApi.SceneResponse {
				Success = true,
				Scenes = GetSceneStatusResponse ()
			};
			return JsonConvert.SerializeObject (response);
		}

		/// <summary>
		/// Gets the scene duration.
		/// </summary>
		/// <returns>The scene duration.</returns>
		/// <param name="parameters">Parameters.</param>
		protected virtual string GetSceneDuration (Dictionary<String , String> parameters)
		{
			// Returns the stored duration as the scene timer has counted it down, or 0 for an
			// unknown sceneId. Shower and Standby report exactly what SetScene stored, such as the
			// derived value for a Shower set with -1.
			float duration = 0;
			switch (parameters ["sceneId"]) {
			case "Boost":
				duration = BoostDuration;
				break;
			case "Shower":
				duration = ShowerDuration;
				break;
			case "Party":
				duration = PartyDuration;
				break;
			case "Towel":
				duration = TowelDuration;
				break;
			case "Leave":
				duration = LeaveDuration;
				break;
			case "Holiday":
				duration = HolidayDuration;
				break;
			case "Standby":
				duration = StandbyDuration;
				break;
			}
			var response = new IboxApi.SceneDurationResponse {
				Success = true,
				Message = "",
				Duration = duration
			};
			return JsonConvert.SerializeObject (response);
		}

		/// <summary>
		/// Gets the scene status response.
		/// </summary>
		/// <returns>The scene status response.</returns>
		protected virtual IboxApi.SceneInformationResponse[] GetSceneStatusResponse ()
		{
			// Each scene has a fixed Min, Max and Step, and SetScene does not check values against
			// them. Shower's maximum of 23.75 in steps of 0.25 is on a different scale from the
			// others.
			IboxApi.SceneInformationResponse[] response = new IboxApi.SceneInformationResponse[] {
				new IboxApi.SceneInformationResponse {
					Name = "Boost",
					IsActive = IsBoost,
					Min = 0,
					Max = 120,
					Step = 30
				},
				new IboxApi.SceneInformationResponse {
					Name = "Shower",
					IsActive = IsShower,
					Min = 0,
					Max = (float)23.75,
					Step = (float)0.25
				},
				new IboxApi.SceneInformationResponse {
					Name = "Party",
					IsActive = IsParty,
					Min = 0,
					Max = 12,
					Step = 1
				},
				new IboxApi.SceneInformationResponse {
					Name = "Towel",
					IsActive = IsTowel,
					Min = 0,
					Max = 60,
					Step = 10
				},
				new IboxApi.SceneInformationResponse {
					Name = "Leave",
					IsActive = IsLeave,
					Min = 0,
					Max = 12,
					Step = 1
				},
				new IboxApi.SceneInformationResponse {
					Name = "Holiday",
					IsActive = IsHoliday,
					Min = 0,
					Max = 30,
					Step = 1
				},
				new IboxApi.SceneInformationResponse {
					Name = "Standby",
					IsActive = IsStandby,
					Min = 0,
					Max = 1,
					Step = 1

				}

			};
			return response;
		}



		/// <summary>
		/// Ping the specified parameters.
		/// </summary>
		/// <param name="parameters">Parameters.</param>
		protected string Ping (Dictionary<String, String> parameters)
		{
			// Always succeeds with Pong and touches no state.
			var Response = new IboxApi.PingResponse {
				Success = true,
				Message = "Pong"
			};
			return JsonConvert.SerializeObject (Response);
		}

		/// <summary>
		/// Gets the versions.
		/// </summary>
		/// <returns>The versions.</returns>
		/// <param name="parameters">Parameters.</param>
		protected string GetVersions (Dictionary<String , String> parameters)
		{

			// Fixed version strings for both components.
			var response = new IboxApi.VersionResponse {
				Success = true,
				Message = "",
				HeatCom = "In App Sim Heatcom 1.0",
				HeatControl = "In App Sim Heatcontrol 1.0"
			};
			return JsonConvert.SerializeObject (response);
		}

		/// <summary>
		/// Gets the weather.
		/// </summary>
		/// <returns>The weather.</returns>
		/// <param name="parameters">Parameters.</param>
		protected string GetWeather (Dictionary<String , String> parameters)
		{

			// A fixed weather reply whose icon path uses the demo scheme.
			var response = new IboxApi.WeatherResponse {
				Success = true,
				Message = "",
				IconUrl = "demo://sun.png",
				Temperature = 21.5f,
				Min = 18f,
				Max = 26f
			};
			return JsonConvert.SerializeObject (response);
		}

		/// <summary>
		/// Demo rest response.
		/// </summary>
		public class DemoRestResponse: IRestResponse
		{
			#region implemented abstract members of RestResponse

			/// <summary>
			/// Gets or sets the request.
			/// </summary>
			/// <value>The request.</value>
			public IRestRequest Request { get; set; }

			/// <summary>
			/// Gets or sets the type of the content.
			/// </summary>
			/// <value>The type of the content.</value>
			public string ContentType { get; set; }

			/// <summary>
			/// Gets or sets the length of the content.
			/// </summary>
			/// <value>The length of the content.</value>
			public long ContentLength { get; set; }

			/// <summary>
			/// Gets or sets the content encoding.
			/// </summary>
			/// <value>The content encoding.</value>
			public string ContentEncoding { get; set; }

			/// <summary>
			/// Gets or sets the content.
			/// </summary>
			/// <value>The content.</value>
			public string Content { get; set; }

			/// <summary>
			/// Gets or sets the status code.
			/// </summary>
			/// <value>The status code.</value>
			public HttpStatusCode StatusCode { get; set; }

			/// <summary>
			/// Gets or sets the status description.
			/// </summary>
			/// <value>The status description.</value>
			public string StatusDescription { get; set; }

			/// <summary>
			/// Gets or sets the raw bytes.
			/// </summary>
			/// <value>The raw bytes.</value>
			public byte[] RawBytes { get; set; }

			/// <summary>
			/// Gets or sets the response URI.
			/// </summary>
			/// <value>The response URI.</value>
			public Uri ResponseUri { get; set; }

			/// <summary>
			/// Gets or sets the server.
			/// </summary>
			/// <value>The server.</value>
			public string Server { get; set; }

			/// <summary>
			/// Gets or sets the cookies.
			/// </summary>
			/// <value>The cookies.</value>
			public IList<RestSharp.RestResponseCookie> Cookies { get; set; }

			/// <summary>
			/// Gets or sets the headers.
			/// </summary>
			/// <value>The headers.</value>
			public IList<Parameter> Headers { get; set; }

			/// <summary>
			/// Gets or sets the response status.
			/// </summary>
			/// <value>The response status.</value>
			public ResponseStatus ResponseStatus { get; set; }

			/// <summary>
			/// Gets or sets the error message.
			/// </summary>
			/// <value>The error message.</value>
			public string ErrorMessage { get; set; }

			/// <summary>
			/// Gets or sets the error exception.
			/// </summary>
			/// <value>The error exception.</value>
			public Exception ErrorException { get; set; }

			/// <summary>
			/// Gets a value indicating whether this instance is successful.
			/// </summary>
			/// <value><c>true</c> if this instance is successful; otherwise, <c>false</c>.</value>
			public bool IsSuccessful {
				get {
					// Always true, independent of StatusCode, which DoRequest sets to OK in any
					// case.
					return true;
				}
			}

			/// <summary>
			/// Gets the version of the HTTP Protocol; setting it has no effect.
			/// </summary>
			/// <value>The protocol version.</value>
			public Version ProtocolVersion {
				get {
					// Returns a new Version, 0.0, on every read, and assignments are discarded.
					return new Version ();
				}
				set {
				}
			}

			#endregion
		}


		/// <summary>
		/// One switching period. Start and End hold HH:mm text as seeded, or whatever text
		/// SaveSwitchingTimes passes through, with empty strings for unused slots. Type holds H or
		/// L as seeded, the caller's timesType text, or null.
		/// </summary>
		protected class ScheduleTime
		{

			public String Start;
			public String End;
			public String Type;
		}

		/// <summary>
		/// A room's full list of switching periods. SaveSwitchingTimes swaps Times in place, so the
		/// dictionary entry itself is kept.
		/// </summary>
		protected class RoomTime
		{
			public List<ScheduleTime> Times;
		}

		/// <summary>
		/// A valve. value holds the 15-character code from the AID qrcode, and name holds the
		/// generated VALVE- label that SetThermostat matches.
		/// </summary>
		protected class Thermostat
		{

			public int roomid;
			public String name;
			public String value;
		}

		/// <summary>
		/// A radio thermometer whose name holds the 15-character code from the SID qrcode. When a
		/// room has several, GetThermometer returns the first.
		/// </summary>
		protected class Thermometer
		{
			public int roomid;
			public String name;
		}


	}
}
