using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MeldeRix
{
    /// <summary> Handle for mwKinematicInterpolationHelper* </summary>
    public class KinematicHelperHandle : IDisposable
    {
        private unsafe misc.AutoPtrBlockUu* p;

        /// <summary> An empty handle: its sixteen-byte block holds no object yet. </summary>
        public unsafe KinematicHelperHandle()
        {
            p = (misc.AutoPtrBlockUu*)global::Module1.Allocate(16ul);
            global::Module1.ResetAutoPointer((misc.mwAutoPointerBase*)p);
        }

        ~KinematicHelperHandle()
        {
            Dispose(false);
        }

        /// <summary> Returns the reference member. </summary>
        public unsafe cncsim.mwKinematicInterpolationHelper* Reference
        {
            get
            {
                misc.autoPtrData* data = p == null ? null : *(misc.autoPtrData**)p;
                return data == null ? null : (cncsim.mwKinematicInterpolationHelper*)data->Object;
            }
        }

        /// <summary>
        /// Frees the native buffer and its sixteen-byte block, then nulls the field so a second
        /// call does nothing.
        /// </summary>
        private unsafe void Finalize_m()
        {
            var temp = p;
            if (temp != null)
            {
                global::Module1.ReleaseUuBuffer(temp);
                global::Module1.delete((void*)temp, 16ul);
            }
            p = null;
        }

        /// <summary>
        /// Free the native handle.
        /// </summary>
        /// <param name="disposing">
        /// If true, managed objects should be Disposed.  If false, then called by the finalizer.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths run the same release, since only native memory is held.
            if (disposing)
            {
                Finalize_m();
            }
            else
            {
                Finalize_m();
            }
        }
        
        /// <summary>
        /// The native assignment takes over the given pointer; KeepAlive prevents collection while
        /// it runs.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe KinematicHelperHandle op_Assign(misc.AutoPtrBlockUu* ptr)
        {
            global::Module1.kkk(p, ptr);
            GC.KeepAlive(this);
            return this;
        }

        /// <summary> Disposes the handle, releasing all non-managed resources. </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
