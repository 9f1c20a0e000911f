// Stands in for native types local to the host's Zennomex::Tool::Interop code: the enum that
// Module1 passes through by address, and the function-local types of ia.
using System.Runtime.CompilerServices;

namespace Zennomex.Tool.Interop
{
    public enum NativeTypeEnum
    {
    }

    [NativeCppClass] public struct ia
    {
        [NativeCppClass] public struct __l7
        {
            [NativeCppClass] public struct CounterFuncHandle { }
        }
        [NativeCppClass] public struct __l10
        {
            [NativeCppClass] public struct abe { }
        }
    }
}
