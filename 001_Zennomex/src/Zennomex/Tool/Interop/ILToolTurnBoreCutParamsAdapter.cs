/*
 * Adds the turn and bore cut parameters interface on top of the borrowing wrapper. Its Dispose
 * override runs its own steps first and always forwards the same flag to the base Dispose from
 * finally. The base therefore releases its handle even when these steps throw.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    internal partial class ILToolTurnBoreCutParamsAdapter : TurnBoreCutParamsWrapper, ILToolTurnBoreCutParams
    {
        /// <summary>
        /// Private, so it does not share state with the base class's field of the same name; only
        /// this class's managed dispose sets it.
        /// </summary>
        private bool m_IsDisposed = false;

        public unsafe ILToolTurnBoreCutParamsAdapter(Zennomex.Tool.ILToolTurnBoreCutParams* pNativeInstance) : 
            base(pNativeInstance)
        {
            return;
        }

        private void DisposeManagedMembers()
        {
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        private void DisposeNativeMembers()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    DisposeManagedMembers();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            try
            {
                DisposeNativeMembers();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
