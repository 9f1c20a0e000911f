// Stands in for the ATL types the code names (string manager, handles, variants, critical
// sections, BSTRs and the short-named ATL helpers); all are passed by address only.
using System.Runtime.CompilerServices;

namespace ATL
{
    [NativeCppClass] public struct agt { }
    [NativeCppClass] public struct bbg { }
    [NativeCppClass] public struct bbi { }
    [NativeCppClass] public struct bbk { }
    [NativeCppClass] public struct bbm { }
    [NativeCppClass] public struct bbo { }
    [NativeCppClass] public struct bbq { }
    [NativeCppClass] public struct bbs { }
    [NativeCppClass] public struct bbu { }
    [NativeCppClass] public struct bbw { }
    [NativeCppClass] public struct bby { }
    [NativeCppClass] public struct bca { }
    [NativeCppClass] public struct bcc { }
    [NativeCppClass] public struct bce { }
    [NativeCppClass] public struct bcg { }
    [NativeCppClass] public struct bci { }
    [NativeCppClass] public struct bck { }
    [NativeCppClass] public struct bcm { }
    [NativeCppClass] public struct bco { }
    [NativeCppClass] public struct bcq { }
    [NativeCppClass] public struct bcs { }
    [NativeCppClass] public struct bcu { }
    [NativeCppClass] public struct bcw { }
    [NativeCppClass] public struct bcy { }
    [NativeCppClass] public struct blb { }
    [NativeCppClass] public struct CAtlReleaseManagedClassFactories { }
    [NativeCppClass] public struct CAtlStringMgr { }
    [NativeCppClass] public struct CComBSTR { }
    [NativeCppClass] public struct CComCriticalSection { }
    [NativeCppClass] public struct CComVariant { }
    [NativeCppClass] public struct CFileTimeSpan { }
    [NativeCppClass] public struct CHandle { }
    [NativeCppClass] public struct CNilStringData { }
    [NativeCppClass] public struct IAtlStringMgr { }

    namespace ATLImplementationDetails
    {
        [NativeCppClass] public struct CAtlStringMgrStaticInitializer { }
    }
}
