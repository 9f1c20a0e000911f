/*
 * Adds drill-specific accessors to the TlToolMill wrapper and serves as the base for the boring,
 * center-drill and counterbore wrappers. TipAngle and ShoulderAngle are read-only pointer reads.
 * PrimaryCornerRadius has an unflagged property plus metric-flag Get/Set methods. All calls
 * convert m_pNativeInstance with Unsafe.AsTlToolDrill.
 */
using System;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// Subclasses call these accessors on their own instances, so the native object behind each
    /// subclass must also be accepted by Unsafe.AsTlToolDrill.
    /// </summary>
    public unsafe class TlToolDrill : TlToolMill
    {
        public TlToolDrill(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        /// <summary>
        /// The angle is copied from the native pointer at read time. There is no setter and no unit
        /// flag.
        /// </summary>
        public double TipAngle
        {
            get
            {
                double result = *Unsafe.TlToolDrill_get_TipAngle(Unsafe.AsTlToolDrill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public double ShoulderAngle
        {
            get
            {
                double result = *Unsafe.TlToolDrill_get_ShoulderAngle(Unsafe.AsTlToolDrill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public double PrimaryCornerRadius
        {
            get
            {
                double result = Unsafe.TlToolDrill_GetPrimaryCornerRadius(Unsafe.AsTlToolDrill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolDrill_SetPrimaryCornerRadius(Unsafe.AsTlToolDrill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The fully qualified MarshalAs matches the U1 attribute used elsewhere. getValueInMetric
        /// is simply forwarded to native code.
        /// </summary>
        public double GetPrimaryCornerRadius([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolDrill_GetPrimaryCornerRadius(Unsafe.AsTlToolDrill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetPrimaryCornerRadius(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolDrill_SetPrimaryCornerRadius(Unsafe.AsTlToolDrill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
