/*
 * Holds the dimensions of a chuck: outer and inner diameter, depth, jaw count and a channel width
 * and depth, each as an XML attribute and data member. Every setter follows one pattern: it stores
 * the value and raises a change notification through ModelBase only when the new value differs
 * from the stored one, so assigning an equal value does nothing.
 */
namespace MachineBuilder.Models
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract]
    public class Chuck : ModelBase
    {
        private double innerDiameter;

        private double outerDiameter;

        private double depth;

        private int jawCount;

        private double channelDepth;

        private double channelWidth;

        /// <summary>
        /// The defaults go through the setters, so each one raises a change notification during
        /// construction; ChannelWidth and ChannelDepth are not assigned and stay at 0.
        /// </summary>
        public Chuck()
        {
            this.Depth = 1;
            this.OuterDiameter = 8;
            this.InnerDiameter = 3;
            this.JawCount = 3;
        }

        [XmlAttribute]
        [DataMember]
        public double OuterDiameter
        {
            get
            {
                return this.outerDiameter;
            }

            set
            {
                if (this.outerDiameter != value)
                {
                    this.outerDiameter = value;
                    this.RaisePropertyChanged("OuterDiameter");
                }
            }
        }

        /// <summary>
        /// No relation between the diameters is enforced here: an InnerDiameter larger than
        /// OuterDiameter is stored as given.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double InnerDiameter
        {
            get
            {
                return this.innerDiameter;
            }

            set
            {
                if (this.innerDiameter != value)
                {
                    this.innerDiameter = value;
                    this.RaisePropertyChanged("InnerDiameter");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double Depth
        {
            get
            {
                return this.depth;
            }

            set
            {
                if (this.depth != value)
                {
                    this.depth = value;
                    this.RaisePropertyChanged("Depth");
                }
            }
        }

        /// <summary>
        /// Any int is accepted, including zero or negative counts; the constructor starts it at 3.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public int JawCount
        {
            get
            {
                return this.jawCount;
            }

            set
            {
                if (this.jawCount != value)
                {
                    this.jawCount = value;
                    this.RaisePropertyChanged("JawCount");
                }
            }
        }

        /// <summary>
        /// Stays 0 until set, because the constructor leaves it alone, as it does ChannelDepth.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double ChannelWidth
        {
            get
            {
                return this.channelWidth;
            }

            set
            {
                if (this.channelWidth != value)
                {
                    this.channelWidth = value;
                    this.RaisePropertyChanged("ChannelWidth");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double ChannelDepth
        {
            get
            {
                return this.channelDepth;
            }

            set
            {
                if (this.channelDepth != value)
                {
                    this.channelDepth = value;
                    this.RaisePropertyChanged("ChannelDepth");
                }
            }
        }
    }
}
