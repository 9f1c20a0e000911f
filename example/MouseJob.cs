using System;
using MeldeRix;
using MeldeRixHost;

namespace Example
{
    /// <summary>
    /// 002: hooks a HijackedSpaceMouse into a host window, hands the stand-in device two motions and
    /// prints the position and rotation of each motion SbMotion delivers.
    /// </summary>
    internal static class MouseJob
    {
        public static int Run()
        {
            using (HijackedSpaceMouse mouse = new HijackedSpaceMouse(HostWindow.Create()))
            {
                mouse.SbMotion += (pos, rot) =>
                    Console.WriteLine($"motion: position ({pos.X}, {pos.Y}, {pos.Z}) rotation ({rot.X}, {rot.Y}, {rot.Z})");
                SpaceMouseDevice.Move(10, -20, 30, 1, 2, 3);
                SpaceMouseDevice.Move(0, 0, -5, 0, 45, 0);
            }
            return 0;
        }
    }
}
