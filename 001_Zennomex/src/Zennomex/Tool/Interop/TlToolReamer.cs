/*
 * Wraps a native reamer as a TlToolMill. TipAngle is read-only and is read through a pointer from
 * the native side. ChamferLength can be read and written in two ways: through the property, which
 * passes no unit flag, or through GetChamferLength/SetChamferLength, which take an explicit metric
 * flag. Each accessor converts m_pNativeInstance with ToReamer and calls GC.KeepAlive once the
 * native call has returned.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public class TlToolReamer : TlToolMill
    {
        public unsafe TlToolReamer(TlObjectProxy* pProxy) : base(pProxy)
        {
        }

        public unsafe double TipAngle
        {
            get
            {
                // Dereferencing copies the current angle. With no setter, this wrapper cannot
                // change the tip angle.
                double result = *NativeMethods.ReamerTipAngle(NativeMethods.ToReamer(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double ChamferLength
        {
            get
            {
                double result = NativeMethods.ReamerGetChamferLength(NativeMethods.ToReamer(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.ReamerSetChamferLength(NativeMethods.ToReamer(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// true asks the native getter for the metric value, in place of the unflagged result that
        /// the ChamferLength property returns.
        /// </summary>
        public unsafe double GetChamferLength([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.ReamerGetChamferLength(NativeMethods.ToReamer(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// value is interpreted in the unit given by valueIsMetric, so a caller must match the flag
        /// to the number it passes.
        /// </summary>
        public unsafe void SetChamferLength(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.ReamerSetChamferLength(NativeMethods.ToReamer(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
