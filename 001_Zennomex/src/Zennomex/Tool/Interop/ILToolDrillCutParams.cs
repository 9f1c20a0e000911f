using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for LTool drilling cut parameters.
/// </summary>
public interface ILToolDrillCutParams : ILToolCutParams
{
    #region Properties

    /// <summary>
    /// Gets or sets peck 1.
    /// </summary>
    double Peck1 { get; set; }

    /// <summary>
    /// Gets or sets peck 2.
    /// </summary>
    double Peck2 { get; set; }

    /// <summary>
    /// Gets or sets peck clearance.
    /// </summary>
    double PeckClearance { get; set; }

    /// <summary>
    /// Gets or sets retract.
    /// </summary>
    double Retract { get; set; }

    /// <summary>
    /// Gets or sets dwell time in seconds.
    /// </summary>
    double Dwell { get; set; }

    /// <summary>
    /// Gets or sets cycle: 'A' = none, 'B' = nodwell, 'C' = dwell, 'D' = peck, 'E' = cam.
    /// </summary>
    byte Cycle { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Gets the metric input peck 1.
    /// </summary>
    double GetPeck1([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input peck 1.
    /// </summary>
    void SetPeck1(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input peck 2.
    /// </summary>
    double GetPeck2([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input peck 2.
    /// </summary>
    void SetPeck2(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input peck clearance.
    /// </summary>
    double GetPeckClearance([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input peck clearance.
    /// </summary>
    void SetPeckClearance(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input retract.
    /// </summary>
    double GetRetract([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);
    
    /// <summary>
    /// Sets the metric input retract.
    /// </summary>
    void SetRetract(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    #endregion
}
