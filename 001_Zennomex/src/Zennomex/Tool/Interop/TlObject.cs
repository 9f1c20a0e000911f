/*
 * Wraps a pointer to a native TlObjectProxy and passes that proxy through aptt to read the slot,
 * reset IDs and compare identity. The wrapper owns the proxy: disposing or finalizing deletes it
 * and nulls the field, after which the pointer getter returns null. Each member that calls native
 * code ends with GC.KeepAlive, so the wrapper, and with it the proxy, outlives the native call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe partial class TlObject : IDisposable
    {
        #region Public Properties

        public int Slot
        {
            get
            {
                // aptt turns the proxy into the pointer that aswx needs, and the int is read from
                // the address aswx returns.
                int value = *Module1.aswx(Module1.aptt(m_pNativeInstance));
                System.GC.KeepAlive(this);
                return value;
            }
        }

        #endregion

        #region Public Methods


        /// <summary>
        /// Two wrappers are equal when they reach the same native object; the null checks go
        /// through object, so they do not call this operator again.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(TlObject a, TlObject b)
        {
            if ((object)a == null || (object)b == null)
            {
                return (object)a == (object)b;
            }
            bool returnValue = Module1.aptt(a.m_pNativeInstance) == Module1.aptt(b.m_pNativeInstance);
            System.GC.KeepAlive(a);
            System.GC.KeepAlive(b);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(TlObject a, TlObject b)
        {
            bool returnValue;

            // Defined through ==, so null handling matches it. Two nulls are not unequal, while
            // null against a non-null wrapper is unequal.
            returnValue = !(a == b);
            return returnValue;
        }


        public void ResetIDs()
        {
            Module1.aswz(Module1.aptt(m_pNativeInstance));
            System.GC.KeepAlive(this);
        }


        public TlObjectProxy* GetNativeTlObjectPointer()
        {
            // No KeepAlive here: the caller receives the raw proxy pointer, which is null after
            // disposal.
            return m_pNativeInstance;
        }
        #endregion

        #region Protected Members
        protected TlObjectProxy* m_pNativeInstance;
        #endregion



        #region Construction/Destruction
        /// <summary>
        /// The wrapper takes ownership of pProxy and deletes it on disposal. The same proxy must
        /// therefore not be given to a second wrapper or deleted elsewhere.
        /// </summary>
        public TlObject(TlObjectProxy* pProxy)
        {
            m_disposed = false;
            m_pNativeInstance = pProxy;
        }

        ~TlObject()
        {
            Dispose(false);
        }
        #endregion

        /// <summary>
        /// Deletes the proxy this wrapper holds; the native object itself stays with its owner.
        /// </summary>
        private void DeleteProxy()
        {
            if (m_pNativeInstance != null)
            {
                Module1.delete(m_pNativeInstance);
                m_pNativeInstance = null;
            }
        }
        
        private void InternalCleanUp()
        {
            // The flag makes every Dispose call after the first do nothing.
            if (!m_disposed)
            {
                DeleteProxy();
                m_disposed = true;
            }
        }
        #region IDisposable Interface

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                InternalCleanUp();
            }
            else
            {
                // The finalizer path calls DeleteProxy directly, bypassing the m_disposed guard.
                this.DeleteProxy();
            }
        }
        #endregion
        #region Dispose Members

        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal the finalizer is not needed, because the proxy has already
            // been deleted.
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #endregion

        private bool m_disposed;
    }
}
