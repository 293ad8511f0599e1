/*
 * Drives the tablet app in demo mode through the settings menu and checks that scene, schedule,
 * room, room group and cooling changes made on screen reach the box, read back through its API or
 * the demo transport. Each test starts with OpenSettingsPage, which starts the tablet demo, opens
 * the settings and clicks one settings button by its index. Changes arrive asynchronously, so both
 * screen texts and box values are polled with Wait.Until rather than read once. Drag-sort drops
 * are not done by gestures: the dialog's nested drop listener is built by reflection and its Drop
 * is called on the UI thread. The class shares the "container" collection with the phone tests, so
 * xUnit never runs them in parallel.
 */
using System;
using System.Linq;
using System.Reflection;
using Android.Host;
using Com.Selvanor.Android.Dslv;
using Ibox.Droid;
using Ibox.Model;
using Syvavio.Droid;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>
    /// The tablet's settings part 1 (scenes, schedules, rooms, room groups, cooling) from the
    /// program's start in demo mode, through the main screen's menu; checked on the demo box.
    /// </summary>
    [Collection("container")]
    public class TabletSettingsTests
    {
        /// <summary>
        /// Polls the screen dump for the substring; callers assert on the result, so a text that
        /// never appears fails the test once Wait.Until gives up.
        /// </summary>
        private static bool Shows(string text) => Wait.Until(() => AndroidHost.Screen().Contains(text));

        /// <summary>
        /// The cast throws if the API's transport is not the demo one; it lets a test read a room's
        /// stored values from the demo box directly.
        /// </summary>
        private static IboxApiDemoTransport Demo(GenericIbox ibox) => (IboxApiDemoTransport)ibox.Api.Transport;

        /// <summary>
        /// Flattens every group's items; Single throws when no room, or more than one, has the
        /// title, so names looked up here must be unique.
        /// </summary>
        private static IboxRoom Room(GenericIbox ibox, string name) =>
            (IboxRoom)ibox.Api.QueryRoomGroups().SelectMany(g => g.Item).Single(r => r.Title == name);

        /// <summary>
        /// Groups with a negative Id are left out; each remaining group becomes its title followed
        /// by its room titles in brackets, e.g. "Loft(Hobby room), Basement(Party room Office)",
        /// and an empty group gives "Loft()".
        /// </summary>
        private static string Groups(GenericIbox ibox) =>
            string.Join(", ", ibox.Api.QueryRoomGroups().Where(g => g.Id >= 0).Select(g => g.Title + "(" + string.Join(" ", g.Item.Select(r => r.Title)) + ")"));

        /// <summary>The settings from the menu, then the page of the demo owner's button at that place (2 rooms, 5 scenes, 6 schedule).</summary>
        private static GenericIbox OpenSettingsPage(int button)
        {
            var ibox = MainScreenTests.StartTabletDemo();
            AndroidHost.Click("ButtonSettings");
            // Waiting for this label ensures the settings buttons exist before one is clicked by
            // index.
            Assert.True(Shows("#lblImageButton \"Schedule\""));
            AndroidHost.Click("CmdImageButton[" + button + "]");
            return ibox;
        }

        [Fact]
        public void SceneKeepsTheRoomsCheckedForIt()
        {
            var ibox = OpenSettingsPage(5);
            // Item 3 opens the room dialog for the Party scene; the first row, expected to be the
            // hobby room, is then toggled and saved.
            AndroidHost.Item("itemlist1", 3);
            Assert.True(Shows("#EditSceneHeaderText \"Rooms of the scene Party\"") && Shows("#itemtext \"Hobby room\""));
            AndroidHost.Item("itemlist1", 0);
            AndroidHost.Click("EditSceneSaveButton");

            var scene = ibox.SceneStatusCache[GenericIbox.Scenes.Party];
            Assert.True(Wait.Until(() => ibox.Api.GetSceneRooms(scene).Rooms.Contains(Room(ibox, "Hobby room").Id)));
            // Closed, the dialog leaves no handler on the box.
            Assert.True(Wait.Until(() => !AndroidHost.Screen().Contains("#EditSceneHeaderText")) && AndroidHost.WaitIdle());
            // Reads the private event's delegate by reflection; with no subscriber at all the
            // field is null and this line throws, so the check relies on the box's other handlers
            // staying subscribed.
            var handlers = ((Delegate)typeof(GenericIbox).GetField("OnRoomGroupsUpdate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ibox)).GetInvocationList();
            // StartsWith also matches the dialog's nested types, such as the classes holding its
            // lambdas, whose full names begin with the dialog's name followed by "+".
            Assert.DoesNotContain(handlers, h => h.Method.DeclaringType.FullName.StartsWith(typeof(EditSceneDialog).FullName));
        }

        [Fact]
        public void ScheduleSavesTimesAndTemperaturesAndCopiesTheTimesToAnotherRoom()
        {
            var ibox = OpenSettingsPage(6);
            Assert.True(Shows("#itemtext \"Party room\""));
            AndroidHost.Item("itemlist1", 1);
            Assert.True(Shows("#scheduleTemperatureTextView \"21.0°\""));

            // A tap on Saturday at 3 o'clock (row 5, the screen's width for 24 hours) adds two hours.
            AndroidHost.Drag("surfaceview", 358, 650, 358, 650);
            AndroidHost.Click("scheduleTemperatureLayout");
            AndroidHost.Item("seekBar", 8);
            // Back closes the seek bar popup each time, so the night value can be set and checked
            // on the schedule screen.
            AndroidHost.Back();
            AndroidHost.Click("scheduleTemperatureBottomLayout");
            AndroidHost.Item("seekBar", 2);
            AndroidHost.Back();
            Assert.True(Shows("#scheduleTemperatureNightTextView \"17.0°\""));

            // Office is ticked as the copy target; the first save applies the copy and returns to
            // the Party room's schedule, the second stores it and returns to the rooms page.
            AndroidHost.Click("schedule_room_copy");
            Assert.True(Shows("#itemtext \"Office\""));
            AndroidHost.Item("itemlist1", 1);
            AndroidHost.Click("schedule_save");
            Assert.True(Shows("#scheduleTitle \"Party room\""));
            AndroidHost.Click("schedule_save");
            Assert.True(Shows("#PagRooms"));

            var party = Room(ibox, "Party room");
            Assert.Equal((22f, 17f), (Demo(ibox).GetRoomById(party.Id).DesiredTempDay, Demo(ibox).GetRoomById(party.Id).DesiredTempNight));
            foreach (var room in new[] { party, Room(ibox, "Office") }) {
                // The sixteenth switching time is taken as Saturday's first, as in the phone
                // tests.
                var saturday = ibox.Api.QuerySwitchingtimes(room).Switchingtimes.Skip(15).First();
                Assert.Equal(("03:00", "5:00"), (saturday.From, saturday.To));
            }
        }

        [Fact]
        public void RoomIsRenamedAndItsUsersAssigned()
        {
            var ibox = OpenSettingsPage(2);
            Assert.True(Shows("#itemtext \"Office\""));
            AndroidHost.Item("itemlist1", 2);
            Assert.True(Shows("#itemtext \"Lena Weber\""));
            AndroidHost.Type("NameInput", "Study");
            AndroidHost.Item("itemlist1", 1);
            AndroidHost.Click("SaveButton");

            Assert.True(Shows("#itemtext \"Study\""));
            Assert.Equal(new[] { 0, 2, 4, 5, 6 }, ibox.Api.GetUsersForRoom(Room(ibox, "Study")).Users);
        }

        [Fact]
        public void RoomsPageLeftForUsersHearsARoomGroupUpdateAndTheAppStaysOnUsers()
        {
            var ibox = OpenSettingsPage(2);
            Assert.True(Shows("#roomPager"));
            AndroidHost.Click("CmdImageButton[3]");
            Assert.True(Shows("#UserPager"));

            // The left page's handler posts to the UI thread: the update is over when the UI thread is idle after it.
            var updates = 0;
            // Handlers run in subscription order, so once this later one has counted, the page's
            // earlier handler has already run and posted its work, which WaitIdle then waits out.
            ibox.OnRoomGroupsUpdate += groups => updates++;
            ibox.TriggerRoomGroupsUpdate(true);
            Assert.True(Wait.Until(() => updates == 1) && AndroidHost.WaitIdle());
            Assert.IsType<DailyTouchBase>(AndroidHost.CurrentActivity);
            Assert.Contains("#UserPager", AndroidHost.Screen());
        }

        /// <summary>The sort dialog's lists are drag-sort lists whose dragging is Java's: a drop is handed in as it would report it.</summary>
        private static void Drop(string listener, int from, int to) => AndroidHost.Run(() => {
            // Exactly one SortDialog must be open; the nested listener is built with the dialog as
            // its only constructor argument.
            var dialog = AndroidHost.Dialogs.OfType<SortDialog>().Single();
            var type = typeof(SortDialog).GetNestedType(listener, BindingFlags.NonPublic);
            ((DragSortListView.IDropListener)Activator.CreateInstance(type, dialog)).Drop(from, to);
        });

        [Fact]
        public void RoomGroupIsCreatedRenamedOrderedGivenARoomAndDeleted()
        {
            var ibox = OpenSettingsPage(2);
            AndroidHost.Click("edittools");
            AndroidHost.Click("Groups");
            AndroidHost.Click("sortDialogCreateRoomGroup");
            AndroidHost.Click("genericButton1");
            // The whole toast list must equal this one message, so no other toast may have
            // appeared.
            Assert.Equal(new[] { "Please enter a name." }, AndroidHost.Toasts);
            AndroidHost.Type("addRemoveEditText", "Attic");
            AndroidHost.Click("genericButton1");
            Assert.True(Shows("#itemText \"Attic\""));

            // The fourth row is the new group, added below the three demo groups.
            AndroidHost.Click("editImage[3]");
            AndroidHost.Type("addRemoveEditText", "Loft");
            AndroidHost.Click("genericButton1");
            Assert.True(Shows("#itemText \"Loft\""));
            // Moved from the bottom to the top, over the three other groups, which keep their order.
            Drop("GroupDropListener", 3, 0);
            Assert.True(Wait.Until(() => Groups(ibox).StartsWith("Loft()")));
            Assert.Equal(new[] { "Loft", "Basement", "Ground floor", "First floor" }, ibox.Api.QueryRoomGroups().Where(g => g.Id >= 0).Select(g => g.Title));
            Assert.True(Wait.Until(() => AndroidHost.Screen().IndexOf("\"Loft\"") < AndroidHost.Screen().IndexOf("\"Basement\"")));
            // The expected result is the hobby room alone under Loft, while Basement keeps Party
            // room and Office.
            Drop("RoomDropListener", 2, 1);
            Assert.True(Wait.Until(() => Groups(ibox).StartsWith("Loft(Hobby room), Basement(Party room Office), Ground floor(")));

            AndroidHost.Click("deleteImage[0]");
            Assert.True(Shows("\"Delete the room group \\\"Loft\\\"? Its rooms move to another group.\""));
            AndroidHost.Click("genericButton2");
            // Contains checks the whole string, room titles included, so no remaining group or
            // room may have "Loft" in its title.
            Assert.True(Wait.Until(() => !Groups(ibox).Contains("Loft")));
        }

        [Fact]
        public void CoolingIsSwitchedForTheBoxAndForARoom()
        {
            var ibox = OpenSettingsPage(2);
            // The dialog shows the box's setting when it comes (after this handler): only then is it changed.
            var updates = 0;
            // Counting the status update proves the dialog has received the box's setting before
            // the checkbox is toggled; otherwise the toggle could be overwritten.
            ibox.OnGlobalCoolingStatusUpdate += enabled => updates++;
            AndroidHost.Click("cooling_btn");
            Assert.True(Wait.Until(() => updates == 1) && AndroidHost.WaitIdle());
            AndroidHost.Click("globalCoolingCheckbox");
            AndroidHost.Click("buttonOk");
            Assert.True(Wait.Until(() => ibox.Api.GetCoolingStatus().Global));

            Assert.True(Shows("#itemtext \"Office\""));
            AndroidHost.Item("itemlist1", 2);
            Assert.True(Shows("#coolingCheckBox"));
            AndroidHost.Click("coolingCheckBox");
            AndroidHost.Click("SaveButton");
            // The cooling map is keyed by the room's Id as a string; the indexer throws if Office
            // has no entry.
            Assert.True(Wait.Until(() => ibox.Api.GetCoolingStatus().Rooms[Room(ibox, "Office").Id.ToString()]));
        }
    }
}
