namespace MachineBuilder.Models
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Describes a point on an axis.
    /// </summary>
    [DataContract]
    public class AxisPosition : ModelBase
    {
        #region Fields

        /// <summary>
        /// AxisPosition derives from ModelBase rather than Component, so Component's marking of the
        /// whole machine as modified does not apply to these setters.
        /// </summary>
        private Axis axis;

        private double position;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the axis.
        /// </summary>
        [DataMember]
        public Axis Axis
        {
            get
            {
                return this.axis;
            }

            set
            {
                if (this.axis != value)
                {
                    this.axis = value;
                    this.RaisePropertyChanged("Axis");
                }
            }
        }

        /// <summary>
        /// Gets or sets the position on the axis.
        /// </summary>
        [DataMember]
        public double Position
        {
            get
            {
                return this.position;
            }

            set
            {
                // Exact double comparison, so any difference notifies. Assigning NaN notifies
                // every time because NaN never equals itself.
                if (this.position != value)
                {
                    this.position = value;
                    this.RaisePropertyChanged("Position");
                }
            }
        }

        #endregion
    }
}
