/*
 * Names for reference positions: initial, four alternates, and left or right park.
 */
namespace MachineBuilder.Models
{
    public enum ReferencePositionId
    {
        Initial,
        Alternate1,
        Alternate2,
        Alternate3,
        Alternate4,
        ParkLeft,
        ParkRight,
    }
}
