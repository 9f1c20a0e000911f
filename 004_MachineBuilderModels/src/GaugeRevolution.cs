namespace MachineBuilder.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a supporting geometry for a gauge.
    /// </summary>
    [DataContract]
    public class GaugeRevolution
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GaugeRevolution"/> class.
        /// </summary>
        public GaugeRevolution()
        {
            // Plain auto-properties with no change notification, so editing a gauge revolution
            // marks nothing as modified.
            this.FillColor = 0x3399;
            this.FillOpacity = 150;

            // Default to MC Red
            this.LineColor = 0xFF0000;
            this.LineStyle = -3;
            this.LineWidth = 2;
            // Fill stays off by default even though FillColor and FillOpacity are given values.
            this.ShowFill = false;
            // Starts empty rather than null, so segments can be added at once, but the setter
            // still accepts null.
            this.Profile = new List<ToolProfile.ProfileSegment>();
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the fill in Mastercam.
        /// </summary>
        public bool ShowFill { get; set; }

        /// <summary>
        /// Gets or sets the color of the fill.
        /// </summary>
        public int FillColor { get; set; }

        /// <summary>
        /// Gets or sets the opacity of the fill.
        /// </summary>
        public int FillOpacity { get; set; }

        /// <summary>
        /// Gets or sets the line color.
        /// </summary>
        public int LineColor { get; set; }

        /// <summary>
        /// Gets or sets the line width.
        /// </summary>
        public int LineWidth { get; set; }

        /// <summary>
        /// Gets or sets the line style, consistent with the enumeration for Mastercam.
        /// </summary>
        public int LineStyle { get; set; }

        /// <summary>
        /// Gets or sets all profile segments.
        /// </summary>
        /// <value>
        /// The profile.
        /// </value>
        public List<ToolProfile.ProfileSegment> Profile { get; set; }
    }
}
