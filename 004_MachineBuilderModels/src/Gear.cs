/*
 * Holds a minimum and a maximum speed, written as XML attributes and as data contract members.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	[XmlRoot("Gear")]
	[DataContract]
    public class Gear
    {
        [XmlAttribute, DataMember]
        public double MinSpeed
        {
	        get; 
	        set;
        }

        [XmlAttribute, DataMember]
        public double MaxSpeed
        {
	        get;
	        set;
        }
    }
}
