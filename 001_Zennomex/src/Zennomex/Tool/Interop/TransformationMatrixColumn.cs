/*
 * Exposes one column of a native transformation matrix. The indexer reads and writes elements
 * through a pointer that MatrixColumnElement returns for a row index.
 */
using System;

namespace Zennomex.Tool.Interop
{
    public class TransformationMatrixColumn : TlObject
    {
        public unsafe TransformationMatrixColumn(TlObjectProxy* pProxy) : base(pProxy)
        {
        }

        /// <summary>
        /// r is cast to uint with no range check here, so -1 reaches native code as 4294967295.
        /// </summary>
        public unsafe double this[int r]
        {
            get
            {
                double result = *NativeMethods.MatrixColumnElement(NativeMethods.ToMatrixColumn(m_pNativeInstance), (uint)r);
                GC.KeepAlive(this);
                return result;
            }
            // Writes through the returned pointer, so the native matrix element is changed in
            // place.
            set
            {
                *NativeMethods.MatrixColumnElement(NativeMethods.ToMatrixColumn(m_pNativeInstance), (uint)r) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
