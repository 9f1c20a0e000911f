/*
 * Kinds of machine tool: vertical or horizontal lathe or mill.
 */
namespace MachineBuilder.Models
{
    public enum MachineToolType
    {
        VerticalLathe,
        HorizontalLathe,
        VerticalMill,
        HorizontalMill,
    }
}
