/*
 * Models a tailstock as a workholder container. It records retract and maximum-advance distances,
 * an advance feedrate, an M-code reference number, a programmable flag and a workholder component
 * group. Each property is written as an XML attribute and a data-contract member. Each setter
 * raises a change notification only when the value actually changes.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[
		DataContract
	]
	public class Tailstock : Container, IWorkholder
	{
		private double retract;
		private int mcodeReference;
		private double advanceFeedrate;
		private double maximumAdvance;
		private bool isProgrammable;
		private WorkholderComponentGroup componentGroup;

		/// <summary>
		/// No defaults are set, so a new tailstock starts with zero distances and feedrate, M-code
		/// 0, not programmable, and the default WorkholderComponentGroup value.
		/// </summary>
		public Tailstock() : base()
		{
		}

		[XmlAttribute]
		[DataMember]
		public double Retract
		{
			get { return retract; }
			set
			{
				if (retract != value)
				{
					retract = value;
					RaisePropertyChanged("Retract");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public double MaximumAdvance
		{
			get { return maximumAdvance; }
			set
			{
				if (maximumAdvance != value)
				{
					maximumAdvance = value;
					RaisePropertyChanged("MaximumAdvance");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public double AdvanceFeedrate
		{
			get { return advanceFeedrate; }
			set
			{
				if (advanceFeedrate != value)
				{
					advanceFeedrate = value;
					RaisePropertyChanged("AdvanceFeedrate");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public int MCodeReference
		{
			get { return mcodeReference; }
			set
			{
				if (mcodeReference != value)
				{
					mcodeReference = value;
					RaisePropertyChanged("MCodeReference");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public bool IsProgrammable
		{
			get { return isProgrammable; }
			set
			{
				if (isProgrammable != value)
				{
					isProgrammable = value;
					RaisePropertyChanged("IsProgrammable");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public WorkholderComponentGroup ComponentGroup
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
	}
}
