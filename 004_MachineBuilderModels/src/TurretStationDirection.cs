namespace MachineBuilder.Models
{
    /// <summary>
    /// Station direction used for kinematic computations.
    /// </summary>
    /// <remarks>
    /// Value is used to convert angles to station indices and vice versa.
    /// </remarks>
    public enum TurretStationDirection
    {
        /// <summary>
        /// Station angles are counter clockwise relative to the ref. station..
        /// </summary>
        CCW = 1,

        /// <summary>
        /// Station angles are clockwise relative to the ref. station.
        /// </summary>
        CW = -1
    }
}
