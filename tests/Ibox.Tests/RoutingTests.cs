/*
 * Checks the Container's routing without Android. A TestContainer records each view it would
 * render, so a test can see which view type and response a route produced, or that an unknown
 * route or view throws ArgumentException with nothing rendered.
 */
using System;
using Privovia;
using Xunit;

namespace Ibox.Tests
{
    [Collection("container")]
    public class RoutingTests
    {
        /// <summary>
        /// A new test container for each test; Start ends any app a previous test left running and
        /// replaces the singleton.
        /// </summary>
        private readonly TestContainer container = TestContainer.Start();

        [Fact]
        public void RouteReachesItsControllerAndRendersItsViewType()
        {
            var p = new Parameters();
            p.Put("force", true);

            container.Process(IboxRouting.IboxLogin, p);

            var (view, response) = Assert.Single(container.Rendered);
            Assert.Equal(typeof(LoginTestView), view);
            Assert.Equal(IboxViews.IboxLogin, response.View);
            Assert.True(response.Model.Get<bool>("force"));
        }

        [Fact]
        public void UnknownRouteOrViewIsRefusedWithoutRendering()
        {
            // No controller is registered for "nosuch".
            var route = Assert.Throws<ArgumentException>(() => container.Process("nosuch/display"));
            Assert.Contains("'nosuch'", route.Message);
            // The menu controller answers with "menu/ibox", which the view table does not know.
            var view = Assert.Throws<ArgumentException>(() => container.Process(IboxRouting.IboxMenuDisplay));
            Assert.Contains("'menu/ibox'", view.Message);
            Assert.Empty(container.Rendered);
        }
    }
}
