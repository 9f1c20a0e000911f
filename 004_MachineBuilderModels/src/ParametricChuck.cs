/*
 * A cylinder with jaw and channel settings, starting with three jaws and the same 10 by 10 size as
 * its base. The base constructor runs first and already adds the target group and sets its M43
 * entry from Height, so setting Height to 10 again here changes nothing.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class ParametricChuck : ParametricCylinder
	{
		/// <summary>
		/// Same tag as the base class and Container.ComponentsSpecified use, so the inherited
		/// Target getter matches groups made with it.
		/// </summary>
		private const string TargetTag = "DefaultTarget";

		private int jawCount;

		private double channelWidth;

		private double channelDepth;

		public ParametricChuck()
		{
			this.OuterDiameter = 10;
			this.InnerDiameter = 0;
			this.Height = 10;
			this.JawCount = 3;
		}

		[XmlAttribute, DataMember]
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
					this.RaisePropertyChanged(nameof(JawCount), true);
				}
			}
		}

		[XmlAttribute, DataMember]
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
					this.RaisePropertyChanged(nameof(ChannelWidth), true);
				}
			}
		}

		[XmlAttribute, DataMember]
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
					this.RaisePropertyChanged(nameof(ChannelDepth), true);
				}
			}
		}

		private void AddDefaultTarget()
		{
			if (Target == null && this.Target == null)
			{
				this.Components.Add(
					new Group
					{
						Name = "Target",
						Tag = ParametricChuck.TargetTag,
					});
			}

			this.UpdateTargetModelingTransformation();
		}
	}
}
