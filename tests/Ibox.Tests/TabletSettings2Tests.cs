/*
 * Drives the tablet's settings pages end to end, against either the demo box or a local Box. It
 * checks the result in the box's own data, not only on screen. OpenDemoSettings and
 * OpenBoxSettings start the app, reach the main screen and open the settings menu at a button
 * index from the constants; both return the GenericIbox the screen uses. For the demo, BoxList
 * posts straight to the demo transport to read user and device lists. For a Box, the test reads
 * the Box's recorded state, such as its password or invitations. Settings reads the current
 * container's store for values the app keeps locally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Host;
using Android.Webkit;
using BoxStandIn;
using Ibox.Droid;
using Ibox.Model;
using Newtonsoft.Json.Linq;
using Privovia;
using Privovia.Tools;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The tablet's settings pages for users, profile, devices, statistics, system, gateway and design, and a room's picture.</summary>
    [Collection("container")]
    public class TabletSettings2Tests
    {
        // The settings menu's buttons, in the order an owner sees them.
        private const int Profile = 0, Design = 1, Rooms = 2, Users = 3, Devices = 4, Statistics = 7, System = 8, Xpert = 9;

        /// <summary>
        /// Waits up to the default 60 s for the text to appear in the screen dump.
        /// </summary>
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text));

        /// <summary>The demo box from the program's start, its settings opened at the page.</summary>
        private static GenericIbox OpenDemoSettings(int page)
        {
            // The settings button exists only on the main screen, so the demo must be running
            // first.
            var ibox = MainScreenTests.StartTabletDemo();
            AndroidHost.Click("ButtonSettings");
            // Lets the menu finish opening before its button is clicked, and the page finish
            // opening before it is used.
            AndroidHost.WaitIdle();
            // Menu buttons are addressed by their index in the CmdImageButton list, as given by
            // the constants above.
            AndroidHost.Click("CmdImageButton[" + page + "]");
            AndroidHost.WaitIdle();
            return ibox;
        }

        /// <summary>The box stand-in from the program's start, logged in as its owner, its settings opened at the page.</summary>
        private static GenericIbox OpenBoxSettings(Box box, int page)
        {
            // Starts a fresh app; the Box passed in must already be running so that discovery
            // lists it.
            StartTests.StartApp(tablet: true);
            AndroidHost.Click("toeAccept");
            Assert.True(Shows("#txtIboxIP \"" + box.Name));
            AndroidHost.Click("btnLogin");
            Assert.True(Shows("#EditTextPassword"));
            // Logs in with the credentials the Box was created with.
            AndroidHost.Type("EditTextLogin", box.Login);
            AndroidHost.Type("EditTextPassword", box.Password);
            AndroidHost.Click("ButtonOk");
            // The settings button appearing marks the end of login.
            Assert.True(Shows("#ButtonSettings"));
            var ibox = ((DailyTouchBase)AndroidHost.CurrentActivity).MyIbox;
            AndroidHost.Click("ButtonSettings");
            AndroidHost.WaitIdle();
            AndroidHost.Click("CmdImageButton[" + page + "]");
            AndroidHost.WaitIdle();
            return ibox;
        }

        /// <summary>How many of the dialogs showing show the text in the view with that id.</summary>
        private static int Showing(int id, string text) =>
            AndroidHost.Run(() => AndroidHost.Dialogs.Count(d => (d.FindViewById(id) as Android.Widget.TextView)?.Text == text));

        /// <summary>
        /// Posts to the demo transport directly, bypassing the app's screens, and returns the named
        /// list from the JSON answer. The cast makes it usable only on a demo box.
        /// </summary>
        private static JToken BoxList(GenericIbox ibox, string path, string list) =>
            JObject.Parse(((IboxApiDemoTransport)ibox.Api.Transport).Post(path, new Dictionary<string, string>()).Content)[list];

        /// <summary>The box's user with that login (the phone's tests ask it too).</summary>
        internal static JToken User(GenericIbox ibox, string login) => BoxList(ibox, "user/list", "Userlist").FirstOrDefault(u => (string)u["Login"] == login);

        /// <summary>
        /// Read on each access from the singleton container, so it reflects the app started in the
        /// current test.
        /// </summary>
        private static SettingsStore Settings => Container.GetSingleton().Dep.Get<SettingsStore>("settings");

        [Fact]
        public void UsersAreCreatedEditedAndDeletedOnTheBox()
        {
            // Item 0 of the user list opens the form for a new user.
            var ibox = OpenDemoSettings(Users);
            AndroidHost.Item("itemlist1", 0);
            Assert.True(Shows("#edituser_header \"Create user\""));
            AndroidHost.Type("edituser_firstname", "Anna");
            AndroidHost.Type("edituser_lastname", "Berg");
            AndroidHost.Type("edituser_email", "anna@example.org");
            AndroidHost.Type("edituser_password", "secret1");
            AndroidHost.Click("edituser_save_button");
            // Success is judged by the box's user list, where the typed email is the new user's
            // login.
            Assert.True(Wait.Until(() => User(ibox, "anna@example.org") != null));

            Assert.True(Shows("#itemtext \"Anna Berg\""));
            // Relies on the demo's existing users placing the new user at index 6 of the list.
            AndroidHost.Item("itemlist1", 6);
            AndroidHost.Type("edituser_lastname", "Lind");
            AndroidHost.Click("edituser_save_button");
            Assert.True(Wait.Until(() => (string)User(ibox, "anna@example.org")["Lastname"] == "Lind"));

            Assert.True(Shows("#itemtext \"Anna Lind\""));
            AndroidHost.Item("itemlist1", 6);
            AndroidHost.Click("edituser_delete_button");
            // button1 confirms the delete dialog.
            AndroidHost.Click("button1");
            Assert.True(Wait.Until(() => User(ibox, "anna@example.org") == null));
        }

        [Fact]
        public void ACreatedUserNeedsAPasswordAndIsToldSoOnce()
        {
            var ibox = OpenDemoSettings(Users);
            AndroidHost.Item("itemlist1", 0);
            AndroidHost.Type("edituser_firstname", "Anna");
            AndroidHost.Type("edituser_lastname", "Berg");
            AndroidHost.Type("edituser_email", "anna@example.org");
            // Saves with the password left empty, which must be refused.
            AndroidHost.Click("edituser_save_button");

            Assert.True(Shows("#error_message \"Please enter a valid password.\""));
            // Idle is awaited so that a second error dialog, if one were raised, would already be
            // open when the dialogs are counted.
            AndroidHost.WaitIdle();
            Assert.Single(AndroidHost.Dialogs, d => d.FindViewById(Resource.Id.error_message) != null);
            // The refused user must not have reached the box.
            Assert.Null(User(ibox, "anna@example.org"));
        }
        [Fact]
        public void TheOwnProfileIsEditedOnTheBox()
        {
            var ibox = OpenDemoSettings(Profile);
            Assert.True(Shows("#userNameView \"Mr Peter Brandt\""));
            AndroidHost.Click("button1");
            AndroidHost.Type("edituser_firstname", "Petra");
            AndroidHost.Click("edituser_save_button");

            // The owner stays an owner.
            JToken own = null;
            // Polls the box's list for the logged-in user's entry, found by Id, and keeps it in
            // own so its role can be checked after the wait.
            Assert.True(Wait.Until(() => (string)(own = BoxList(ibox, "user/list", "Userlist").Single(u => (int)u["Id"] == ibox.UserId))["Firstname"] == "Petra"));
            Assert.Equal((int)IboxUser.Roles.Owner, (int)own["Accesslevel"]);
            Assert.True(Shows("#userNameView \"Mr Petra Brandt\""));
        }

        [Fact]
        public void APairedDeviceIsListedAndDeletedOnTheBox()
        {
            var ibox = OpenDemoSettings(Devices);
            Assert.True(Shows("#itemtext \"iPad Jonas\""));
            // Item 1 is the paired device named above; it opens that device's edit dialog.
            AndroidHost.Item("itemlist1", 1);
            Assert.True(Shows("#EditDevicePhonenumberTextFieldDialog \"iPad Jonas\""));
            AndroidHost.Click("EditDeviceDeleteButton");
            AndroidHost.Click("button1");

            // Deletion is proven on the box's device list, not on the screen.
            Assert.True(Wait.Until(() => BoxList(ibox, "device/list", "Devices").All(d => (string)d["Devicename"] != "iPad Jonas")));
        }

        [Fact]
        public void AChosenHeaderImageAndWheelSoundAreKept()
        {
            var ibox = OpenDemoSettings(Design);
            AndroidHost.Item("itemlist1", 0);
            AndroidHost.Click("DemoImageButton");
            // Picks the first picture of the grid, which opens the crop screen.
            AndroidHost.Item("dcGridView", 0);
            Assert.True(Shows("#btnCropImage"));
            AndroidHost.WaitIdle();
            AndroidHost.Click("btnCropImage");
            // Design settings are kept per box and user, under keys made of the box's unique id
            // followed by the user id.
            var key = ibox.UniqueId + ibox.UserId;
            // The cropped header is saved as a local file URL, while the headeroriginal key keeps
            // the demo picture it came from.
            Assert.True(Wait.Until(() => Settings.Get(key + "headerimage").StartsWith("file://")));
            Assert.Equal("demo://headers/header.jpg", Settings.Get(key + "headeroriginal"));

            AndroidHost.Item("itemlist1", 1);
            // The wheel sound checkbox starts checked, so one click turns it off and saving writes
            // "False".
            Assert.True(Shows("#checkbox \"Sound of the wheel\" checked"));
            AndroidHost.Click("checkbox");
            AndroidHost.Click("savedialogbutton");
            Assert.Equal("False", Settings.Get(key + "audiosettings_wheelvoice"));
        }
        [Fact]
        public void APasswordIsChangedOnTheBoxAndAnEmptyOrMismatchingOneIsRefusedOnce()
        {
            // The Box is disposed when the test ends.
            using var box = StartTests.StartBox();
            OpenBoxSettings(box, Profile);
            AndroidHost.Click("buttonPw");
            // Only the old password is typed and the new one stays empty, which gives the length
            // message.
            AndroidHost.Type("OldPWtextFieldDialog", "secret");
            AndroidHost.Click("EditUserSaveButton");
            Assert.True(Shows("The password must have at least 5 characters."));
            // Counts the dialogs whose message view shows this text, so the message must be shown
            // exactly once.
            Assert.Equal(1, Showing(Android.Resource.Id.Message, "The password must have at least 5 characters."));
            // Back closes the message; the form keeps what was typed.
            AndroidHost.Back();

            // A valid new password with a different confirmation gives the mismatch message.
            AndroidHost.Type("PwTextFieldDialog", "secret2");
            AndroidHost.Type("confirmPwTextFieldDialog", "secret3");
            AndroidHost.Click("EditUserSaveButton");
            Assert.True(Shows("The passwords do not match."));
            Assert.Equal(1, Showing(Android.Resource.Id.Message, "The passwords do not match."));
            AndroidHost.Back();
            // Neither refused attempt reached the Box, whose password is still the one it started
            // with.
            Assert.Equal("secret", box.Password);

            // Only the confirmation is retyped; the other fields keep their earlier values.
            AndroidHost.Type("confirmPwTextFieldDialog", "secret2");
            AndroidHost.Click("EditUserSaveButton");
            Assert.True(Wait.Until(() => box.Password == "secret2"));
        }

        [Fact]
        public void AnInvitationShowsTheBoxsQrCodeAndSendsTheEmailToTheBox()
        {
            using var box = StartTests.StartBox();
            OpenBoxSettings(box, Users);
            // The right pager arrow opens the invitation page, which shows the Box's QR code as a
            // 550 x 550 bitmap.
            AndroidHost.Click("pager_label_image_button_right");
            Assert.True(Shows("#ivQrCode bitmap=550x550"));

            AndroidHost.Click("withEmail");
            AndroidHost.Type("email", "guest@example.org");
            AndroidHost.Click("okButton");
            // The Box records the invited email, which proves the request reached it.
            Assert.True(Wait.Until(() => box.Invitations.Contains("guest@example.org")));
            Assert.True(Shows("#dialogHeader \"Success\""));
            Assert.Contains("#dialogText \"The invitation was sent.\"", AndroidHost.Screen());
        }

        [Fact]
        public void StatisticsAndSystemPagesOpenAtTheBoxsAddresses()
        {
            using var box = StartTests.StartBox();
            var ibox = OpenBoxSettings(box, Statistics);
            // The first room of the first non-empty room group is the one expected in the live
            // view URL's room ids.
            var room = ibox.RoomGroupCache.First(g => g.Item.Length > 0).Item[0].Id;
            // The URL is matched in two parts on either side of reqcount, whose value is not
            // checked.
            Assert.True(Shows("url=http://127.0.0.1/api/liveview/index?group=rooms&userid=" + ibox.UserId + "&udid=" + ibox.Api.Udid
                + "&devicetoken=" + ibox.Api.Token + "&reqcount="));
            Assert.True(Shows("&appmode=true&lang=en&skin=flat_white&roomids=" + room));

            AndroidHost.Click("CmdImageButton[" + System + "]");
            // The system page loads the Box's admin dashboard on the Box's own HTTP port.
            Assert.True(Shows("#FirstAssistantWebView url=http://127.0.0.1:" + box.HttpPort + "/admin/dashboard/index?appmode=true"));
            var web = (WebView)AndroidHost.FindView("FirstAssistantWebView");
            // The page is requested with the app's language, "en", in the Accept-Language header.
            Assert.Equal("en", web.Headers["Accept-Language"]);
        }

        [Fact]
        public void TheGatewayPageOpensTheGatewayTheBoxNames()
        {
            using var box = StartTests.StartBox();
            // With a gateway address set on the Box, the Xpert page opens that address instead of
            // a page on the Box's port.
            box.GatewayAddress = "127.0.0.1:8081";
            OpenBoxSettings(box, Xpert);
            Assert.True(Shows("#xpertview_webview_customview url=http://127.0.0.1:8081?appmode=true"));
        }

        [Fact]
        public void TheRadioComponentsOfACentralUnitOpenAtTheBox()
        {
            using var box = StartTests.StartBox();
            // With this system type set on the Box, the Xpert page opens the Box's radio module
            // page.
            box.SystemType = "zentrale";
            OpenBoxSettings(box, Xpert);
            Assert.True(Shows("#xpertview_webview_customview url=http://127.0.0.1:" + box.HttpPort + "/admin/rf_modules/index?appmode=true"));
        }

        [Fact]
        public void ARoomsPictureFromTheGalleryIsKeptByTheBoxAndANewStartDownloadsIt()
        {
            using var box = StartTests.StartBox();
            // Writes a blank 800 x 600 PNG with a random name to the public pictures folder, where
            // the gallery picker finds it.
            var gallery = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath;
            var chosen = Path.Combine(gallery, Guid.NewGuid() + ".png");
            using (var file = File.Create(chosen))
                Android.Graphics.Bitmap.CreateBitmap(800, 600, Android.Graphics.Bitmap.Config.Argb8888).Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, file);
            var ibox = OpenBoxSettings(box, Rooms);
            Assert.True(Shows("#itemtext \"demoroom_office\""));
            // Item 2 of the room list is the office room shown above.
            AndroidHost.Item("itemlist1", 2);
            Assert.True(Shows("#IconImage"));
            AndroidHost.Click("IconImage");
            Assert.True(Shows("#GalleryPhotoButton"));
            AndroidHost.Click("GalleryPhotoButton");
            Assert.True(Shows("#btnCropImage"));
            AndroidHost.Click("btnCropImage");
            // The icon shows a bitmap once cropping is done.
            Assert.True(Shows("#IconImage bitmap="));
            AndroidHost.Click("SaveButton");

            // The box lists the office with the cropped picture (320 x 200) instead of its demo one; the app keeps it in its image cache.
            string Office() => ibox.Api.QueryRoomGroups().SelectMany(g => g.Item).Single(r => r.Title == "demoroom_office").IconId;
            Assert.True(Wait.Until(() => !Office().StartsWith("demo://")));
            // Maps the icon id to its file in the image cache; that file must be the 320-wide
            // cropped picture.
            var picture = Container.GetSingleton().Dep.Get<AndroidIboxImageCache>("imagecache").PathForCacheID(Office());
            Assert.Equal(320, Android.Graphics.BitmapFactory.DecodeFile(picture).Width);
            // Deleting the cached file means the next start has to download the picture again.
            File.Delete(picture);

            // A new start of the app at the rooms page must fill the cache again from the Box.
            OpenBoxSettings(box, Rooms);
            // The downloaded file has the cropped size of 320 x 200, so it came from the Box and
            // not from the 800 x 600 gallery file.
            Assert.True(Wait.Until(() => Android.Graphics.BitmapFactory.DecodeFile(picture) is { Width: 320, Height: 200 }));
            // Removes the gallery file written at the start.
            File.Delete(chosen);
        }
    }
}
