/*
 * Groups a workholder can belong to: main or secondary spindle, or tailstock.
 */
namespace MachineBuilder.Models
{
    public enum WorkholderComponentGroup
    {
        Spindle,
        SecondarySpindle,
        Tailstock
    }
}
