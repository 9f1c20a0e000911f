/*
 * Defines two display components. Toolpath carries a motion sequence, a toolplane matrix, feed and
 * rapid colors, an operation id, and lathe and highlight flags. ToolpathMarkers carries sync
 * points and an optional marker point. Toolpath is marked as a data contract, but none of its own
 * properties are data members.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class Toolpath : Component
	{
		private IEnumerable<IToolpathMotion> motion;
		private Matrix3D toolplane;
		private Color feedColor;
		private Color rapidColor;
		private int operationId;
		private bool isLathe;
		private bool isHighlighted;

		/// <summary>
		/// MotionType is fixed here; it has no setter and raises no notification.
		/// </summary>
		public Toolpath(TurretMotionType motionType)
		{
			MotionType = motionType;
		}

		public TurretMotionType MotionType { get; }

		public Matrix3D Toolplane
		{
			get { return toolplane; }
			set
			{
				// Matrix3D compares element by element, so assigning an equal matrix raises
				// nothing.
				if (toolplane != value)
				{
					toolplane = value;
					RaisePropertyChanged("Toolplane");
				}
			}
		}

		public IEnumerable<IToolpathMotion> Motion
		{
			// An unset sequence reads as empty, never null. The setter compares references, so a
			// different enumerable with the same items still raises Motion.
			get { return motion ?? Enumerable.Empty<IToolpathMotion>(); }
			set
			{
				if (motion != value)
				{
					motion = value;
					RaisePropertyChanged("Motion");
				}
			}
		}

		public Color FeedColor
		{
			get { return feedColor; }
			set
			{
				if (feedColor != value)
				{
					feedColor = value;
					RaisePropertyChanged("FeedColor");
				}
			}
		}

		public Color RapidColor
		{
			get { return rapidColor; }
			set
			{
				if (rapidColor != value)
				{
					rapidColor = value;
					RaisePropertyChanged("RapidColor");
				}
			}
		}

		public int OperationId
		{
			get { return operationId; }
			set
			{
				if (operationId != value)
				{
					operationId = value;
					RaisePropertyChanged("OperationId");
				}
			}
		}

		public bool IsLathe
		{
			get { return isLathe; }
			set
			{
				if (isLathe != value)
				{
					isLathe = value;
					RaisePropertyChanged("IsLathe");
				}
			}
		}

		public bool IsHighlighted
		{
			get { return isHighlighted; }
			set
			{
				if (isHighlighted != value)
				{
					isHighlighted = value;
					RaisePropertyChanged("IsHighlighted");
				}
			}
		}
	}

	public class ToolpathMarkers : Component
	{
		private IEnumerable<ISyncPoint> syncPoints;
		private Point3D? motionMarker;

		public IEnumerable<ISyncPoint> SyncPoints
		{
			// As with Motion, an unset value reads as an empty sequence, and change is judged by
			// reference.
			get { return syncPoints ?? Enumerable.Empty<ISyncPoint>(); }
			set
			{
				if (syncPoints != value)
				{
					syncPoints = value;
					RaisePropertyChanged("SyncPoints");
				}
			}
		}

		public Point3D? MotionMarker
		{
			get { return motionMarker; }

			set
			{
				// Null means no marker; two nulls compare equal, while null against any point
				// counts as a change.
				if (motionMarker != value)
				{
					motionMarker = value;
					RaisePropertyChanged("MotionMarker");
				}
			}
		}
	}
}
