/*
 * Exercises the demo box model directly, with no screens involved. Each test builds a DemoIbox on
 * a freshly started TestContainer, and Dispose destroys it afterwards. A test calls one of the
 * box's Trigger methods, and Wait.For blocks until the matching update event hands back room
 * groups, scenes or users. The helpers subscribe to the event before triggering it, so an answer
 * raised during the trigger call still reaches the waiting handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Ibox.Model;
using Xunit;

namespace Ibox.Tests
{
    /// <summary>
    /// Classes in the "container" collection run one after another rather than in parallel.
    /// </summary>
    [Collection("container")]
    public class DemoIboxTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test starts and uses its own
        /// container.
        /// </summary>
        private readonly TestContainer container = TestContainer.Start();
        private readonly DemoIbox ibox;

        public DemoIboxTests() { ibox = new DemoIbox(container.Dep); }

        public void Dispose() => ibox.Destroy();

        /// <summary>
        /// The room groups are flattened into one array of rooms. Cast throws if any group item is
        /// not an IboxRoom.
        /// </summary>
        private IboxRoom[] LoadRooms() =>
            Wait.For<IboxRoomGroup[]>(done => { ibox.OnRoomGroupsUpdate += done; ibox.TriggerRoomGroupsUpdate(true); })
                .SelectMany(g => g.Item).Cast<IboxRoom>().ToArray();

        private Dictionary<GenericIbox.Scenes, IboxScene> LoadScenes() =>
            Wait.For<Dictionary<GenericIbox.Scenes, IboxScene>>(done => { ibox.OnSceneStatusUpdate += done; ibox.TriggerSceneStatusUpdate(true); });

        [Fact]
        public void RoomListComesWithoutTheSubsystemGroup()
        {
            // Unlike the helpers, this call passes no argument to the trigger, so its default
            // applies.
            var groups = Wait.For<IboxRoomGroup[]>(done => { ibox.OnRoomGroupsUpdate += done; ibox.TriggerRoomGroupsUpdate(); });

            // Both Single calls throw on zero or several matches, so this also checks that the
            // group name and room id 2 are unique.
            var hobby = groups.Single(g => g.Name == "demogroups_basement").Item.Cast<IboxRoom>().Single(r => r.Id == 2);
            Assert.Equal("demoroom_hobby", hobby.Name);
            Assert.Equal(22.5f, hobby.DesiredTemperature);
            // Groups with a negative id are subsystems: kept apart from the room groups.
            Assert.DoesNotContain(groups, g => g.Id < 0);
            Assert.Contains(ibox.SubsystemsCache, g => g.Id == -1);
        }

        [Fact]
        public void NewDesiredRoomTemperatureIsKeptByTheBox()
        {
            LoadRooms();

            ibox.SetDesiredRoomTemperature(2, 23.5f);

            // The rooms are fetched again through the update event rather than read from the
            // earlier array.
            Assert.Equal(23.5f, LoadRooms().Single(r => r.Id == 2).DesiredTemperature);
        }

        [Fact]
        public void SceneIsSwitchedOnAndOff()
        {
            var standby = LoadScenes()[GenericIbox.Scenes.Standby];
            Assert.False(standby.Active);

            // A toggle blocks refreshes until it is done; the reload afterwards shows the box's state.
            ibox.ActivateScene(standby);
            // SpinUntil gives up after 10 seconds and returns false, which fails the test instead
            // of hanging it.
            Assert.True(SpinWait.SpinUntil(() => !ibox.RefreshBlocker, TimeSpan.FromSeconds(10)));
            Assert.True(LoadScenes()[GenericIbox.Scenes.Standby].Active);

            ibox.DeactivateScene(standby);
            Assert.True(SpinWait.SpinUntil(() => !ibox.RefreshBlocker, TimeSpan.FromSeconds(10)));
            Assert.False(LoadScenes()[GenericIbox.Scenes.Standby].Active);
        }

        [Fact]
        public void UserListMapsAccessLevelsToRoles()
        {
            var users = Wait.For<IboxUserGroup>(done => { ibox.OnUserGroupsUpdate += done; ibox.TriggerUserGroupsUpdate(); })
                .Item.Cast<IboxUser>().ToArray();

            var peter = users.Single(u => u.Id == 0);
            // Comparing one tuple checks all three values at once and shows them together on a
            // mismatch.
            Assert.Equal(("Peter", "Brandt", IboxUser.Roles.Owner), (peter.Firstname, peter.Lastname, peter.Role));
            Assert.Equal(IboxUser.Roles.User, users.Single(u => u.Id == 2).Role);
        }
    }
}
