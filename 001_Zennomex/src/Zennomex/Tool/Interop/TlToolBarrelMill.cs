/*
 * Wraps a native barrel-mill tool, adding profile geometry on top of the TlToolMill wrapper. Each
 * editable dimension has a property that calls the native Get/Set without a unit flag, plus a
 * Get/Set method pair that forwards an explicit metric flag. TaperAngle is the only read-only
 * value and is read by dereferencing a native pointer. Every call reinterprets m_pNativeInstance
 * through Unsafe.AsTlToolBarrelMill and ends with GC.KeepAlive(this).
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// This class defines its own PrimaryCornerRadius and TipDiameter, which call TlToolBarrelMill_
    /// native functions rather than those used by TlToolDrill or TlToolEndmill.
    /// </summary>
    public unsafe class TlToolBarrelMill : TlToolMill
    {
        public TlToolBarrelMill(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        /// <summary>
        /// The property getter and setter call the native overloads without a unit flag. To fix the
        /// unit explicitly, use GetBarrelLength and SetBarrelLength.
        /// </summary>
        public double BarrelLength
        {
            get
            {
                // The result comes straight from native code; nothing is cached, so each read
                // crosses into native code again.
                double result = Unsafe.TlToolBarrelMill_GetBarrelLength(Unsafe.AsTlToolBarrelMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The value is forwarded with no managed range check, so zero or negative lengths
                // reach native code as given.
                Unsafe.TlToolBarrelMill_SetBarrelLength(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric only selects the native overload's unit. The U1 attribute marshals it
        /// as one byte when called through interop.
        /// </summary>
        public double GetBarrelLength([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolBarrelMill_GetBarrelLength(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// valueIsMetric tells native code which unit value is in; the managed side does no
        /// conversion.
        /// </summary>
        public void SetBarrelLength(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolBarrelMill_SetBarrelLength(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// ProfileRadius follows the same property-plus-method-pair pattern as BarrelLength, with
        /// its own native functions.
        /// </summary>
        public double ProfileRadius
        {
            get
            {
                double result = Unsafe.TlToolBarrelMill_GetProfileRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolBarrelMill_SetProfileRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetProfileRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolBarrelMill_GetProfileRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetProfileRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolBarrelMill_SetProfileRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// PrimaryCornerRadius is backed by TlToolBarrelMill_ functions, not the drill or endmill
        /// ones.
        /// </summary>
        public double PrimaryCornerRadius
        {
            get
            {
                double result = Unsafe.TlToolBarrelMill_GetPrimaryCornerRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolBarrelMill_SetPrimaryCornerRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetPrimaryCornerRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolBarrelMill_GetPrimaryCornerRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetPrimaryCornerRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolBarrelMill_SetPrimaryCornerRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// UpperRadius is an independent native value. No code here keeps it consistent with
        /// ProfileRadius or PrimaryCornerRadius.
        /// </summary>
        public double UpperRadius
        {
            get
            {
                double result = Unsafe.TlToolBarrelMill_GetUpperRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolBarrelMill_SetUpperRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetUpperRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolBarrelMill_GetUpperRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetUpperRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolBarrelMill_SetUpperRadius(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// TaperAngle has no setter and no unit flag; it is whatever the native field holds.
        /// </summary>
        public double TaperAngle
        {
            get
            {
                // The pointer is read immediately, so later native changes are not reflected in
                // the returned value.
                double result = *Unsafe.TlToolBarrelMill_get_TaperAngle(Unsafe.AsTlToolBarrelMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// TipDiameter follows the same three-member pattern. Setting it does not touch TaperAngle
        /// on the managed side; any effect on TaperAngle comes only from native code.
        /// </summary>
        public double TipDiameter
        {
            get
            {
                double result = Unsafe.TlToolBarrelMill_GetTipDiameter(Unsafe.AsTlToolBarrelMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolBarrelMill_SetTipDiameter(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric is forwarded unchanged to native code.
        /// </summary>
        public double GetTipDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolBarrelMill_GetTipDiameter(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// valueIsMetric is forwarded with value, and all interpretation happens natively.
        /// </summary>
        public void SetTipDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolBarrelMill_SetTipDiameter(Unsafe.AsTlToolBarrelMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
