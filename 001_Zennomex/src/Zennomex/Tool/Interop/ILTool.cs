using System.Runtime.InteropServices;
using System.Windows;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for LToolDocument.
/// </summary>
public interface ILTool : ITool
{
    #region Properties

    /// <summary>
    /// Gets the overall length of the tool.
    /// </summary>
    double OverallLength { get; }

    /// <summary>
    /// Gets or sets the tool offset number (for lathe tools only).
    /// </summary>
    int ToolOffsetNumber { get; set; }

    /// <summary>
    /// Gets or sets the tool back (BI) offset number (for back tooled lathe tools only).
    /// </summary>
    int ToolBackOffsetNumber { get; set; }

    /// <summary>
    /// Gets/Sets whether the tool is right hand or left hand.
    /// </summary>
    bool IsRightHanded { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    /// <summary>
    /// Gets or sets the home position in inch.
    /// </summary>
    Point HomePosition { get; set; }

    /// <summary>
    /// Gets or sets the insert corner radius in inch.
    /// </summary>
    double InsertCornerRadius { get; set; }

    /// <summary>
    /// Gets or sets the insert name.
    /// </summary>
    string InsertName { get; set; }

    /// <summary>
    /// Gets/Sets the holder name.
    /// </summary>
    string HolderName { get; set; }

    /// <summary>
    /// Gets or sets whether the holder requires a tool locator.
    /// </summary>
    bool HolderRequiresToolLocator { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    /// <summary>
    /// Gets or sets whether the tool holder is round.
    /// </summary>
    bool IsHolderRound { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    /// <summary>
    /// Gets or sets the tool holder real thickness in inch.
    /// </summary>
    double HolderThickness { get; set; }

    /// <summary>
    /// Gets or sets the tool holder real width in inch.
    /// </summary>
    double HolderWidth { get; set; }

    /// <summary>
    /// Gets or sets whether the tool is vertical.
    /// </summary>
    bool IsVertical { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    /// <summary>
    /// Gets or sets whether the tool is reversed.
    /// </summary>
    bool IsReversed { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    /// <summary>
    /// Gets or sets the tool angle.  Not the angle of the cutting edge, but what appears to the naked eye to be the angle of the tool.
    /// </summary>
    double ToolAngle { get; set; }

    /// <summary>
    /// Gets or sets the shank spindle direction.
    /// </summary>
    bool SpindleDirCCW { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    /// <summary>
    /// Gets or sets the compensation method.
    /// </summary>
    CompensationMethod CompMethod { get; set; }

    /// <summary>
    /// Gets or sets the side clearance angle of the tool in degrees.
    /// </summary>
    double ClearanceSideAngle { get; set; }
    
    /// <summary>
    /// Gets or sets the end clearance angle of the tool in degrees.
    /// </summary>
    double ClearanceEndAngle { get; set; }

    /// <summary>
    /// Gets or sets the clearance width in inch.
    /// </summary>
    double ClearanceWidth { get; set; }

    /// <summary>
    /// Gets or sets the clearance height in inch.
    /// </summary>
    double ClearanceHeight { get; set; }

    /// <summary>
    /// Gets or sets whether the feed direction is reversed.
    /// </summary>
    bool IsFeedDirReversed { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

    /// <summary>
    /// Gets the tool center in inch.
    /// </summary>
    Point ToolCenter { get; }

    /// <summary>
    /// Gets the tool orientation.
    /// </summary>
    Orientation ToolpathOrientation { get; }

    /// <summary>
    /// Gets the compensation quadrant.
    /// </summary>
    CompensationQuadrant CompQuadrant { get; }

    /// <summary>
    /// Gets the holder orientation.
    /// </summary>
    Orientation HolderOrientation { get; }

    /// <summary>
    /// Gets whether this tool is defined for any of Y axis turning.
    /// </summary>
    bool IsDefinedForYAxisTurning { [return: MarshalAs(UnmanagedType.U1)] get; }
    
    /// <summary>
    /// Specifies the method used for cutter compensation.
    /// </summary>
    enum CompensationMethod
    {
        /// <summary>
        /// Values start at one, not zero, so a default-initialised value of zero is not a valid
        /// method.
        /// </summary>
        Center = 0x1,
        SharpCorner = 0x2,
        TwoPoint = 0x3,
        RadiusTip = 0x4
    }

    /// <summary>
    /// Specifies the quadrant number that the tool will be cutting in during contour operations.
    /// </summary>
    enum CompensationQuadrant
    {
        /// <summary>
        /// Quadrants are numbered from zero here, unlike Orientation, which starts at one;
        /// converting between the two needs an offset.
        /// </summary>
        Quadrant1 = 0,
        Quadrant2 = 1,
        Quadrant3 = 2,
        Quadrant4 = 3
    }

    /// <summary>
    /// Specifies the tool orientation requirements.
    /// </summary>
    enum Orientation
    {
        /// <summary>
        /// The value holds an axis and a quadrant together: the vertical forms are 1 to 4 and the
        /// horizontal forms add 4, so HorizontalQ2 is 6.
        /// </summary>
        VerticalQ1 = 0x1,
        VerticalQ2 = 0x2,
        VerticalQ3 = 0x3,
        VerticalQ4 = 0x4,
        HorizontalQ1 = 0x5,
        HorizontalQ2 = 0x6,
        HorizontalQ3 = 0x7,
        HorizontalQ4 = 0x8
    }

    /// <summary>
    /// Type of tool.
    /// </summary>
    enum Type
    {
        /// <summary>
        /// Values are stored as plain integers and must not be renumbered.
        /// </summary>
        GeneralTurning = 0,
        Threading = 1,
        Grooving = 2,
        Boring = 3,
        Drilling = 4,
        Custom = 5,
        LiveCenter = 6,
        /// <summary>
        /// The custom subtypes start at 50 and follow the order of the base types, so CustomBoring
        /// (53) equals Boring (3) plus 50.
        /// </summary>
        CustomTurning = 50,
        CustomThreading = 51,
        CustomGrooving = 52,
        CustomBoring = 53,
        CustomDrilling = 54
    };

    #endregion

    #region Methods

    /// <summary>
    /// Gets the metric input home position.
    /// </summary>
    new Point GetHomePosition([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input home position.
    /// </summary>
    new void SetHomePosition(Point value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input insert corner radius.
    /// </summary>
    double GetInsertCornerRadius([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input insert corner radius.
    /// </summary>
    void SetInsertCornerRadius(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input holder thickness.
    /// </summary>
    double GetHolderThickness([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input holder thickness.
    /// </summary>
    void SetHolderThickness(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input holder width.
    /// </summary>
    double GetHolderWidth([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input holder width.
    /// </summary>
    void SetHolderWidth(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input clearance width.
    /// </summary>
    double GetClearanceWidth([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);
    
    /// <summary>
    /// Sets the metric input clearance width.
    /// </summary>
    void SetClearanceWidth(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input clearance height.
    /// </summary>
    double GetClearanceHeight([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input clearance height.
    /// </summary>
    void SetClearanceHeight(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input tool center.
    /// </summary>
    Point GetToolCenter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Gets the type of tool based on the current parameters.  In some cases, such as if you create a new tool 
    /// and change the tool holder to screw on, or if you set a insert name that matches a .3dl file name, the type can change.
    /// </summary>
    /// <param name="useCustomType">If true, useCustomType will return Type.Custom or Custom Turning, Custom Threading, Custom Grooving, Custom Boring, or Custom Drilling based on 
    /// the meaning of the tool parameters, as opposed to the traditional outline based definition. </param>
    /// <param name="flagCustom">If both useCustomType and flagCustom are true, this will return a Custom tool type (Custom Turning, Custom Threading, Custom Grooving ...) <br/>
    ///                          If useCustomType is true and flagCustom is false, this will return the drilling/grooving/threading/boring/general turning <br/>
    ///                          type from before we started using these subclasses of Custom.  This situation would exist in order to fix up old tools where 
    ///                          the subtype was not int he data base. <br/>
    ///                          If useCustomType is false, then the flagCustom parameter is ignored and it won't matter what it is.</param>
    /// <returns>The tool type.</returns>
    Type GetLToolType([MarshalAs(UnmanagedType.U1)] bool useCustomType, [MarshalAs(UnmanagedType.U1)] bool flagCustom);
    
    /// <summary>
    /// Gets the type of tool based on the current parameters.
    /// </summary>
    /// <returns>The tool type.</returns>
    Type GetLToolType();

    /// <summary>
    /// Gets the cut parameters assigned to this tool.
    /// </summary>
    ILToolCutParams GetCutParams();

    /// <summary>
    /// Creates a description of the tool like the one given in the tool description field.
    /// </summary>
    string CreateDescription(int offsetNumber);

    #endregion
}
