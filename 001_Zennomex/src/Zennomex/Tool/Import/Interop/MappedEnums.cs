/*
 * Declares five mapped-item and mapped-assembly enums, none of which names any value.
 */
namespace Zennomex.Tool.Import.Interop
{
    public enum MappedItemType
    {
    }

    public enum MappedItemGroup
    {
    }

    public enum MappedItemProperty
    {
    }

    public enum MappedAssemblyMeasurement
    {
    }

    public enum MappedAssemblyPerformanceParam
    {
    }
}
