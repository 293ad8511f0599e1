using System.Linq;
using Android.Host;
using BoxStandIn;
using Ibox.Droid;
using Ibox.Model;
using Privovia;
using Privovia.Tools;
using Source.Privovia.Helpers;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>The phone's users, invitations, system information, background and web pages, from the program's start through the side menu.</summary>
    [Collection("container")]
    public class PhoneScreens2Tests
    {
        /// <summary>
        /// Each call polls the screen dump and returns false when time runs out, so callers wrap it
        /// in Assert.True.
        /// </summary>
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text));

        private static bool Top<T>() => Wait.Until(() => AndroidHost.CurrentActivity is T);

        private static GenericIbox OpenMenuEntry(string menuEntry)
        {
            // Once the box has answered for its rooms, scenes and users, the spinner goes.
            Assert.True(Wait.Until(() => AndroidHost.CurrentActivity is PhoneMainActivity && AndroidHost.FindView("loadingSpinner") == null));
            // The side menu stays open on coming back.
            if (AndroidHost.FindView(menuEntry) == null)
                AndroidHost.Click("leftbarIcon");
            AndroidHost.Click(menuEntry);
            return GenericStore.Singleton.Get<GenericIbox>("ibox");
        }

        /// <summary>The demo box from the program's start, the side menu's entry opened.</summary>
        private static GenericIbox OpenDemo(string menuEntry)
        {
            StartTests.StartApp(tablet: false);
            AndroidHost.Click("demoButton");
            return OpenMenuEntry(menuEntry);
        }

        /// <summary>The box stand-in from the program's start, logged in as its owner, the side menu's entry opened.</summary>
        private static GenericIbox OpenBox(Box box, string menuEntry)
        {
            StartTests.StartApp(tablet: false);
            // The closing quote is left out, so any shown name that starts with the box's name
            // matches.
            Assert.True(Shows("#txViewIboxName \"" + box.Name));
            AndroidHost.Item("iboxListView", 0);
            Assert.True(Shows("#PhoneLoginDialog_password"));
            AndroidHost.Type("PhoneLoginDialog_name", box.Login);
            AndroidHost.Type("PhoneLoginDialog_password", box.Password);
            AndroidHost.Click("button1");
            return OpenMenuEntry(menuEntry);
        }

        /// <summary>The row of the user list that shows the user.</summary>
        private static int Row(int userId) => AndroidHost.Run(() => {
            // The adapter is read inside AndroidHost.Run. Single throws if the user is missing
            // from the list or appears twice.
            var adapter = (PhoneUserAdapter)((Android.Widget.ListView)AndroidHost.FindView("list")).Adapter;
            return Enumerable.Range(0, adapter.Count).Single(i => adapter.GetUserAtPosition(i).Id == userId);
        });

        [Fact]
        public void AUserIsCreatedAndEditedOnTheBox()
        {
            var ibox = OpenDemo("users");
            Assert.True(Shows("\"Peter Brandt\""));
            AndroidHost.MenuItem("New");
            Assert.True(Top<PhoneSmUserEditActivity>());
            AndroidHost.Type("editUserFirstNameEditText", "Anna");
            AndroidHost.Type("editUserLastNameEditText", "Berg");
            AndroidHost.Type("editUserEmailEditText", "anna@example.org");
            AndroidHost.Type("editUserPasswordEditText", "secret1");
            AndroidHost.Type("editUserRepeatPasswordEditText", "secret1");
            AndroidHost.MenuItem("action_apply");
            // User returns null until the box holds a user with that email, which ends the wait.
            Assert.True(Wait.Until(() => TabletSettings2Tests.User(ibox, "anna@example.org") != null));

            Assert.True(Shows("\"Anna Berg\""));
            // The new user's row is found from the id the box gave it, not from its place in the
            // list.
            AndroidHost.Item("list", Row((int)TabletSettings2Tests.User(ibox, "anna@example.org")["Id"]));
            Assert.True(Shows("#editUserLastNameEditText \"Berg\""));
            AndroidHost.Type("editUserLastNameEditText", "Lind");
            AndroidHost.MenuItem("action_apply");
            Assert.True(Wait.Until(() => (string)TabletSettings2Tests.User(ibox, "anna@example.org")["Lastname"] == "Lind"));
            Assert.True(Shows("\"Anna Lind\""));
        }

        [Fact]
        public void APasswordIsChangedOnTheBoxAndAMismatchingOneRefused()
        {
            using var box = StartTests.StartBox();
            var ibox = OpenBox(box, "users");
            // The wait holds until the list has rows, since Row's Single would throw on an empty
            // adapter.
            Assert.True(Wait.Until(() => AndroidHost.Run(() => ((Android.Widget.ListView)AndroidHost.FindView("list")).Adapter.Count) > 0));
            AndroidHost.Item("list", Row(ibox.UserId));
            AndroidHost.Click("editUserChangePasswordButton");
            Assert.True(Top<PhoneChangePasswordActivity>());
            AndroidHost.Type("confirmpass", "secret2");
            AndroidHost.Type("newpass", "secret3");
            AndroidHost.MenuItem("action_check");
            Assert.True(Shows("The new passwords do not match."));
            AndroidHost.Click("dialog_buttonright");
            Assert.Equal("secret", box.Password);

            // Only the new password is retyped. The confirmation still holds "secret2", so the two
            // now match.
            AndroidHost.Type("newpass", "secret2");
            AndroidHost.MenuItem("action_check");
            Assert.True(Wait.Until(() => box.Password == "secret2"));
            Assert.True(Top<PhoneSmUserEditActivity>());
        }

        [Fact]
        public void AnInvitationShowsTheQrCodeAndSendsTheEmailToTheBox()
        {
            using var box = StartTests.StartBox();
            OpenBox(box, "users");
            AndroidHost.MenuItem("PhoneSmUsers_invite");
            Assert.True(Shows("#qrcode bitmap="));

            AndroidHost.MenuItem("addAccessByMail");
            // The email is written straight into the dialog's EditText rather than typed.
            AndroidHost.Run(() => ((Android.Widget.EditText)((DaldavoDialog)AndroidHost.Dialogs[0]).GetView()).Text = "guest@example.org");
            AndroidHost.Click("dialog_buttonright");
            Assert.True(Wait.Until(() => box.Invitations.Contains("guest@example.org")));
            Assert.True(Shows("The invitation was sent."));
        }

        [Fact]
        public void TheSystemInformationShowsTheBoxsAnswers()
        {
            OpenDemo("systemInfo");
            Assert.True(Top<PhoneSmSystemInfoActivity>());
            Assert.True(Shows("#systeminformation_itemtitle \"Hot water\""));
            Assert.True(Shows("#systeminformation_itemvalue \"68°C\""));
            Assert.True(Shows("#systeminformation_itemtitle \"System date\""));
        }

        [Fact]
        public void APredefinedBackgroundIsChosenItsHeaderCroppedAndBothKept()
        {
            var ibox = OpenDemo("backgroundImage");
            Assert.True(Top<PhoneChooseImageActivity>());
            AndroidHost.Click("btnUseUploaded");
            Assert.True(Top<PhoneChoosePredefinedImageActivity>());
            AndroidHost.Item("gridview", 0);
            Assert.True(Shows("#buttonOk"));
            AndroidHost.Click("buttonOk");

            Assert.True(Top<PhoneBackgroundImageActivity>());
            var settings = Container.GetSingleton().Dep.Get<SettingsStore>("settings");
            // The settings keys join the box's UniqueId, the user id and a suffix. For user id 7,
            // the key is UniqueId followed by "7headeroriginal".
            var original = settings.Get(ibox.UniqueId + ibox.UserId + "headeroriginal");
            var header = settings.Get(ibox.UniqueId + ibox.UserId + "headerimage");
            Assert.StartsWith("file://", original);
            Assert.EndsWith("-cropheader.jpg", header);
            Assert.True(System.IO.File.Exists(header.Substring(7)));
        }

        [Fact]
        public void LiveViewSystemAndGatewayPagesOpenAtTheBoxsAddresses()
        {
            using var box = StartTests.StartBox();
            // The gateway address is set before login, so the menu entry's page uses it.
            box.GatewayAddress = "127.0.0.1:8081";
            var ibox = OpenBox(box, "liveView");
            // The live view address has no port and carries the logged-in user's id and the API's
            // udid as query values.
            Assert.True(Shows("url=http://127.0.0.1/api/liveview/index?group=rooms&userid=" + ibox.UserId + "&udid=" + ibox.Api.Udid));
            // After Back, OpenMenuEntry waits for the main activity again before it opens the next
            // entry.
            AndroidHost.Back();

            OpenMenuEntry("systemPage");
            Assert.True(Shows("#systemWebView url=http://127.0.0.1:" + box.HttpPort + "/admin/dashboard/index?appmode=true&skin=flat_white"));
            AndroidHost.Back();

            OpenMenuEntry("gateway");
            Assert.True(Shows("#systemWebView url=http://127.0.0.1:8081?appmode=true"));
        }
    }
}
