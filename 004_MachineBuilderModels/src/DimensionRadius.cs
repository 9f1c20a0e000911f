/*
 * Holds a radius dimension: an anchor point X1, Y1, an angle, a radius, an offset and two lengths,
 * with no behavior.
 */
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
    [DataContract]
    public class DimensionRadius
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float Angle { get; set; }
        public float Radius { get; set; }
        public int Length1 { get; set; }
        public int Offset { get; set; }
        public int Length2 { get; set; }
    }
}
