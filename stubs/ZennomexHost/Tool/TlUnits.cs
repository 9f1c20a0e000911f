// Stands in for the host's unit rule as the tool objects apply it: each object stores its lengths
// and feeds in the unit its IsMetric flag names (ToolHost converts between the two).
namespace Zennomex.Tool
{
    internal static unsafe class TlUnits
    {
        private static bool IsMetric(void* obj) => ((TlObject*)obj)->IsMetric != 0;

        /// <summary>The stored value of obj, in the unit getValueInMetric names.</summary>
        internal static double Get(double stored, void* obj, bool getValueInMetric) => ToolHost.FromStored(stored, getValueInMetric, IsMetric(obj));

        /// <summary>value, given in the unit valueIsMetric names, in obj's stored unit.</summary>
        internal static double Set(double value, void* obj, bool valueIsMetric) => ToolHost.ToStored(value, valueIsMetric, IsMetric(obj));
    }
}
