// Stands in for the host's shared tool-object plumbing: the metric/inch rule of its unit-aware
// accessors, native strings, and the TlObjectProxy that hands a native object to a managed wrapper.
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool
{
    internal static unsafe class ToolHost
    {
        public const double MillimetersPerInch = 25.4;

        /// <summary>A stored length or feed given in the unit that valueIsMetric names.</summary>
        public static double FromStored(double stored, bool metric, bool storedMetric)
        {
            if (metric == storedMetric)
                return stored;
            return metric ? stored * MillimetersPerInch : stored / MillimetersPerInch;
        }

        public static double ToStored(double value, bool valueIsMetric, bool storedMetric)
        {
            return FromStored(value, storedMetric, valueIsMetric);
        }

        public static Point FromStored(Point stored, bool metric, bool storedMetric)
        {
            return new Point(FromStored(stored.X, metric, storedMetric), FromStored(stored.Y, metric, storedMetric));
        }

        public static Point ToStored(Point value, bool valueIsMetric, bool storedMetric)
        {
            return FromStored(value, storedMetric, valueIsMetric);
        }

        /// <summary>Only the translation row of a plane is a length.</summary>
        public static Matrix3D FromStored(Matrix3D stored, bool metric, bool storedMetric)
        {
            stored.OffsetX = FromStored(stored.OffsetX, metric, storedMetric);
            stored.OffsetY = FromStored(stored.OffsetY, metric, storedMetric);
            stored.OffsetZ = FromStored(stored.OffsetZ, metric, storedMetric);
            return stored;
        }

        public static Matrix3D ToStored(Matrix3D value, bool valueIsMetric, bool storedMetric)
        {
            return FromStored(value, storedMetric, valueIsMetric);
        }

        public static void SetString(ref char* field, string value)
        {
            if (field != null)
                Marshal.FreeHGlobal((System.IntPtr)field);
            field = value == null ? null : (char*)Marshal.StringToHGlobalUni(value);
        }

        /// <summary>A new proxy for a native object; the managed wrapper that receives it deletes it.</summary>
        public static TlObjectProxy* NewProxy(void* obj)
        {
            if (obj == null)
                return null;
            var proxy = (TlObjectProxy*)NativeMemory.AllocZeroed((nuint)sizeof(TlObjectProxy));
            proxy->m_pObject = obj;
            return proxy;
        }

        public static void* ObjectOf(TlObjectProxy* proxy)
        {
            return proxy == null ? null : proxy->m_pObject;
        }
    }
}
