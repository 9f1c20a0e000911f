// Stands in for the native host's module-level functions that the interop code calls as
// NativeModule.*, and for the host's two importer managers, which the code holds by address only.
using System.Runtime.CompilerServices;

internal static unsafe partial class NativeModule
{
}

[NativeCppClass] public struct NativeCuttingDataImporterManager { }

[NativeCppClass] public struct NativeToolDataImporterManager { }
