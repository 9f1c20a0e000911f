/*
 * Reads milling operation parameters from a native object: two flags and four stepover distances,
 * all read-only. Each getter dereferences a pointer returned by a native get_ accessor and copies
 * the value out before GC.KeepAlive. There are no setters, so these values cannot be changed
 * through this wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe class TlMillingOpParams : TlOpParams
    {
        public TlMillingOpParams(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        public Boolean IsRoughTool
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The zero test turns any nonzero native value into true. IsRoughTool and
                // IsFinishTool are read independently, so nothing here keeps them mutually
                // exclusive.
                Boolean result = *Unsafe.TlMillingOpParams_get_IsRoughTool(Unsafe.AsTlMillingOpParams(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }

        public Boolean IsFinishTool
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = *Unsafe.TlMillingOpParams_get_IsFinishTool(Unsafe.AsTlMillingOpParams(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }

        public double StepoverRoughXY
        {
            get
            {
                // Stepovers are returned as stored natively. Unlike the tool wrappers' metric-flag
                // methods, there is no unit parameter or conversion here.
                double result = *Unsafe.TlMillingOpParams_get_StepoverRoughXY(Unsafe.AsTlMillingOpParams(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public double StepoverRoughZ
        {
            get
            {
                double result = *Unsafe.TlMillingOpParams_get_StepoverRoughZ(Unsafe.AsTlMillingOpParams(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public double StepoverFinishXY
        {
            get
            {
                double result = *Unsafe.TlMillingOpParams_get_StepoverFinishXY(Unsafe.AsTlMillingOpParams(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public double StepoverFinishZ
        {
            get
            {
                double result = *Unsafe.TlMillingOpParams_get_StepoverFinishZ(Unsafe.AsTlMillingOpParams(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
