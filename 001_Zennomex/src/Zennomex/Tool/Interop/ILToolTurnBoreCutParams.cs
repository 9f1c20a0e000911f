using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for LTool turning and boring cut parameters.
/// </summary>
public interface ILToolTurnBoreCutParams : ILToolCutParams
{
    #region Properties

    /// <summary>
    /// Gets or sets rough depth of cut.
    /// </summary>
    double RoughDepthOfCut { get; set; }

    /// <summary>
    /// Gets or sets finish depth of cut.
    /// </summary>
    double FinishDepthOfCut { get; set; }

    /// <summary>
    /// Gets or sets rough overlap amount.
    /// </summary>
    double RoughOverlapAmount { get; set; }

    /// <summary>
    /// Gets or sets facing retraction amount.
    /// </summary>
    double FacingRetractionAmount { get; set; }

    /// <summary>
    /// Gets or sets facing x overcut amount.
    /// </summary>
    double FacingXOvercutAmount { get; set; }

    #endregion

    #region Methods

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

    /// <summary>
    /// Gets the metric input rough overlap amount.
    /// </summary>
    double GetRoughOverlapAmount([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input rough overlap amount.
    /// </summary>
    void SetRoughOverlapAmount(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input facing retraction amount.
    /// </summary>
    double GetFacingRetractionAmount([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input facing retraction amount.
    /// </summary>
    void SetFacingRetractionAmount(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input facing x overcut amount.
    /// </summary>
    double GetFacingXOvercutAmount([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input facing x overcut amount.
    /// </summary>
    void SetFacingXOvercutAmount(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    #endregion
}
