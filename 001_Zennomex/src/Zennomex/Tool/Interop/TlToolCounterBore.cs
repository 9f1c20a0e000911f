/*
 * Wraps a native counterbore tool as a TlToolDrill, adding pilot diameter and pilot length. Each
 * has a property calling the native Get/Set without a unit flag, plus a Get/Set method pair that
 * forwards an explicit metric flag. Calls go through Unsafe.AsTlToolCounterBore on
 * m_pNativeInstance and end with GC.KeepAlive(this), keeping the wrapper reachable until the
 * native call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe class TlToolCounterBore : TlToolDrill
    {
        public TlToolCounterBore(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        /// <summary>
        /// The setter forwards the value unchecked. Nothing here compares the pilot diameter with
        /// any inherited tool diameter.
        /// </summary>
        public double PilotDiameter
        {
            get
            {
                double result = Unsafe.TlToolCounterBore_GetPilotDiameter(Unsafe.AsTlToolCounterBore(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolCounterBore_SetPilotDiameter(Unsafe.AsTlToolCounterBore(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric is forwarded, and native code picks the unit of the result.
        /// </summary>
        public double GetPilotDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolCounterBore_GetPilotDiameter(Unsafe.AsTlToolCounterBore(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// valueIsMetric tells native code how to read value; no conversion is done in managed
        /// code.
        /// </summary>
        public void SetPilotDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolCounterBore_SetPilotDiameter(Unsafe.AsTlToolCounterBore(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// PilotLength is stored and read independently of PilotDiameter through its own native
        /// functions.
        /// </summary>
        public double PilotLength
        {
            get
            {
                double result = Unsafe.TlToolCounterBore_GetPilotLength(Unsafe.AsTlToolCounterBore(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolCounterBore_SetPilotLength(Unsafe.AsTlToolCounterBore(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetPilotLength([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolCounterBore_GetPilotLength(Unsafe.AsTlToolCounterBore(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The value and flag go straight to native code, with no range or consistency check here.
        /// </summary>
        public void SetPilotLength(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolCounterBore_SetPilotLength(Unsafe.AsTlToolCounterBore(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
