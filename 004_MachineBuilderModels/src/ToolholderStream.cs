/*
 * Four stream ids; a turret refuses one that any toolholder in its machine already uses.
 */
namespace MachineBuilder.Models
{
    public enum ToolholderStream
    {
        Stream1,
        Stream2,
        Stream3,
        Stream4
    }
}
