/*
 * Identifies the left or right spindle; toolholders name their default one.
 */
namespace MachineBuilder.Models
{
    public enum SpindleId
    {
        Left,
        Right
    }
}
