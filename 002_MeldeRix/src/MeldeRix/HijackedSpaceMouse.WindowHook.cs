using System;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public partial class HijackedSpaceMouse
    {
        private const int GWLP_WNDPROC = -4;
        private const int SI_ANY_DEVICE = -1;
        private const int SI_EVENT = 1;

        /// <summary> The window property that leads the hooked window procedure to its handler. </summary>
        private const string HandlerProperty = "mwSpaceMouseEventHandler";

        /// <summary>
        /// Opens the 3D mouse for the given window and hooks the window's procedure, so the device's
        /// motion events for that window reach SbMotion. Without a driver or device nothing is hooked.
        /// </summary>
        public unsafe HijackedSpaceMouse(IntPtr window)
        {
            HWND__* hwnd = (HWND__*)window;
            if (global::Module1.SiInitialize() != SpwRetVal.SPW_NO_ERROR)
            {
                return;
            }

            SiOpenData openData;
            global::Module1.SiOpenWinInit(&openData, hwnd);
            void* device;
            fixed (byte* appName = "MeldeRix"u8)
            {
                device = global::Module1.SiOpen((sbyte*)appName, SI_ANY_DEVICE, null, SI_EVENT, &openData);
            }
            if (device == null)
            {
                global::Module1.SiTerminate();
                return;
            }

            mwSpaceMouseEventHandler* handler = (mwSpaceMouseEventHandler*)global::Module1.Allocate((ulong)sizeof(mwSpaceMouseEventHandler));
            handler->Mouse = (long)GCHandle.ToIntPtr(GCHandle.Alloc(this));
            handler->Device = device;
            handler->Window = hwnd;
            fixed (char* property = HandlerProperty)
            {
                global::Module1.SetPropW(hwnd, property, handler);
            }
            handler->PreviousWndProc = global::Module1.SetWindowLongPtrW(hwnd, GWLP_WNDPROC, (long)(delegate* unmanaged<HWND__*, uint, ulong, long, long>)&WindowProc);
            m_nativeSpaceMouse = handler;
        }

        ~HijackedSpaceMouse()
        {
            Dispose(false);
        }

        /// <summary>
        /// The hooked window procedure: a message that carries a device motion goes to the mouse's
        /// SbMotion as position (TX, TY, TZ) and rotation (RX, RY, RZ); other messages go on to the
        /// procedure the window had before.
        /// </summary>
        [UnmanagedCallersOnly]
        private static unsafe long WindowProc(HWND__* window, uint message, ulong wParam, long lParam)
        {
            mwSpaceMouseEventHandler* handler;
            fixed (char* property = HandlerProperty)
            {
                handler = (mwSpaceMouseEventHandler*)global::Module1.GetPropW(window, property);
            }

            SiGetEventData eventData;
            SiSpwEvent spwEvent;
            global::Module1.SiGetEventWinInit(&eventData, message, wParam, lParam);
            if (global::Module1.SiGetEvent(handler->Device, 0, &eventData, &spwEvent) == SpwRetVal.SI_IS_EVENT)
            {
                if (spwEvent.Type == SiEventType.SI_MOTION_EVENT)
                {
                    HijackedSpaceMouse mouse = (HijackedSpaceMouse)GCHandle.FromIntPtr((IntPtr)handler->Mouse).Target;
                    int* m = spwEvent.MotionData;
                    mouse.FireSbMotionEvent(new Vectord(m[0], m[1], m[2]), new Vectord(m[3], m[4], m[5]));
                }
                return 0;
            }
            return ((delegate* unmanaged<HWND__*, uint, ulong, long, long>)handler->PreviousWndProc)(window, message, wParam, lParam);
        }

        /// <summary>
        /// Gives the window its procedure back, closes the driver and frees the native event
        /// handler, if any; a second call does nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            mwSpaceMouseEventHandler* handler = m_nativeSpaceMouse;
            if (handler != null)
            {
                global::Module1.SetWindowLongPtrW(handler->Window, GWLP_WNDPROC, handler->PreviousWndProc);
                fixed (char* property = HandlerProperty)
                {
                    global::Module1.RemovePropW(handler->Window, property);
                }
                global::Module1.SiTerminate();
                GCHandle.FromIntPtr((IntPtr)handler->Mouse).Free();
                m_nativeSpaceMouse = null;
                global::Module1.delete(handler, (ulong)sizeof(mwSpaceMouseEventHandler));
            }
        }

        private void FinalizeNative()
        {
            ReleaseNative();
        }
    }
}
