/*
 * A solid whose geometry comes from a named STL file. It has an optional metric flag, and its mesh
 * vertices and transformations can be scaled together by one factor.
 */
using System;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class StlSolid : Solid
	{
		private bool? isMetric;

		public StlSolid() : base()
		{
			FileName = string.Empty;
		}

		[XmlAttribute]
		[DataMember]
		public string FileName { get; set; }

		/// <summary>
		/// Excluded from XML; XML goes through IsMetricValue instead, so a null value can be left
		/// out of the XML.
		/// </summary>
		[XmlIgnore]
		[DataMember]
		public bool? IsMetric
		{
			get { return isMetric; }
			set
			{
				if (!isMetric.Equals(value))
				{
					isMetric = value;
					RaisePropertyChanged("IsMetric");
				}
			}
		}

		/// <summary>
		/// Reading this with IsMetric null would throw, but XmlSerializer first checks
		/// ShouldSerializeIsMetricValue, so a null flag is simply omitted.
		/// </summary>
		[XmlAttribute("IsMetric")]
		public bool IsMetricValue
		{
			get { return IsMetric.Value; }
			set { IsMetric = value; }
		}

		/// <summary>
		/// With scale 2, the vertex (1, 2, 0) becomes (2, 4, 0). Point3D is a struct, so the
		/// modified copy is written back by index. ScaleTransformations runs even when Mesh is
		/// null.
		/// </summary>
		public void ScaleStlSolid(double scale)
		{
			Mesh mesh = Mesh;

			if (mesh != null)
			{
				for (int v = 0; v < mesh.Vertices.Count; v++)
				{
					Point3D point = mesh.Vertices[v];

					point.X *= scale;
					point.Y *= scale;
					point.Z *= scale;

					mesh.Vertices[v] = point;
				}
			}

			ScaleTransformations(scale);
		}

		public bool ShouldSerializeIsMetricValue()
		{
			return IsMetric.HasValue;
		}
	}
}
