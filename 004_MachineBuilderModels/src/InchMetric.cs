/*
 * Holds one length in inch and metric form, either of which may be absent, and exposes the form
 * chosen by the static IsMetric switch as Value. Each setter raises change for its own property
 * and for Value. In XML only the forms that are present are written, as attributes named Inch and
 * Metric.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class InchMetric : ModelBase
	{
		/// <summary>
		/// Static, so one switch governs Value on every instance at once.
		/// </summary>
		public static bool IsMetric { get; set; }

		private double? inch;

		private double? metric;

		[XmlIgnore, DataMember]
		public double? Inch
		{
			get
			{
				return this.inch;
			}

			set
			{
				if (!this.inch.Equals(value))
				{
					this.inch = value;
					this.RaisePropertyChanged(nameof(this.Inch), true);
					this.RaisePropertyChanged(nameof(this.Value), true);
				}
			}
		}

		[XmlIgnore, DataMember]
		public double? Metric
		{
			get
			{
				return this.metric;
			}

			set
			{
				if (!this.metric.Equals(value))
				{
					this.metric = value;
					this.RaisePropertyChanged(nameof(this.Metric), true);
					this.RaisePropertyChanged(nameof(this.Value), true);
				}
			}
		}

		[XmlIgnore]
		public double Value
		{
			get
			{
				// An absent form reads as 0: with IsMetric true and Metric null, Value is 0 even
				// when Inch is set.
				if (IsMetric)
				{
					return this.Metric.GetValueOrDefault();
				}

				return this.Inch.GetValueOrDefault();
			}
		}

		[XmlAttribute("Inch")]
		public double InchValue
		{
			get
			{
				return this.Inch.Value;
			}

			set
			{
				this.Inch = value;
			}
		}

		[XmlAttribute("Metric")]
		public double MetricValue
		{
			get
			{
				return this.Metric.Value;
			}

			set
			{
				this.Metric = value;
			}
		}

		public bool ShouldSerializeInchValue()
		{
			return this.Inch.HasValue;
		}

		public bool ShouldSerializeMetricValue()
		{
			return this.Metric.HasValue;
		}
	}
}
