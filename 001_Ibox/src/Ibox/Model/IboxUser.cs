using System;
using Privovia;
using System.Linq;
using Privovia.Tools;
using RestSharp.Deserializers;
using Android.Graphics;
using RestSharp.Extensions;

namespace Ibox.Model
{
	public class IboxUser : IboxItem
	{
		private static string[] ForbiddenNameCharacters = new string[] { "<", ">", "&" };

		/// <summary>
		/// Password and Oldpassword are held in plain strings on the model.
		/// </summary>
		public string Password { get; set; }
		public string Oldpassword { get; set; }


		public bool ImageHidden;

		///<summary>
		///Salutation of the user
		///</summary>
		public Salutations Salutation{ get; set;}

		public enum Roles
		{
			User = 1, Renter = 2, Owner = 3, Technician = 4
		}

		public enum Salutations
		{
			Mr = 0, Mrs
		}

		/// <summary>
		/// Duplicates IboxRoom.RoomStatus and is a separate type from it.
		/// </summary>
		public enum RoomStatus
		{
			New, Ok, Problem
		}

		private string firstname;
		private string lastname;

		/// <summary>
		/// The firstname of the user
		/// </summary>
		public string Firstname
		{
			get { return this.firstname; }
			set
			{
				this.firstname = value;
				// Title is rebuilt from both parts, so setting one name before the other leaves an
				// empty half.
				this.Title = value + " " + lastname;
			}
		}

		/// <summary>
		/// The lastname of the user
		/// </summary>
		public string Lastname
		{
			get { return this.lastname; }
			set
			{
				this.lastname = value;
				this.Title = firstname + " " + lastname;
			}
		}

		/// <summary>
		/// The email address of the user
		/// </summary>
		public string Email { get; set; }

		/// <summary>
		/// The role of the user
		/// </summary>
		public Roles Role { get; set; }

		/// <summary>
		/// Contains the RoomIds which user is allowed to see
		/// </summary>
		public int[] Rooms { get; set; }

		public IboxUser(DependencyContainer dep, GenericIbox ibox) : base(dep, ibox)
		{
		}

		/**
         * Retrieves an Array with all RoomIds which this User is allowed to access
         */
		public void QueryRoomList(Action<int[]> callback)
		{
			// Uses the stored room ids when present; otherwise returns a fixed list of ids.
			if (this.Rooms != null)
			{
				callback(this.Rooms);
				return;
			}
			int[] roomList = { 1,3,19,22 };

			callback(roomList);
		}

        public void ChangePassword(Action<bool, string> callback, string newpass, string repetition, string oldpass = "")
		{
		}

		/**
         * Saves newly or changed Users
         * callback gets called with bool success, string message
         */
		public override void Save(Action<bool, string> callback)
		{
			MyIbox.SaveUser(this, callback);
		}


		/**
         * Creates a New User for the currently selected IBOX and via callback returns new Itemgruop and Objectgroup
         * callback gets called with bool success, string message
         */
		public void Create(Action<bool, string> callback)
		{
			MyIbox.CreateNewUser(this, callback);
		}

		public void SetAndUploadImage(string localpath, Action<bool, string> callback)
		{
			MyIbox.UploadUserImage(this, localpath, (success, message, newcacheid) => {
				if (success)
				{
					IconId = newcacheid;
				}
				callback.Invoke(success, message);
			});
		}

		/**
         * Checks if a User should be able to see Daily Touch Settings of Users
         * Currently only Owner seeing other tenants has permission
         * 
         * Parameter: IboxUserGroup --> currently selected users
         **/
		public bool DailyTouchPrivacyActive(IboxUserGroup grp)
		{
			// Never on the demo box, and only owners can get it.
			if(MyIbox is DemoIbox || Role != Roles.Owner)
			{
				return false;
			}
			// A renter in the group turns it on; throws if grp or its items are null.
			foreach(IboxUser user in grp.Item){
				if (user.Role == Roles.Renter)
					return true; //is owner of renter
			}
			return false; //is owner of this tenant
		}


		private static bool ContainsForbiddenCharacters(string name)
		{
			// Each call throws on a null name.
			return ForbiddenNameCharacters.Any(name.Contains);
		}

		/**
         * Checks for a valid username
         * Checks if forbidden characters are used, otherwise use Regular Expression
         */
		public static bool IsValidUsername(string username)
		{
			// Allows letters incl. German umlauts and ß, digits, @, -, _, . and space, at least
			// one character.
			var regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-ZÄäÖöÜüß@\-0-9_\. ]+$");
			if (ContainsForbiddenCharacters(username) || !regex.IsMatch(username))
				return false;
			return true;
		}

		/**
         * Checks for a valid firstname
         * Checks for length and forbidden characters
         */
		public static bool IsValidFirstname(string firstname)
		{
			if (ContainsForbiddenCharacters(firstname) || firstname.Length <= 0)
				return false;
			return true;
		}

		/**
         * Checks for a valid name
         * Checks for length and forbidden characters
         */
		public static bool IsValidLastname(string lastname)
		{
			if(ForbiddenNameCharacters.Any(s => lastname.Contains(s)) || lastname.Length <= 0){
				return false;
			}
			return true;
		}

		/**
         * Checks for a valid password
         * Checks just for length >= 5 and not empty
         */
		public static bool IsValidPassword(string password)
		{
			// Counts characters only; five or more passes.
			return (password.Length >= 5);
		}
	}
}
