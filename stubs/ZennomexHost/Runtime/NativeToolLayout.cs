// Stands in for the host's native tool objects' data members that Module1's accessors reach: one
// field per accessor, named after it. Each object starts with its base class, so every object
// begins with TlObject; a TlObjectProxy holds the object's address in word 0. Lists are native
// vectors (first, last, end of storage).
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeVector
{
    public byte* First;
    public byte* Last;
    public byte* End;
}

namespace Zennomex.Tool
{
    public unsafe partial struct TlObjectProxy
    {
        public void* m_pObject;
    }

    public partial struct TlObject
    {
        public int Slot;
        public TlID ID;
        public byte IsMetric;
    }

    public unsafe partial struct TlAssemblyItem
    {
        public TlObject Object;
        public int QuantityOnHand;
        public byte ThruCoolant;
        public byte IsCatalogItem;
        public byte IsProjectionAdjustmentEditable;
        public double GaugeDiameter;
        public double GaugeLength;
        public double MachineSideProjectionAdjustment;
        public TlConnection* MachineSideConnection;
        public TlConnectionMap* WorkpieceSideConnectionMap;
        public TlGraphicsFileCollection GraphicsFileCollection;
    }

    public partial struct TlTool
    {
        public TlAssemblyItem AssemblyItem;
        public int ToolNumber;
        public int ToolStation;
        public int MachineGroup;
        public byte IsCustom;
        public TlDisplayType DisplayType;
        public int GeometryLevel;
        public TlAccessoryCollection AccessoryCollection;
    }

    public unsafe partial struct TlToolLathe
    {
        public TlTool Tool;
        public byte SelectionFlag;
        public byte IsToolInverted;
        public byte SpindleSpeedCSS;
        public byte SpindleDirection;
        public TlActiveSpindle ActiveSpindle;
        public TlActiveTurret ActiveTurret;
        public TlCompensationType CompType;
        public int ToolOffsetNum;
        public int ToolBackOffsetNum;
        public double HomePositionX;
        public double HomePositionY;
        public double ToolCenterX;
        public double ToolCenterY;
        public double TurretAngle;
        public double PercentMaterialFeed;
        public double PercentMaterialCSS;
        public double ToolClearanceAngle;
        public double ToolRakeAngle;
        public double ToolWidth;
        public double ToolHeight;
        public short CoolantStatus;
        public double FastFeedRate;
        public TlFeedSpeedUnits FastFeedRateType;
        public double SlowFeedRate;
        public TlFeedSpeedUnits SlowFeedRateType;
        public int SpindleSpeed;
        public short ApproachSelect;
        public TlCoolantType ApproachType;
        public TlCoolantOutput ApproachOutput;
        public TlCoolantForce ApproachForce;
        public short RetractSelect;
        public TlCoolantType RetractType;
        public TlCoolantOutput RetractOutput;
        public TlCoolantForce RetractForce;
        public fixed short CannedTxtCoolant[4];
        public short HolderDirection;
        public global::UpperConnectionType MachineSideConnectionType;
        public byte RequiresToolLocator;
    }

    public partial struct TlToolLatheCustom
    {
        public TlToolLathe ToolLathe;
        public double NoseRadius;
        public short ToolOrientation;
        public byte ToolType;
        public int InsertEntityID;
        public int HolderEntityID;
    }

    public partial struct TlInsert
    {
        public TlAssemblyItem AssemblyItem;
        public ushort AnsiShapeCode;
        public double ICDiameter;
        public double Length;
        public double Width;
        public double CornerRadius;
        public double Thickness;
        public int IndexICDiameter;
        public int IndexWidth;
        public int IndexCornerRadius;
        public int IndexThickness;
        public InsertMaterial IndexMaterial;
        public byte IsCustom;
        public byte Is3d;
        public TlCuttingSide CuttingSide;
    }

    public partial struct TlTurnHolder
    {
        public TlAssemblyItem AssemblyItem;
        public TlTurnHolderType Type;
        public byte IsForYAxisCutting;
    }

    public partial struct TlHolder
    {
        public TlAssemblyItem AssemblyItem;
        public int HolderType;
        public global::UpperConnectionType UpperConnectionType;
        public LowerConnectionType LowerConnectionType;
        public TlAccessoryCollection AccessoryCollection;
        public byte IsDefaultHolder;
        public double Length;
    }

    public unsafe partial struct TlAssemblyComponent
    {
        public TlObject Object;
        public TlToolAssembly* Assembly;
        public TlAssemblyComponent* Parent;
        public TlConnection* MachineSideConnection;
        public TlConnection* ParentConnection;
        public TlConnection* PreviousParentConnection;
        public TlConnection* NextParentConnection;
        public double ProjectionLengthAdjustment;
    }

    public unsafe partial struct TlAssemblyInsert
    {
        public TlAssemblyComponent Component;
        public TlLocator CutPlaneLocator;
        public TlBoundaryGenerationParams BoundaryGenParams;
        public TlCuttingSide CuttingSide;
        public TlActiveSpindle ActiveSpindle;
        public byte IsInsertUp;
        public byte IsInverted;
        public byte IsInsertFront;
        public byte IsDefinedForYAxisCutting;
        /// <summary>The insert this component places.</summary>
        public TlInsert* Insert;
    }

    public unsafe partial struct TlAssemblyTurnHolder
    {
        public TlAssemblyComponent Component;
        public byte IsDefinedForYAxisCutting;
        /// <summary>The turn holder this component places.</summary>
        public TlTurnHolder* Holder;
    }

    public unsafe partial struct TlAssemblyComponentTree
    {
        public TlObject Object;
        public TlToolAssembly* Assembly;
        public TlConnection* MachineSideConnection;
        /// <summary>The tree's components (TlAssemblyComponent pointers).</summary>
        public NativeVector Components;
    }

    public partial struct TlAssemblyConfiguration
    {
        public TlObject Object;
        public TlCoolant Coolant;
        public int IndexMaterial;
        public double FeedRate;
        public TlFeedSpeedUnits FeedRateUnits;
        public double PlungeRate;
        public TlFeedSpeedUnits PlungeRateUnits;
        public int SpindleSpeed;
        public TlSpindleSpeedUnits SpindleSpeedUnits;
        public double MaterialSFMAdjust;
        public double MaterialFPTAdjust;
    }

    public unsafe partial struct TlLatheDefinition
    {
        public TlAssemblyConfiguration Configuration;
        public int ToolOffset;
        public int ToolBackOffset;
        public double HomePositionX;
        public double HomePositionZ;
        public byte IsFeedDirReversed;
        public double CompPointXlateX;
        public double CompPointXlateY;
        public TlCompensationType CompMethod;
        public TlCompensationPositionState CompQuadrant;
        public double CompRadius;
        public double ClearanceSideAngle;
        public double ClearanceEndAngle;
        public double ClearanceWidth;
        public double ClearanceHeight;
        /// <summary>The assembly insert the definition is placed on.</summary>
        public TlAssemblyInsert* Insert;
        public TlCuttingConfiguration* CuttingConfiguration;
        public TlGraphicsFile* ToolImage;
    }

    public partial struct TlProfileSegment
    {
        public TlObject Object;
        public byte Color;
        public double CalcTol;
        /// <summary>The segment's points, each an x and a y double.</summary>
        public NativeVector Points;
    }

    public unsafe partial struct TlToolAssembly
    {
        public TlObject Object;
        public int ToolNumber;
        public int ToolStation;
        public int MachineGroupId;
        public byte RequiresToolLocator;
        public byte IsVertical;
        public byte IsInverted;
        public double ToolAngle;
        public TlActiveTurret ActiveTurret;
        public TlTurnHolderType Type;
        public TlAssemblyComponentTree ComponentTree;
        /// <summary>Lathe definitions by slot (TlLatheDefinition pointers; null is an open slot).</summary>
        public NativeVector LatheDefinitions;
        public TlAccessoryCollection AccessoryCollection;
        public TlGraphicsFileCollection GraphicsFileCollection;
        public TlConnection* MachineSideConnection;
        public TlTurnHolder* Holder;
        public TlLatheDefinition* PrimaryLatheDefinition;
        public TlAssemblyInsert* PrimaryInsert;
        /// <summary>Assembly inserts by slot (TlAssemblyInsert pointers).</summary>
        public NativeVector Inserts;
    }
}
