using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
    /// <summary>
    /// A workholder that carries its own chuck and spindle.
    /// </summary>
    [XmlRoot]
    [DataContract]
    public class WorkSpindle : Container, ISpindleHost, IWorkholder
    {
        private WorkholderComponentGroup componentGroup;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkSpindle"/> class.
        /// </summary>
        public WorkSpindle()
        {
            // Both parts are created up front so Chuck and Spindle are non-null unless a caller
            // replaces them.
            this.Chuck = new Chuck();
            this.Spindle = new Spindle();
        }

        /// <summary>
        /// Gets or sets the chuck.
        /// </summary>
        [XmlElement]
        [DataMember]
        public Chuck Chuck { get; set; }

        /// <summary>
        /// Gets or sets the spindle.
        /// </summary>
        [XmlElement]
        [DataMember]
        public Spindle Spindle { get; set; }

        [XmlAttribute]
        [DataMember]
        public WorkholderComponentGroup ComponentGroup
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
    }
}
