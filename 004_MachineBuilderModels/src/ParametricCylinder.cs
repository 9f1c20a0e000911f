/*
 * A cylinder solid with outer and inner diameters and a height, which on construction gets a child
 * group tagged as its target and sets that group's M43 entry to the height, 10 by default. Target
 * is looked up by tag each time it is read, so any group carrying the tag is found, including one
 * swapped in after construction.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class ParametricCylinder : Solid
	{
		private const string TargetTag = "DefaultTarget";

		private double outerDiameter;

		private double innerDiameter;

		private double height;

		public ParametricCylinder()
		{
			this.OuterDiameter = 10;
			this.InnerDiameter = 0;
			this.Height = 10;
			this.AddDefaultTarget();
		}

		[XmlAttribute, DataMember]
		public double OuterDiameter
		{
			get
			{
				return this.outerDiameter;
			}

			set
			{
				if (this.outerDiameter != value)
				{
					this.outerDiameter = value;
					this.RaisePropertyChanged(nameof(OuterDiameter), true);
				}
			}
		}

		[XmlAttribute, DataMember]
		public double InnerDiameter
		{
			get
			{
				return this.innerDiameter;
			}

			set
			{
				if (this.innerDiameter != value)
				{
					this.innerDiameter = value;
					this.RaisePropertyChanged(nameof(InnerDiameter), true);
				}
			}
		}

		[XmlAttribute, DataMember]
		public double Height
		{
			get
			{
				return this.height;
			}

			set
			{
				if (this.height != value)
				{
					this.height = value;
					this.RaisePropertyChanged(nameof(Height), true);
				}
			}
		}

		[XmlIgnore]
		public Group Target
		{
			get
			{
				return this.Components.OfType<Group>().FirstOrDefault(c => c.Tag == TargetTag);
			}
		}

		/// <summary>
		/// Throws if no tagged group is present; Height's setter does not call this, so after a
		/// height change the target keeps its old entry until this runs.
		/// </summary>
		public void UpdateTargetModelingTransformation()
		{
			if (this.Target == null)
			{
				throw new System.InvalidOperationException("No default Target on Cylinder.");
			}

			this.Target.ModelingTransformation.M43 = this.Height;
		}

		private void AddDefaultTarget()
		{
			if (Target == null && this.Target == null)
			{
				this.Components.Add(
					new Group
					{
						Name = "Target",
						Tag = ParametricCylinder.TargetTag,
					});
			}

			this.UpdateTargetModelingTransformation();
		}
	}
}
