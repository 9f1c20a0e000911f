/*
 * Wraps a native boring tool as a TlToolDrill, so it inherits the drill's TipAngle, ShoulderAngle
 * and PrimaryCornerRadius accessors and adds its own. TaperAngle and RadiusType are read-only
 * pointer reads. Shift has both an unflagged property and metric-flag Get/Set methods.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe class TlToolBoring : TlToolDrill
    {
        public TlToolBoring(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        /// <summary>
        /// TaperAngle is read from a TlToolBoring_ native accessor, separate from the taper angles
        /// of the endmill and barrel-mill wrappers.
        /// </summary>
        public double TaperAngle
        {
            get
            {
                double result = *Unsafe.TlToolBoring_get_TaperAngle(Unsafe.AsTlToolBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public double Shift
        {
            get
            {
                double result = Unsafe.TlToolBoring_GetShift(Unsafe.AsTlToolBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlToolBoring_SetShift(Unsafe.AsTlToolBoring(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric is forwarded, and native code chooses the unit of the result.
        /// </summary>
        public double GetShift([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlToolBoring_GetShift(Unsafe.AsTlToolBoring(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetShift(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlToolBoring_SetShift(Unsafe.AsTlToolBoring(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public TlRadiusType RadiusType
        {
            get
            {
                // The dereferenced native value is converted by Unsafe.ToManagedRadiusType rather
                // than cast. TlToolEndmill reads its radius type through a by-value native call
                // instead of a pointer.
                TlRadiusType result = Unsafe.ToManagedRadiusType(*Unsafe.TlToolBoring_get_RadiusType(Unsafe.AsTlToolBoring(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
