/*
 * Wraps a native center-drill tool as a TlToolDrill, adding drill diameter and length. Each of
 * these has a property calling the native Get/Set without a unit flag, plus a method pair
 * forwarding an explicit metric flag. Every call goes through Unsafe.AsTlToolCenterDrill on
 * m_pNativeInstance and ends with GC.KeepAlive(this) so the wrapper stays reachable until native
 * code returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe class TlToolCenterDrill : TlToolDrill
    {
        public TlToolCenterDrill(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        /// <summary>
        /// The setter forwards the value unchecked, so zero or negative diameters reach native code
        /// as given. Reads are never cached.
        /// </summary>
        public double DrillDiameter
        {
            get
            {
                double result = Unsafe.TlToolCenterDrill_GetDrillDiameter(Unsafe.AsTlToolCenterDrill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolCenterDrill_SetDrillDiameter(Unsafe.AsTlToolCenterDrill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric is passed through; the native function decides which unit the returned
        /// number is in.
        /// </summary>
        public double GetDrillDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolCenterDrill_GetDrillDiameter(Unsafe.AsTlToolCenterDrill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// valueIsMetric tells native code the unit of value, and no managed conversion takes
        /// place.
        /// </summary>
        public void SetDrillDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolCenterDrill_SetDrillDiameter(Unsafe.AsTlToolCenterDrill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// DrillLength is independent of DrillDiameter here; no managed code relates the two.
        /// </summary>
        public double DrillLength
        {
            get
            {
                double result = Unsafe.TlToolCenterDrill_GetDrillLength(Unsafe.AsTlToolCenterDrill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolCenterDrill_SetDrillLength(Unsafe.AsTlToolCenterDrill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric is forwarded unchanged, so the metric and unflagged reads can return
        /// different numbers for one stored length.
        /// </summary>
        public double GetDrillLength([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolCenterDrill_GetDrillLength(Unsafe.AsTlToolCenterDrill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetDrillLength(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolCenterDrill_SetDrillLength(Unsafe.AsTlToolCenterDrill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
