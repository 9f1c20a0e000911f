/*
 * A straight machine axis that, on each add, recolors solids and aligns rotary axes to its own
 * type. An added solid takes the color listed for the axis type, and an added rotary axis takes
 * the matching rotary letter and this axis's direction. A new axis starts as X, pointing along +X,
 * with limits -30 to 30.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class LinearAxis : Axis
	{
		private LinearAxisType axisType;

		public LinearAxis()
		{
			this.Min = -30;
			this.Max = 30;
			this.AxisType = LinearAxisType.X;
			this.DirectionX = 1;
			this.DirectionY = 0;
			this.DirectionZ = 0;
		}

		[XmlAttribute, DataMember]
		public LinearAxisType AxisType
		{
			get
			{
				return this.axisType;
			}

			// Changing the type leaves DirectionX, DirectionY and DirectionZ as they are; only an
			// added rotary axis copies them.
			set
			{
				if (this.axisType != value)
				{
					this.axisType = value;
					this.RaisePropertyChanged(nameof(AxisType), true);
				}
			}
		}

		public override void AddComponent(Component component)
		{
			base.AddComponent(component);
			if (component is Solid solid)
			{
				var color = solid.HexColor;

				// Each axis type and its U, V or W counterpart share one color, so adding a solid
				// under an X or a U axis gives it the same color.
				LinearAxis.axisColors.TryGetValue(this.AxisType, out color);

				solid.HexColor = color;
			}

			// A rotary axis added here takes this axis's type and direction; a turret's type is set last to Indexed.
			if (component is RotaryAxisBase rotaryAxis)
			{
				switch (this.AxisType)
				{
					case LinearAxisType.X:
					case LinearAxisType.U:
						rotaryAxis.AxisType = RotaryAxisType.A;
						break;
					case LinearAxisType.Y:
					case LinearAxisType.V:
						rotaryAxis.AxisType = RotaryAxisType.B;
						break;
					case LinearAxisType.Z:
					case LinearAxisType.W:
						rotaryAxis.AxisType = RotaryAxisType.C;
						break;
				}

				rotaryAxis.DirectionX = this.DirectionX;
				rotaryAxis.DirectionY = this.DirectionY;
				rotaryAxis.DirectionZ = this.DirectionZ;

				if (component is Turret)
				{
					rotaryAxis.AxisType = RotaryAxisType.Indexed;
				}
			}
		}

		/// <summary>
		/// Unit vector per axis type; U, V and W point the same way as X, Y and Z.
		/// </summary>
		private static Dictionary<LinearAxisType, Vector3D> axisVectors = new Dictionary<LinearAxisType, Vector3D>
			{
				{ LinearAxisType.X, new Vector3D(1, 0, 0) },
				{ LinearAxisType.Y, new Vector3D(0, 1, 0) },
				{ LinearAxisType.Z, new Vector3D(0, 0, 1) },
				{ LinearAxisType.U, new Vector3D(1, 0, 0) },
				{ LinearAxisType.V, new Vector3D(0, 1, 0) },
				{ LinearAxisType.W, new Vector3D(0, 0, 1) },
			};

		private static Dictionary<LinearAxisType, string> axisColors = new Dictionary<LinearAxisType, string>
			{
				{ LinearAxisType.X, "#7F0000" },
				{ LinearAxisType.Y, "#007F00" },
				{ LinearAxisType.Z, "#00007F" },
				{ LinearAxisType.U, "#7F0000" },
				{ LinearAxisType.V, "#007F00" },
				{ LinearAxisType.W, "#00007F" },
			};
	}
}
