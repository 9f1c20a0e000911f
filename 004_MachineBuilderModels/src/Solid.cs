/*
 * Abstract base for displayable solids, adding a color string (default #6699cc), an opacity
 * (default 1.0) and a mesh to Container. The color and opacity are written as XML attributes and
 * data members. The mesh is neither, so it comes back null after either kind of deserialization
 * until it is set again.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[
		DataContract
	]
	public abstract class Solid : Container
	{
		private string hexColor;
		private double opacity;
		private Mesh mesh;

		protected Solid() : base()
		{
			HexColor = "#6699cc";
			Opacity = 1.0;
		}

		[XmlAttribute]
		[DataMember]
		public string HexColor
		{
			get { return hexColor; }
			set
			{
				if (hexColor != value)
				{
					hexColor = value;
					RaisePropertyChanged("HexColor");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public double Opacity
		{
			get { return opacity; }
			set
			{
				if (opacity != value)
				{
					opacity = value;
					RaisePropertyChanged("Opacity");
				}
			}
		}

		[XmlIgnore]
		public Mesh Mesh
		{
			get { return mesh; }
			set
			{
				if (mesh != value)
				{
					mesh = value;
					RaisePropertyChanged("Mesh");
				}
			}
		}
	}
}
