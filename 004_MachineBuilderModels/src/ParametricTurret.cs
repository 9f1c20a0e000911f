/*
 * Models a turret body as a disc with a diameter and a depth, whose station count and direction
 * are either stored locally or delegated to a linked Turret. While ParentTurret is set,
 * StationCount and StationDirection read and write through that turret. The class also listens to
 * the turret's PropertyChanged and re-raises those two names here. CalculateStationTransform
 * combines the dimensions with the effective count and direction to place a given station.
 */
using System;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using System.ComponentModel;

namespace MachineBuilder.Models
{

	[DataContract]
	public class ParametricTurret : Solid
	{
		private double depth;
		private double diameter;
		private int stationCount;

		private Turret parentTurret;
		private TurretStationDirection stationDirection = TurretStationDirection.CCW;

		public ParametricTurret()
		{
			Depth = 25.0;
			Diameter = 100;
			StationCount = 8;
			StationDirection = TurretStationDirection.CCW;
		}

		[XmlAttribute]
		[DataMember]
		public double Depth
		{
			get { return depth; }
			set
			{
				if (depth != value)
				{
					depth = value;
					RaisePropertyChanged("Depth");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public double Diameter
		{
			get { return diameter; }
			set
			{
				if (diameter != value)
				{
					diameter = value;
					RaisePropertyChanged("Diameter");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public int StationCount
		{
			get
			{
				// With a parent linked, the local field is bypassed; it only takes effect again
				// once ParentTurret is cleared.
				return ParentTurret?.StationCount ?? stationCount;
			}

			set
			{
				if ((ParentTurret?.StationCount ?? stationCount) != value)
				{
					if (ParentTurret != null)
						ParentTurret.StationCount = value;
					else
						stationCount = value;

					RaisePropertyChanged("StationCount");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public TurretStationDirection StationDirection
		{
			get
			{
				return ParentTurret?.StationDirection ?? stationDirection;
			}

			set
			{
				if ((ParentTurret?.StationDirection ?? stationDirection) != value)
				{
					if (ParentTurret != null)
						ParentTurret.StationDirection = value;
					else
						stationDirection = value;

					RaisePropertyChanged("StationDirection");
				}
			}
		}

		[XmlIgnore]
		[DataMember]
		public Turret ParentTurret
		{
			get { return parentTurret; }
			set
			{
				if (parentTurret != value)
				{
					// The old turret is unhooked before the swap, so a replaced turret stops
					// forwarding its changes to this object.
					if (parentTurret != null)
						parentTurret.PropertyChanged -= OnTurretPropertyChanged;

					parentTurret = value;

					if (parentTurret != null)
						parentTurret.PropertyChanged += OnTurretPropertyChanged;


					RaisePropertyChanged("ParentTurret");
					// Both delegated properties are raised as well, because their effective values
					// switch source between the local fields and the turret.
					RaisePropertyChanged("StationCount");
					RaisePropertyChanged("StationDirection");
				}
			}
		}

		/// <summary>
		/// Builds an ordered group: a 90 degree turn about Y, then a shift of Diameter/2 along X
		/// and -Depth/2 along Z, then a turn about Z by the per-station angle times the station
		/// index. With the defaults the shift is (50, 0, -12.5), and station 0 gets no Z turn.
		/// </summary>
		public Transform3D CalculateStationTransform(int station)
		{
			Transform3DGroup group = new Transform3DGroup();

			AxisAngleRotation3D axisRotation = new AxisAngleRotation3D(new Vector3D(0, 1, 0), 90);
			group.Children.Add(new RotateTransform3D(axisRotation));

			Vector3D translation = new Vector3D(Diameter / 2, 0, -Depth / 2);
			group.Children.Add(new TranslateTransform3D(translation));

			double angle = Turret.CalculateAnglePerStation(StationCount, StationDirection) * station;
			AxisAngleRotation3D stationRotation = new AxisAngleRotation3D(new Vector3D(0, 0, 1), angle);
			group.Children.Add(new RotateTransform3D(stationRotation));

			return group;
		}

		private void OnTurretPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the two delegated properties are forwarded; any other change on the turret is
			// ignored here.
			if (new[] { nameof(StationCount), nameof(StationDirection) }.Contains(e.PropertyName))
				RaisePropertyChanged(e.PropertyName);
		}
	}
}
