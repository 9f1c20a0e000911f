/*
 * Wraps a native tool item for managed callers. Each property forwards the stored native instance
 * through NativeMethods.ToTool to one native getter and dereferences the pointer it returns.
 * Display type is converted from the native enum to the managed TlDisplayType, and the IsSimilar
 * overloads fill omitted arguments with 0.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    public unsafe partial class TlTool : TlAssemblyItem
    {
        /// <summary>
        /// The proxy is handed unchanged to the TlAssemblyItem base constructor.
        /// </summary>
        public TlTool(TlObjectProxy* pProxy) : base(pProxy)
        {
        }

        public int ToolNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlTool_getToolNumber(NativeMethods.ToTool(m_pNativeInstance)); //getter
        }


        public int ToolStation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlTool_getToolStation(NativeMethods.ToTool(m_pNativeInstance)); //getter
        }
        public int MachineGroup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlTool_getMachineGroup(NativeMethods.ToTool(m_pNativeInstance)); //getter
        }
        public bool IsCustom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [return: MarshalAs(UnmanagedType.U1)]
            get => *NativeMethods.TlTool_getIsCustom(NativeMethods.ToTool(m_pNativeInstance));
        }
        /// <summary>
        /// Reads the raw int, casts it to the native TlDisplayType enum, then maps it with
        /// ToTlDisplayType. GetDisplayType performs exactly the same steps.
        /// </summary>
        public TlDisplayType DisplayType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => TlExtensionMethods.ToTlDisplayType((Zennomex.Tool.TlDisplayType)(*NativeMethods.TlTool_getDisplayType(NativeMethods.ToTool(m_pNativeInstance))));
        }
        public int GeometryLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => *NativeMethods.TlTool_getGeometryLevel(NativeMethods.ToTool(m_pNativeInstance));
        }

        /// <summary>
        /// Each read calls Create on the tool's own accessory collection pointer, not on the
        /// assembly's.
        /// </summary>
        public TlAccessoryCollection AccessoryCollection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => TlAccessoryCollection.Create(NativeMethods.TlTool_getAccessoryCollection(NativeMethods.ToTool(m_pNativeInstance)));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TlDisplayType GetDisplayType()
        {
            return TlExtensionMethods.ToTlDisplayType((Zennomex.Tool.TlDisplayType)(*NativeMethods.TlTool_getDisplayType(NativeMethods.ToTool(m_pNativeInstance))));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSimilar(TlTool other)
        {
            // Both omitted arguments of the three-argument overload are passed as 0.
            return IsSimilar(other, 0, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSimilar(TlTool other, int machineGroupId)
        {
            // Only the third argument is supplied as 0, and machineGroupId passes through
            // unchanged.
            return IsSimilar(other, machineGroupId, 0);
        }

    }

}
