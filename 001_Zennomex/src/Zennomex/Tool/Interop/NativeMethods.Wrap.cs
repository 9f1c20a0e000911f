/*
 * Collects the small conversion helpers used when managed tool wrappers are built from native
 * data. NativeMethods handles pointers, vectors and value types; Unsafe and TypeAdaptor map native
 * enums and characters; TlExtensionMethods holds the preset unit flag; and NativeModule maps the
 * live-center styles. Most of these delegate to a Module1 conversion, and the rest build, copy or
 * return the value directly. The only state is PresetToolUnitMetric.
 */
using System.Windows.Media;

namespace Zennomex.Tool
{
    /// <summary>
    /// The wrapper factories the definition classes call: each turns a native pointer into a new
    /// managed wrapper with a proxy of its own, or a native value into its managed twin. The
    /// pointer forms forward to Module1's factories of the same objects.
    /// </summary>
    internal static unsafe partial class NativeMethods
    {
        /// <summary>
        /// Both connection factories end in the same Module1 call, so the two names give the same
        /// result.
        /// </summary>
        internal static Interop.TlConnection WrapConnection(TlConnection* pNative) => Module1.WrapTlConnection(pNative);

        internal static Interop.TlConnection WrapConnectionPtr(TlConnection* pNative) => Module1.WrapTlConnection(pNative);

        internal static Interop.TlConnectionMap WrapConnectionMap(TlConnectionMap* pNative) => Module1.WrapTlConnectionMap(pNative);

        internal static Interop.TlInsert WrapInsertPtr(TlInsert* pNative) => Module1.WrapTlInsert(pNative);

        internal static Interop.TlAssemblyInsert WrapAssemblyInsertPtr(TlAssemblyInsert* pNative) => Module1.WrapTlAssemblyInsert(pNative);

        internal static Interop.TlTurnHolder WrapTurnHolderPtr(TlTurnHolder* pNative) => Module1.WrapTlTurnHolder(pNative);

        internal static Interop.TlAssemblyTurnHolder WrapAssemblyTurnHolderPtr(TlAssemblyTurnHolder* pNative) => Module1.WrapTlAssemblyTurnHolder(pNative);

        internal static Interop.TlLatheDefinition WrapLatheDefinitionPtr(TlLatheDefinition* pNative) => Module1.WrapTlLatheDefinition(pNative);

        internal static Interop.TlCuttingConfiguration WrapCuttingConfigurationPtr(TlCuttingConfiguration* pNative) => Module1.WrapTlCuttingConfiguration(pNative);

        internal static Interop.TlBoundaryGenerationParams WrapBoundaryGenerationParamsPtr(TlBoundaryGenerationParams* pNative) => Module1.WrapTlBoundaryGenerationParams(pNative);

        internal static Interop.TlToolAssembly WrapToolAssembly(TlToolAssembly* pNative) => Module1.WrapToolAssembly(pNative);

        /// <summary>
        /// Collections come from the collection type's own Create rather than from a Module1
        /// factory.
        /// </summary>
        internal static Interop.TlGraphicsFileCollection WrapGraphicsFileCollection(TlGraphicsFileCollection* pNative) => Interop.TlGraphicsFileCollection.Create(pNative);

        /// <summary>A vector of native object pointers as a new array of wrappers.</summary>
        private static T[] WrapArray<T>(NativeVector* items, System.Func<System.IntPtr, T> wrap)
        {
            // First and Last bound the vector in bytes, so the span divided by the pointer size is
            // the element count. For example, a 24-byte span in a 64-bit process gives three
            // elements, and an empty vector gives an empty array.
            var result = new T[(items->Last - items->First) / sizeof(void*)];
            for (int i = 0; i < result.Length; i++)
            {
                // Each element pointer goes through ToolHost.NewProxy first, so the wrap function
                // receives that proxy rather than the raw pointer.
                result[i] = wrap((System.IntPtr)ToolHost.NewProxy(((void**)items->First)[i]));
            }
            return result;
        }

        internal static Interop.TlAccessory[] WrapAccessoryArray(NativeVector* items) => WrapArray(items, proxy => new Interop.TlAccessory((TlObjectProxy*)proxy));

        internal static Interop.TlGraphicsFile[] WrapGraphicsFileArray(NativeVector* items) => WrapArray(items, proxy => new Interop.TlGraphicsFile((TlObjectProxy*)proxy));

        /// <summary>A copy of the native bytes; writing to it leaves the file unchanged.</summary>
        internal static byte[] WrapByteArray(NativeVector* bytes) => new System.Span<byte>(bytes->First, (int)(bytes->Last - bytes->First)).ToArray();

        /// <summary>
        /// Matrix is a value type, so the rotation comes back with the same values.
        /// </summary>
        internal static Matrix WrapMatrix(Matrix rotation) => rotation;

        /// <summary>
        /// Dereferences state, so the pointer must not be null. Module1 then converts the struct
        /// that was read.
        /// </summary>
        internal static Interop.TlOrientationState WrapOrientationState(TlOrientationState* state) => Module1.ToInteropOrientationState(*state);

        internal static Interop.TlGraphicsFileFormat WrapGraphicsFileFormat(TlGraphicsFileFormat format) => Module1.ToInteropGraphicsFileFormat(format);

        internal static Interop.TlCornerType ToManagedCornerType(TlCornerType value) => Module1.ToInteropCornerType(value);

        internal static Interop.TlRadiusType ToManagedRadiusType(TlRadiusType value) => Module1.ToInteropRadiusType(value);

        internal static Interop.TlThreadShape ToManagedThreadShape(TlThreadShape value) => Module1.ToInteropThreadShape(value);

        internal static Interop.TlCutQuality trl_ToCutQuality(TlCutQuality value) => Module1.ToInteropCutQuality(value);

        internal static Interop.TlCutSource trl_ToCutSource(TlCutSource value) => Module1.ToInteropCutSource(value);
    }
}

namespace Zennomex.Tool.Interop
{
    /// <summary>Native enum values to their managed twins, for the mill tool and insert wrappers.</summary>
    internal static unsafe partial class Unsafe
    {
        /// <summary>
        /// The UTF-16 code unit is used as is, so 65 becomes 'A', with no range check.
        /// </summary>
        internal static char ToManagedChar(ushort value) => (char)value;

        internal static TlCornerType ToManagedCornerType(Zennomex.Tool.TlCornerType value) => Module1.ToInteropCornerType(value);

        internal static TlRadiusType ToManagedRadiusType(Zennomex.Tool.TlRadiusType value) => Module1.ToInteropRadiusType(value);

        internal static TlDefinition ToManagedDefinition(Zennomex.Tool.TlDefinition value) => Module1.ToInteropDefinition(value);
    }

    internal static class TypeAdaptor
    {
        internal static LHolderToolTypes Adapt(Zennomex.Tool.LHolderToolTypes value) => Module1.ToInteropHolderToolTypes(value);

        internal static TlMaterialISOValue Adapt(Zennomex.Tool.TlMaterialISOValue value) => Module1.ToInteropMaterialIsoValue(value);

        internal static TlMaterialHardness Adapt(Zennomex.Tool.TlMaterialHardness value) => Module1.ToInteropMaterialHardness(value);

        /// <summary>
        /// Characters are returned unchanged, which lets callers use Adapt for them as well.
        /// </summary>
        internal static char Adapt(char value) => value;
    }

    internal static class TlExtensionMethods
    {
        /// <summary>The unit new tools are preset to; the parameterless unit-aware calls use it.</summary>
        internal static bool PresetToolUnitMetric;

        /// <summary>
        /// Reads the shared static flag without locking. It stays false until some code sets
        /// PresetToolUnitMetric, and once set, the value applies to every caller.
        /// </summary>
        internal static bool IsPresetToolUnitMetric() => PresetToolUnitMetric;

        internal static TlDisplayType ToTlDisplayType(this Zennomex.Tool.TlDisplayType value) => Module1.ToInteropDisplayType(value);
    }
}

/// <summary>The live-center styles, native to managed.</summary>
internal static partial class NativeModule
{
    /// <summary>
    /// NativeModule sits in the global namespace, so callers reach it without a Zennomex using
    /// directive; both of its methods forward straight to Module1.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlLiveCenterPointStyle ToManagedLiveCenterPointStyle(TlLiveCenterPointStyle value) => Module1.ToInteropLiveCenterPointStyle(value);

    internal static Zennomex.Tool.Interop.TlLiveCenterTaperStyle ToManagedLiveCenterTaperStyle(TlLiveCenterTaperStyle value) => Module1.ToInteropLiveCenterTaperStyle(value);
}
