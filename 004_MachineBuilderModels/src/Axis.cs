using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
    /// <summary>
    /// Describes a Mill's axis.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(LinearAxis))]
    [KnownType(typeof(RotaryAxis))]
    public abstract class Axis : Container

    {
        #region Fields

        private double directionX;

        private double directionY;

        private double directionZ;

        private double min;

        private double max;

        private double position;

        private double initialPosition;

        /// <summary>
        /// The maximum feedrate of the axis
        /// (Different from the feedrate we send to the machine)
        /// </summary>
        private InchMetric maxFeedrate;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The default direction is the X unit vector (1, 0, 0), and derived constructors run
        /// afterwards and may replace it. Min and Max are not set here and stay 0 unless a derived
        /// type sets them.
        /// </summary>
        protected Axis()
        {
            this.DirectionX = 1;
            this.DirectionY = 0;
            this.DirectionZ = 0;
            this.Position = 0;
            this.InitialPosition = 0;
            this.MaxFeedrate = new InchMetric();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the X-component of the position direction of the axis.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double DirectionX
        {
            get
            {
                return this.directionX;
            }

            set
            {
                if (this.directionX != value)
                {
                    this.directionX = value;
                    this.RaisePropertyChanged("DirectionX");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Y-component of the position direction of the axis.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double DirectionY
        {
            get
            {
                return this.directionY;
            }

            set
            {
                if (this.directionY != value)
                {
                    this.directionY = value;
                    this.RaisePropertyChanged("DirectionY");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Z-component of the position direction of the axis.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double DirectionZ
        {
            get
            {
                return this.directionZ;
            }

            set
            {
                if (this.directionZ != value)
                {
                    this.directionZ = value;
                    this.RaisePropertyChanged("DirectionZ");
                }
            }
        }

        /// <summary>
        /// Not a data member: it is built from the three direction fields and written back into
        /// them. The returned Vector3D is a copy, so changing it does not move the axis. Setting it
        /// can raise up to three change notifications.
        /// </summary>
        public Vector3D Vector
        {
            get
            {
                return new Vector3D(this.DirectionX, this.DirectionY, this.DirectionZ);
            }

            set
            {
                this.DirectionX = value.X;
                this.DirectionY = value.Y;
                this.DirectionZ = value.Z;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value (natural units) of the position of the axis.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double Min
        {
            get
            {
                return this.min;
            }

            set
            {
                // Raises Position to the new minimum before storing it, e.g. Position 5 with Min
                // 10 gives Position 10. This runs even when Min is unchanged, and Max is not
                // consulted.
                if (this.Position < value)
                {
                    this.Position = value;
                }

                if (this.min != value)
                {
                    this.min = value;
                    this.RaisePropertyChanged("Min");
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum value (natural units) of the position of the axis.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double Max
        {
            get
            {
                return this.max;
            }

            set
            {
                if (this.max != value)
                {
                    // Clamps only when Max actually changes, e.g. Position 200 with Max 180
                    // becomes 180. The Position notification fires before the Max one.
                    if (this.Position > value)
                    {
                        this.Position = value;
                    }

                    this.max = value;
                    this.RaisePropertyChanged("Max");
                }
            }
        }

        /// <summary>
        /// Gets or sets the current position of the axis (in natural units).
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double Position
        {
            get
            {
                return this.position;
            }

            set
            {
                // Not clamped to Min and Max; only their setters pull Position back into range.
                if (this.position != value)
                {
                    this.position = value;
                    this.RaisePropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Gets or sets the position at the first tool change
        /// (in natural units).
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double InitialPosition
        {
            get
            {
                return this.initialPosition;
            }

            set
            {
                if (this.initialPosition != value)
                {
                    this.initialPosition = value;
                    this.RaisePropertyChanged("InitialPosition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum feedrate of the axis.
        /// </summary>
        [XmlElement]
        [DataMember]
        public InchMetric MaxFeedrate
        {
            get
            {
                return this.maxFeedrate;
            }

            set
            {
                if (this.maxFeedrate != value)
                {
                    this.maxFeedrate = value;
                    this.RaisePropertyChanged("MaxFeedrate");
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        public virtual void GoHome(bool zero)
        {
            // Neither result is clamped to Min and Max.
            this.Position = zero ? 0 : this.InitialPosition;
        }

        #endregion
    }
}
