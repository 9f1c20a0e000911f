/*
 * Holds a linear dimension between two points with an offset, a length and a leader mode kept as a
 * plain int; the constructor sets the mode to 0, its default anyway.
 */
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
    [DataContract]
    public class DimensionLine
    {
        public DimensionLine()
        {
            LeaderMode = 0;
        }
        public float X1 { get; set; }
        public float Y1 { get; set; }

        public float X2 { get; set; }
        public float Y2 { get; set; }

        public int Offset { get; set; }
        public int Length { get; set; }
        public int LeaderMode { get; set; }
        
    }
}
