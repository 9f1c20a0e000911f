/*
 * Gives managed code access to the feed-mill geometry of a native tool object. Each accessor turns
 * the inherited m_pNativeInstance into a feed-mill view with NativeMethods.ToFeedMill, makes one
 * native call, and ends with GC.KeepAlive. Tip diameter and the lower and upper radii each come in
 * two forms: a property that calls the native overload with no unit flag, and Get/Set methods that
 * pass an explicit metric flag. The three taper angles are read-only and are read by dereferencing
 * a pointer that the native side returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public class TlToolFeedMill : TlToolMill
    {
        /// <summary>
        /// Only passes the proxy pointer on to TlToolMill. This class keeps no fields of its own,
        /// so every value below is read from or written to the native object.
        /// </summary>
        public unsafe TlToolFeedMill(TlObjectProxy* pProxy) : base(pProxy)
        {
        }

        public unsafe double TipDiameter
        {
            get
            {
                double result = NativeMethods.FeedMillGetTipDiameter(NativeMethods.ToFeedMill(m_pNativeInstance));
                // KeepAlive sits after the native call and before the return. Without it, the
                // wrapper could become unreachable as soon as m_pNativeInstance has been read, and
                // cleanup tied to its collection could run while native code still uses the
                // pointer.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.FeedMillSetTipDiameter(NativeMethods.ToFeedMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the same quantity as TipDiameter, but the caller picks the unit: true asks the
        /// native getter for a metric value.
        /// </summary>
        public unsafe double GetTipDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.FeedMillGetTipDiameter(NativeMethods.ToFeedMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The flag tells the native setter what unit value is in. SetTipDiameter(6.0, true) hands
        /// over 6.0 marked as metric, while the TipDiameter setter passes no unit flag.
        /// </summary>
        public unsafe void SetTipDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.FeedMillSetTipDiameter(NativeMethods.ToFeedMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Follows the TipDiameter pattern: the property uses the native overload without a flag,
        /// and GetLowerRadius/SetLowerRadius carry the metric flag.
        /// </summary>
        public unsafe double LowerRadius
        {
            get
            {
                double result = NativeMethods.FeedMillGetLowerRadius(NativeMethods.ToFeedMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.FeedMillSetLowerRadius(NativeMethods.ToFeedMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double GetLowerRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.FeedMillGetLowerRadius(NativeMethods.ToFeedMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetLowerRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.FeedMillSetLowerRadius(NativeMethods.ToFeedMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same property-plus-flagged-methods pattern as LowerRadius, backed by the upper-radius
        /// native calls.
        /// </summary>
        public unsafe double UpperRadius
        {
            get
            {
                double result = NativeMethods.FeedMillGetUpperRadius(NativeMethods.ToFeedMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeMethods.FeedMillSetUpperRadius(NativeMethods.ToFeedMill(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double GetUpperRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = NativeMethods.FeedMillGetUpperRadius(NativeMethods.ToFeedMill(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void SetUpperRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.FeedMillSetUpperRadius(NativeMethods.ToFeedMill(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public unsafe double UpperTaperAngle
        {
            get
            {
                // The native accessor returns a pointer, and dereferencing it copies the angle as
                // it is now. A later change on the native side is not reflected in a value already
                // returned. The same holds for the other two taper angles.
                double result = *NativeMethods.FeedMillUpperTaperAngle(NativeMethods.ToFeedMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double ReliefTaperAngle
        {
            get
            {
                double result = *NativeMethods.FeedMillReliefTaperAngle(NativeMethods.ToFeedMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double LowerTaperAngle
        {
            get
            {
                double result = *NativeMethods.FeedMillLowerTaperAngle(NativeMethods.ToFeedMill(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// There is no unit-flag overload for this value, so it comes back in whatever unit the
        /// native call uses.
        /// </summary>
        public unsafe double GetTaperedHeight()
        {
            double result = NativeMethods.FeedMillGetTaperedHeight(NativeMethods.ToFeedMill(m_pNativeInstance));
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Like GetTaperedHeight, this is read-only from here and has no unit flag.
        /// </summary>
        public unsafe double GetProgramRadius()
        {
            double result = NativeMethods.FeedMillGetProgramRadius(NativeMethods.ToFeedMill(m_pNativeInstance));
            GC.KeepAlive(this);
            return result;
        }
    }
}
