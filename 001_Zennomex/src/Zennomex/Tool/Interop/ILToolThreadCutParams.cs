using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for LTool threading cut parameters.
/// </summary>
public interface ILToolThreadCutParams : ILToolCutParams
{
    #region Properties

    /// <summary>
    /// Gets or sets first depth of cut.
    /// </summary>
    double FirstDepthOfCut { get; set; }

    /// <summary>
    /// Gets or sets last depth of cut.
    /// </summary>
    double LastDepthOfCut { get; set; }

    /// <summary>
    /// Gets or sets finish pass allowance.
    /// </summary>
    double FinishPassAllowance { get; set; }

    /// <summary>
    /// Gets or sets pull off.
    /// </summary>
    double PullOff { get; set; }

    /// <summary>
    /// Gets or sets the number of spring passes.
    /// </summary>
    short NumSpringCuts { get; set; }

    /// <summary>
    /// Gets or sets minimum thread pitch.
    /// </summary>
    double MinThreadPitch { get; set; }

    /// <summary>
    /// Gets or sets maximum thread pitch.
    /// </summary>
    double MaxThreadPitch { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Gets the metric input first depth of cut.
    /// </summary>
    double GetFirstDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input first depth of cut.
    /// </summary>
    void SetFirstDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input last depth of cut.
    /// </summary>
    double GetLastDepthOfCut([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input last depth of cut.
    /// </summary>
    void SetLastDepthOfCut(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input finish pass allowance.
    /// </summary>
    double GetFinishPassAllowance([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input finish pass allowance.
    /// </summary>
    void SetFinishPassAllowance(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input pull off.
    /// </summary>
    double GetPullOff([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input pull off.
    /// </summary>
    void SetPullOff(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input minimum thread pitch.
    /// </summary>
    double GetMinThreadPitch([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input minimum thread pitch.
    /// </summary>
    void SetMinThreadPitch(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input maximum thread pitch.
    /// </summary>
    double GetMaxThreadPitch([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input maximum thread pitch.
    /// </summary>
    void SetMaxThreadPitch(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    #endregion
}
