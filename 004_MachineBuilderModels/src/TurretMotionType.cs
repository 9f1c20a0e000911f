/*
 * Kinds of turret motion: cutting, approach, retract, link and park.
 */
namespace MachineBuilder.Models
{
    public enum TurretMotionType
    {
        Cutting,
        Approach,
        Retract,
        Link,
        Park
    }
}
