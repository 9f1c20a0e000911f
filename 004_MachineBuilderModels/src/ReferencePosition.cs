/*
 * Names a reference position by Id and Label and holds its per-axis positions in a collection
 * created on first read, so AxisPositions never returns null.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	public class ReferencePosition : ModelBase
	{
		private ReferencePositionId id;
		private string label;
		private ObservableCollection<AxisPosition> axisPositions;

		[DataMember]
		public ReferencePositionId Id
		{
			get { return id; }
			set
			{
				if (id != value)
				{
					id = value;
					RaisePropertyChanged("Id");
				}
			}
		}

		[DataMember]
		public string Label
		{
			get { return label; }
			set
			{
				if (label != value)
				{
					label = value;
					RaisePropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Get-only and ignored by XML, so callers add or remove items on this instance rather than
		/// replacing the collection.
		/// </summary>
		[XmlIgnore]
		[DataMember]
		public ObservableCollection<AxisPosition> AxisPositions
		{
			get { return axisPositions ?? (axisPositions = new ObservableCollection<AxisPosition>()); }
		}
	}
}
