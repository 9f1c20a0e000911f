/*
 * Turns native tool-model pointers and values into managed interop objects and values. Most
 * factories hand the native pointer to ToolHost.NewProxy and pass the proxy to a single wrapper
 * constructor. Lathe tools, inserts, assembly components and cutting configurations instead go
 * through a Wrap* selector, which reads the native object's class or custom flag and picks the
 * most specific wrapper. Two helpers walk native begin/end ranges and copy what they find into
 * managed arrays or lists. The NewWrapper overloads, the enum converters and
 * NativeModule.MarshalAddedIds forward to other methods, so several names lead to one
 * construction.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Wrapper factories (a native tool object becomes a new managed Tl* wrapper over a proxy of its
/// own, which the wrapper releases) and the conversions of native values to their managed twins.
/// Callers test for null before wrapping.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// Each call runs new, so two calls with the same pointer return two distinct wrapper objects;
    /// the pointer is passed on without a null test.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssembly basn(Zennomex.Tool.TlAssembly* pNative) => new Zennomex.Tool.Interop.TlAssembly(Zennomex.Tool.ToolHost.NewProxy(pNative));

    /// <summary>
    /// Unlike basn, this method does not fix the concrete wrapper class: WrapToolLathe decides it
    /// from the native custom flag.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlToolLathe baso(Zennomex.Tool.TlToolLathe* pNative) => WrapToolLathe(Zennomex.Tool.ToolHost.NewProxy(pNative));

    /// <summary>A custom lathe tool gets the custom wrapper, any other the ISO one.</summary>
    internal static Zennomex.Tool.Interop.TlToolLathe WrapToolLathe(Zennomex.Tool.TlObjectProxy* proxy)
    {
        // ToTool gives the tool view of the proxy, and TlTool_getIsCustom returns a pointer to the
        // flag, which is dereferenced here; the flag is read once, at wrap time.
        bool custom = *NativeMethods.TlTool_getIsCustom(NativeMethods.ToTool(proxy));
        // Example: a flag of true yields TlToolLatheCustom and false yields TlToolLatheISO; both
        // come back typed as TlToolLathe.
        return custom ? new Zennomex.Tool.Interop.TlToolLatheCustom(proxy) : new Zennomex.Tool.Interop.TlToolLatheISO(proxy);
    }

    /// <summary>
    /// The wrappers below take the class the host made the object as (NativeMethods.IsKindOf);
    /// an object of another class gets the base wrapper.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlInsert WrapInsert(Zennomex.Tool.TlObjectProxy* proxy) => WrapInsertKind(proxy) ?? new Zennomex.Tool.Interop.TlInsert(proxy);

    /// <summary>
    /// Shared by WrapInsert and WrapAssemblyItem. The tests run in the listed order and the first
    /// true one wins, so a class that passes more than one test gets the earlier wrapper. Null
    /// means none of the four kinds matched, which leaves the fallback to the caller.
    /// </summary>
    private static Zennomex.Tool.Interop.TlInsert WrapInsertKind(Zennomex.Tool.TlObjectProxy* proxy)
    {
        // The class tests look at the native object the proxy points to, not at the proxy.
        void* p = proxy->m_pObject;
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlInsertTurningBoring>(p)) return new Zennomex.Tool.Interop.TlInsertTurningBoring(proxy);
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlInsertGrooving>(p)) return new Zennomex.Tool.Interop.TlInsertGrooving(proxy);
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlInsertThreading>(p)) return new Zennomex.Tool.Interop.TlInsertThreading(proxy);
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlInsertLatheDrill>(p)) return new Zennomex.Tool.Interop.TlInsertLatheDrill(proxy);
        return null;
    }

    /// <summary>
    /// Turn holders are tested before the insert kinds. An object that passes none of the tests
    /// gets the base TlAssemblyItem, so an insert of none of the four kinds comes back as
    /// TlAssemblyItem here, whereas WrapInsert would give it TlInsert.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssemblyItem WrapAssemblyItem(Zennomex.Tool.TlObjectProxy* proxy)
    {
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlTurnHolder>(proxy->m_pObject)) return new Zennomex.Tool.Interop.TlTurnHolder(proxy);
        return WrapInsertKind(proxy) ?? new Zennomex.Tool.Interop.TlAssemblyItem(proxy);
    }

    /// <summary>
    /// Example: a native TlAssemblyTurnHolder comes back as TlAssemblyTurnHolder, and a component
    /// that passes neither test gets the base wrapper. adtd reaches this selector.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssemblyComponent WrapAssemblyComponent(Zennomex.Tool.TlObjectProxy* proxy)
    {
        void* p = proxy->m_pObject;
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlAssemblyInsert>(p)) return new Zennomex.Tool.Interop.TlAssemblyInsert(proxy);
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlAssemblyTurnHolder>(p)) return new Zennomex.Tool.Interop.TlAssemblyTurnHolder(proxy);
        return new Zennomex.Tool.Interop.TlAssemblyComponent(proxy);
    }

    /// <summary>
    /// Three configuration kinds are tested in order and the first match wins; aduj reaches this
    /// selector.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlCuttingConfiguration WrapCuttingConfiguration(Zennomex.Tool.TlObjectProxy* proxy)
    {
        void* p = proxy->m_pObject;
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlCuttingConfigurationTurningBoring>(p)) return new Zennomex.Tool.Interop.TlCuttingConfigurationTurningBoring(proxy);
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlCuttingConfigurationGrooving>(p)) return new Zennomex.Tool.Interop.TlCuttingConfigurationGrooving(proxy);
        if (NativeMethods.IsKindOf<Zennomex.Tool.TlCuttingConfigurationThreading>(p)) return new Zennomex.Tool.Interop.TlCuttingConfigurationThreading(proxy);
        return new Zennomex.Tool.Interop.TlCuttingConfiguration(proxy);
    }

    /// <summary>
    /// There is no class test here: the wrapper is the base TlAssemblyItem whatever the native
    /// object's class, unlike WrapAssemblyItem.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssemblyItem bazp(Zennomex.Tool.TlAssemblyItem* pNative) => new Zennomex.Tool.Interop.TlAssemblyItem(Zennomex.Tool.ToolHost.NewProxy(pNative));

    /// <summary>
    /// bbag and adtn build the same TlConnection wrapper, and NewWrapper(TlConnection*) forwards to
    /// adtn.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlConnection bbag(Zennomex.Tool.TlConnection* pNative) => new Zennomex.Tool.Interop.TlConnection(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlToolMill adsu(Zennomex.Tool.TlToolMill* pNative) => new Zennomex.Tool.Interop.TlToolMill(Zennomex.Tool.ToolHost.NewProxy(pNative));

    /// <summary>
    /// The result may be a TlAssemblyInsert or TlAssemblyTurnHolder typed as the base, since
    /// WrapAssemblyComponent chooses the class.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssemblyComponent adtd(Zennomex.Tool.TlAssemblyComponent* pNative) => WrapAssemblyComponent(Zennomex.Tool.ToolHost.NewProxy(pNative));

    /// <summary>
    /// The tree's address arrives as a 64-bit value; zero gives null.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssemblyComponentTree adtf(long pNative) => pNative == 0L ? null : NewWrapper((Zennomex.Tool.TlAssemblyComponentTree*)pNative);

    /// <summary>
    /// adgz forwards here, so both names give the same wrapper.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlBoundaryGenerationParams adth(Zennomex.Tool.TlBoundaryGenerationParams* pNative) => new Zennomex.Tool.Interop.TlBoundaryGenerationParams(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlConnection adtn(Zennomex.Tool.TlConnection* pNative) => new Zennomex.Tool.Interop.TlConnection(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlConnectionMap adtp(Zennomex.Tool.TlConnectionMap* pNative) => new Zennomex.Tool.Interop.TlConnectionMap(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlToolAssembly adts(Zennomex.Tool.TlToolAssembly* pNative) => new Zennomex.Tool.Interop.TlToolAssembly(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlInsert adtv(Zennomex.Tool.TlInsert* pNative) => WrapInsert(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlAssemblyInsert adtx(Zennomex.Tool.TlAssemblyInsert* pNative) => new Zennomex.Tool.Interop.TlAssemblyInsert(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlTurnHolder adud(Zennomex.Tool.TlTurnHolder* pNative) => new Zennomex.Tool.Interop.TlTurnHolder(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlAssemblyTurnHolder aduf(Zennomex.Tool.TlAssemblyTurnHolder* pNative) => new Zennomex.Tool.Interop.TlAssemblyTurnHolder(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlLatheDefinition aduh(Zennomex.Tool.TlLatheDefinition* pNative) => new Zennomex.Tool.Interop.TlLatheDefinition(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlCuttingConfiguration aduj(Zennomex.Tool.TlCuttingConfiguration* pNative) => WrapCuttingConfiguration(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlLocator adgu(Zennomex.Tool.TlLocator* pNative) => new Zennomex.Tool.Interop.TlLocator(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlBoundaryGenerationParams adgz(Zennomex.Tool.TlBoundaryGenerationParams* pNative) => adth(pNative);

    internal static Zennomex.Tool.Interop.TlAccessoryCollection adha(Zennomex.Tool.TlAccessoryCollection* pNative) => new Zennomex.Tool.Interop.TlAccessoryCollection(Zennomex.Tool.ToolHost.NewProxy(pNative));

    /// <summary>
    /// The compiler picks a NewWrapper overload by the pointer's static type; adtf calls this one
    /// after its zero check.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssemblyComponentTree NewWrapper(Zennomex.Tool.TlAssemblyComponentTree* pNative) => new Zennomex.Tool.Interop.TlAssemblyComponentTree(Zennomex.Tool.ToolHost.NewProxy(pNative));

    /// <summary>
    /// This overload and those for connections, turn holders, lathe definitions and assembly
    /// inserts forward to the letter-named factories; only the tree and graphics-file overloads
    /// construct their wrappers themselves.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAccessoryCollection NewWrapper(Zennomex.Tool.TlAccessoryCollection* pNative) => adha(pNative);

    internal static Zennomex.Tool.Interop.TlGraphicsFileCollection NewWrapper(Zennomex.Tool.TlGraphicsFileCollection* pNative) => new Zennomex.Tool.Interop.TlGraphicsFileCollection(Zennomex.Tool.ToolHost.NewProxy(pNative));

    internal static Zennomex.Tool.Interop.TlConnection NewWrapper(Zennomex.Tool.TlConnection* pNative) => adtn(pNative);

    internal static Zennomex.Tool.Interop.TlTurnHolder NewWrapper(Zennomex.Tool.TlTurnHolder* pNative) => adud(pNative);

    internal static Zennomex.Tool.Interop.TlLatheDefinition NewWrapper(Zennomex.Tool.TlLatheDefinition* pNative) => aduh(pNative);

    internal static Zennomex.Tool.Interop.TlAssemblyInsert NewWrapper(Zennomex.Tool.TlAssemblyInsert* pNative) => adtx(pNative);

    /// <summary>
    /// One wrapper per defined slot; open (null) slots are left out.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlLatheDefinition[] m_GetAttributeCollectionRowApi(NativeVector* definitions)
    {
        // A list collects the results because the count of non-null slots is known only after the
        // walk; it is copied to an array on return.
        var result = new List<Zennomex.Tool.Interop.TlLatheDefinition>();
        // Walks the half-open range from First up to Last, one pointer-sized slot at a time.
        // Example: with 8-byte pointers and 24 bytes between them, three slots are read, and if
        // the middle one is null the array has two wrappers. Equal First and Last give an empty
        // array, not null.
        for (byte* entry = definitions->First; entry < definitions->Last; entry += sizeof(void*))
        {
            // The slot address is reinterpreted, so the slot's content is read as a pointer to a
            // native lathe definition.
            var definition = *(Zennomex.Tool.TlLatheDefinition**)entry;
            if (definition != null)
            {
                // aduh builds each wrapper, so every definition gets its own proxy.
                result.Add(aduh(definition));
            }
        }
        return result.ToArray();
    }

    /// <summary>
    /// The tool keeps four canned-text coolant selections.
    /// </summary>
    internal static short[] adie(short* values) => new Span<short>(values, 4).ToArray();

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static char adgc(char value) => value;

    /// <summary>
    /// The results hold a vector of 16-byte ids; each becomes a Guid.
    /// </summary>
    internal static IEnumerable<Guid> adga(NativeLayout.NativeBlock24_09* results)
    {
        // The first two pointer-sized words of the 24-byte block are read as the start and the end
        // of the id range.
        byte* first = *(byte**)results;
        byte* last = *((byte**)results + 1);
        var ids = new List<Guid>();
        // Example: 48 bytes between first and last give three ids, at offsets 0, 16 and 32; equal
        // pointers give an empty list.
        for (byte* id = first; id < last; id += 16)
        {
            // Guid is a value type, so each id is copied out of native memory and stays valid
            // after that memory is released.
            ids.Add(new Guid(new ReadOnlySpan<byte>(id, 16)));
        }
        // The list is filled before returning, so the native range is read only during this call
        // even though the return type is IEnumerable<Guid>.
        return ids;
    }

    /// <summary>
    /// This converter and the others below only forward to the ToInterop* method for the same enum;
    /// none adds checks of its own.
    /// </summary>
    internal static Zennomex.Tool.Interop.UpperConnectionType afkx(UpperConnectionType val) => ToInteropUpperConnectionType(val);

    internal static Zennomex.Tool.Interop.LowerConnectionType afky(Zennomex.Tool.LowerConnectionType val) => ToInteropLowerConnectionType(val);

    internal static Zennomex.Tool.Interop.TlCuttingSide aflm(Zennomex.Tool.TlCuttingSide val) => ToInteropCuttingSide(val);

    internal static Zennomex.Tool.Interop.TlActiveSpindle aflp(Zennomex.Tool.TlActiveSpindle val) => ToInteropActiveSpindle(val);

    internal static Zennomex.Tool.Interop.TlCompensationType aflq(Zennomex.Tool.TlCompensationType val) => ToInteropCompensationType(val);

    internal static Zennomex.Tool.Interop.TlCompensationPositionState aflr(Zennomex.Tool.TlCompensationPositionState val) => ToInteropCompensationPositionState(val);

    internal static Zennomex.Tool.Interop.TlFeedSpeedUnits aflu(Zennomex.Tool.TlFeedSpeedUnits val) => ToInteropFeedSpeedUnits(val);

    internal static Zennomex.Tool.Interop.TlActiveTurret aflw(Zennomex.Tool.TlActiveTurret val) => ToInteropActiveTurret(val);

    internal static Zennomex.Tool.Interop.TlTurnHolderType aflx(Zennomex.Tool.TlTurnHolderType val) => ToInteropTurnHolderType(val);

    internal static Zennomex.Tool.Interop.TlCoolantType afly(Zennomex.Tool.TlCoolantType val) => ToInteropCoolantType(val);

    internal static Zennomex.Tool.Interop.TlCoolantOutput aflz(Zennomex.Tool.TlCoolantOutput val) => ToInteropCoolantOutput(val);

    internal static Zennomex.Tool.Interop.TlCoolantForce afma(Zennomex.Tool.TlCoolantForce val) => ToInteropCoolantForce(val);

    internal static Zennomex.Tool.Interop.InsertMaterial afmb(Zennomex.Tool.InsertMaterial val) => ToInteropInsertMaterial(val);

    /// <summary>
    /// Gives the same result as aflw; likewise EnumTlTurnHolderType_from matches aflx.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlActiveTurret EnumTlActiveTurret_from(Zennomex.Tool.TlActiveTurret val) => ToInteropActiveTurret(val);

    internal static Zennomex.Tool.Interop.TlTurnHolderType EnumTlTurnHolderType_from(Zennomex.Tool.TlTurnHolderType val) => ToInteropTurnHolderType(val);
}

internal static unsafe partial class NativeModule
{
    /// <summary>
    /// Makes adga reachable from NativeModule; the eager copy into a list applies here too.
    /// </summary>
    internal static IEnumerable<Guid> MarshalAddedIds(NativeLayout.NativeBlock24_09* results) => Module1.adga(results);
}
