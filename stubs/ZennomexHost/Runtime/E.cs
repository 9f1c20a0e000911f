// Stands in for the host's native types in its short-named namespace e.
using System.Runtime.CompilerServices;

namespace e
{
    [NativeCppClass] public struct bws { }
    [NativeCppClass] public struct ejj { }
    [NativeCppClass] public struct ejk { }
    [NativeCppClass] public struct ejl { }
    [NativeCppClass] public struct ejm { }
    [NativeCppClass] public struct ejn { }
    [NativeCppClass] public struct ejo { }
    [NativeCppClass] public struct ejp { }
    [NativeCppClass] public struct ejq { }
    [NativeCppClass] public struct oo { }
    [NativeCppClass] public struct op { }
    [NativeCppClass] public struct ox { }
    [NativeCppClass] public struct pg { }
    [NativeCppClass] public struct ph { }
    [NativeCppClass] public struct pj { }
    [NativeCppClass] public struct pk { }
    [NativeCppClass] public struct pl { }
    [NativeCppClass] public struct pm { }
    [NativeCppClass] public struct pn { }
    [NativeCppClass] public struct pq { }
    [NativeCppClass] public struct pr { }
    [NativeCppClass] public struct yz { }
}
