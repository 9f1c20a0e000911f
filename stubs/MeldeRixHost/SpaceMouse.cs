// Stands in for the 3D mouse driver (the Si* calls of 002's Module1) and for the host's windows and
// the window calls (procedure slot, properties) that HijackedSpaceMouse makes. There is no device or
// screen here: the device delivers exactly the motions handed to SpaceMouseDevice.Move, each as one
// message to the window of every open device, and SiGetEvent reports no event for anything else.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MeldeRixHost
{
	/// <summary> The host's windows: each starts with a procedure that handles nothing. </summary>
	public static class HostWindow
	{
		public static unsafe IntPtr Create()
		{
			HWND__* window = (HWND__*)NativeMemory.AllocZeroed((nuint)sizeof(HWND__));
			window->WndProc = (long)(delegate* unmanaged<HWND__*, uint, ulong, long, long>)&DefaultProc;
			return (IntPtr)window;
		}

		[UnmanagedCallersOnly]
		private static unsafe long DefaultProc(HWND__* window, uint message, ulong wParam, long lParam) => 0;

		internal static unsafe long Send(HWND__* window, uint message, ulong wParam, long lParam)
		{
			return ((delegate* unmanaged<HWND__*, uint, ulong, long, long>)window->WndProc)(window, message, wParam, lParam);
		}
	}

	/// <summary> The one 3D mouse: it moves only when the example or a test hands it a motion. </summary>
	public static class SpaceMouseDevice
	{
		/// <summary> The message the driver sends a device's window; wParam is the device handle. </summary>
		internal const uint DeviceMessage = 0xC000;

		internal static readonly List<IntPtr> Open = new List<IntPtr>();

		internal static int Initialized;

		internal unsafe struct Device
		{
			public HWND__* Window;
			public bool HasMotion;
			public fixed int Motion[6];
		}

		/// <summary> Hands the device one motion: translation TX, TY, TZ, then rotation RX, RY, RZ. </summary>
		public static unsafe void Move(int tx, int ty, int tz, int rx, int ry, int rz)
		{
			foreach (IntPtr handle in Open.ToArray())
			{
				Device* device = (Device*)handle;
				device->Motion[0] = tx;
				device->Motion[1] = ty;
				device->Motion[2] = tz;
				device->Motion[3] = rx;
				device->Motion[4] = ry;
				device->Motion[5] = rz;
				device->HasMotion = true;
				HostWindow.Send(device->Window, DeviceMessage, (ulong)handle, 0);
			}
		}
	}
}

internal partial class Module1
{
	private static readonly Dictionary<(IntPtr, string), IntPtr> WindowProperties = new();

	internal static partial SpwRetVal SiInitialize()
	{
		MeldeRixHost.SpaceMouseDevice.Initialized++;
		return SpwRetVal.SPW_NO_ERROR;
	}

	/// <summary> The last SiTerminate closes every device still open. </summary>
	internal static partial void SiTerminate()
	{
		if (--MeldeRixHost.SpaceMouseDevice.Initialized == 0)
		{
			foreach (IntPtr handle in MeldeRixHost.SpaceMouseDevice.Open)
			{
				unsafe { NativeMemory.Free((void*)handle); }
			}
			MeldeRixHost.SpaceMouseDevice.Open.Clear();
		}
	}

	internal unsafe static partial void SiOpenWinInit(SiOpenData* p0, HWND__* p1)
	{
		p0->Window = p1;
	}

	internal unsafe static partial void* SiOpen(sbyte* p0, int p1, SiTypeMask* p2, int p3, SiOpenData* p4)
	{
		var device = (MeldeRixHost.SpaceMouseDevice.Device*)NativeMemory.AllocZeroed((nuint)sizeof(MeldeRixHost.SpaceMouseDevice.Device));
		device->Window = p4->Window;
		MeldeRixHost.SpaceMouseDevice.Open.Add((IntPtr)device);
		return device;
	}

	internal unsafe static partial void SiGetEventWinInit(SiGetEventData* p0, uint p1, ulong p2, long p3)
	{
		p0->Msg = p1;
		p0->WParam = p2;
		p0->LParam = p3;
	}

	/// <summary> An event only for the device's own message while it holds a motion handed to it. </summary>
	internal unsafe static partial SpwRetVal SiGetEvent(void* p0, int p1, SiGetEventData* p2, SiSpwEvent* p3)
	{
		var device = (MeldeRixHost.SpaceMouseDevice.Device*)p0;
		if (p2->Msg != MeldeRixHost.SpaceMouseDevice.DeviceMessage || p2->WParam != (ulong)p0 || !device->HasMotion)
		{
			return SpwRetVal.SI_NOT_EVENT;
		}
		device->HasMotion = false;
		p3->Type = SiEventType.SI_MOTION_EVENT;
		for (int i = 0; i < 6; i++)
		{
			p3->MotionData[i] = device->Motion[i];
		}
		return SpwRetVal.SI_IS_EVENT;
	}

	/// <summary> The stand-in window has one slot, its procedure (GWLP_WNDPROC); the old value is returned. </summary>
	internal unsafe static partial long SetWindowLongPtrW(HWND__* p0, int p1, long p2)
	{
		long previous = p0->WndProc;
		p0->WndProc = p2;
		return previous;
	}

	internal unsafe static partial int SetPropW(HWND__* p0, char* p1, void* p2)
	{
		WindowProperties[((IntPtr)p0, new string(p1))] = (IntPtr)p2;
		return 1;
	}

	internal unsafe static partial void* GetPropW(HWND__* p0, char* p1)
	{
		return WindowProperties.TryGetValue(((IntPtr)p0, new string(p1)), out IntPtr value) ? (void*)value : null;
	}

	internal unsafe static partial void* RemovePropW(HWND__* p0, char* p1)
	{
		WindowProperties.Remove(((IntPtr)p0, new string(p1)), out IntPtr value);
		return (void*)value;
	}
}
