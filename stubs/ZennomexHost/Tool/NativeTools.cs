// Stands in for the host's native tool objects (namespace Zennomex::Tool). The managed Tl* classes in
// Zennomex.Tool.Interop reach them through a TlObjectProxy.
using System.Runtime.CompilerServices;

namespace Zennomex.Tool
{
    [NativeCppClass] public partial struct TlObjectProxy { }
    [NativeCppClass] public partial struct TlObject { }
    [NativeCppClass] public partial struct TlID { }
    [NativeCppClass] public unsafe struct TlAssembly
    {
        public TlObject Object;
        public int ToolNumber;
        public int MachineGroup;
        public int DiameterOffsetNum;
        public int LengthOffsetNum;
        public byte DefaultAssembly;
        public double MaxRamp;
        public double TotalHolderLength;
        public double ToolProjection;
        public double ToolProjectionMin;
        public double ToolProjectionMax;
        public double ToolMachineSideConnectionHeight;
        public double ToolMachineSideConnectionHeightMin;
        public double ToolMachineSideConnectionHeightMax;
        public double Stickout;
        public double ComponentCScalar;
        public double GaugeLength;
        public byte OffsetsPerConfig;
        public byte StationPerConfig;
        public TlAccessoryCollection AccessoryCollection;
        public TlGraphicsFileCollection GraphicsFileCollection;
        public TlTool* MainTool;
        public TlHolder* MainHolder;
    }
    [NativeCppClass] public partial struct TlAssemblyItem { }
    [NativeCppClass] public partial struct TlTool { }
    [NativeCppClass] public struct TlToolMill
    {
        public TlTool Tool;
    }
    [NativeCppClass] public struct TlToolDrill
    {
        public TlToolMill ToolMill;
        public double TipAngle;
        public double ShoulderAngle;
        public double PrimaryCornerRadius;
    }
    [NativeCppClass] public struct TlToolBoring
    {
        public TlToolDrill ToolDrill;
        public double TaperAngle;
        public double Shift;
        public TlRadiusType RadiusType;
    }
    [NativeCppClass] public struct TlToolCenterDrill
    {
        public TlToolDrill ToolDrill;
        public double DrillDiameter;
        public double DrillLength;
    }
    [NativeCppClass] public struct TlToolCounterBore
    {
        public TlToolDrill ToolDrill;
        public double PilotDiameter;
        public double PilotLength;
    }
    [NativeCppClass] public struct TlToolEndmill
    {
        public TlToolMill ToolMill;
        public double TaperAngle;
        public double TipDiameter;
        public TlCornerType CornerType;
        public double ChamferLength;
        public double PrimaryCornerRadius;
        public TlRadiusType RadiusType;
    }
    [NativeCppClass] public struct TlToolSlotMill
    {
        public TlToolEndmill ToolEndmill;
        public TlCornerType SecondaryCornerType;
        public double SecondaryCornerRadius;
        public double SecondaryChamferDist;
        public double SecondaryChamferAngle;
    }
    [NativeCppClass] public struct TlToolBarrelMill
    {
        public TlToolMill ToolMill;
        public double BarrelLength;
        public double ProfileRadius;
        public double PrimaryCornerRadius;
        public double UpperRadius;
        public double TaperAngle;
        public double TipDiameter;
    }
    [NativeCppClass] public struct TlToolFeedMill
    {
        public TlToolMill ToolMill;
        public double TipDiameter;
        public double LowerRadius;
        public double UpperRadius;
        public double UpperTaperAngle;
        public double ReliefTaperAngle;
        public double LowerTaperAngle;
        public double TaperedHeight;
        public double ProgramRadius;
    }
    [NativeCppClass] public struct TlToolReamer
    {
        public TlToolMill ToolMill;
        public double TipAngle;
        public double ChamferLength;
    }
    [NativeCppClass] public struct TlToolThreading
    {
        public TlToolMill ToolMill;
        public double TipAngle;
        public double ThreadPitch;
        public double RootDiameter;
        public double ThreadAngle;
        public double TipDiameter;
        public TlRadiusType RadiusType;
        public int NumThreadStarts;
        public TlThreadShape ThreadShape;
        public double PrimaryCornerRadius;
    }
    [NativeCppClass] public unsafe struct TlMatrixColumn
    {
        public TlObject Object;
        /// <summary>The column's four elements, rows 0 to 3.</summary>
        public fixed double Elements[4];
    }
    [NativeCppClass] public partial struct TlToolLathe { }
    [NativeCppClass] public partial struct TlToolLatheCustom { }
    [NativeCppClass] public partial struct TlToolAssembly { }
    [NativeCppClass] public struct TlToolAssemblyComponentView { }
    [NativeCppClass] public unsafe struct TlToolAssemblyLatheDefView
    {
        public TlToolAssembly* ToolAssembly;
        public int Slot;
        public TlToolAssemblyType ToolAssemblyType;
        public byte IsUpperTurret;
        public byte IsLeftSpindle;
        public byte SpindleDirectionCCW;
        public byte HasValidBoundaries;
        public TlOrientationState ToolpathOrientation;
        public TlOrientationState CuttingPlaneOrientation;
        public TlOrientationState MachineOrientation;
        public double MachineCutPlaneOffsetFromToolAxis;
        public double MachineCutPlaneOffsetFromPrimaryInsert;
        public double MachineCutPlaneOffsetAlongToolAxis;
        public double MachineCutPlaneOffsetAlongToolAxisFromPrimaryInsert;
        public double ToolAxisAngleOffsetFromMachineConnectionPlane;
        public double ToolAxisAngleOffsetFromPrimaryInsert;
    }
    [NativeCppClass] public struct TlConnection
    {
        public TlObject Object;
    }
    [NativeCppClass] public struct TlConnectionMap
    {
        public TlObject Object;
        /// <summary>The map's connections (TlConnection pointers).</summary>
        public NativeVector Connections;
    }
    [NativeCppClass] public partial struct TlAssemblyComponent { }
    [NativeCppClass] public partial struct TlAssemblyComponentTree { }
    [NativeCppClass] public partial struct TlAssemblyConfiguration { }
    [NativeCppClass] public partial struct TlAssemblyInsert { }
    [NativeCppClass] public partial struct TlAssemblyTurnHolder { }
    [NativeCppClass] public unsafe struct TlAssemblyAdaptiveItem
    {
        public TlAssemblyComponent Component;
        public TlAdaptiveItem* Item;
    }
    [NativeCppClass] public struct TlAdaptiveItem
    {
        public TlAssemblyItem AssemblyItem;
    }
    [NativeCppClass] public struct TlGraphicsFile
    {
        public TlObject Object;
        public TlGraphicsFileFormat FileFormat;
        /// <summary>The file's bytes.</summary>
        public NativeVector FileData;
    }
    [NativeCppClass] public struct TlGraphicsFileCollection
    {
        public TlObject Object;
        /// <summary>TlGraphicsFile pointers.</summary>
        public NativeVector GraphicsFiles;
    }
    [NativeCppClass] public struct TlAccessory
    {
        public TlAssemblyItem AssemblyItem;
    }
    [NativeCppClass] public struct TlAccessoryCollection
    {
        public TlObject Object;
        /// <summary>TlAccessory pointers.</summary>
        public NativeVector AccessoryItems;
    }
    [NativeCppClass] public struct TlLocator
    {
        public TlObject Object;
        public System.Windows.Media.Matrix Rotation;
    }
    [NativeCppClass] public struct TlManufacturer
    {
        public TlObject Object;
    }
    [NativeCppClass] public partial struct TlInsert { }
    [NativeCppClass] public struct TlInsertGrooving
    {
        public TlInsert Insert;
        public double CutLength;
        public double ShankWidth;
        public double EndLength;
        public double NotchPointLocation;
        public double EndAngle;
        public double RoughDepthOfCut;
        public double FinishDepthOfCut;
        public double StockClearance;
        public double BackoffPercent;
    }
    [NativeCppClass] public struct TlInsertLatheDrill
    {
        public TlInsert Insert;
        public int DrillType;
        public double Diameter;
        public double ShankDiameter;
        public double TipAngle;
        public double FluteLength;
        public double CutLength;
        public double FluteAngle;
        public int FluteCount;
        public double ChamferHeight;
        public double TipDiameter;
        public double TipLength;
        public double ShoulderAngle;
        public double Pitch;
        public int TapType;
        public double Peck1;
        public double Peck2;
        public double PeckClr;
        public double Retract;
        public double DwellTime;
        public int Cycle;
    }
    [NativeCppClass] public struct TlInsertThreading
    {
        public TlInsert Insert;
        public int InsertStyle;
        public int ThreadType;
        public byte IsExternalThread;
        public double MinThreadPitch;
        public double MaxThreadPitch;
        public double NotchPointLocation;
        public double LaydownHeight;
        public double FlatWidth;
        public double FirstDepthOfCut;
        public double LastDepthOfCut;
        public double FinishAllowance;
        public double Pulloff;
        public short SpringCuts;
    }
    [NativeCppClass] public struct TlInsertTurningBoring
    {
        public TlInsert Insert;
        public ushort AnsiCrossSectionCode;
        public double ReliefAngle;
        public int IndexReliefAngle;
        public int TypeCode;
        public TlDefinition Definition;
        public byte IsMultiDirectional;
        public double RoughDepthOfCut;
        public double FinishDepthOfCut;
        public double RoughOverlap;
        public double FacingRetract;
        public double FacingXOvercut;
    }
    [NativeCppClass] public partial struct TlTurnHolder { }
    [NativeCppClass] public partial struct TlLatheDefinition { }
    [NativeCppClass] public struct TlCuttingConfiguration
    {
        public TlAssemblyConfiguration Configuration;
    }
    [NativeCppClass] public struct TlCuttingConfigurationGrooving
    {
        public TlCuttingConfiguration CuttingConfiguration;
        public double StockClearance;
        public double BackoffPercent;
        public double RoughDepthOfCut;
        public double FinishDepthOfCut;
    }
    [NativeCppClass] public struct TlCuttingConfigurationThreading
    {
        public TlCuttingConfiguration CuttingConfiguration;
        public double FirstDepthOfCut;
        public double LastDepthOfCut;
        public double FinishPassAllowance;
        public double PullOff;
        public short NumSpringCuts;
        public double MinThreadPitch;
        public double MaxThreadPitch;
    }
    [NativeCppClass] public struct TlCuttingConfigurationTurningBoring
    {
        public TlCuttingConfiguration CuttingConfiguration;
        public double RoughDepthOfCut;
        public double FinishDepthOfCut;
        public double RoughOverlapAmount;
        public double FacingRetractionAmount;
        public double FacingXOvercutAmount;
    }
    [NativeCppClass] public struct TlBoundaryGenerationParams
    {
        public TlObject Object;
        public TlBoundaryGenerationMethod CurrentMethod;
        public double PlaneOffset1;
        public double PlaneOffset2;
        public int PlaneSense1;
        public double CalcTol;
        public double CalcHolderTol;
    }
    [NativeCppClass] public partial struct TlHolder { }
    [NativeCppClass] public struct TlHolderAssembly { }
    [NativeCppClass] public struct TlHolderComposite { }
    [NativeCppClass] public struct TlHolderSegment { }
    [NativeCppClass] public struct TlHolderLathe
    {
        public TlAssemblyItem AssemblyItem;
        public LHolderToolTypes Type;
        public ushort AnsiShapeCode;
        public double Length;
        public double Width;
        public double ShankWidth;
        public double ShankHeight;
        public double HeadLength;
        public double HeadWidth;
        public double ChamferWidth;
        public double ChamferHeight;
        public double EndCuttingEdgeAngle;
        public double SideCuttingEdgeAngle;
        public byte RoundShank;
        public byte LeftHandTool;
        public byte VerticallyMountedTool;
        public byte IsCustom;
    }
    [NativeCppClass] public struct TlHolderLatheBoring
    {
        public TlHolderLathe HolderLathe;
    }
    [NativeCppClass] public struct TlHolderLatheDrill
    {
        public TlHolderLathe HolderLathe;
    }
    [NativeCppClass] public struct TlHolderLatheGrooving
    {
        public TlHolderLathe HolderLathe;
    }
    [NativeCppClass] public struct TlHolderLatheLiveCenter
    {
        public TlHolderLathe HolderLathe;
        public global::TlLiveCenterPointStyle PointStyle;
        public double CompressionLength;
        public double MaxWorkpieceWeight;
        public int MaxRPM;
        public global::TlLiveCenterTaperStyle TaperStyle;
        public double TaperSize;
    }
    [NativeCppClass] public struct TlHolderLatheThreading
    {
        public TlHolderLathe HolderLathe;
    }
    [NativeCppClass] public struct TlHolderLatheTurning
    {
        public TlHolderLathe HolderLathe;
    }
    [NativeCppClass] public struct TlCoolant
    {
        public TlObject Object;
        public StandardCoolantStatus OldStyleStatus;
        public CustomCoolantState FloodState;
        public CustomCoolantPosition FloodTime;
        public CustomCoolantState MistState;
        public CustomCoolantPosition MistTime;
        public CustomCoolantState ToolState;
        public CustomCoolantPosition ToolTime;
        public CustomCoolantState Custom1State;
        public CustomCoolantPosition Custom1Time;
        public CustomCoolantState Custom2State;
        public CustomCoolantPosition Custom2Time;
        public CustomCoolantState Custom3State;
        public CustomCoolantPosition Custom3Time;
        public CustomCoolantState Custom4State;
        public CustomCoolantPosition Custom4Time;
        public CustomCoolantState Custom5State;
        public CustomCoolantPosition Custom5Time;
        public CustomCoolantState Custom6State;
        public CustomCoolantPosition Custom6Time;
        public CustomCoolantState Custom7State;
        public CustomCoolantPosition Custom7Time;
    }
    [NativeCppClass] public struct TlCutParam
    {
        public TlObject Object;
        public double MinDiameter;
        public double MaxDiameter;
        public double CutSpeed;
        public double FPT;
        public double SurfaceFinish;
        public double RoughRadialDoC;
        public double RoughAxialDoC;
        public double FinishRadialDoC;
        public double FinishAxialDoC;
        public double ToolLifeLinear;
        public double ToolLifeMinutes;
        public double MinCutSpeed;
        public double MaxCutSpeed;
        public double MinFPT;
        public double MaxFPT;
        public uint FeedFactor;
        public byte IsProven;
        public TlCutQuality CutQuality;
        public TlCutSource CutSource;
    }
    [NativeCppClass] public struct TlOpGroup { }
    [NativeCppClass] public struct TlOpType { }
    [NativeCppClass] public partial struct TlOpParams
    {
        public TlObject Object;
        public double MaterialSFMAdjust;
        public double MaterialFPTAdjust;
        public int SpindleSpeed;
        public double FeedRate;
        public double RetractRate;
        public double PlungeRate;
    }
    [NativeCppClass] public struct TlMillingOpParams
    {
        public TlOpParams OpParams;
        public byte IsRoughTool;
        public byte IsFinishTool;
        public double StepoverRoughXY;
        public double StepoverRoughZ;
        public double StepoverFinishXY;
        public double StepoverFinishZ;
    }
    [NativeCppClass] public struct TlHolemakingOpParams
    {
        public TlOpParams OpParams;
        public int CannedCycleType;
        public double Peck1;
        public double Peck2;
        public double PeckClear;
        public double ChipBreak;
        public double Dwell;
    }
    [NativeCppClass] public struct TlToolType { }
    [NativeCppClass] public struct TlToolGroup { }
    [NativeCppClass] public struct TlMaterial
    {
        public TlObject Object;
    }
    [NativeCppClass] public struct TlToolMaterial
    {
        public TlMaterial Material;
        public short Code;
    }
    [NativeCppClass] public struct TlWorkMaterial
    {
        public TlMaterial Material;
        public TlMaterialISOValue ISOValue;
        public TlMaterialHardness HardnessUnit;
        public double HardnessValue;
        public double Density;
    }
    [NativeCppClass] public unsafe struct ToolManager
    {
        /// <summary>The tool system whose tools (those of the part) the manager lists.</summary>
        public IToolSystem* ToolSystem;
    }
    [NativeCppClass] public struct ToolLibrarySystem { }
    [NativeCppClass] public partial struct TlProfileSegment
    {
        /// <summary>Same values as Zennomex.Tool.Interop.TlProfileSegment.TransformationType.</summary>
        public enum TransformationType
        {
            Mirror = 0,
            Rotation = 1,
            Translation = 2,
            Scale = 3,
        }
    }
}
