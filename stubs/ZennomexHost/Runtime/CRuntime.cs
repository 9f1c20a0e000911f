// Stands in for the Win32, OLE, C++ runtime and MFC types the code names (VARIANT, critical
// section, type_info, CObject, CDumpContext, CWnd, the DB list entry) and the two native context
// records released as 24-byte blocks; all are passed by address only.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass] public struct tagVARIANT { }
[NativeCppClass] public struct _RTL_CRITICAL_SECTION { }
[NativeCppClass] public struct type_info { }
[NativeCppClass] public struct DB_LIST_ENT { }
[NativeCppClass] public struct CObject { }
[NativeCppClass] public struct CDumpContext { }
[NativeCppClass] public struct CWnd { }
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass] public struct ContextRecord24 { private long m_Storage; }
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass] public struct dvu { private long m_Storage; }
