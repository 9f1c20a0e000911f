/*
 * Models a tool-holding head as a container of components, with toolchange angle and time, pivot
 * coordinates, station count, spindle limits, a stream id, a default spindle, a component group
 * and a list of reference positions. Every setter stores and notifies only on a real change, which
 * through Component marks the head and its machine dirty. StreamId alone validates: it asks the
 * owning machine whether another toolholder already uses the value and, if so, raises an error
 * instead of storing it.
 */
namespace MachineBuilder.Models
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract]
    public class Head : Container, IToolholder
    {
        private double toolchangeAngle;

        private double toolchangeTime;

        private double pivotZ;

        private double pivotX;

        private int stationCount;

        private double maxSpindleSpeed;

        private double horsepower;

        private ToolholderStream streamId;

        private SpindleId defaultSpindleId;

        private ToolholderComponentGroup componentGroup;

        private ObservableCollection<ReferencePosition> referencePositions;

        /// <summary>
        /// ComponentGroup is set through its setter, so when Head differs from the enum's default
        /// value the change is notified and the new head is marked dirty; MachineBase is still null
        /// here, so no machine is touched.
        /// </summary>
        public Head()
        {
            this.ComponentGroup = ToolholderComponentGroup.Head;
        }

        /// <summary>
        /// None of the numeric setters check ranges; negative or zero values are stored as given.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public double ToolchangeAngle
        {
            get
            {
                return this.toolchangeAngle;
            }

            set
            {
                if (this.toolchangeAngle != value)
                {
                    this.toolchangeAngle = value;
                    this.RaisePropertyChanged("ToolchangeAngle");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double ToolchangeTime
        {
            get
            {
                return this.toolchangeTime;
            }

            set
            {
                if (this.toolchangeTime != value)
                {
                    this.toolchangeTime = value;
                    this.RaisePropertyChanged("ToolchangeTime");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double PivotZ
        {
            get
            {
                return this.pivotZ;
            }

            set
            {
                if (this.pivotZ != value)
                {
                    this.pivotZ = value;
                    this.RaisePropertyChanged("PivotZ");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double PivotX
        {
            get
            {
                return this.pivotX;
            }

            set
            {
                if (this.pivotX != value)
                {
                    this.pivotX = value;
                    this.RaisePropertyChanged("PivotX");
                }
            }
        }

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
                    this.RaisePropertyChanged("StationCount");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double MaxSpindleSpeed
        {
            get
            {
                return this.maxSpindleSpeed;
            }

            set
            {
                if (this.maxSpindleSpeed != value)
                {
                    this.maxSpindleSpeed = value;
                    this.RaisePropertyChanged("MaxSpindleSpeed");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double Horsepower
        {
            get
            {
                return this.horsepower;
            }

            set
            {
                if (this.horsepower != value)
                {
                    this.horsepower = value;
                    this.RaisePropertyChanged("Horsepower");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public ToolholderStream StreamId
        {
            get
            {
                return this.streamId;
            }

            // The uniqueness check runs only when the head belongs to a machine; a detached head
            // accepts any value. The head itself cannot match, because the check is reached only
            // when the value differs from its own stream id. On a conflict the error is raised and
            // the setter returns, so the old value stays and no change notification or dirty flag
            // follows.
            set
            {
                if (this.streamId != value)
                {
                    var streamIdInUse = false;
                    if (this.MachineBase != null)
                    {
                        // Any() stops at the first toolholder whose StreamId equals the new value.
                        streamIdInUse = this.MachineBase.Flatten<IToolholder>(t => t.StreamId == value).Any();
                    }

                    if (streamIdInUse)
                    {
                        // The Error type is qualified with its namespace because inside a
                        // Component the bare name Error resolves to the inherited event.
                        this.RaiseError("StreamId", MachineBuilder.Models.Error.ToolholderStreamIdTaken);
                        return;
                    }

                    this.streamId = value;
                    this.RaisePropertyChanged("StreamId");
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
                    this.RaisePropertyChanged("DefaultSpindleId");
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
                    this.RaisePropertyChanged("ComponentGroup");
                }
            }
        }

        [XmlIgnore]
        [DataMember]
        public ObservableCollection<ReferencePosition> ReferencePositions
        {
            get
            {
                // Created on first read, so the getter never returns null, even for an instance
                // built without running its constructor, as DataContractSerializer does; with no
                // setter, callers change the contents rather than replacing the collection.
                return this.referencePositions ?? (this.referencePositions = new ObservableCollection<ReferencePosition>());
            }
        }
    }
}
