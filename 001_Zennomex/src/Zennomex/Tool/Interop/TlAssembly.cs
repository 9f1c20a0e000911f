/*
 * Wraps a native tool assembly for managed callers. Each member takes the stored native instance,
 * converts it with NativeMethods.ToAssembly and forwards it to a single native entry point, so
 * nothing is cached on the managed side. Scalar properties dereference pointers returned by native
 * code, and collection properties wrap the returned pointers through Create. Dimension queries
 * come in pairs: one takes an explicit metric flag, and the other takes the unit from the preset
 * tool setting. Setters and configuration calls pass the native result flag back unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe partial class TlAssembly : TlObject
    {
        /// <summary>
        /// The proxy is handed straight to the TlObject base constructor, and the members here
        /// reach the native object only through m_pNativeInstance.
        /// </summary>
        public TlAssembly(TlObjectProxy* pProxy) : base(pProxy)
        {
        }

        /// <summary>
        /// Every access calls the native getter and dereferences the result, so the value always
        /// reflects the native object's current state.
        /// </summary>
        public int ToolNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlAssembly_getToolNumber(NativeMethods.ToAssembly(m_pNativeInstance)); //getter
        }
        public int MachineGroup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlAssembly_getMachineGroup(NativeMethods.ToAssembly(m_pNativeInstance)); //getter
        }
        public int DiameterOffsetNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlAssembly_getDiameterOffsetNum(NativeMethods.ToAssembly(m_pNativeInstance)); //getter
        }
        public int LengthOffsetNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlAssembly_getLengthOffsetNum(NativeMethods.ToAssembly(m_pNativeInstance)); //getter
        }
        /// <summary>
        /// The one-byte bool is read directly from native memory, and SetAsDefaultAssembly is the
        /// matching write path.
        /// </summary>
        public bool IsDefaultAssembly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [return: MarshalAs(UnmanagedType.U1)]
            get => *NativeMethods.TlAssembly_getDefaultAssembly(NativeMethods.ToAssembly(m_pNativeInstance)); //getter
        }
        public bool IsMetric
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [return: MarshalAs(UnmanagedType.U1)]
            get => *NativeMethods.TlAssembly_getMetric(NativeMethods.ToAssembly(m_pNativeInstance)); //getter
        }
        /// <summary>
        /// MaxRamp takes no unit flag, unlike the dimension queries below.
        /// </summary>
        public double MaxRamp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlAssembly_getMaxRamp(NativeMethods.ToAssembly(m_pNativeInstance)); //getter
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasMainTool()
        {
            // True only when MainTool yields a non-null value. HasMainHolder applies the same test
            // to MainHolder.
            return (MainTool != null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasMainHolder()
        {
            return (MainHolder != null);
        }
        /// <summary>
        /// Each read goes back to native code and calls Create on the returned pointer, so repeated
        /// reads repeat that work.
        /// </summary>
        public TlAccessoryCollection AccessoryCollection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => TlAccessoryCollection.Create(NativeMethods.TlAssembly_getAccessoryCollection(NativeMethods.ToAssembly(m_pNativeInstance))); //getter
        }
        public TlGraphicsFileCollection GraphicsFileCollection
        {
            // This getter casts m_pNativeInstance to IntPtr instead of converting it with
            // ToAssembly, to match the IntPtr parameter of its native entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => TlGraphicsFileCollection.Create(NativeMethods.TlAssembly_getGraphicsFileCollection((IntPtr)m_pNativeInstance)); //getter
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSimilar(TlAssembly spOther)
        {
            // Passes 0 as the second argument to the two-argument IsSimilar overload.
            return IsSimilar(spOther, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetAsDefaultAssembly([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Returns the native result flag as is, with the value marshalled as a single byte in
            // both directions.
            return NativeMethods.TlAssembly_setDefaultAssembly(NativeMethods.ToAssembly(m_pNativeInstance), value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetToolNumber(int toolNum, int machineGroup)
        {
            // Both numbers are written in one native call, while ToolNumber and MachineGroup read
            // them back separately.
            NativeMethods.TlAssembly_setToolNumber(NativeMethods.ToAssembly(m_pNativeInstance), toolNum, machineGroup);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetTotalHolderLength()
        {
            return NativeMethods.TlAssembly_getTotalHolderLength(NativeMethods.ToAssembly(m_pNativeInstance));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetToolProjection([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // This is the explicit-flag form: true asks for the projection in metric units and
            // false asks for it in non-metric units.
            return NativeMethods.TlAssembly_getToolProjection(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetToolProjection()
        {
            // The unit comes from the preset tool setting. With a metric preset,
            // IsPresetToolUnitMetric returns true, the byte becomes 1, 1 != 0 passes true, and the
            // projection comes back in metric. The byte round trip always yields the same bool the
            // setting returned.
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getToolProjection(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetToolProjectionMin([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // The value, Min and Max must all be queried with the same flag for their numbers to
            // be comparable.
            return NativeMethods.TlAssembly_getToolProjectionMin(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetToolProjectionMin()
        {
            // Uses the same preset-unit choice as GetToolProjection(). The setting is read again
            // on each call, so if it changes between calls, the unit of the result changes too.
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getToolProjectionMin(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetToolProjectionMax([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            return NativeMethods.TlAssembly_getToolProjectionMax(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetToolProjectionMax()
        {
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getToolProjectionMax(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateToolProjection(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            // valueIsMetric describes the unit of the value passed in, so a number read with one
            // flag must be written back with the same flag.
            NativeMethods.TlAssembly_UpdateToolProjection(NativeMethods.ToAssembly(m_pNativeInstance), value, valueIsMetric);
        }
        public void UpdateToolProjection(double value)
        {
            // Treats value as being in the preset tool unit. A number read with
            // GetToolProjection() can be written back here without conversion as long as the
            // preset has not changed in between.
            byte valueIsMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            NativeMethods.TlAssembly_UpdateToolProjection(NativeMethods.ToAssembly(m_pNativeInstance), value, valueIsMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetToolMachineSideConnectionHeight([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // Machine-side connection height follows the same overload pattern as tool projection,
            // with one explicit-flag form and one preset-flag form.
            return NativeMethods.TlAssembly_getToolMachineSideConnectionHeight(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetToolMachineSideConnectionHeight()
        {
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getToolMachineSideConnectionHeight(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetToolMachineSideConnectionHeightMin([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            return NativeMethods.TlAssembly_getToolMachineSideConnectionHeightMin(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetToolMachineSideConnectionHeightMin()
        {
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getToolMachineSideConnectionHeightMin(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetToolMachineSideConnectionHeightMax([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            return NativeMethods.TlAssembly_getToolMachineSideConnectionHeightMax(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetToolMachineSideConnectionHeightMax()
        {
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getToolMachineSideConnectionHeightMax(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateToolMachineSideConnectionHeight(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            NativeMethods.TlAssembly_UpdateToolMachineSideConnectionHeight(NativeMethods.ToAssembly(m_pNativeInstance), value, valueIsMetric);
        }
        public void UpdateToolMachineSideConnectionHeight(double value)
        {
            // Interprets value in the preset tool unit, matching the parameterless height getters
            // above.
            byte valueIsMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            NativeMethods.TlAssembly_UpdateToolMachineSideConnectionHeight(NativeMethods.ToAssembly(m_pNativeInstance), value, valueIsMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetStickout([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // Stickout has only getters in this class and no update counterpart.
            return NativeMethods.TlAssembly_getStickout(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetStickout()
        {
            // Takes the unit from the preset tool setting, as the projection queries do.
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getStickout(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetComponentCScalar([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // Follows the same explicit unit-flag convention as the other dimension queries.
            return NativeMethods.TlAssembly_getComponentCScalar(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric);
        }
        public double GetComponentCScalar()
        {
            byte getValueInMetric = TlExtensionMethods.IsPresetToolUnitMetric() ? (byte)1 : (byte)0;

            return NativeMethods.TlAssembly_getComponentCScalar(NativeMethods.ToAssembly(m_pNativeInstance), getValueInMetric != 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetGaugeLength()
        {
            // Gauge length, like total holder length, is returned without a unit flag.
            return NativeMethods.TlAssembly_getGaugeLength(NativeMethods.ToAssembly(m_pNativeInstance));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetOffsetsPerConfig()
        {
            // Returns the native success flag, and a false result is not turned into an exception
            // here.
            return NativeMethods.TlAssembly_SetOffsetsPerConfig(NativeMethods.ToAssembly(m_pNativeInstance));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetStationPerConfig()
        {
            // As with SetOffsetsPerConfig, a false return is passed to the caller to check.
            return NativeMethods.TlAssembly_SetStationPerConfig(NativeMethods.ToAssembly(m_pNativeInstance));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RemoveAssemblyComponents()
        {
            // Forwards the native removal result, and callers must check it themselves.
            return NativeMethods.TlAssembly_RemoveAssemblyComponents(NativeMethods.ToAssembly(m_pNativeInstance));
        }
    }
}
