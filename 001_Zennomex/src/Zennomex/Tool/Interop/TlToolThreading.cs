/*
 * Exposes the thread-mill geometry of a native tool object through a TlToolMill wrapper. Each
 * accessor converts m_pNativeInstance with ToThreading, makes one native call, and then calls
 * GC.KeepAlive. Pitch, root diameter, tip diameter and primary corner radius can be written, each
 * through both a property that passes no unit flag and Get/Set methods that pass a metric flag.
 * Tip angle, thread angle, radius type, number of starts and thread shape are read-only: the
 * native side returns a pointer that is dereferenced, and the enum values are then mapped to
 * managed types.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public class TlToolThreading : TlToolMill
    {
        public unsafe TlToolThreading(TlObjectProxy* pProxy) : base(pProxy)
        {
        }

        public unsafe double TipAngle
        {
            get
            {
                // Dereferencing copies the angle at the time of the call; later native changes do
                // not update a value already returned.
                double result = *NativeMethods.ThreadingTipAngle(NativeMethods.ToThreading(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double ThreadPitch
        {
            get
            {
                // Calls the native getter without a unit flag; GetThreadPitch lets the caller ask
                // for metric explicitly.
                double result = NativeMethods.ThreadingGetThreadPitch(NativeMethods.ToThreading(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.ThreadingSetThreadPitch(NativeMethods.ToThreading(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// true asks the native getter for the pitch in metric units.
        /// </summary>
        public unsafe double GetThreadPitch([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.ThreadingGetThreadPitch(NativeMethods.ToThreading(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The flag tells the native setter the unit of value. For example, SetThreadPitch(1.5,
        /// true) passes 1.5 marked as metric.
        /// </summary>
        public unsafe void SetThreadPitch(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.ThreadingSetThreadPitch(NativeMethods.ToThreading(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double RootDiameter
        {
            get
            {
                // Same property-plus-flagged-methods pattern as ThreadPitch, backed by the
                // root-diameter native calls.
                double result = NativeMethods.ThreadingGetRootDiameter(NativeMethods.ToThreading(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.ThreadingSetRootDiameter(NativeMethods.ToThreading(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double GetRootDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.ThreadingGetRootDiameter(NativeMethods.ToThreading(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetRootDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.ThreadingSetRootDiameter(NativeMethods.ToThreading(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double ThreadAngle
        {
            get
            {
                double result = *NativeMethods.ThreadingThreadAngle(NativeMethods.ToThreading(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double TipDiameter
        {
            get
            {
                // Same pattern again, using the threading tip-diameter native calls rather than
                // the feed-mill ones.
                double result = NativeMethods.ThreadingGetTipDiameter(NativeMethods.ToThreading(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.ThreadingSetTipDiameter(NativeMethods.ToThreading(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double GetTipDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.ThreadingGetTipDiameter(NativeMethods.ToThreading(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetTipDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.ThreadingSetTipDiameter(NativeMethods.ToThreading(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe TlRadiusType RadiusType
        {
            get
            {
                // The native radius type is read through a pointer and converted by
                // ToManagedRadiusType, so callers get the managed enum and never the native value.
                TlRadiusType result = NativeMethods.ToManagedRadiusType(*NativeMethods.ThreadingRadiusType(NativeMethods.ToThreading(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int NumThreadStarts
        {
            get
            {
                // The int is copied straight from native memory with no conversion. Its range is
                // whatever the native object holds.
                int result = *NativeMethods.ThreadingNumThreadStarts(NativeMethods.ToThreading(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe TlThreadShape ThreadShape
        {
            get
            {
                // Converted with ToManagedThreadShape in the same way as RadiusType.
                TlThreadShape result = NativeMethods.ToManagedThreadShape(*NativeMethods.ThreadingThreadShape(NativeMethods.ToThreading(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double PrimaryCornerRadius
        {
            get
            {
                // Calls the native overload without a unit flag; GetPrimaryCornerRadius and
                // SetPrimaryCornerRadius take the metric flag.
                double result = NativeMethods.ThreadingGetPrimaryCornerRadius(NativeMethods.ToThreading(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.ThreadingSetPrimaryCornerRadius(NativeMethods.ToThreading(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double GetPrimaryCornerRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.ThreadingGetPrimaryCornerRadius(NativeMethods.ToThreading(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// value is read in the unit named by valueIsMetric, matching the other flagged setters in
        /// this class.
        /// </summary>
        public unsafe void SetPrimaryCornerRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.ThreadingSetPrimaryCornerRadius(NativeMethods.ToThreading(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }
    }
}
