/*
 * Holds the parameters of an angular dimension: a center point CX, CY, two points, a Clockwise
 * flag, an offset, a length and a leader mode.
 */
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
    [DataContract]
    public class DimensionAngle
    {
        public bool Clockwise { get; set; }
        public float CX { get; set; }
        public float CY { get; set; }
        public float X1 { get; set; }
        public float Y1 { get; set; }

        public float X2 { get; set; }
        public float Y2 { get; set; }

        public int Offset { get; set; }
        public int Length { get; set; }
        public LeaderModes LeaderMode { get; set; }

        /// <summary>
        /// A new instance's LeaderMode is GR_LEADER_AUTO, the first member and default value.
        /// </summary>
        public enum LeaderModes
        {
            GR_LEADER_AUTO,
            GR_LEADER_IN,
            GR_LEADER_OUT
        }
            
        
    }
}
