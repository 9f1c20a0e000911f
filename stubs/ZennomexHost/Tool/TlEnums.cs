// Stands in for the host's native tool enums (namespace Zennomex::Tool). Each carries the same
// values as its managed twin in Zennomex.Tool.Interop, since the conversions are plain casts.

namespace Zennomex.Tool
{
    public enum TlCutQuality
    {
    }

    public enum TlCutSource
    {
    }

    public enum LowerConnectionType
    {
    }

    /// <summary>Mill tool type.</summary>
    public enum MCToolType
    {
        FlatEndmill
    }

    public enum TlDisplayType
    {
    }

    public enum TlCornerType
    {
    }

    public enum TlShankType
    {
    }

    public enum TlSpindleDir
    {
    }

    public enum TlHelixType
    {
    }

    public enum TlThreadShape
    {
    }

    public enum TlMaterialISOValue
    {
    }

    public enum TlMaterialHardness
    {
    }

    public enum TlRadiusType
    {
    }

    public enum TlGraphicsFileFormat
    {
    }

    public enum TlCuttingSide
    {
    }

    public enum TlDefinition
    {
    }

    public enum TlBoundaryGenerationMethod
    {
    }

    /// <summary>Whether the active spindle is the main or the sub.</summary>
    public enum TlActiveSpindle
    {
        Main,
        Sub
    }

    /// <summary>Cutter compensation method (as ILTool.CompensationMethod).</summary>
    public enum TlCompensationType
    {
        Center = 1,
        SharpCorner = 2,
        TwoPoint = 3,
        RadiusTip = 4
    }

    /// <summary>Compensation quadrant (as ILTool.CompensationQuadrant).</summary>
    public enum TlCompensationPositionState
    {
        Quadrant1 = 0,
        Quadrant2 = 1,
        Quadrant3 = 2,
        Quadrant4 = 3
    }

    /// <summary>Tool orientation (as ILTool.Orientation).</summary>
    public enum TlOrientationState
    {
        VerticalQ1 = 1,
        VerticalQ2 = 2,
        VerticalQ3 = 3,
        VerticalQ4 = 4,
        HorizontalQ1 = 5,
        HorizontalQ2 = 6,
        HorizontalQ3 = 7,
        HorizontalQ4 = 8
    }

    /// <summary>Lathe tool assembly type (as I3dLTool.ToolAssemblyTypes).</summary>
    public enum TlToolAssemblyType
    {
        GeneralTurning = 0,
        BoringBar = 1,
        InternalThreading = 2,
        ExternalThreading = 3,
        InternalGrooving = 4,
        ExternalGrooving = 5,
        FaceGrooving = 6,
        Parting = 7,
        MultiFunction = 8
    }

    /// <summary>Feed rate units (as ILToolCutParams.FeedRateUnitValues).</summary>
    public enum TlFeedSpeedUnits
    {
        FeedPerRevolution,
        FeedPerMinute
    }

    /// <summary>Spindle speed units (as ILToolCutParams.SpindleSpeedUnitValues).</summary>
    public enum TlSpindleSpeedUnits
    {
        RevolutionsPerMinute,
        ConstantSurfaceSpeed
    }

    /// <summary>Whether the turret is the top or the bottom.</summary>
    public enum TlActiveTurret
    {
        Top,
        Bottom
    }

    public enum TlTurnHolderType
    {
    }

    public enum TlCoolantType
    {
    }

    public enum TlCoolantOutput
    {
    }

    public enum TlCoolantForce
    {
    }

    /// <summary>Insert material (as ILToolCutParams.MaterialValues).</summary>
    public enum InsertMaterial
    {
        Carbide,
        Cermet,
        Ceramic,
        CubicBoronNitride,
        Diamond,
        Unknown
    }

    /// <summary>Lathe holder tool type (as ILTool.Type).</summary>
    public enum LHolderToolTypes
    {
        GeneralTurning = 0,
        Threading = 1,
        Grooving = 2,
        Boring = 3,
        Drilling = 4,
        Custom = 5,
        LiveCenter = 6,
        CustomTurning = 50,
        CustomThreading = 51,
        CustomGrooving = 52,
        CustomBoring = 53,
        CustomDrilling = 54
    }

    /// <summary>Coolant in the classic state: off, mist or flood.</summary>
    public enum StandardCoolantStatus
    {
        Off,
        Mist,
        Flood
    }

    public enum CustomCoolantState
    {
    }

    /// <summary>Whether a coolant begins before or after an operation.</summary>
    public enum CustomCoolantPosition
    {
        Before,
        After
    }
}

// The native live center styles and the upper connection type sit in the global namespace: the
// code names them there (global::TlLiveCenterPointStyle in TlHolderLatheLiveCenter.cs, unqualified in
// the global-namespace Module1.PointerHelpersAndEnumConversions.cs).
public enum UpperConnectionType
{
}

public enum TlLiveCenterPointStyle
{
}

public enum TlLiveCenterTaperStyle
{
}
