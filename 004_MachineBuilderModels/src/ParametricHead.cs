/*
 * A head solid sized by width, length and depth, with a lead distance and angle, that on
 * construction gets a child group tagged as its target. The head offsets are minus half of each
 * size, and the target's M41 entry is set to half the width, the opposite sign of the X offset.
 * With the defaults of width 100, length 75 and depth 60, the head offsets are -50, -37.5 and -30
 * and the target entry is 50.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class ParametricHead : Solid
	{
		private const string TargetTag = "DefaultTarget";

		private double length;

		private double depth;

		private double width;

		private double leadDistance;

		private double leadAngle;

		public ParametricHead()
		{
			this.Depth = 60;
			this.Width = 100;
			this.Length = 75; 
			this.LeadAngle = 25;
			this.LeadDistance = 40;
			this.AddDefaultTarget();
		}

		[XmlAttribute, DataMember]
		public double Length
		{
			get
			{
				return this.length;
			}

			set
			{
				if (this.length != value)
				{
					this.length = value;
					this.RaisePropertyChanged(nameof(Length), true);
				}
			}
		}

		[XmlAttribute, DataMember]
		public double Depth
		{
			get
			{
				return this.depth;
			}

			set
			{
				if (this.depth != value)
				{
					this.depth = value;
					this.RaisePropertyChanged(nameof(Depth), true);
				}
			}
		}

		[XmlAttribute, DataMember]
		public double Width
		{
			get
			{
				return this.width;
			}

			set
			{
				if (this.width != value)
				{
					this.width = value;
					this.RaisePropertyChanged(nameof(Width), true);
				}
			}
		}

		[XmlAttribute, DataMember]
		public double LeadDistance
		{
			get
			{
				return this.leadDistance;
			}

			set
			{
				if (this.leadDistance != value)
				{
					this.leadDistance = value;
					this.RaisePropertyChanged(nameof(LeadDistance), true);
				}
			}
		}

		[XmlAttribute, DataMember]
		public double LeadAngle
		{
			get
			{
				return this.leadAngle;
			}

			set
			{
				if (this.leadAngle != value)
				{
					this.leadAngle = value;
					this.RaisePropertyChanged(nameof(LeadAngle), true);
				}
			}
		}

		/// <summary>
		/// Looked up by tag on each read, so it is null until a group with that tag is among the
		/// children.
		/// </summary>
		[XmlIgnore]
		public Group Target
		{
			get
			{
				return this.Components.OfType<Group>().FirstOrDefault(c => c.Tag == TargetTag);
			}
		}

		[XmlIgnore]
		public double HeadOffsetX
		{
			get
			{
				return -1 * this.Width / 2;
			}
		}

		[XmlIgnore]
		public double HeadOffsetY
		{
			get
			{
				return -1 * this.Length / 2;
			}
		}

		[XmlIgnore]
		public double HeadOffsetZ
		{
			get
			{
				return -1 * this.Depth / 2;
			}
		}

		[XmlIgnore]
		public double TargetOffsetX
		{
			get
			{
				return this.Width / 2;
			}
		}

		/// <summary>
		/// Throws when no tagged group exists; Width's setter does not call this, so after changing
		/// Width this must run to move the target's entry to the new half width.
		/// </summary>
		public void UpdateTargetModelingTransformation()
		{
			if (this.Target == null)
			{
				throw new System.InvalidOperationException("No default Target on ParametricHead.");
			}

			this.Target.ModelingTransformation.M41 = this.TargetOffsetX;
		}

		private void AddDefaultTarget()
		{
			if (Target == null && this.Target == null)
			{
				this.Components.Add(
					new Group
					{
						Name = "Target",
						Tag = ParametricHead.TargetTag,
					});
			}

			this.UpdateTargetModelingTransformation();
		}
	}
}
