using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace MeldeRix
{
    /// <summary> Handle for mwEngine* </summary>
    public class EngineHandle : IDisposable
    {
        private unsafe misc.AutoPtrBlockUs* p;

        /// <summary> An empty handle: its sixteen-byte block holds no object yet. </summary>
        public unsafe EngineHandle()
        {
            p = (misc.AutoPtrBlockUs*)global::Module1.Allocate(16ul);
            global::Module1.ResetAutoPointer((misc.mwAutoPointerBase*)p);
        }

        ~EngineHandle()
        {
            Dispose(false);
        }

        /// <summary> Returns the reference member. </summary>
        public unsafe cncsim.mwEngine* Reference
        {
            get
            {
                misc.autoPtrData* data = p == null ? null : *(misc.autoPtrData**)p;
                return data == null ? null : (cncsim.mwEngine*)data->Object;
            }
        }

        /// <summary>
        /// Releases the native buffer, then frees its sixteen-byte block, and nulls the field so a
        /// second call does nothing.
        /// </summary>
        private unsafe void Finalize_m()
        {
            var temp = p;
            if (temp != null)
            {
                global::Module1.ReleaseUsBuffer(temp);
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
            // Both branches do the same native release, since the handle owns no managed objects.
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
        /// Hands the new pointer to the native assignment, which takes ownership; KeepAlive stops
        /// the handle being collected during the call.
        /// </summary>
        [SpecialName]
        public unsafe EngineHandle op_Assign(misc.AutoPtrBlockUs* ptr)
        {
            global::Module1.kgd(p, ptr);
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
