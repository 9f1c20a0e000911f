/*
 * Eighteen static classes each nest one empty class named Managed. The nested types have no fields
 * or methods, so they differ only by the class that encloses them, and an instance of any of them
 * carries nothing but its own identity.
 */
namespace MeldeRix
{
    // The managed objects that native holders keep through a GCHandle (gcroot targets).
    internal static class aof { internal class Managed { } }
    /// <summary>
    /// Every class below has the same shape: adding another means one more static class with an
    /// empty nested Managed class, since nothing here lists or registers them.
    /// </summary>
    internal static class apy { internal class Managed { } }
    internal static class apz { internal class Managed { } }
    internal static class aqa { internal class Managed { } }
    internal static class aqb { internal class Managed { } }
    internal static class aqc { internal class Managed { } }
    internal static class aqd { internal class Managed { } }
    internal static class aqe { internal class Managed { } }
    internal static class aqf { internal class Managed { } }
    internal static class aqg { internal class Managed { } }
    internal static class aqh { internal class Managed { } }
    internal static class aqi { internal class Managed { } }
    internal static class aqj { internal class Managed { } }
    internal static class aqk { internal class Managed { } }
    internal static class ary { internal class Managed { } }
    internal static class arz { internal class Managed { } }
    internal static class asa { internal class Managed { } }
    internal static class asb { internal class Managed { } }
}
