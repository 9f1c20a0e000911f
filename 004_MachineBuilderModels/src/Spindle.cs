/*
 * Holds a spindle's id, diameters, length and horsepower as plain auto-properties with constructor
 * defaults, plus a gear collection created on first read. It derives from no base class and raises
 * no change notifications.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Collections;

namespace MachineBuilder.Models
{
	[
		DataContract
	]
	public class Spindle
	{
		private ObservableCollection<Gear> gears;

		public Spindle()
		{
			Id = SpindleId.Left;
			Length = 10.0;
			OuterDiameter = 10.0;
			InnerDiameter = 5.0;
			Horsepower = 1000.0;
		}

		[
			XmlAttribute,
			DataMember
		]
		public SpindleId Id { get; set; }

		[
			XmlAttribute,
			DataMember
		]
		public double OuterDiameter { get; set; }

		[
			XmlAttribute,
			DataMember
		]
		public double InnerDiameter { get; set; }

		[
			XmlAttribute,
			DataMember
		]
		public double Length { get; set; }

		[
			XmlAttribute,
			DataMember
		]
		public double Horsepower { get; set; }

		/// <summary>
		/// Get-only, so XmlSerializer fills the instance the getter returns, writing and reading
		/// each item as a Gear element.
		/// </summary>
		[
			XmlArray,
			XmlArrayItem("Gear", typeof(Gear)),
			DataMember
		]
		public ObservableCollection<Gear> Gears
		{
			get { return gears ?? (gears = new ObservableCollection<Gear>()); }
		}

		/// <summary>
		/// Exposes the same gear collection through the non-generic IList interface; XML ignores
		/// it.
		/// </summary>
		[XmlIgnore]
		public IList GearsList
		{
			get { return Gears; }
		}
	}
}
