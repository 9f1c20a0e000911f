/*
 * A container for a tool adaptor that records its mounting orientation and whether it is driven.
 * Both are written as XML attributes and data members, and both raise change notifications only on
 * an actual change.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class ToolAdaptor : Container
	{
		private ToolAdaptorMountingOrientation mountingOrientation;
		private bool isDriven;

		public ToolAdaptor() : base() { }

		[XmlAttribute]
		[DataMember]
		public ToolAdaptorMountingOrientation MountingOrientation
		{
			get { return mountingOrientation; }

			set
			{
				if (mountingOrientation != value)
				{
					mountingOrientation = value;
					RaisePropertyChanged("MountingOrientation");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public bool IsDriven
		{
			get { return isDriven; }

			set
			{
				if (isDriven != value)
				{
					isDriven = value;
					RaisePropertyChanged("IsDriven");
				}
			}
		}
	}
}
