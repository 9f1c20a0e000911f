/*
 * Exposes a motion event, carrying a position and a rotation vector, to managed subscribers, and
 * ends a native event-handler pointer through the dispose pattern. Subscribers attach through
 * SbMotion, whose accessors lock on the instance. FireSbMotionEvent and raise_SbMotion each copy
 * the delegate field to a local before checking and invoking it, so a concurrent unsubscribe
 * cannot null it between the check and the call. Dispose(true) goes to ReleaseNative, while
 * Dispose(false) goes to FinalizeNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public partial class HijackedSpaceMouse : IDisposable
    {
        private unsafe mwSpaceMouseEventHandler* m_nativeSpaceMouse;
        private SbMotionHandler SbMotionEvent = null;

        public event SbMotionHandler SbMotion
        {
            // Synchronized takes a lock on this instance for each accessor call, so a concurrent
            // add and remove cannot overwrite each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SbMotionEvent = (SbMotionHandler)Delegate.Combine(SbMotionEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                SbMotionEvent = (SbMotionHandler)Delegate.Remove(SbMotionEvent, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected void raise_SbMotion(Vectord value0, Vectord value1)
        {
            SbMotionHandler SbMotionEvent = this.SbMotionEvent;
            if (SbMotionEvent != null)
            {
                SbMotionEvent(value0, value1);
            }
        }

        /// <summary>
        /// Handlers run synchronously on the caller's thread, and a handler that throws stops the
        /// later handlers in the invocation list.
        /// </summary>
        internal void FireSbMotionEvent(Vectord pos, Vectord rot)
        {
            SbMotionHandler SbMotionEvent = this.SbMotionEvent;
            if (SbMotionEvent != null)
            {
                SbMotionEvent(pos, rot);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                FinalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose, the finalizer no longer runs for this object, so the
            // finalizer path is not taken afterwards.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum ButtonEvent
        {
            TopView = 7,
            LeftView = 8,
            RightView = 9,
            FrontView = 10,
            FitToScreen = 31,
        }

        public delegate void SbMotionHandler(Vectord pos, Vectord rot);
    }
}
