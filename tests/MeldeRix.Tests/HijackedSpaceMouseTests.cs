/*
 * Checks that motion fed to SpaceMouseDevice reaches HijackedSpaceMouse subscribers as a position
 * vector followed by a rotation vector. It also checks that every subscriber gets the motion and
 * that nothing arrives after Dispose. Each test creates its own HostWindow and mouse, so no
 * subscription carries over between tests.
 */
using System.Collections.Generic;
using MeldeRix;
using MeldeRixHost;

namespace MeldeRix.Tests
{
    public class HijackedSpaceMouseTests
    {
        [Fact]
        public void MotionHandedToTheDeviceReachesSbMotionAsPositionThenRotation()
        {
            var received = new List<(Vectord Pos, Vectord Rot)>();
            using (var mouse = new HijackedSpaceMouse(HostWindow.Create()))
            {
                mouse.SbMotion += (pos, rot) => received.Add((pos, rot));
                // The first three values become the position and the last three the rotation.
                SpaceMouseDevice.Move(1, 2, 3, 4, 5, 6);
            }

            Assert.Equal(new[] { (new Vectord(1, 2, 3), new Vectord(4, 5, 6)) }, received);
        }

        [Fact]
        public void AfterDisposeNoMotionArrives()
        {
            int received = 0;
            var mouse = new HijackedSpaceMouse(HostWindow.Create());
            mouse.SbMotion += (pos, rot) => received++;
            // Disposing while a handler is still attached must stop delivery.
            mouse.Dispose();

            SpaceMouseDevice.Move(1, 2, 3, 4, 5, 6);

            Assert.Equal(0, received);
        }

        [Fact]
        public void TwoSubscribersBothReceiveTheMotion()
        {
            var first = new List<Vectord>();
            var second = new List<Vectord>();
            using (var mouse = new HijackedSpaceMouse(HostWindow.Create()))
            {
                mouse.SbMotion += (pos, rot) => first.Add(pos);
                mouse.SbMotion += (pos, rot) => second.Add(pos);
                // Each of the two handlers must receive exactly one event.
                SpaceMouseDevice.Move(7, 8, 9, 0, 0, 0);
            }

            Assert.Equal(new[] { new Vectord(7, 8, 9) }, first);
            Assert.Equal(new[] { new Vectord(7, 8, 9) }, second);
        }
    }
}
