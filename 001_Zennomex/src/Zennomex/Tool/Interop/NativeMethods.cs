// Global-namespace code (handles, NativeLayout) reaches the one NativeMethods class through this alias.
global using NativeMethods = Zennomex.Tool.NativeMethods;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Zennomex.Tool
{
    internal static unsafe partial class NativeMethods // TlNative
    {
        #region #TlAssembly

        /// <summary>
        /// The TlAssembly getters for stored fields return pointers, not values; the managed
        /// wrappers dereference them on every read, so each read sees what native memory holds at
        /// that moment.
        /// </summary>
        public static partial int* TlAssembly_getToolNumber(Zennomex.Tool.TlAssembly* This);

        public static partial int* TlAssembly_getMachineGroup(Zennomex.Tool.TlAssembly* This);

        public static partial int* TlAssembly_getDiameterOffsetNum(Zennomex.Tool.TlAssembly* This);

        public static partial int* TlAssembly_getLengthOffsetNum(Zennomex.Tool.TlAssembly* This);

        /// <summary>
        /// Boolean fields come back as bool pointers, and the wrapper reads a single byte through
        /// each one.
        /// </summary>
        public static partial bool* TlAssembly_getDefaultAssembly(Zennomex.Tool.TlAssembly* This);

        public static partial bool* TlAssembly_getMetric(Zennomex.Tool.TlAssembly* This);

        public static partial double* TlAssembly_getMaxRamp(Zennomex.Tool.TlAssembly* This);

        /// <summary>
        /// The return value and the flag are both marshalled as a single byte (U1) rather than the
        /// default four-byte Win32 BOOL, so the native side must use one-byte booleans here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static partial bool TlAssembly_setDefaultAssembly(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool value);

        /// <summary>
        /// Tool number and machine group are set together in one call, and no separate setter for
        /// either is declared.
        /// </summary>
        public static partial void TlAssembly_setToolNumber(Zennomex.Tool.TlAssembly* This, int toolNum, int machineGroup);

        public static partial double TlAssembly_getTotalHolderLength(Zennomex.Tool.TlAssembly* This);

        /// <summary>
        /// For the dimension queries, getValueInMetric picks the unit of the returned number. The
        /// Min and Max variants use the same flag, so a value and its bounds are only comparable
        /// when all three are queried with the same flag.
        /// </summary>
        public static partial double TlAssembly_getToolProjection(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        public static partial double TlAssembly_getToolProjectionMin(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        public static partial double TlAssembly_getToolProjectionMax(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        /// <summary>
        /// valueIsMetric states the unit of the value being passed in and mirrors the getter flag.
        /// </summary>
        public static partial void TlAssembly_UpdateToolProjection(Zennomex.Tool.TlAssembly* This, double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

        public static partial double TlAssembly_getToolMachineSideConnectionHeight(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        public static partial double TlAssembly_getToolMachineSideConnectionHeightMin(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        public static partial double TlAssembly_getToolMachineSideConnectionHeightMax(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        public static partial void TlAssembly_UpdateToolMachineSideConnectionHeight(Zennomex.Tool.TlAssembly* This, double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

        public static partial double TlAssembly_getStickout(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        public static partial double TlAssembly_getComponentCScalar(Zennomex.Tool.TlAssembly* This, [MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

        /// <summary>
        /// Gauge length and total holder length take no unit flag, unlike the projection and height
        /// queries.
        /// </summary>
        public static partial double TlAssembly_getGaugeLength(Zennomex.Tool.TlAssembly* This);

        /// <summary>
        /// These three configuration calls report their result as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static partial bool TlAssembly_SetOffsetsPerConfig(Zennomex.Tool.TlAssembly* This);

        [return: MarshalAs(UnmanagedType.U1)]
        public static partial bool TlAssembly_SetStationPerConfig(Zennomex.Tool.TlAssembly* This);

        [return: MarshalAs(UnmanagedType.U1)]
        public static partial bool TlAssembly_RemoveAssemblyComponents(Zennomex.Tool.TlAssembly* This);

        /// <summary>
        /// Returns a native collection pointer, which the managed side wraps with
        /// TlAccessoryCollection.Create.
        /// </summary>
        public static partial Zennomex.Tool.TlAccessoryCollection* TlAssembly_getAccessoryCollection(Zennomex.Tool.TlAssembly* This);

        /// <summary>
        /// Unlike the other assembly entries, this one takes the instance as IntPtr. The caller
        /// passes its stored pointer cast directly instead of converting it with ToAssembly.
        /// </summary>
        public static partial Zennomex.Tool.TlGraphicsFileCollection* TlAssembly_getGraphicsFileCollection(IntPtr This);

        #endregion

		#region #TlTool

        /// <summary>
        /// TlTool getters use the same convention of returning pointers, and each wrapper
        /// dereferences the result.
        /// </summary>
        public static partial int* TlTool_getToolNumber(Zennomex.Tool.TlTool* This);
        public static partial int* TlTool_getToolStation(Zennomex.Tool.TlTool* This);
        public static partial int* TlTool_getMachineGroup(Zennomex.Tool.TlTool* This);
        public static partial bool* TlTool_getIsCustom(Zennomex.Tool.TlTool* This);
        /// <summary>
        /// Display type comes back as a raw int pointer, and the wrapper casts the value to the
        /// native TlDisplayType enum before converting it.
        /// </summary>
        public static partial int* TlTool_getDisplayType(Zennomex.Tool.TlTool* This);
        public static partial int* TlTool_getGeometryLevel(Zennomex.Tool.TlTool* This);
        /// <summary>
        /// Returns the tool's own accessory collection, which is separate from the assembly's
        /// accessory collection entry.
        /// </summary>
        public static partial Zennomex.Tool.TlAccessoryCollection* TlTool_getAccessoryCollection(Zennomex.Tool.TlTool* This);
        #endregion
    }
}
