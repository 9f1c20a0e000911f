/*
 * Configures a rotary axis with a -180 to 180 range, C type, a direction along Z and
 * shortest-direction continuous positioning, and exposes how the axis is positioned as a
 * serialized property.
 */
namespace MachineBuilder.Models
{
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract(IsReference = true)]
    public class RotaryAxis : RotaryAxisBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RotaryAxis"/> class.
        /// </summary>
        public RotaryAxis()
        {
            // Order matters with Axis's clamping setters: Min = -180 leaves Position 0 unchanged
            // because 0 is not below -180, and Max = 180 leaves it because 0 is not above 180. The
            // base constructor's X direction is replaced here by Z.
            this.Min = -180;
            this.Max = 180;
            this.AxisType = RotaryAxisType.C;
            this.DirectionX = 0;
            this.DirectionY = 0;
            this.DirectionZ = 1;
            this.PositioningType = RotaryPositioningType.ContinuousShortestDirection;
        }

        #endregion

        #region Fields

        private RotaryPositioningType positioningType;

        #endregion

        #region Enums

        /// <summary>
        /// The Description texts give display names; Fixed is the default value, replaced in the
        /// constructor.
        /// </summary>
        public enum RotaryPositioningType
        {
            [Description("Fixed (Indexed)")]
            Fixed,

            [Description("Continuous Signed")]
            ContinuousSigned,

            [Description("Continuous Signed Direction")]
            ContinuousSignedDirection,

            [Description("Continuous Shortest Direction")]
            ContinuousShortestDirection
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the positioning method of the axis. Used by the post processor to
        /// properly execute the positioning type ("modal").
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public RotaryPositioningType PositioningType
        {
            get
            {
                return this.positioningType;
            }

            set
            {
                if (this.PositioningType != value)
                {
                    this.positioningType = value;
                    this.RaisePropertyChanged("PositioningType");
                }
            }
        }

        #endregion
    }
}
