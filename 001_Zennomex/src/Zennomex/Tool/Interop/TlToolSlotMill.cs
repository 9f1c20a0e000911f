/*
 * Adds secondary-corner data to an end-mill wrapper. Every accessor converts the inherited
 * m_pNativeInstance with ToSlotMill, makes one native call, and then calls GC.KeepAlive so the
 * wrapper outlives that call. The corner type and chamfer angle are read-only and come from
 * pointers returned by the native side. The corner radius and chamfer distance each have a
 * property that passes no unit flag, plus Get/Set methods that pass a metric flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public class TlToolSlotMill : TlToolEndmill
    {
        public unsafe TlToolSlotMill(TlObjectProxy* pProxy) : base(pProxy)
        {
        }

        public unsafe TlCornerType SecondaryCornerType
        {
            get
            {
                // The native corner type is read through a pointer and mapped to TlCornerType by
                // ToManagedCornerType. The caller gets a converted copy, not a live view of native
                // memory.
                TlCornerType result = NativeMethods.ToManagedCornerType(*NativeMethods.SlotMillSecondaryCornerType(NativeMethods.ToSlotMill(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double SecondaryCornerRadius
        {
            get
            {
                // Uses the native overload without a unit flag; GetSecondaryCornerRadius below
                // passes the flag explicitly.
                double result = NativeMethods.SlotMillGetSecondaryCornerRadius(NativeMethods.ToSlotMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.SlotMillSetSecondaryCornerRadius(NativeMethods.ToSlotMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// true requests the radius in metric units; the property getter does not choose a unit.
        /// </summary>
        public unsafe double GetSecondaryCornerRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.SlotMillGetSecondaryCornerRadius(NativeMethods.ToSlotMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The flag states the unit of value, so the same number stores a different size depending
        /// on valueIsMetric.
        /// </summary>
        public unsafe void SetSecondaryCornerRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.SlotMillSetSecondaryCornerRadius(NativeMethods.ToSlotMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double SecondaryChamferDist
        {
            get
            {
                // Same pattern as SecondaryCornerRadius, backed by the chamfer-distance native
                // calls.
                double result = NativeMethods.SlotMillGetSecondaryChamferDist(NativeMethods.ToSlotMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.SlotMillSetSecondaryChamferDist(NativeMethods.ToSlotMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double GetSecondaryChamferDist([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.SlotMillGetSecondaryChamferDist(NativeMethods.ToSlotMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The flagged setter for the chamfer distance; value must be given in the unit named by
        /// valueIsMetric.
        /// </summary>
        public unsafe void SetSecondaryChamferDist(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.SlotMillSetSecondaryChamferDist(NativeMethods.ToSlotMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double SecondaryChamferAngle
        {
            get
            {
                // Dereferences the returned pointer, copying the angle. There is no setter, so it
                // cannot be changed here.
                double result = *NativeMethods.SlotMillSecondaryChamferAngle(NativeMethods.ToSlotMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
