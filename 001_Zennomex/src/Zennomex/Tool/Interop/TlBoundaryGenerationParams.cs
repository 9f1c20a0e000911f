using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    using ULONG = System.UInt32;
    using BYTE = System.Byte;
    using BOOL = System.Boolean;
    using Zennomex.Tool;

    /// <summary>
    /// Settings for generating tool boundaries. Offsets and tolerances follow the same
    /// entered-units versus requested-units split as the cutting rates.
    /// </summary>
    public class TlBoundaryGenerationParams : TlObject
    {
        public unsafe TlBoundaryGenerationParams(TlObjectProxy* pProxy) : base( pProxy )
        {
        }

        /// <summary>Describes which form of boundary generation to perform.</summary>
        /// <value>
        /// The desired boundary generation method.
        /// <seealso cref="TlBoundaryGenerationMethod"/>
        /// </value>
        public unsafe TlBoundaryGenerationMethod  Method
        {
            get
            {
                // The native method code is cast to TlBoundaryGenerationMethod unchecked, so the
                // enum must stay in step with the native numbering.
                TlBoundaryGenerationMethod tl__o = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetCurrentMethod(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>
        /// Gets the first offset amount based on the units it was entered in.
        /// </summary>
        /// <value><seealso cref="GetPlaneOffset1"/></value>
        public unsafe double PlaneOffset1
        {
            get
            {
                // Raw entered offset, in whatever units it was entered in. To get a known unit,
                // use GetPlaneOffset1 instead.
                double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetEnteredPlaneOffset1(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__value;
            }
            set
            {
                // Writes the offset with no conversion. The number must already be in the units
                // the value was entered in.
                NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetEnteredPlaneOffset1(m_pNativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the first offset amount in the requested units.
        /// </summary>
        /// <returns><seealso cref="PlaneOffset1"/></returns>
        public unsafe double GetPlaneOffset1([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // The metric flag is sent as a byte, 1 or 0. For example, an offset entered as 0.1 in
            // and read in metric gives 2.54 mm if converted at 25.4.
            double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetPlaneOffset1(m_pNativeInstance, getValueInMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
            return tl__value;
        }

        /// <summary>
        /// Sets the first offset amount in the requested units.
        /// </summary>
        /// <param name="value">
        /// The first offset value; either in inches or mm, depending on <paramref name="valueIsMetric"/>.
        /// </param>
        public unsafe void SetPlaneOffset1( double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric )
        {
            // The flag describes the incoming value's units, not the units it is stored in.
            NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetPlaneOffset1(m_pNativeInstance, value, valueIsMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the second offset amount based on the units it was entered in.
        /// </summary>
        /// <value><seealso cref="GetPlaneOffset2"/></value>
        public unsafe double PlaneOffset2
        {
            get
            {
                double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetEnteredPlaneOffset2(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__value;
            }
            set
            {
                NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetEnteredPlaneOffset2(m_pNativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the second offset amount in the requested units.
        /// </summary>
        /// <returns><seealso cref="PlaneOffset2"/></returns>
        public unsafe double GetPlaneOffset2([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetPlaneOffset2(m_pNativeInstance, getValueInMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
            return tl__value;
        }

        /// <summary>
        /// Sets the second offset amount in the requested units.
        /// </summary>
        /// <param name="value">
        /// The second offset value; either in inches or mm, depending on <paramref name="valueIsMetric"/>.
        /// </param>
        public unsafe void SetPlaneOffset2( double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric )
        {
            NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetPlaneOffset2(m_pNativeInstance, value, valueIsMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
        }

        /// <summary>Describes whether the rotation direction of the boundary for the quick cut/polygonal method.</summary>
        /// <value>True if the internal rotation flag is toggled first.</value>
        public unsafe bool  PlaneSense1
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Native result is an integer flag; any nonzero value maps to true, and only zero
                // maps to false.
                bool tl__o = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetPlaneSense1(m_pNativeInstance) != 0;
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>
        /// Gets the calculation tolerance based on the units it was entered in.
        /// </summary>
        /// <value><seealso cref="GetCalcTol"/></value>
        public unsafe double CalcTol
        {
            get
            {
                // Calculation tolerance in entered units. Like the offsets, it is a length, so
                // metric and inch values differ by the inch-to-mm factor.
                double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetEnteredCalcTol(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__value;
            }
            set
            {
                NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetEnteredCalcTol(m_pNativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Gets the calctol in the requested units.</summary>
        /// <returns><seealso cref="CalcTol"/></returns>
        public unsafe double GetCalcTol([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetCalcTol(m_pNativeInstance, getValueInMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
            return tl__value;
        }

        /// <summary>Sets the calctol in the requested units.</summary>
        /// <param name="value">
        /// The calctol value; either in inches or mm, depending on <paramref name="valueIsMetric"/>.
        /// </param>
        public unsafe void SetCalcTol( double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric )
        {
            NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetCalcTol(m_pNativeInstance, value, valueIsMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the holder calctol based on the units it was entered in.
        /// </summary>
        /// <value><seealso cref="GetCalcHolderTol"/></value>
        public unsafe double CalcHolderTol
        {
            get
            {
                // The holder tolerance is kept separately from CalcTol and can be set
                // independently, each with its own entered units.
                double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetEnteredCalcHolderTol(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__value;
            }
            set
            {
                NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetEnteredCalcHolderTol(m_pNativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Gets the holder calc tolerance in the requested units.</summary>
        /// <returns><seealso cref="CalcHolderTol"/></returns>
        public unsafe double GetCalcHolderTol([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double tl__value = NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_GetCalcHolderTol(m_pNativeInstance, getValueInMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
            return tl__value;
        }

        /// <summary>Sets the holder calctol in the requested units.</summary>
        /// <param name="value">
        /// The holder calctol value; either in inches or mm, depending on <paramref name="valueIsMetric"/>.
        /// </param>
        public unsafe void SetCalcHolderTol( double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric )
        {
            NativeBoundaryGenerationParamsTlInterop.TL_BoundaryGenerationParams_SetCalcHolderTol(m_pNativeInstance, value, valueIsMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
        }
    }
}
