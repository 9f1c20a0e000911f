/*
 * Gives native-layout code pointer-level access to tool-library objects such as holders, inserts,
 * cutting configurations, operation parameters and profile segments, and to a node-based container
 * whose nodes are 72 bytes each. Most helpers either return their pointer argument unchanged,
 * reinterpret a pointer as another layout type, or read the first pointer-sized field of a native
 * block. The Is...NonNull tests and the Get... readers that take the same block type examine the
 * same first word, so a true test predicts a non-null read. The container helpers share one node
 * layout: the node pointer is held in the first word of iterator-like blocks, the value sits 32
 * bytes into each node, and allocation, release and size checks all work in units of 72 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Identity function. The dxm pointer comes back with the same address, and the memory it names
    /// is neither read nor written.
    /// </summary>
    internal unsafe static NativeLayout.dxm* PassThroughDxmPointer(NativeLayout.dxm* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the first 8 bytes of the eek block as a 64-bit integer and reports whether they are
    /// nonzero. For example, a block whose first word is 0 yields false, and a first word of 4096
    /// yields true. No other field of the block affects the result. MarshalAs(U1) makes the bool
    /// cross to native callers as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEekNonNull(NativeLayout.eek* self)
    {
        int num;
        // A zero first word counts as empty. num becomes 0, and the byte test below turns that
        // into false.
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        // Narrowing to byte loses nothing, because num can only be 0 or 1 at this point.
        return (byte)num != 0;
    }

    /// <summary>
    /// Release counterpart of the eq-tagged PlacementNew. The body is empty, so the memory at place
    /// is left untouched and stays with whoever supplied it.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, eq.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where without allocating anything, and size is not consulted. The tag parameter's
    /// type is the only thing that tells this overload apart from the other PlacementNew overloads
    /// in this class. Any object built through it lives in storage the caller already holds, and
    /// the caller keeps responsibility for that storage.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, eq.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the cutting-configuration pointer unchanged. The pointed-to object is not touched.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlCuttingConfiguration* PassThroughCuttingConfiguration(Zennomex.Tool.TlCuttingConfiguration* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same address-returning behavior as the other PlacementNew overloads. Only the fg tag type
    /// differs.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, fg.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Applies the same first-word test as IsEekNonNull to NativeBlock135. GetEexTarget reads that
    /// same word as a grooving-configuration pointer. With 8-byte pointers, a true result here
    /// therefore means GetEexTarget returns a non-null pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEexNonNull(NativeLayout.NativeBlock135* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads the first pointer-sized field of NativeBlock061 and returns it, typed as a grooving
    /// configuration, exactly as stored. A zero field comes back as a null pointer, because nothing
    /// here checks it.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlCuttingConfigurationGrooving* GetEeyTarget(NativeLayout.NativeBlock061* self)
    {
        return *(Zennomex.Tool.TlCuttingConfigurationGrooving**)self;
    }

    /// <summary>
    /// Reads the same first word that IsEexNonNull tests, typed as a grooving-configuration
    /// pointer.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlCuttingConfigurationGrooving* GetEexTarget(NativeLayout.NativeBlock135* self)
    {
        return *(Zennomex.Tool.TlCuttingConfigurationGrooving**)self;
    }

    internal unsafe static Zennomex.Tool.TlCuttingConfigurationGrooving* PassThroughGroovingConfiguration(Zennomex.Tool.TlCuttingConfigurationGrooving* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity function for NativeBlock135 pointers. It is distinct from IsEexNonNull and
    /// GetEexTarget, which both read through the pointer.
    /// </summary>
    internal unsafe static NativeLayout.NativeBlock135* PassThroughEex(NativeLayout.NativeBlock135* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, fr.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// First-word nonzero test for efb blocks. GetEfbTarget reads the same word as a
    /// threading-configuration pointer, so the two agree on whether the stored pointer is null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEfbNonNull(NativeLayout.efb* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads the first field of NativeBlock062 as a threading-configuration pointer. There is no
    /// matching non-null test for this block type, so a zero field simply returns null.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlCuttingConfigurationThreading* GetEfcTarget(NativeLayout.NativeBlock062* self)
    {
        return *(Zennomex.Tool.TlCuttingConfigurationThreading**)self;
    }

    /// <summary>
    /// Returns the efb block's first word as a threading-configuration pointer. This is the word
    /// IsEfbNonNull examines.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlCuttingConfigurationThreading* GetEfbTarget(NativeLayout.efb* self)
    {
        return *(Zennomex.Tool.TlCuttingConfigurationThreading**)self;
    }

    internal unsafe static Zennomex.Tool.TlCuttingConfigurationThreading* PassThroughThreadingConfiguration(Zennomex.Tool.TlCuttingConfigurationThreading* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.efb* PassThroughEfb(NativeLayout.efb* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, gc.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Nonzero test on the first 8 bytes of an efg block. It is paired with GetEfgTarget, which
    /// returns that word as a turning/boring configuration pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEfgNonNull(NativeLayout.efg* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads the first field of NativeBlock063 as a turning/boring configuration pointer, with no
    /// null test.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlCuttingConfigurationTurningBoring* GetEfhTarget(NativeLayout.NativeBlock063* self)
    {
        return *(Zennomex.Tool.TlCuttingConfigurationTurningBoring**)self;
    }

    /// <summary>
    /// Returns the first word of the efg block, the word IsEfgNonNull checks, typed as a
    /// turning/boring configuration pointer.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlCuttingConfigurationTurningBoring* GetEfgTarget(NativeLayout.efg* self)
    {
        return *(Zennomex.Tool.TlCuttingConfigurationTurningBoring**)self;
    }

    internal unsafe static Zennomex.Tool.TlCuttingConfigurationTurningBoring* PassThroughTurningBoringConfiguration(Zennomex.Tool.TlCuttingConfigurationTurningBoring* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.efg* PassThroughEfg(NativeLayout.efg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Address-returning overload selected by the ev tag. It performs no allocation.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, ev.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlGraphicsFile* PassThroughGraphicsFile(Zennomex.Tool.TlGraphicsFile* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, gz.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlGraphicsFileCollection* PassThroughGraphicsFileCollection(Zennomex.Tool.TlGraphicsFileCollection* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, dz.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reads the first pointer-sized field of NativeBlock24_08 as a holder-segment pointer and
    /// returns it as stored, so a zero field comes back null.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderSegment* GetCdzHolderSegment(NativeLayout.NativeBlock24_08* self)
    {
        return *(Zennomex.Tool.TlHolderSegment**)self;
    }

    internal unsafe static NativeLayout.axq* PassThroughAxq(NativeLayout.axq* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Zennomex.Tool.TlHolder* PassThroughHolder(Zennomex.Tool.TlHolder* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty release paired with the er-tagged PlacementNew below. It leaves the storage at place
    /// to its owner.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, er.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, er.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlHolderAssembly* PassThroughHolderAssembly(Zennomex.Tool.TlHolderAssembly* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, ch.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reports whether the first 8 bytes of an efx block are nonzero. GetEfxHolderComposite reads
    /// the same word, so true here means that reader yields a non-null composite holder pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEfxNonNull(NativeLayout.efx* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads the first field of NativeBlock0702 as a composite-holder pointer. There is no null
    /// test, so a zero field gives null.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderComposite* GetEfyHolderComposite(NativeLayout.NativeBlock0702* self)
    {
        return *(Zennomex.Tool.TlHolderComposite**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderComposite* GetEfxHolderComposite(NativeLayout.efx* self)
    {
        return *(Zennomex.Tool.TlHolderComposite**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderComposite* PassThroughHolderComposite(Zennomex.Tool.TlHolderComposite* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.efx* PassThroughEfx(NativeLayout.efx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, dy.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the adv block's first word as a lathe-holder pointer, exactly as stored.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderLathe* GetAdvHolderLathe(NativeLayout.adv* self)
    {
        return *(Zennomex.Tool.TlHolderLathe**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLathe* PassThroughHolderLathe(Zennomex.Tool.TlHolderLathe* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Release counterpart of the bk-tagged PlacementNew. Because the body is empty, nothing at
    /// pointer or place is freed or changed.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, bk.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, bk.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// First-word nonzero test for egh blocks. It is paired with GetEghHolderLatheBoring, which
    /// reads the same word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEghNonNull(NativeLayout.egh* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads the first field of NativeBlock0722 as a lathe boring-holder pointer. This block type
    /// has no matching non-null test here.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderLatheBoring* GetEgiHolderLatheBoring(NativeLayout.NativeBlock0722* self)
    {
        return *(Zennomex.Tool.TlHolderLatheBoring**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheBoring* GetEghHolderLatheBoring(NativeLayout.egh* self)
    {
        return *(Zennomex.Tool.TlHolderLatheBoring**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheBoring* PassThroughHolderLatheBoring(Zennomex.Tool.TlHolderLatheBoring* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.egh* PassThroughEgh(NativeLayout.egh* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, fs.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Nonzero test on the egm block's first word. GetEgmHolderLatheDrill returns that word as a
    /// lathe drill-holder pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEgmNonNull(NativeLayout.egm* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Returns NativeBlock0732's first pointer-sized field as a lathe drill-holder pointer,
    /// unchecked.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderLatheDrill* GetEgnHolderLatheDrill(NativeLayout.NativeBlock0732* self)
    {
        return *(Zennomex.Tool.TlHolderLatheDrill**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheDrill* GetEgmHolderLatheDrill(NativeLayout.egm* self)
    {
        return *(Zennomex.Tool.TlHolderLatheDrill**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheDrill* PassThroughHolderLatheDrill(Zennomex.Tool.TlHolderLatheDrill* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.egm* PassThroughEgm(NativeLayout.egm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, aq.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reports whether the egr block's first 8 bytes are nonzero. This is the same word
    /// GetEgrHolderLatheGrooving returns as a pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEgrNonNull(NativeLayout.egr* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads NativeBlock074's first field as a lathe grooving-holder pointer. A zero field yields
    /// null.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderLatheGrooving* GetEgsHolderLatheGrooving(NativeLayout.NativeBlock074* self)
    {
        return *(Zennomex.Tool.TlHolderLatheGrooving**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheGrooving* GetEgrHolderLatheGrooving(NativeLayout.egr* self)
    {
        return *(Zennomex.Tool.TlHolderLatheGrooving**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheGrooving* PassThroughHolderLatheGrooving(Zennomex.Tool.TlHolderLatheGrooving* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.egr* PassThroughEgr(NativeLayout.egr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, cm.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// First-word nonzero test for egw blocks. It is paired with GetEgwHolderLiveCenter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEgwNonNull(NativeLayout.egw* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Returns NativeBlock0752's first pointer-sized field as a live-center holder pointer, as
    /// stored.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderLatheLiveCenter* GetEgxHolderLiveCenter(NativeLayout.NativeBlock0752* self)
    {
        return *(Zennomex.Tool.TlHolderLatheLiveCenter**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheLiveCenter* GetEgwHolderLiveCenter(NativeLayout.egw* self)
    {
        return *(Zennomex.Tool.TlHolderLatheLiveCenter**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheLiveCenter* PassThroughHolderLiveCenter(Zennomex.Tool.TlHolderLatheLiveCenter* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.egw* PassThroughEgw(NativeLayout.egw* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, bl.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Nonzero test on the ehb block's first word, which GetEhbHolderLatheThreading returns as a
    /// pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEhbNonNull(NativeLayout.ehb* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads NativeBlock0762's first field as a lathe threading-holder pointer, with no null test.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderLatheThreading* GetEhcHolderLatheThreading(NativeLayout.NativeBlock0762* self)
    {
        return *(Zennomex.Tool.TlHolderLatheThreading**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheThreading* GetEhbHolderLatheThreading(NativeLayout.ehb* self)
    {
        return *(Zennomex.Tool.TlHolderLatheThreading**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheThreading* PassThroughHolderLatheThreading(Zennomex.Tool.TlHolderLatheThreading* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ehb* PassThroughEhb(NativeLayout.ehb* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, ah.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reports whether the ehg block's first 8 bytes are nonzero. This matches the word that
    /// GetEhgHolderLatheTurning returns.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEhgNonNull(NativeLayout.ehg* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Returns NativeBlock077's first field as a lathe turning-holder pointer. A zero field gives
    /// null.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolderLatheTurning* GetEhhHolderLatheTurning(NativeLayout.NativeBlock077* self)
    {
        return *(Zennomex.Tool.TlHolderLatheTurning**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheTurning* GetEhgHolderLatheTurning(NativeLayout.ehg* self)
    {
        return *(Zennomex.Tool.TlHolderLatheTurning**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolderLatheTurning* PassThroughHolderLatheTurning(Zennomex.Tool.TlHolderLatheTurning* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ehg* PassThroughEhg(NativeLayout.ehg* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, bn.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// First-word nonzero test for ehl blocks. It is paired with GetEhlHolemakingOpParams, which
    /// reads the same word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEhlNonNull(NativeLayout.ehl* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads NativeBlock0792's first pointer-sized field as hole-making operation parameters,
    /// unchecked.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlHolemakingOpParams* GetEhnHolemakingOpParams(NativeLayout.NativeBlock0792* self)
    {
        return *(Zennomex.Tool.TlHolemakingOpParams**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolemakingOpParams* GetEhlHolemakingOpParams(NativeLayout.ehl* self)
    {
        return *(Zennomex.Tool.TlHolemakingOpParams**)self;
    }

    internal unsafe static Zennomex.Tool.TlHolemakingOpParams* PassThroughHolemakingOpParams(Zennomex.Tool.TlHolemakingOpParams* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ehl* PassThroughEhl(NativeLayout.ehl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, k.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlInsert* PassThroughInsert(Zennomex.Tool.TlInsert* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty release paired with the bu-tagged PlacementNew. The storage stays with its owner.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, bu.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, bu.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Nonzero test on the ehx block's first word. GetEhxInsertGrooving returns that word as a
    /// grooving-insert pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEhxNonNull(NativeLayout.ehx* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Returns NativeBlock0812's first field as a grooving-insert pointer, as stored.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlInsertGrooving* GetEhyInsertGrooving(NativeLayout.NativeBlock0812* self)
    {
        return *(Zennomex.Tool.TlInsertGrooving**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertGrooving* GetEhxInsertGrooving(NativeLayout.ehx* self)
    {
        return *(Zennomex.Tool.TlInsertGrooving**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertGrooving* PassThroughInsertGrooving(Zennomex.Tool.TlInsertGrooving* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ehx* PassThroughEhx(NativeLayout.ehx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, da.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reports whether the eic block's first 8 bytes are nonzero. It is paired with
    /// GetEicInsertLatheDrill.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEicNonNull(NativeLayout.eic* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads NativeBlock0822's first field as a lathe drill-insert pointer. A zero field yields
    /// null.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlInsertLatheDrill* GetEidInsertLatheDrill(NativeLayout.NativeBlock0822* self)
    {
        return *(Zennomex.Tool.TlInsertLatheDrill**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertLatheDrill* GetEicInsertLatheDrill(NativeLayout.eic* self)
    {
        return *(Zennomex.Tool.TlInsertLatheDrill**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertLatheDrill* PassThroughInsertLatheDrill(Zennomex.Tool.TlInsertLatheDrill* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.eic* PassThroughEic(NativeLayout.eic* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, o.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// First-word nonzero test for eih blocks, matching the word GetEihInsertThreading returns.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEihNonNull(NativeLayout.eih* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Returns NativeBlock0832's first pointer-sized field as a threading-insert pointer,
    /// unchecked.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlInsertThreading* GetEiiInsertThreading(NativeLayout.NativeBlock0832* self)
    {
        return *(Zennomex.Tool.TlInsertThreading**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertThreading* GetEihInsertThreading(NativeLayout.eih* self)
    {
        return *(Zennomex.Tool.TlInsertThreading**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertThreading* PassThroughInsertThreading(Zennomex.Tool.TlInsertThreading* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.eih* PassThroughEih(NativeLayout.eih* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, fw.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Nonzero test on the eim block's first word. GetEimInsertTurningBoring reads that same word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEimNonNull(NativeLayout.eim* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads NativeBlock0842's first field as a turning/boring insert pointer, with no null test.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlInsertTurningBoring* GetEinInsertTurningBoring(NativeLayout.NativeBlock0842* self)
    {
        return *(Zennomex.Tool.TlInsertTurningBoring**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertTurningBoring* GetEimInsertTurningBoring(NativeLayout.eim* self)
    {
        return *(Zennomex.Tool.TlInsertTurningBoring**)self;
    }

    internal unsafe static Zennomex.Tool.TlInsertTurningBoring* PassThroughInsertTurningBoring(Zennomex.Tool.TlInsertTurningBoring* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.eim* PassThroughEim(NativeLayout.eim* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, ea.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlLatheDefinition* PassThroughLatheDefinition(Zennomex.Tool.TlLatheDefinition* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, dl.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlLocator* PassThroughLocator(Zennomex.Tool.TlLocator* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, cy.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlManufacturer* PassThroughManufacturer2(Zennomex.Tool.TlManufacturer* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, gr.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the dxq block's first word as a material pointer, exactly as stored.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlMaterial* GetDxqMaterial(NativeLayout.dxq* self)
    {
        return *(Zennomex.Tool.TlMaterial**)self;
    }

    internal unsafe static Zennomex.Tool.TlMaterial* PassThroughMaterial(Zennomex.Tool.TlMaterial* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.dxq* PassThroughDxq(NativeLayout.dxq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Release counterpart of the gk-tagged PlacementNew. With its empty body, nothing is freed.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, gk.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, gk.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reports whether the ejc block's first 8 bytes are nonzero. This is the word
    /// GetEjcMillingOpParams returns as a pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEjcNonNull(NativeLayout.ejc* self)
    {
        int num;
        if (*(long*)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Reads NativeBlock0912's first field as milling operation parameters. This block type has no
    /// matching test here.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlMillingOpParams* GetEjdMillingOpParams(NativeLayout.NativeBlock0912* self)
    {
        return *(Zennomex.Tool.TlMillingOpParams**)self;
    }

    internal unsafe static Zennomex.Tool.TlMillingOpParams* GetEjcMillingOpParams(NativeLayout.ejc* self)
    {
        return *(Zennomex.Tool.TlMillingOpParams**)self;
    }

    internal unsafe static Zennomex.Tool.TlMillingOpParams* PassThroughMillingOpParams(Zennomex.Tool.TlMillingOpParams* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ejc* PassThroughEjc(NativeLayout.ejc* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, q.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlObject* PassThroughObject(Zennomex.Tool.TlObject* pObject)
    {
        return pObject;
    }

    /// <summary>
    /// Empty release paired with the dg-tagged PlacementNew below.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, dg.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, dg.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Treats the ejs block as an ejv container and clears it through ClearEjvTree. The two types
    /// must therefore share a starting layout for this cast to address the right fields.
    /// </summary>
    internal unsafe static void ResetEjsTree(NativeLayout.ejs* self)
    {
        ClearEjvTree((NativeLayout.ejv*)self);
    }

    /// <summary>
    /// Locates the value stored in the node the iterator currently refers to. It loads the node
    /// pointer from the iterator's first word and steps 32 bytes into that node.
    /// </summary>
    internal unsafe static NativeLayout.eji* GetEjtValueAddress(NativeLayout.ejt* self)
    {
        // Worked example: a node at address 4096 gives a value address of 4128. The iterator
        // itself is not modified.
        return (NativeLayout.eji*)(*(byte**)self + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEquivalentEju(NativeLayout.eju* self, NativeLayout.eju* _Right)
    {
        // Two eju positions are equivalent only when their first words, the node pointers they
        // hold, are identical. No contents are compared, so distinct nodes with equal values still
        // differ.
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Fills the caller-supplied result block with the node pointer that apvq returns for this
    /// container and key, then returns result. Returning result lets the call be used directly in
    /// an expression.
    /// </summary>
    internal unsafe static NativeLayout.ejt* MakeIteratorFromKey(NativeLayout.ejv* self, NativeLayout.ejt* result, NativeLayout.NativeValue* _Keyval)
    {
        *(NativeLayout.ejy**)result = apvq(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Passes the same container address twice, once viewed as ejz and once as ekc, so apvr
    /// receives both views of one object.
    /// </summary>
    internal unsafe static void ClearEjvTree(NativeLayout.ejv* self)
    {
        apvr((NativeLayout.ejz*)self, (NativeLayout.ekc*)self);
    }

    /// <summary>
    /// Stores node in the iterator's first word and returns the iterator. The list argument is not
    /// recorded, so the position is defined by the node pointer alone.
    /// </summary>
    internal unsafe static NativeLayout.ejt* SetEjtNode(NativeLayout.ejt* self, NativeLayout.ejy* node, NativeLayout.ejz* list)
    {
        *(NativeLayout.ejy**)self = node;
        return self;
    }

    internal unsafe static NativeLayout.eju* SetEjuNode(NativeLayout.eju* self, NativeLayout.ejy* node, NativeLayout.ejz* list)
    {
        *(NativeLayout.ejy**)self = node;
        return self;
    }

    internal unsafe static NativeLayout.eji* PassThroughEji(NativeLayout.eji* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Performs the same computation as GetEjtValueAddress: the node pointer from the first word
    /// plus 32 bytes.
    /// </summary>
    internal unsafe static NativeLayout.eji* GetEjtHeadAddress(NativeLayout.ejt* self)
    {
        return (NativeLayout.eji*)(*(byte**)self + 32);
    }

    /// <summary>
    /// Places _Pnode in the ekb block's first word. _Plist is not kept, matching SetEjtNode and
    /// SetEjuNode.
    /// </summary>
    internal unsafe static NativeLayout.ekb* SetEkbNode(NativeLayout.ekb* self, NativeLayout.ejy* _Pnode, NativeLayout.ejz* _Plist)
    {
        *(NativeLayout.ejy**)self = _Pnode;
        return self;
    }

    internal unsafe static NativeLayout.ejz* CastEjvToEjz(NativeLayout.ejv* self)
    {
        return (NativeLayout.ejz*)self;
    }

    internal unsafe static NativeLayout.ekc* CastEjvToEkc(NativeLayout.ejv* self)
    {
        return (NativeLayout.ekc*)self;
    }

    /// <summary>
    /// For eju positions, returns the node pointer plus 32 bytes, the same value offset used for
    /// ejt.
    /// </summary>
    internal unsafe static NativeLayout.eji* GetEjuHeadAddress(NativeLayout.eju* self)
    {
        return (NativeLayout.eji*)(*(byte**)self + 32);
    }

    /// <summary>
    /// Unlike the ejt and eju accessors, this returns the first word directly as the value pointer,
    /// with no 32-byte offset added.
    /// </summary>
    internal unsafe static NativeLayout.eji* GetEjhNode(NativeLayout.ejh* self)
    {
        return *(NativeLayout.eji**)self;
    }

    /// <summary>
    /// Reinterprets NativeBlock16Slot38 as the ekc view without changing the address.
    /// CastEkfToEkcView below does the same.
    /// </summary>
    internal unsafe static NativeLayout.ekc* CastEkfToEkc(NativeLayout.NativeBlock16Slot38* self)
    {
        return (NativeLayout.ekc*)self;
    }

    /// <summary>
    /// Overwrites the container's first word with whatever apvw produces from the container's ekc
    /// view. The previous first-word value is discarded without being released here.
    /// </summary>
    internal unsafe static void ResetEjvRoot(NativeLayout.ejv* self)
    {
        *(NativeLayout.ejy**)self = apvw((NativeLayout.ekc*)self);
    }

    /// <summary>
    /// Copies the container's first 8 bytes into the iterator, so the iterator starts at the node
    /// pointer the container stores there.
    /// </summary>
    internal unsafe static NativeLayout.ejt* CopyEjtFromEjs(NativeLayout.ejt* self, NativeLayout.ejs* _Cont)
    {
        *(long*)self = *(long*)_Cont;
        return self;
    }

    internal unsafe static NativeLayout.eji* PassThroughEjiValue(NativeLayout.eji* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ejz* PassThroughEjz(NativeLayout.ejz* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ejz* CastEjvToEjzView(NativeLayout.ejv* self)
    {
        return (NativeLayout.ejz*)self;
    }

    /// <summary>
    /// Same first-word copy as CopyEjtFromEjs, but it writes into the caller's result block and
    /// returns it.
    /// </summary>
    internal unsafe static NativeLayout.ejt* CopyEjvToEjt(NativeLayout.ejv* self, NativeLayout.ejt* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Obtains storage for _Count nodes of 72 bytes each from adej. The allocator argument is not
    /// consulted, so any ekc view can be passed.
    /// </summary>
    internal unsafe static NativeLayout.ejy* AllocateEjyBlock(NativeLayout.ekc* allocator, ulong _Count)
    {
        // Counts above this limit are handed to ader before the size is computed. GetEjvMaxSize
        // and GetEkcMaxSize report the same limit.
        if (_Count > 256204778801521550ul)
        {
            ader();
        }
        // For example, _Count = 3 requests 216 bytes, and _Count = 1 requests one 72-byte node.
        return (NativeLayout.ejy*)adej(_Count * 72ul);
    }

    /// <summary>
    /// The pass-through helpers from here through PassThroughOp each return their argument
    /// unchanged. They differ only in the pointer type they accept.
    /// </summary>
    internal unsafe static e.oo* PassThroughOo(e.oo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Zennomex.Tool.Interop.NativeTypeEnum* PassThroughNativeTypeEnum(Zennomex.Tool.Interop.NativeTypeEnum* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pk* PassThroughPk(e.pk* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pl* PassThroughPl(e.pl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pr* PassThroughPr(e.pr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejj* PassThroughEjj(e.ejj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejk* PassThroughEjk(e.ejk* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ph* PassThroughPh(e.ph* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pg* PassThroughPg(e.pg* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejl* PassThroughEjl(e.ejl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.yz* PassThroughYz(e.yz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejm* PassThroughEjm(e.ejm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pm* PassThroughPm(e.pm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pn* PassThroughPn(e.pn* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejn* PassThroughEjn(e.ejn* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pq* PassThroughPq(e.pq* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejo* PassThroughEjo(e.ejo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejp* PassThroughEjp(e.ejp* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ox* PassThroughOx(e.ox* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.ejq* PassThroughEjq(e.ejq* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.pj* PassThroughPj(e.pj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.bws* PassThroughBws(e.bws* _Arg)
    {
        return _Arg;
    }

    internal unsafe static e.op* PassThroughOp(e.op* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns one 72-byte node to addd. The size passed must match the 72 bytes used by
    /// AllocateEjyBlock for a single node.
    /// </summary>
    internal unsafe static void DeallocateEjyNode(NativeLayout.ekc* _Al, NativeLayout.ejy* _Ptr)
    {
        addd(_Ptr, 72ul);
    }

    internal unsafe static NativeLayout.ekd* PassThroughEkd(NativeLayout.ekd* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 8-byte node pointer from source into _Obj. Source keeps its value, so both
    /// locations then refer to the same node.
    /// </summary>
    internal unsafe static void CopyEjyPointer(NativeLayout.ejy** _Obj, NativeLayout.ejy** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static NativeLayout.ejz* PassThroughEjzValue(NativeLayout.ejz* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Computes the byte size for _Count nodes using the same limit check as AllocateEjyBlock,
    /// without allocating. For example, 10 nodes give 720 bytes.
    /// </summary>
    internal static ulong ComputeEjyByteSize(ulong _Count)
    {
        if (_Count > 256204778801521550ul)
        {
            ader();
        }
        return _Count * 72ul;
    }

    /// <summary>
    /// Reinterprets a node value pointer as NativeValue, keeping the address. This makes the value
    /// at node+32 usable where a key or value of that type is expected.
    /// </summary>
    internal unsafe static NativeLayout.NativeValue* CastEjiToMn(NativeLayout.eji* _Val)
    {
        return (NativeLayout.NativeValue*)_Val;
    }

    internal unsafe static NativeLayout.ekd* CastEjvToEkd(NativeLayout.ejv* self)
    {
        return (NativeLayout.ekd*)self;
    }

    /// <summary>
    /// Releases a block of _Count nodes by passing _Count * 72 bytes to addd. For example, 2 nodes
    /// release 144 bytes. The count must equal the one used at allocation.
    /// </summary>
    internal unsafe static void DeallocateEjyBlock(NativeLayout.ekc* _Al, NativeLayout.ejy* _Ptr, ulong _Count)
    {
        addd(_Ptr, _Count * 72ul);
    }

    internal unsafe static NativeLayout.ekc* PassThroughEkc(NativeLayout.ekc* self)
    {
        return self;
    }

    internal unsafe static NativeLayout.ekd* CastEkgToEkd(NativeLayout.ekg* self)
    {
        return (NativeLayout.ekd*)self;
    }

    /// <summary>
    /// Reports the same node-count limit that AllocateEjyBlock and ComputeEjyByteSize check
    /// against. The container argument is not read.
    /// </summary>
    internal unsafe static ulong GetEjvMaxSize(NativeLayout.ejv* self)
    {
        return 256204778801521550ul;
    }

    /// <summary>
    /// Identical in effect to DeallocateEjyBlock: it releases _Count * 72 bytes and ignores the
    /// allocator argument.
    /// </summary>
    internal unsafe static void DeallocateEjyRange(NativeLayout.ekc* allocator, NativeLayout.ejy* _Ptr, ulong _Count)
    {
        addd(_Ptr, _Count * 72ul);
    }

    internal unsafe static NativeLayout.ekc* CastEjvToEkcView(NativeLayout.ejv* self)
    {
        return (NativeLayout.ekc*)self;
    }

    /// <summary>
    /// Returns the same node-count limit as GetEjvMaxSize, independent of the allocator passed.
    /// </summary>
    internal unsafe static ulong GetEkcMaxSize(NativeLayout.ekc* allocator)
    {
        return 256204778801521550ul;
    }

    internal unsafe static NativeLayout.ekc* CastEkfToEkcView(NativeLayout.NativeBlock16Slot38* self)
    {
        return (NativeLayout.ekc*)self;
    }

    internal unsafe static NativeLayout.NativeValue* CastEjiToMnView(NativeLayout.eji* _Val)
    {
        return (NativeLayout.NativeValue*)_Val;
    }

    /// <summary>
    /// Swaps in a new node pointer and hands back the old one. For example, if *_Val held node A
    /// and *_New_val held node B, *_Val ends up holding B and the call returns A.
    /// </summary>
    internal unsafe static NativeLayout.ejy* ExchangeEjyPointer(NativeLayout.ejy** _Val, NativeLayout.ejy** _New_val)
    {
        // The old value must be read before the store below, or the returned pointer would be the
        // new one.
        NativeLayout.ejy* result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return result;
    }

    /// <summary>
    /// A raw node pointer needs no destruction step, so the body is empty and *_Obj is left as it
    /// was.
    /// </summary>
    internal unsafe static void ReleaseEjyPointer(NativeLayout.ejy** _Obj)
    {
    }

    internal unsafe static NativeLayout.eji* PassThroughEjiArg(NativeLayout.eji* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayout.ejy** PassThroughEjyPointerRef(NativeLayout.ejy** _Val)
    {
        return _Val;
    }

    internal unsafe static NativeLayout.ejy** PassThroughEjyPointerArg(NativeLayout.ejy** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the node pointer from source into _Location and returns _Location, so the assignment
    /// can be chained.
    /// </summary>
    internal unsafe static NativeLayout.ejy** AssignEjyPointer(NativeLayout.ejy** _Location, NativeLayout.ejy** source)
    {
        *(long*)_Location = *(long*)source;
        return _Location;
    }

    /// <summary>
    /// Same exchange as ExchangeEjyPointer, but the new value is read through a void** slot. The 8
    /// bytes there are taken as a node pointer.
    /// </summary>
    internal unsafe static NativeLayout.ejy* ExchangeEjyWithVoid(NativeLayout.ejy** _Val, void** _New_val)
    {
        NativeLayout.ejy* result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return result;
    }

    /// <summary>
    /// Same first-word copy as CopyEjyPointer, with no return value.
    /// </summary>
    internal unsafe static void AssignEjyPointerFromRef(NativeLayout.ejy** _Obj, NativeLayout.ejy** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static NativeLayout.ejy** PassThroughEjyPointerArgAlt(NativeLayout.ejy** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Assigns like AssignEjyPointer and returns the destination slot.
    /// </summary>
    internal unsafe static NativeLayout.ejy** AssignEjyPointerReturn(NativeLayout.ejy** _Location, NativeLayout.ejy** source)
    {
        *(long*)_Location = *(long*)source;
        return _Location;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, ez.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlOpGroup* PassThroughOpGroup(Zennomex.Tool.TlOpGroup* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, ad.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the aet block's first pointer-sized field as operation parameters, as stored.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlOpParams* GetAetOpParams(NativeLayout.aet* self)
    {
        return *(Zennomex.Tool.TlOpParams**)self;
    }

    internal unsafe static Zennomex.Tool.TlOpParams* PassThroughOpParams(Zennomex.Tool.TlOpParams* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, bp.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static Zennomex.Tool.TlOpType* PassThroughOpType(Zennomex.Tool.TlOpType* _Val)
    {
        return _Val;
    }

    internal unsafe static void* PlacementNew(ulong size, void* _Where, dt.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Clears the NativeBlock24_55 container by passing it straight to aqay.
    /// </summary>
    internal unsafe static void ResetEkyTree(NativeLayout.NativeBlock24_55* self)
    {
        aqay(self);
    }

    /// <summary>
    /// Gives the same container address an ela view, which DeallocateElaBlock accepts as its
    /// allocator argument.
    /// </summary>
    internal unsafe static NativeLayout.ela* CastEkyToEla(NativeLayout.NativeBlock24_55* self)
    {
        return (NativeLayout.ela*)self;
    }

    /// <summary>
    /// Releases _Count elements of 16 bytes each through addd. For example, 4 elements release 64
    /// bytes. The allocator argument is not read.
    /// </summary>
    internal unsafe static void DeallocateElaBlock(NativeLayout.ela* allocator, NativeLayout.elb* _Ptr, ulong _Count)
    {
        addd(_Ptr, _Count * 16ul);
    }

    /// <summary>
    /// Reinterprets NativeBlock24Slot70 as the ela view at the same address.
    /// </summary>
    internal unsafe static NativeLayout.ela* CastElcToEla(NativeLayout.NativeBlock24Slot70* self)
    {
        return (NativeLayout.ela*)self;
    }

    /// <summary>
    /// Reads the axg block's first field as a profile-segment pointer. A zero field comes back
    /// null.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlProfileSegment* GetAxgProfileSegment(NativeLayout.axg* self)
    {
        return *(Zennomex.Tool.TlProfileSegment**)self;
    }

    /// <summary>
    /// Reads the native enum as a 32-bit integer and casts it to the managed TransformationType by
    /// number. The two enums must keep matching numeric values, and a number with no managed member
    /// still passes through as an unnamed enum value.
    /// </summary>
    internal unsafe static Zennomex.Tool.TlProfileSegment.TransformationType GetTransformationTypeFromNative(Zennomex.Tool.Interop.TlProfileSegment.TransformationType* nativeInstance)
    {
        return (Zennomex.Tool.TlProfileSegment.TransformationType)(*(int*)nativeInstance);
    }
}
