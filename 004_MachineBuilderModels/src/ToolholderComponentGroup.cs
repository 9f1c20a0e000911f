/*
 * Groups a toolholder can belong to; a new turret defaults to Turret.
 */
namespace MachineBuilder.Models
{
    public enum ToolholderComponentGroup
    {
        Head,
        Turret,
        HeadLeft,
        HeadRight,
        TurretLeft,
        TurretRight,
        Spindle,
        Tailstock
    }
}
