/*
 * Error codes a model raises, such as when a toolholder stream id is already taken.
 */
namespace MachineBuilder.Models
{
    public enum Error
    {
        ToolholderStreamIdTaken,
        ToolholderStreamIdNoneAvailable
    }
}
