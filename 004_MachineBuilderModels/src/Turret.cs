using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;

namespace MachineBuilder.Models
{
    /// <summary>
    /// Turret model.
    /// </summary>
    /// <remarks>
    /// All angles are in degrees.
    /// Reference of station I = 0 deg.
    /// </remarks>
    [DataContract(IsReference = true)]
    public class Turret : RotaryAxisBase, IToolholder
    {
        /// <summary>
        /// Number of stations in the turret.
        /// </summary>
        private int stationCount;

        /// <summary>
        /// Current station index (1 to n).
        /// </summary>
        private int stationIndex;

        /// <summary>
        /// Direction to rotate for shortest path between stations (CCW, CW, shortest).
        /// </summary>
        private TurretIndexMethod method;

        private double timePerStation;

        private TurretStationDirection stationDirection = TurretStationDirection.CCW;

        private ToolholderStream streamId;

        private SpindleId defaultSpindleId;

        private ToolholderComponentGroup componentGroup;

        private ObservableCollection<ReferencePosition> referencePositions;

        /// <summary>
        /// Initializes a new instance of the <see cref="Turret"/> class.
        /// </summary>
        public Turret()
        {
            // The base axis spans one full turn so station angles computed in UpdateRotary always
            // fall within its limits.
            this.Min = 0.0;
            this.Max = 360.0;
            this.AxisType = RotaryAxisType.Indexed;
            // StationCount is set before StationIndex so the first UpdateRotary sees a real
            // station count; with eight stations each station is 45 degrees apart.
            this.StationCount = 8;
            this.Method = TurretIndexMethod.CCW;
            this.StationDirection = TurretStationDirection.CCW;
            this.StationIndex = 1;
            this.ComponentGroup = ToolholderComponentGroup.Turret;
        }

        /// <summary>
        /// Gets or sets the number of stations in the turret.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public int StationCount
        {
            get
            {
                return this.stationCount;
            }

            set
            {
                if (this.stationCount != value)
                {
                    this.stationCount = value;
                    // Resolution and Position are derived from the station count, so they must be
                    // recomputed whenever it changes.
                    this.UpdateRotary();
                    this.RaisePropertyChanged("StationCount", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the method to use to index the turret (CCW, CW, shortest).
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public TurretIndexMethod Method
        {
            get
            {
                return this.method;
            }

            set
            {
                if (this.method != value)
                {
                    this.method = value;
                    this.RaisePropertyChanged("Method", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the time in seconds to rotate one station.
        /// Used to calculate rotation time between stations.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double TimePerStation
        {
            get
            {
                return this.timePerStation;
            }

            set
            {
                if (this.timePerStation != value)
                {
                    this.timePerStation = value;
                    this.RaisePropertyChanged("TimePerStation", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the station direction.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public TurretStationDirection StationDirection
        {
            get
            {
                return this.stationDirection;
            }

            set
            {
                if (this.stationDirection != value)
                {
                    this.stationDirection = value;
                    // Flipping the direction flips the sign of the per-station angle, so the axis
                    // position must be recomputed.
                    this.UpdateRotary();
                    this.RaisePropertyChanged("StationDirection", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current station index (1 to n).
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public int StationIndex
        {
            get
            {
                return this.stationIndex;
            }

            set
            {
                if (this.stationIndex != value)
                {
                    // The index is not range-checked here; values outside 1 to StationCount still
                    // produce an angle, wrapped by UpdateRotary.
                    this.stationIndex = value;
                    this.RaisePropertyChanged("StationIndex", true);
                    this.UpdateRotary();
                }
            }
        }

        /// <summary>
        /// Calculates the angle for each station
        /// </summary>
        /// <param name="stationCount">Station count</param>
        public static double CalculateAnglePerStation(int stationCount, TurretStationDirection stationDirection)
        {
            // A zero count yields 0 instead of dividing by zero. The enum value (+1 or -1) sets
            // the sign, so 8 stations CCW gives 45 and CW gives -45.
            return stationCount == 0 ? 0.0 : ((int)stationDirection * 360.0) / stationCount;
        }

        /// <summary>
        /// Adds a component to the turret.
        /// </summary>
        /// <param name="component">Component to add.</param>
        public override void AddComponent(Component component)
        {
            ParametricTurret turret = component as ParametricTurret;
            if (turret != null)
            {
                // A parametric turret gets a back reference to this turret before it is added to
                // the component tree.
                turret.ParentTurret = this;
            }

            base.AddComponent(component);
        }

        /// <summary>
        /// Goes home by setting the first reference station.
        /// </summary>
        /// <param name="zero">Determines if the axis should be zeroed if 
        /// a motor can be moved to a known location (optical encoder read point,
        /// switch gap, etc.)</param>
        public override void GoHome(bool zero)
        {
            // Station 1 is the reference station at 0 degrees, so homing only resets the index and
            // the zero flag has no effect.
            this.StationIndex = 1;
        }

        /// <summary>
        /// Updates properties of the underlying rotary axis.
        /// </summary>
        private void UpdateRotary()
        {
            this.Resolution = CalculateAnglePerStation(this.StationCount, this.StationDirection);
            // Station 1 sits at 0 degrees and each later station steps back by one resolution.
            // With 8 stations CCW, station 3 gives -90, wrapped below to 270; with CW it gives
            // +90.
            this.Position = -this.Resolution * (this.StationIndex - 1);
            // Negative values are reduced modulo 360 and lifted by one turn, which covers any
            // index; the modulo then folds 360 back to 0 and trims large positive values.
            if (this.Position < 0)
            {
                this.Position = (this.Position % 360.0) + 360.0;
            }

            this.Position %= 360.0;
        }

        [XmlAttribute]
        [DataMember]
        public ToolholderStream StreamId
        {
            get
            {
                return this.streamId;
            }

            set
            {
                if (this.streamId != value)
                {
                    // A stream id must be unique among all toolholders in the machine; with no
                    // owning machine there is nothing to check against.
                    bool idTaken = false;
                    MachineModel machine = this.MachineBase;
                    if (machine != null)
                    {
                        idTaken = machine.Flatten<IToolholder>(t => t.StreamId == value).Any();

                    }

                    // A taken id is reported as an error and the old id is kept unchanged.
                    if (idTaken)
                    {
                        this.RaiseError(nameof(StreamId), MachineBuilder.Models.Error.ToolholderStreamIdTaken);
                    }
                    else
                    {
                        this.streamId = value;
                        this.RaisePropertyChanged(nameof(StreamId), true);
                    }
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public SpindleId DefaultSpindleId
        {
            get
            {
                return this.defaultSpindleId;
            }

            set
            {
                if (this.defaultSpindleId != value)
                {
                    this.defaultSpindleId = value;
                    this.RaisePropertyChanged(nameof(DefaultSpindleId), true);
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public ToolholderComponentGroup ComponentGroup
        {
            get
            {
                return this.componentGroup;
            }

            set
            {
                if (this.componentGroup != value)
                {
                    this.componentGroup = value;
                    this.RaisePropertyChanged(nameof(ComponentGroup), true);
                }
            }
        }

        [XmlIgnore]
        [DataMember]
        public ObservableCollection<ReferencePosition> ReferencePositions
        {
            get
            {
                // Created on first access so the collection is never null, including after
                // deserialization that skips constructors.
                return this.referencePositions ?? (this.referencePositions = new ObservableCollection<ReferencePosition>());
            }
        }
    }
}
