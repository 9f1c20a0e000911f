/*
 * Wraps a native endmill tool on top of TlToolMill. TaperAngle and CornerType are read by
 * dereferencing native pointers, and GetRadiusType takes a native result by value. TipDiameter,
 * ChamferLength and PrimaryCornerRadius each have an unflagged property plus metric-flag Get/Set
 * methods. Every call converts m_pNativeInstance with Unsafe.AsTlToolEndmill and ends with
 * GC.KeepAlive(this).
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe class TlToolEndmill : TlToolMill
    {
        public TlToolEndmill(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        /// <summary>
        /// TaperAngle is read-only here and copied from native memory at the moment of the call.
        /// </summary>
        public double TaperAngle
        {
            get
            {
                double result = *Unsafe.TlToolEndmill_get_TaperAngle(Unsafe.AsTlToolEndmill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The property uses native overloads with no unit flag. GetTipDiameter and SetTipDiameter
        /// let the caller state the unit.
        /// </summary>
        public double TipDiameter
        {
            get
            {
                double result = Unsafe.TlToolEndmill_GetTipDiameter(Unsafe.AsTlToolEndmill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolEndmill_SetTipDiameter(Unsafe.AsTlToolEndmill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetTipDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolEndmill_GetTipDiameter(Unsafe.AsTlToolEndmill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// valueIsMetric is forwarded with value, and no managed check or conversion is applied.
        /// </summary>
        public void SetTipDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolEndmill_SetTipDiameter(Unsafe.AsTlToolEndmill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public TlCornerType CornerType
        {
            get
            {
                // The native corner code is mapped through Unsafe.ToManagedCornerType rather than
                // cast, so values that helper does not know about are handled there.
                TlCornerType result = Unsafe.ToManagedCornerType(*Unsafe.TlToolEndmill_get_CornerType(Unsafe.AsTlToolEndmill(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Nothing here ties ChamferLength to CornerType. The setter forwards the value whatever
        /// corner type the native tool reports.
        /// </summary>
        public double ChamferLength
        {
            get
            {
                double result = Unsafe.TlToolEndmill_GetChamferLength(Unsafe.AsTlToolEndmill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolEndmill_SetChamferLength(Unsafe.AsTlToolEndmill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetChamferLength([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolEndmill_GetChamferLength(Unsafe.AsTlToolEndmill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetChamferLength(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolEndmill_SetChamferLength(Unsafe.AsTlToolEndmill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// PrimaryCornerRadius is backed by TlToolEndmill_ functions, separate from the drill and
        /// barrel-mill versions.
        /// </summary>
        public double PrimaryCornerRadius
        {
            get
            {
                double result = Unsafe.TlToolEndmill_GetPrimaryCornerRadius(Unsafe.AsTlToolEndmill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolEndmill_SetPrimaryCornerRadius(Unsafe.AsTlToolEndmill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetPrimaryCornerRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolEndmill_GetPrimaryCornerRadius(Unsafe.AsTlToolEndmill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetPrimaryCornerRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolEndmill_SetPrimaryCornerRadius(Unsafe.AsTlToolEndmill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This is a method rather than a property. The native function returns the raw value
        /// directly instead of a pointer, and the method then maps it with
        /// Unsafe.ToManagedRadiusType.
        /// </summary>
        public TlRadiusType GetRadiusType()
        {
            TlRadiusType result = Unsafe.ToManagedRadiusType(Unsafe.TlToolEndmill_GetRadiusType(Unsafe.AsTlToolEndmill(m_pNativeInstance)));
            GC.KeepAlive(this);
            return result;
        }
    }
}
