/*
 * Lists the orphaning operations: none, delete, prune and drag.
 */
namespace MachineBuilder.Models
{
    public enum OrphaningOperation
    {
        None,
        Delete,
        Prune,
        Drag
    }
}
