namespace MachineBuilder.Models
{
    /// <summary>
    /// Declared as the turret's index method, but UpdateRotary does not read it.
    /// </summary>
    public enum TurretIndexMethod
    {
        /// <summary>
        /// Counter-clockwise station rotation.
        /// </summary>
        CCW,

        /// <summary>
        /// Clockwise station rotation.
        /// </summary>
        CW,

        /// <summary>
        /// Shortest path to station.
        /// </summary>
        Shortest
    }
}
