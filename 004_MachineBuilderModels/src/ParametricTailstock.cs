/*
 * Describes a tailstock as a solid sized by numbers alone: a block given by length, height and
 * width, and a quill given by diameter, length, height and extension. Each dimension lives in a
 * private field behind a property that is written as an XML attribute and a data-contract member.
 * Each setter raises a change notification only when the new value differs from the stored one.
 */
using System.Windows.Media.Media3D;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[
		DataContract
	]
	public class ParametricTailstock : Solid
	{
		private double blockLength;
		private double blockHeight;
		private double blockWidth;
		private double quillExtension;
		private double quillHeight;
		private double quillDiameter;
		private double quillLength;

		/// <summary>
		/// Defaults go through the setters, and each differs from the zero-valued field, so
		/// constructing one raises seven change notifications, one per dimension.
		/// </summary>
		public ParametricTailstock()
		{
			BlockHeight = 3.0;
			BlockLength = 8.0;
			BlockWidth = 4.0;
			QuillDiameter = 1.0;
			QuillExtension = 4.0;
			QuillHeight = 1.5;
			QuillLength = 6.0;
		}

		[XmlAttribute]
		[DataMember]
		public double BlockLength
		{
			get { return blockLength; }
			set
			{
				// Exact double comparison: assigning the stored value again raises nothing, while
				// any different value, however close, stores it and raises BlockLength.
				if (blockLength != value)
				{
					blockLength = value;
					RaisePropertyChanged("BlockLength");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public double BlockHeight
		{
			get { return blockHeight; }
			set
			{
				if (blockHeight != value)
				{
					blockHeight = value;
					RaisePropertyChanged("BlockHeight");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public double BlockWidth
		{
			get { return blockWidth; }
			set
			{
				if (blockWidth != value)
				{
					blockWidth = value;
					RaisePropertyChanged("BlockWidth");
				}
			}
		}


		[XmlAttribute]
		[DataMember]
		public double QuillExtension
		{
			get { return quillExtension; }
			set
			{
				if (quillExtension != value)
				{
					quillExtension = value;
					RaisePropertyChanged("QuillExtension");
				}
			}
		}


		[XmlAttribute]
		[DataMember]
		public double QuillHeight
		{
			get { return quillHeight; }
			set
			{
				if (quillHeight != value)
				{
					quillHeight = value;
					RaisePropertyChanged("QuillHeight");
				}
			}
		}


		[XmlAttribute]
		[DataMember]
		public double QuillDiameter
		{
			get { return quillDiameter; }
			set
			{
				if (quillDiameter != value)
				{
					quillDiameter = value;
					RaisePropertyChanged("QuillDiameter");
				}
			}
		}

		[XmlAttribute]
		[DataMember]
		public double QuillLength
		{
			get { return quillLength; }
			set
			{
				if (quillLength != value)
				{
					quillLength = value;
					RaisePropertyChanged("QuillLength");
				}
			}
		}

	}
}
