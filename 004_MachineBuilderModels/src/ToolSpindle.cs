/*
 * Models a tool holder that owns a Spindle created at construction and holds one tool unless
 * MaxTools is changed. Its StreamId must be unique among the tool holders of the machine it is
 * attached to. Reference positions live in a collection created on first use.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
    [XmlRoot,DataContract]
    public class ToolSpindle : Container, ISpindleHost, IToolholder
    {
        #region constructors

        public ToolSpindle()
        {
            Spindle = new Spindle();
            // ToolChangeTime is left at 0 and StreamId, DefaultSpindleId and ComponentGroup at
            // their enum defaults.
            MaxTools = 1;
        }

        #endregion

        #region properties

        [XmlElement, DataMember]
        public Spindle Spindle { get; set; }

        [XmlAttribute, DataMember]
        public int MaxTools { get; set; }

        [XmlAttribute, DataMember]
        public double ToolChangeTime { get; set; }


        [XmlAttribute, DataMember]
        public ToolholderStream StreamId
        {
            get { return streamId; }
            set
            {
                if (streamId != value)
                {
                    bool streamIdExists = false;
                    // The uniqueness check runs only when the holder is attached to a machine;
                    // while MachineBase is null any value is accepted. This holder cannot match
                    // itself, because its streamId already differs from value.
                    if (MachineBase != null)
                    {
                        // Check if this streamId is already taken
                        streamIdExists = MachineBase.Flatten<IToolholder>(t => (t.StreamId == value)).Any();
                    }
                    
                    if (streamIdExists)
                    {
                        // A taken id is reported through RaiseError; the old value is kept and no
                        // change notification is raised.
                        RaiseError("StreamId", MachineBuilder.Models.Error.ToolholderStreamIdTaken);
                    }
                    else
                    {
                        streamId = value;
                        RaisePropertyChanged("StreamId");
                    }
                }
            }
        }


        [XmlAttribute, DataMember]
        public SpindleId DefaultSpindleId
        {
            get { return defaultSpindleId; }
            set
            {
                if (defaultSpindleId != value)
                {
                    defaultSpindleId = value;
                    RaisePropertyChanged("DefaultSpindleId");
                }
            }
        }


        [XmlAttribute, DataMember]
        public ToolholderComponentGroup ComponentGroup
        {
            get { return componentGroup; }
            set
            {
                if (componentGroup != value)
                {
                    componentGroup = value;
                    RaisePropertyChanged("ComponentGroup");
                }

            }
        }

        [XmlIgnore, DataMember]
        public ObservableCollection<ReferencePosition> ReferencePositions
        {
            // Created lazily, so the getter never returns null, even when the field was never
            // assigned.
            get { return referencePositions ?? (referencePositions = new ObservableCollection<ReferencePosition>()); }
        }
        #endregion

        #region private fields

        private ToolholderStream streamId;
        private SpindleId defaultSpindleId;
        private ToolholderComponentGroup componentGroup;
        private ObservableCollection<ReferencePosition> referencePositions;
        #endregion
    }
}
