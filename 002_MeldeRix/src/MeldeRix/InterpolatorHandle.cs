using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace MeldeRix
{
    /// <summary> Handle for mwEngineInterpolator* </summary>
    public class InterpolatorHandle : IDisposable
    {
        private unsafe misc.AutoPtrBlockUt* p;

        /// <summary> An empty handle: its sixteen-byte block holds no object yet. </summary>
        public unsafe InterpolatorHandle()
        {
            p = (misc.AutoPtrBlockUt*)global::Module1.Allocate(16ul);
            global::Module1.ResetAutoPointer((misc.mwAutoPointerBase*)p);
        }

        ~InterpolatorHandle()
        {
            Dispose(false);
        }

        /// <summary> Returns the reference member. </summary>
        public unsafe mwmel.EngineInterpolator* Reference
        {
            get
            {
                misc.autoPtrData* data = p == null ? null : *(misc.autoPtrData**)p;
                return data == null ? null : (mwmel.EngineInterpolator*)data->Object;
            }
        }

        /// <summary>
        /// Releases the native buffer, then frees its sixteen-byte block; the field is nulled so
        /// repeated disposal is harmless.
        /// </summary>
        private unsafe void Finalize_m()
        {
            var temp = p;
            if (temp != null)
            {
                global::Module1.ReleaseUtBuffer(temp);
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
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The same release runs from Dispose and from the finalizer, because only native
            // memory is held.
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
        /// Ownership of the pointer passes to this handle through the native assignment; KeepAlive
        /// holds the handle during the call.
        /// </summary>
        [SpecialName]
        public unsafe InterpolatorHandle op_Assign(misc.AutoPtrBlockUt* ptr)
        {
            global::Module1.kgc(p, ptr);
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
