/*
 * Base for rotary axes. The constructor gives a range of -180 to 180, axis type A and a direction
 * along +X. AddComponent adjusts each component as it is attached: solids are recolored by
 * AxisType, and spindle hosts are turned to follow the axis Vector.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Media.Media3D;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[DataContract(IsReference = true)]
	public abstract class RotaryAxisBase : Axis
	{
		private double resolution;
		private RotaryAxisType axisType;

		/// <summary>
		/// Unit rotation vectors: A maps to X, B to Y and C to Z.
		/// </summary>
		private static Dictionary<RotaryAxisType, System.Windows.Media.Media3D.Vector3D> axisVectors
			= new Dictionary<RotaryAxisType, System.Windows.Media.Media3D.Vector3D>()
			{
				{ RotaryAxisType.A, new System.Windows.Media.Media3D.Vector3D(1, 0, 0) },
				{ RotaryAxisType.B, new System.Windows.Media.Media3D.Vector3D(0, 1, 0) },
				{ RotaryAxisType.C, new System.Windows.Media.Media3D.Vector3D(0, 0, 1) }
			};

		/// <summary>
		/// Display colors per axis type, including Indexed.
		/// </summary>
		private static Dictionary<RotaryAxisType, string> axisColors
			= new Dictionary<RotaryAxisType, string>()
			{
				{ RotaryAxisType.A, "#7F0000" },
				{ RotaryAxisType.B, "#007F00" },
				{ RotaryAxisType.C, "#00007F" },
				{ RotaryAxisType.Indexed, "#7F7F00" }
			};

		public RotaryAxisBase() : base()
		{
			Min = -180;
			Max = 180;
			AxisType = RotaryAxisType.A;
			DirectionX = 1;
			DirectionY = 0;
			DirectionZ = 0;
		}

		[XmlAttribute]
		[DataMember]
		public double Resolution
		{
			get { return resolution; }
			set
			{
				if (resolution != value)
				{
					resolution = value;
					RaisePropertyChanged("Resolution");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public RotaryAxisType AxisType
		{
			get { return axisType; }
			set
			{
				if (axisType != value)
				{
					axisType = value;
					RaisePropertyChanged("AxisType");
				}
			}
		}

		public override void AddComponent(Component component)
		{
			base.AddComponent(component);

			if (component is Solid)
			{
				Solid solid = component as Solid;

				// An attached solid takes its color from axisColors by AxisType; for example, a B
				// axis paints it #007F00.
				string color = solid.HexColor;
				axisColors.TryGetValue(AxisType, out color);
				solid.HexColor = color;
			}

			if (component is ISpindleHost)
			{
				// Transformation.CalculateQuaternion is given +Z as the default direction, the
				// axis Vector and +X as the spindle direction. The result is turned into an
				// axis-angle rotation whose matrix replaces the component's existing matrix.
				Vector3D defaultVector = new Vector3D(0, 0, 1);
				Vector3D spindleVector = new Vector3D(1, 0, 0);
				Quaternion quaternion = Transformation.CalculateQuaternion(defaultVector, Vector, spindleVector);

				Transform3D spindleRotation = new RotateTransform3D(new AxisAngleRotation3D(quaternion.Axis, quaternion.Angle));

				component.Transformation.Matrix = spindleRotation.Value;
			}
		}
	}
}
