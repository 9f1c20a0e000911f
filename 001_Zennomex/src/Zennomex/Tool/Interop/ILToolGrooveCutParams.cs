using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for LTool grooving cut parameters.
/// </summary>
public interface ILToolGrooveCutParams : ILToolCutParams
{
    #region Properties

    /// <summary>
    /// Gets or sets stock clearance.
    /// </summary>
    double StockClearance { get; set; }

    /// <summary>
    /// Gets or sets backoff percent.
    /// </summary>
    double BackoffPercent { get; set; }

    /// <summary>
    /// Gets or sets rough depth of cut.
    /// </summary>
    double RoughDepthOfCut { get; set; }

    /// <summary>
    /// Gets or sets finish depth of cut.
    /// </summary>
    double FinishDepthOfCut { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Gets the metric input stock clearance.
    /// </summary>
    double GetStockClearance([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input stock clearance.
    /// </summary>
    void SetStockClearance(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input rough depth of cut.
    /// </summary>
    double GetRoughDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input rough depth of cut.
    /// </summary>
    void SetRoughDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input finish depth of cut.
    /// </summary>
    double GetFinishDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input finish depth of cut.
    /// </summary>
    void SetFinishDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    #endregion
}
