// Stands in for the C++ standard library's function-local guard types (std namespace).
using System.Runtime.CompilerServices;

namespace std
{
    [NativeCppClass] public struct ij
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct ik
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct il
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct im
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct jd
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct je
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct jf
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct jg
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct kb
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct kc
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct kd
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct ke
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct kl
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct km
    {
        [NativeCppClass] public struct __l2
        {
            [NativeCppClass] public struct _Guard_type { }
        }
    }
    [NativeCppClass] public struct kv
    {
        [NativeCppClass] public struct __l3
        {
            [NativeCppClass] public struct cna { }
        }
    }
}
