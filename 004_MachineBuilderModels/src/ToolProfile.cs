/*
 * Models a tool or holder outline as a solid whose profile is kept in lists of line and arc
 * segments, along with display annotations. Construction stores the height first. It then finds or
 * creates a tagged child Group and sets that Group's M42 to the height. The target is looked up
 * again on every access, and a later Height change moves it only when
 * UpdateTargetModelingTransformation is called. Each Add…Dimension method replaces the single
 * line, angle or radius annotation and sets its Draw flag. AddGaugeCylinder rebuilds the gauge
 * outline from YStartPosition and Height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
    [DataContract]
    public class ToolProfile : Solid
    {
        #region private parameters

        /// <summary>
        /// Target and AddDefaultTarget both find the target Group by this tag, so any Group loaded
        /// into Components must carry the same value to be reused.
        /// </summary>
        const string TargetTag = "DefaultTarget";

        #endregion

        #region constructors

        public ToolProfile(double toolHeight = 0.0)
        {
            // Height is assigned before AddDefaultTarget because the target's M42 is copied from
            // Height; in the reverse order it would get 0. Since the field already starts at 0,
            // the default 0.0 raises no Height change.
            Height = toolHeight;
            AddDefaultTarget();
            ResetGroup = false;
            DrawDimensionLine1 = false;
            DrawDimensionAngle = false;
            DrawDimensionRadius = false;
            DrawGaugeRevolution = false;
            ResetView = false;
            rulerActive = false;
            yStartPosition = 0.0;
            SourceDescription = string.Empty;
            SourceFile = string.Empty;
            RenderAsImportedTool = false;
            RenderDescription = string.Empty;
            OutlineDescription = string.Empty;
            AllowGlowHighlighting = false;

            profileSegments = new List<ProfileSegment>();
            cuttingSegments = new List<ProfileSegment>();
            shoulderSegments = new List<ProfileSegment>();
            nonCuttingSegments = new List<ProfileSegment>();

            // The gauge is created only here and its setter is private, so AddGaugeCylinder always
            // rewrites this one instance's Profile.
            ToolGaugeRevolution = new GaugeRevolution();
        }

        #endregion

        #region public properties

        [XmlAttribute, DataMember]
        public Guid ToolID
        {
            get { return toolID; }
            set
            {
                if(toolID != value)
                {
                    toolID = value;
                    RaisePropertyChanged("ToolID");
                }
            }
        }

        /// <summary>
        /// HolderNumber has no attributes: XmlSerializer still writes it as a public read/write
        /// property, but DataContractSerializer skips it for lack of DataMember.
        /// </summary>
        public int HolderNumber { get; set; }

        [XmlAttribute, DataMember]
        public double StickOut
        {
            get { return stickOut; }
            set
            {
                if(stickOut != value)
                {
                    stickOut = value;
                    RaisePropertyChanged("StickOut");
                }
            }
        }
        [XmlAttribute, DataMember]
        public ProfileType Type { get; set; }

        /// <summary>
        /// The list setters compare references only: assigning the same list raises nothing, and
        /// adding or removing segments inside a list never raises a change.
        /// </summary>
        [XmlIgnore]
        public List<ProfileSegment> ProfileSegments
        {
            get => profileSegments;
            set
            {
                if(profileSegments != value)
                {
                    profileSegments = value;
                    RaisePropertyChanged("ProfileSegments");
                }
            }
        }

        [XmlIgnore]
        public List<ProfileSegment> CuttingSegments
        {
            get => cuttingSegments;
            set
            {
                if(cuttingSegments != value)
                {
                    cuttingSegments = value;
                    RaisePropertyChanged("CuttingSegments");
                }
            }
        }

        [XmlIgnore]
        public List<ProfileSegment> ShoulderSegments
        {
            get => shoulderSegments;
            set
            {
                if(shoulderSegments != value)
                {
                    shoulderSegments = value;
                    RaisePropertyChanged("ShoulderSegments");
                }
            }
        }

        [XmlIgnore]
        public List<ProfileSegment> NonCuttingSegments
        {
            get => nonCuttingSegments;
            set
            {
                if(nonCuttingSegments != value)
                {
                    nonCuttingSegments = value;
                    RaisePropertyChanged("NonCuttingSegments");
                }
            }
        }

        [XmlIgnore]
        public double Height
        {
            get => height;
            set
            {
                // Changes of 0.00001 or less are dropped, not stored: with height 10.0, setting
                // 10.000005 leaves 10.0 and raises nothing. The target is not moved here; call
                // UpdateTargetModelingTransformation afterward.
                if(Math.Abs(height - value) > 0.00001)
                {
                    height = value;
                    RaisePropertyChanged("Height");
                }
            }
        }

        [XmlIgnore]
        public double YStartPosition
        {
            get => yStartPosition;
            set
            {
                // Uses the same tolerance as Height; AddGaugeCylinder reads this value as the
                // gauge bottom, so set it before building the gauge.
                if(Math.Abs(yStartPosition - value) > 0.00001)
                {
                    yStartPosition = value;
                    RaisePropertyChanged("YStartPosition");
                }
            }
        }

        /// <summary>
        /// These flags and dimension objects are display state; the Draw flags are set to true by
        /// the matching Add methods and set to false only in the constructor.
        /// </summary>
        [XmlIgnore]
        public bool ResetGroup { get; set; }

        [XmlIgnore]
        public bool DrawDimensionLine1 { get; set; }

        [XmlIgnore]
        public bool DrawDimensionAngle { get; set; }

        [XmlIgnore]
        public bool DrawDimensionRadius { get; set; }

        [XmlIgnore]
        public bool DrawGaugeRevolution { get; set; }
        

        [XmlIgnore]
        public DimensionLine DimensionLine2D1 { get; set; }

        [XmlIgnore]
        public DimensionAngle DimensionAngle2D { get; set; }

        [XmlIgnore]
        public DimensionRadius DimensionRadius2D { get; set; }

        [XmlIgnore]
        public GaugeRevolution ToolGaugeRevolution { get; private set; }

        [XmlIgnore]
        public string SourceDescription { get; set; }

        [XmlIgnore]
        public string SourceFile { get; set; }

        [XmlIgnore]
        public bool RenderAsImportedTool { get; set; }

        [XmlIgnore]
        public string RenderDescription { get; set; }

        [XmlIgnore]
        public string OutlineDescription { get; set; }

        [XmlIgnore]
        public bool ResetView { get; set; }

        [XmlIgnore]
        public bool AllowGlowHighlighting { get; set; }

        /// <summary>
        /// Unlike the guarded setters above, RulerActive, IsMetric and MetricDisplay raise
        /// PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        [XmlIgnore]
        public bool RulerActive
        {
            get => rulerActive;
            set
            {
                rulerActive = value;
                RaisePropertyChanged("RulerActive");
            }
        }

        [XmlIgnore]
        public bool IsMetric
        {
            get => isMetric;
            set
            {
                isMetric = value;
                RaisePropertyChanged("IsMetric");
            }
        }

        [XmlIgnore]
        public bool MetricDisplay
        {
            get => metricDisplay;
            set
            {
                metricDisplay = value;
                RaisePropertyChanged("MetricDisplay");
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Searches Components on every read and returns the first Group with TargetTag, or null;
        /// nothing is cached, so a removed or replaced Group is seen at once.
        /// </summary>
        [XmlIgnore]
        public Group Target => Components.OfType<Group>().FirstOrDefault(c => c.Tag == TargetTag);

        public void UpdateTargetModelingTransformation()
        {
            // Throws when no tagged Group exists; Target is searched again on the next line, which
            // then uses the first match at that moment.
            if(Target == null) throw new InvalidOperationException("No default Target.");

            Target.ModelingTransformation.M42 = Height;
        }

        /// <summary>
        /// Draws a vertical dimension from (xstart, ystart) to (xstart, ystart + distance): 5, 2,
        /// 10 gives (5, 2) to (5, 12). Distances of 0.00005 or less, negatives included, return
        /// early and leave any earlier line dimension in place.
        /// </summary>
        public void AddLengthDimension(double xstart, double ystart, double distance, int leaderOffset = 10, int leaderLength = 20, int leaderMode = 0)
        {
            if(distance <= 0.00005) return;

            DrawDimensionLine1 = true;
            DimensionLine2D1 = new DimensionLine() { X1 = (float)xstart, Y1 = (float)ystart, X2 = (float)xstart, Y2 = (float)(ystart + distance), Offset = leaderOffset, Length = leaderLength, LeaderMode = leaderMode };
        }

        /// <summary>
        /// Draws a horizontal diameter centred on x = 0 at height ystart, ends at plus and minus
        /// distance / 2. leaderBelow picks which end is X1: distance 20 gives X1 = -10, X2 = 10
        /// when true, the reverse when false. A bool third argument selects this overload.
        /// </summary>
        public void AddDiameterDimension(double ystart, double distance, bool leaderBelow, int leaderOffset = 10, int leaderLength = 20, int leaderMode = 0)
        {
            if(distance <= 0.00005) return;

            double diameterOffset = leaderBelow ? -(distance / 2) : (distance / 2);
            double dimensionOffset = leaderBelow ? (distance / 2) : -(distance / 2);

            DrawDimensionLine1 = true;
            DimensionLine2D1 = new DimensionLine() { X1 = (float)diameterOffset, Y1 = (float)ystart, X2 = (float)dimensionOffset, Y2 = (float)ystart, Offset = leaderOffset, Length = leaderLength, LeaderMode = leaderMode };
        }

        /// <summary>
        /// Draws from xstart to xstart + distance at ystart. Math.Abs lets negative distances
        /// through, drawn leftwards: xstart 3, distance -6 gives X2 = -3; only near-zero lengths
        /// are skipped.
        /// </summary>
        public void AddDiameterDimension(double xstart, double ystart, double distance, int leaderOffset = 10, int leaderLength = 20, int leaderMode = 0)
        {
            if(Math.Abs(distance) <= 0.00005) return;

            DrawDimensionLine1 = true;
            DimensionLine2D1 = new DimensionLine() { X1 = (float)xstart, Y1 = (float)ystart, X2 = (float)(xstart + distance), Y2 = (float)ystart, Offset = leaderOffset, Length = leaderLength, LeaderMode = leaderMode };
        }

        /// <summary>
        /// Replaces the single radius annotation at (xstart, ystart); radii below 0.00005 leave the
        /// earlier one in place. Its default leaderOffset is 0, unlike the other dimensions.
        /// </summary>
        public void AddRadiusDimension(double xstart, double ystart, double angle, double radius, int leaderOffset = 0, int leaderLength1 = 20, int leaderLength2 = 30)
        {
            if(radius < 0.00005) return;

            DrawDimensionRadius = true;
            DimensionRadius2D = new DimensionRadius
            {
                X1 = (float)xstart,
                Y1 = (float)ystart,
                Radius = (float)radius,
                Angle = (float)angle,
                Length1 = leaderLength1,
                Length2 = leaderLength2,
                Offset = leaderOffset
            };
        }

        /// <summary>
        /// Angles are in degrees and are converted to radians. Both arm ends lie on the circle of
        /// the given radius about the centre, the end point in X1/Y1 and the start point in X2/Y2.
        /// For example, centre (0, 0), start 0, sweep 90 and radius 10 give X1/Y1 near (0, 10) and
        /// X2/Y2 (10, 0). Zero or negative sweeps return early.
        /// </summary>
        public void AddAngleDimension(double centerX, double centerY, double startAngle, double sweepAngle, double radius, int leaderOffset = -10, int leaderLength = -20)
        {
            if(sweepAngle < 0.00005) return;

            double endAngle = startAngle + sweepAngle;

            double endX = Math.Cos(endAngle * (Math.PI / 180)) * radius + centerX;
            double endY = Math.Sin(endAngle * (Math.PI / 180)) * radius + centerY;
            double startX = Math.Cos(startAngle * (Math.PI / 180)) * radius + centerX;
            double startY = Math.Sin(startAngle * (Math.PI / 180)) * radius + centerY;

            DrawDimensionAngle = true;
            DimensionAngle2D = new DimensionAngle
            {
                Clockwise = true,
                CX = (float)centerX,
                CY = (float)centerY,
                X1 = (float)endX,
                Y1 = (float)endY,
                X2 = (float)startX,
                Y2 = (float)startY,
                LeaderMode = DimensionAngle.LeaderModes.GR_LEADER_OUT,
                Offset = leaderOffset,
                Length = leaderLength
            };
        }

        /// <summary>
        /// Annotates a flank rising from startRadius to endRadius; nothing changes unless endRadius
        /// exceeds startRadius and angle is positive. For an included angle the flank slope uses 90
        /// - angle / 2 and the vertex sits where the flank reaches radius 0. For example, angle 90,
        /// startRadius 2, height 0, endRadius 5 give tan 45 = 1, end height 3, vertex (0, -2) and
        /// arms to (-5, 3) and (5, 3). Otherwise the vertex is (startRadius, startRadiusHeight),
        /// with one arm straight up and one along the flank.
        /// </summary>
        public void AddUpwardAngleDimension(double startRadius, double startRadiusHeight, double endRadius, double angle, bool included, int leaderOffset = -10, int leaderLength = -20)
        {
            if(endRadius - startRadius < 0.00005) return;
            if(angle < 0.00005) return;

            double innerAngle = included ? 90.0 - (angle / 2.0) : angle;
            double endRadiusHeight = startRadiusHeight + Math.Tan(innerAngle * (Math.PI / 180)) * (endRadius - startRadius);
            double radiusHeight = startRadiusHeight - (startRadius * Math.Tan(innerAngle * (Math.PI / 180)));

            DrawDimensionAngle = true;
            DimensionAngle2D = new DimensionAngle
            {
                Clockwise = true,
                CX = (float)(included ? 0.0 : startRadius),
                CY = (float)(included ? radiusHeight : startRadiusHeight),
                X1 = (float)(included ? -endRadius : startRadius),
                Y1 = (float)endRadiusHeight,
                X2 = (float)endRadius,
                Y2 = (float)endRadiusHeight,
                LeaderMode = DimensionAngle.LeaderModes.GR_LEADER_OUT,
                Offset = leaderOffset,
                Length = leaderLength
            };
        }

        /// <summary>
        /// The vertex lies on the axis at startRadiusHeight + startRadius / tan(innerAngle); the
        /// angle check keeps tan(0) out of that division. Included angles use half the angle and
        /// mirror the second arm to -startRadius: angle 90, startRadius 5, height 0 give vertex (0,
        /// 5), arms to (5, 0) and (-5, 0). Otherwise the second arm ends on the axis at (0,
        /// startRadiusHeight).
        /// </summary>
        public void AddDownwardAngleDimension(double startRadius, double startRadiusHeight, double angle, bool included, int leaderOffset = -10, int leaderLength = -20) 
        { 
            if(angle < 0.00005) return;

            double innerAngle = included ? (angle / 2.0) : angle;
            double radiusHeight = startRadiusHeight + (startRadius / Math.Tan(innerAngle * (Math.PI / 180)));

            DrawDimensionAngle = true;
            DimensionAngle2D = new DimensionAngle
            {
                Clockwise = true,
                CX = 0.0f,
                CY = (float)radiusHeight,
                X1 = (float)startRadius,
                Y1 = (float)startRadiusHeight,
                X2 = (float)(included ? -startRadius : 0.0),
                Y2 = (float)startRadiusHeight,
                LeaderMode = DimensionAngle.LeaderModes.GR_LEADER_OUT,
                Offset = leaderOffset,
                Length = leaderLength
            };
        }


        /// <summary>
        /// Clears the gauge profile, then adds three lines: out from the axis at YStartPosition, up
        /// the outer side to Height, back to the axis. Radius 4, YStartPosition 0, Height 30 give
        /// (0,0)-(4,0), (4,0)-(4,30), (4,30)-(0,30).
        /// </summary>
        public void AddGaugeCylinder(double radius)
        {
            DrawGaugeRevolution = true;
            ToolGaugeRevolution.Profile.Clear();
            ToolGaugeRevolution.Profile.Add(new ProfileSegment(0.0, YStartPosition, radius, YStartPosition, segment: 0));
            ToolGaugeRevolution.Profile.Add(new ProfileSegment(radius, YStartPosition, radius, Height, segment: 0)); //right side
            ToolGaugeRevolution.Profile.Add(new ProfileSegment(radius, Height, 0.0, Height, segment: 0));
        }

        /// <summary>
        /// Here length is the absolute top height, not an offset from YStartPosition:
        /// YStartPosition 5 and length 20 give a gauge from 5 to 20.
        /// </summary>
        public void AddGaugeCylinder(double radius, double length)
        {
            DrawGaugeRevolution = true;
            ToolGaugeRevolution.Profile.Clear();
            ToolGaugeRevolution.Profile.Add(new ProfileSegment(0.0, YStartPosition, radius, YStartPosition, segment: 0));
            ToolGaugeRevolution.Profile.Add(new ProfileSegment(radius, YStartPosition, radius, length, segment: 0)); //right side
            ToolGaugeRevolution.Profile.Add(new ProfileSegment(radius, length, 0.0, length, segment: 0));
        }
        #endregion

        #region private methods

        /// <summary>
        /// Reuses a tagged Group already in Components, so repeated calls add no second one, then
        /// copies Height into its M42.
        /// </summary>
        void AddDefaultTarget()
        {
            if(Target == null)
            {
                Components.Add(new Group()
                {
                    Name = "Target",
                    Tag = TargetTag
                });
            }

            UpdateTargetModelingTransformation();
        }

        #endregion

        #region properties

        List<ProfileSegment> profileSegments;
        List<ProfileSegment> cuttingSegments;
        List<ProfileSegment> shoulderSegments;
        List<ProfileSegment> nonCuttingSegments;

        Guid toolID;
        double height;
        double yStartPosition;
        double stickOut;
        bool rulerActive;
        bool isMetric;
        bool metricDisplay;
        #endregion

        #region nested types

        /// <summary>
        /// One profile element, either a line (Type 2, X0/Y0 to X1/Y1) or an arc (Type 4, start
        /// point, radius and angles); members the chosen constructor leaves unset stay 0, and
        /// ItemID stays Guid.Empty.
        /// </summary>
        public class ProfileSegment
        {
            /// <summary>
            /// Class ProfileSegment
            /// </summary>
            /// <param name="x0">Start Radius</param>
            /// <param name="y0">Start Height</param>
            /// <param name="x1">End Radius</param>
            /// <param name="y1">End Height</param>
            /// <param name="segment">Segment Number</param>
            public ProfileSegment(double x0, double y0, double x1, double y1, int segment = 0)
            {
                Type = 2;
                X0 = x0;
                Y0 = y0;
                X1 = x1;
                Y1 = y1;
                SegmentNumber = segment;
            }

            /// <summary>
            /// Class ProfileSegment
            /// </summary>
            /// <param name="x0">Start Radius</param>
            /// <param name="y0">Start Height</param>
            /// <param name="radius">Arc Radius</param>
            /// <param name="startAngle">Start Angle</param>
            /// <param name="sweepAngle">Sweep Angle</param>
            /// <param name="segment">Segment Number</param>
            public ProfileSegment(double x0, double y0, double radius, double startAngle, double sweepAngle, int segment = 0)
            {
                Type = 4;
                X0 = x0;
                Y0 = y0;
                Radius = radius;
                StartAngle = startAngle;
                SweepAngle = sweepAngle;
                SegmentNumber = segment;
            }

            public Guid ItemID { get; set; }
            public int SegmentNumber { get; set; }
            public int Type { get; set; }// 2: line, 4: arc
            public int Color { get; set; }
            public double X0 { get; set; }
            public double Y0 { get; set; }
            public double X1 { get; set; }
            public double Y1 { get; set; }
            public double Radius { get; set; }
            public double StartAngle { get; set; }
            public double SweepAngle { get; set; }
        }

        public enum ProfileType
        {
            Tool = 0,
            Holder = 1,
            HolderSegment = 2,
            Assembly = 3
        }
        #endregion

    }

}
