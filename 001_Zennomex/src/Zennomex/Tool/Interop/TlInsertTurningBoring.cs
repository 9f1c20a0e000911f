/*
 * Exposes one native insert object to managed code through thin property and method wrappers. Each
 * member passes the base wrapper's m_pNativeInstance through Unsafe.AsTlInsertTurningBoring and
 * calls a native function. Read-only values come from get_ accessors that return a pointer; the
 * getter reads that pointer at once, so the caller gets a copy of the value at that moment.
 * Editable dimensions come in threes: a property calling the native Get/Set without a unit flag,
 * plus a Get/Set method pair that forwards an explicit metric flag. Every member calls
 * GC.KeepAlive(this) after its native call.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe class TlInsertTurningBoring : TlInsert
    {
        /// <summary>
        /// The constructor only forwards the proxy pointer to TlInsert. Whatever m_pNativeInstance
        /// the base sets up from it is what every member below uses.
        /// </summary>
        public TlInsertTurningBoring(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        public Char AnsiCrossSectionCode
        {
            // This attribute marshals the char as an unsigned 16-bit value only when the getter is
            // called across an interop boundary. Managed callers just receive a Char.
            [return: MarshalAs(UnmanagedType.U2)]
            get
            {
                // The native getter returns a pointer. Its target is read here and converted by
                // Unsafe.ToManagedChar rather than cast, so any mapping from the native value to
                // Char happens in that helper.
                Char result = Unsafe.ToManagedChar(*Unsafe.TlInsertTurningBoring_get_AnsiCrossSectionCode(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance)));
                // KeepAlive keeps this wrapper reachable until the native call has returned.
                // Without it, the GC may treat the object as dead once m_pNativeInstance has been
                // read, and anything tied to its collection could run while native code still uses
                // the pointer. The same reason applies to every KeepAlive in these files.
                GC.KeepAlive(this);
                return result;
            }
        }

        public double ReliefAngle
        {
            get
            {
                // The pointer is read immediately, so later changes on the native side are not
                // reflected in the double already returned.
                double result = *Unsafe.TlInsertTurningBoring_get_ReliefAngle(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// No range check happens here, so zero or negative depths reach native code unchanged. Any
        /// validation, clamping or unit handling is left to the native Get/Set functions.
        /// </summary>
        public double RoughDepthOfCut
        {
            get
            {
                // This uses the native overload without a unit flag. A caller that needs a known
                // unit should use GetRoughDepthOfCut with an explicit getValueInMetric.
                double result = Unsafe.TlInsertTurningBoring_GetRoughDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The value is forwarded as-is. There is no managed copy of it, so the next read
                // always goes back to native code.
                Unsafe.TlInsertTurningBoring_SetRoughDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric is passed straight through, and the native side picks the unit. The U1
        /// attribute marshals the flag as a single byte only if this method is invoked through
        /// interop.
        /// </summary>
        public double GetRoughDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlInsertTurningBoring_GetRoughDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// valueIsMetric tells native code which unit value is in. No conversion or checking is
        /// done on the managed side.
        /// </summary>
        public void SetRoughDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlInsertTurningBoring_SetRoughDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// FinishDepthOfCut follows the same property-plus-method-pair pattern as RoughDepthOfCut,
        /// backed by its own native Get/Set functions.
        /// </summary>
        public double FinishDepthOfCut
        {
            get
            {
                double result = Unsafe.TlInsertTurningBoring_GetFinishDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlInsertTurningBoring_SetFinishDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Like GetRoughDepthOfCut, the unit choice is made only by native code from
        /// getValueInMetric.
        /// </summary>
        public double GetFinishDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlInsertTurningBoring_GetFinishDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetFinishDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlInsertTurningBoring_SetFinishDepthOfCut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// RoughOverlap follows the same three-member pattern. The setter forwards negative or zero
        /// values unchecked.
        /// </summary>
        public double RoughOverlap
        {
            get
            {
                double result = Unsafe.TlInsertTurningBoring_GetRoughOverlap(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlInsertTurningBoring_SetRoughOverlap(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// getValueInMetric is forwarded unchanged, and the native function decides the unit of the
        /// result.
        /// </summary>
        public double GetRoughOverlap([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlInsertTurningBoring_GetRoughOverlap(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetRoughOverlap(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlInsertTurningBoring_SetRoughOverlap(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// FacingRetract follows the same three-member pattern; its unit and sign rules are handled
        /// natively.
        /// </summary>
        public double FacingRetract
        {
            get
            {
                double result = Unsafe.TlInsertTurningBoring_GetFacingRetract(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlInsertTurningBoring_SetFacingRetract(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetFacingRetract([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlInsertTurningBoring_GetFacingRetract(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetFacingRetract(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlInsertTurningBoring_SetFacingRetract(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// FacingXOvercut follows the same three-member pattern as the other editable dimensions.
        /// </summary>
        public double FacingXOvercut
        {
            get
            {
                double result = Unsafe.TlInsertTurningBoring_GetFacingXOvercut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Unsafe.TlInsertTurningBoring_SetFacingXOvercut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }

        public double GetFacingXOvercut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double result = Unsafe.TlInsertTurningBoring_GetFacingXOvercut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        public void SetFacingXOvercut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Unsafe.TlInsertTurningBoring_SetFacingXOvercut(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// IndexReliefAngle is an Int32 read from its own native field. No code here links it to
        /// the double ReliefAngle.
        /// </summary>
        public Int32 IndexReliefAngle
        {
            get
            {
                Int32 result = *Unsafe.TlInsertTurningBoring_get_IndexReliefAngle(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The raw Int32 is returned without being mapped to an enum, so callers get whatever
        /// number the native field holds.
        /// </summary>
        public Int32 TypeCode
        {
            get
            {
                Int32 result = *Unsafe.TlInsertTurningBoring_get_TypeCode(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public TlDefinition Definition
        {
            get
            {
                // The dereferenced native value is passed through Unsafe.ToManagedDefinition, and
                // the TlDefinition returned is whatever that helper produces.
                TlDefinition result = Unsafe.ToManagedDefinition(*Unsafe.TlInsertTurningBoring_get_Definition(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }

        public Boolean IsMultiDirectional
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native field is compared with zero instead of cast. Any nonzero value, such
                // as 1 or 255, yields true, and only 0 yields false.
                Boolean result = *Unsafe.TlInsertTurningBoring_get_IsMultiDirectional(Unsafe.AsTlInsertTurningBoring(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
