using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for 3D ILTool functionality.
/// </summary>
public interface I3dLTool : ILTool
{
    #region Properties

    /// <summary>
    /// Gets whether the insert has a 3D model.
    /// </summary>
    bool InsertHasModel { [return: MarshalAs(UnmanagedType.U1)] get; }

    /// <summary>
    /// Gets whether the holder has a 3D model.
    /// </summary>
    bool HolderHasModel { [return: MarshalAs(UnmanagedType.U1)] get; }

    /// <summary>
    /// Gets or sets the insert position matrix.
    /// </summary>
    Matrix3D InsertPosition { get; set; }

    /// <summary>
    /// Gets or sets the machine connection plane matrix.
    /// </summary>
    Matrix3D MachineConnectionPlane { get; set; }

    /// <summary>
    /// Gets or sets the cutting plane matrix.
    /// </summary>
    Matrix3D CuttingPlane { get; set; }

    /// <summary>
    /// Gets or sets the cutting profile.
    /// </summary>
    TlProfile CutProfile { get; set; }

    /// <summary>
    /// Gets or sets the nominal (non-cutting) profile.
    /// </summary>
    TlProfile NonCutProfile { get; set; }

    /// <summary>
    /// Gets or sets the compensation point.
    /// </summary>
    Point CompPoint { get; set; }

    /// <summary>
    /// Gets or sets the tool assembly type.
    /// </summary>
    ToolAssemblyTypes ToolAssemblyType { get; set; }

    /// <summary>
    /// Tool assembly types for 3D tools.
    /// </summary>
    enum ToolAssemblyTypes
    {
        /// <summary>
        /// Member values are fixed and contiguous from zero, so they can cross the native boundary
        /// as plain integers; renumbering one would change the meaning of stored or marshalled
        /// values.
        /// </summary>
        GeneralTurning = 0x0,
        BoringBar = 0x1,
        InternalThreading = 0x2,
        ExternalThreading = 0x3,
        InternalGrooving = 0x4,
        ExternalGrooving = 0x5,
        FaceGrooving = 0x6,
        Parting = 0x7,
        /// <summary>
        /// MultiFunction is the highest value; code that range-checks or indexes by this enum has
        /// to grow if a member is added after it.
        /// </summary>
        MultiFunction = 0x8
    }

    #endregion

    #region Methods

    /// <summary>
    /// Gets the lathe tool associated with this 3D tool.
    /// </summary>
    TlToolAssemblyLatheDefView GetToolAssemblyView();

    /// <summary>
    /// Sets the lathe tool associated with this 3D tool.
    /// </summary>
    void SetToolAssemblyView(TlToolAssemblyLatheDefView toolView);

    /// <summary>
    /// Loads an insert model from file.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool LoadInsertModel(string modelPath);

    /// <summary>
    /// Loads a holder model from file.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool LoadHolderModel(string modelPath);

    /// <summary>
    /// Gets the insert position in metric or imperial.
    /// </summary>
    Matrix3D GetInsertPosition([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the insert position in metric or imperial.
    /// </summary>
    void SetInsertPosition(Matrix3D value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the machine connection plane in metric or imperial.
    /// </summary>
    Matrix3D GetMachineConnectionPlane([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the machine connection plane in metric or imperial.
    /// </summary>
    void SetMachineConnectionPlane(Matrix3D value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the cutting plane in metric or imperial.
    /// </summary>
    Matrix3D GetCuttingPlane([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the cutting plane in metric or imperial.
    /// </summary>
    void SetCuttingPlane(Matrix3D value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the cutting profile in metric or imperial.
    /// </summary>
    TlProfile GetCutProfile([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the cutting profile in metric or imperial.
    /// </summary>
    void SetCutProfile(TlProfile value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the nominal profile in metric or imperial.
    /// </summary>
    TlProfile GetNonCutProfile([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the nominal profile in metric or imperial.
    /// </summary>
    void SetNonCutProfile(TlProfile value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the compensation point in metric or imperial.
    /// </summary>
    Point GetCompPoint([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);
    
    /// <summary>
    /// Sets the compensation point in metric or imperial.
    /// </summary>
    void SetCompPoint(Point value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Sets the compensation quadrant.
    /// </summary>
    void SetCompQuadrant(ILTool.CompensationQuadrant value);

    /// <summary>
    /// Gets the provided lathe tool's offset from the machine tool axis height.
    /// </summary>
    double GetMachineToolAxisCutPlaneOffset();

    #endregion
}
