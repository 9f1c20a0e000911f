using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// The sub-object members of the partial Tl* classes. Each read asks the native object for the
    /// sub-object and wraps it in a new managed object of its class, or gives null when there is none.
    /// </summary>
    public unsafe partial class TlAssembly
    {
        public TlToolMill MainTool
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { TlObjectProxy* p = NativeMethods.TlAssembly_getMainTool(NativeMethods.ToAssembly(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : TlToolMill.Wrap(p); }
        }

        public TlHolder MainHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { TlObjectProxy* p = NativeMethods.TlAssembly_getMainHolder(NativeMethods.ToAssembly(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : new TlHolder(p); }
        }

        /// <summary>
        /// True when both assemblies carry similar main tools and holders, whatever their slots,
        /// IDs, tool numbers and machine groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSimilar(TlAssembly spOther, int flags)
        {
            bool result = (object)spOther != null && NativeMethods.TlAssembly_IsSimilar(NativeMethods.ToAssembly(m_pNativeInstance), NativeMethods.ToAssembly(spOther.m_pNativeInstance), flags);
            GC.KeepAlive(this);
            GC.KeepAlive(spOther);
            return result;
        }
    }

    public unsafe partial class TlTool
    {
        /// <summary>
        /// True when the tools are of one kind with the same values, whatever their slots, IDs,
        /// numbers, stations and groups; a machine group other than 0 also requires other to be in that group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSimilar(TlTool other, int machineGroupId, int flags)
        {
            bool result = (object)other != null && NativeMethods.TlTool_IsSimilar(NativeMethods.ToTool(m_pNativeInstance), NativeMethods.ToTool(other.m_pNativeInstance), machineGroupId, flags);
            GC.KeepAlive(this);
            GC.KeepAlive(other);
            return result;
        }
    }

    public unsafe partial class TlToolLathe
    {
        public TlInsert MainInsert
        {
            get { TlObjectProxy* p = NativeMethods.TlToolLathe_getMainInsert((Zennomex.Tool.TlToolLathe*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : Module1.WrapInsert(p); }
        }

        public TlHolderLathe MainHolder
        {
            get { TlObjectProxy* p = NativeMethods.TlToolLathe_getMainHolder((Zennomex.Tool.TlToolLathe*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : TlHolderLathe.Wrap(p); }
        }
    }

    public unsafe partial class TlAssemblyComponentTree
    {
        /// <summary>
        /// The component without a parent, which the machine-side connection holds.
        /// </summary>
        public TlAssemblyComponent Root
        {
            get { TlObjectProxy* p = NativeMethods.TlAssemblyComponentTree_getRoot((Zennomex.Tool.TlAssemblyComponentTree*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : Module1.WrapAssemblyComponent(p); }
        }
    }

    public unsafe partial class TlAssemblyComponent
    {
        public TlAssemblyItem Item
        {
            get { TlObjectProxy* p = NativeMethods.TlAssemblyComponent_getItem((Zennomex.Tool.TlAssemblyComponent*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : Module1.WrapAssemblyItem(p); }
        }
    }

    public unsafe partial class TlInsert
    {
        public TlToolGrade Grade
        {
            get { TlObjectProxy* p = NativeMethods.TlInsert_getGrade((Zennomex.Tool.TlInsert*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : new TlToolGrade(p); }
        }
    }

    public unsafe partial class TlLatheDefinition
    {
        public TlCuttingConfiguration CuttingConfiguration
        {
            get { TlObjectProxy* p = NativeMethods.TlLatheDefinition_getCuttingConfiguration((Zennomex.Tool.TlLatheDefinition*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : Module1.WrapCuttingConfiguration(p); }
        }

        public TlGraphicsFile ToolImage
        {
            get { TlObjectProxy* p = NativeMethods.TlLatheDefinition_getToolImage((Zennomex.Tool.TlLatheDefinition*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : new TlGraphicsFile(p); }
        }
    }

    public unsafe partial class TlAssemblyItem
    {
        public TlGraphicsFile ModelFile
        {
            get { TlObjectProxy* p = NativeMethods.TlAssemblyItem_getModelFile((Zennomex.Tool.TlAssemblyItem*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : new TlGraphicsFile(p); }
        }

        public TlProfile StoredProfile
        {
            get { TlObjectProxy* p = NativeMethods.TlAssemblyItem_getStoredProfile((Zennomex.Tool.TlAssemblyItem*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : new TlProfile(p); }
        }

        public TlManufacturer Manufacturer
        {
            get { TlObjectProxy* p = NativeMethods.TlAssemblyItem_getManufacturer((Zennomex.Tool.TlAssemblyItem*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : new TlManufacturer(p); }
        }
    }

    public unsafe partial class TlOpParams
    {
        public TlCoolant Coolant
        {
            get { TlObjectProxy* p = NativeMethods.TlOpParams_getCoolant((Zennomex.Tool.TlOpParams*)Module1.aptt(m_pNativeInstance)); GC.KeepAlive(this); return p == null ? null : new TlCoolant(p); }
        }
    }

    public unsafe partial class TlProfileSegment
    {
        /// <summary>
        /// The part of the segment at or above y, in a new segment. With addCutPoint the point where
        /// the segment crosses y is also inserted into this segment.
        /// </summary>
        public TlProfileSegment TrimAtYValue(double y, [MarshalAs(UnmanagedType.U1)] bool addCutPoint)
        {
            TlObjectProxy* p = NativeMethods.TlProfileSegment_Trim(Module1.aqgd(m_pNativeInstance), y, false, addCutPoint);
            GC.KeepAlive(this);
            return p == null ? null : new TlProfileSegment(p);
        }

        /// <summary>
        /// The part of the segment at or right of x, in a new segment. With addCutPoint the point
        /// where the segment crosses x is also inserted into this segment.
        /// </summary>
        public TlProfileSegment TrimAtXValue(double x, [MarshalAs(UnmanagedType.U1)] bool addCutPoint)
        {
            TlObjectProxy* p = NativeMethods.TlProfileSegment_Trim(Module1.aqgd(m_pNativeInstance), x, true, addCutPoint);
            GC.KeepAlive(this);
            return p == null ? null : new TlProfileSegment(p);
        }
    }
}
