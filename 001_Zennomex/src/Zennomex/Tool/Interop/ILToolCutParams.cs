using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for LTool Cut Parameters.
/// </summary>
public interface ILToolCutParams
{
    #region Properties

    /// <summary>
    /// Gets or sets the pre-XL coolant index.
    /// </summary>
    short PreXCoolant { get; set; }

    /// <summary>
    /// Gets or sets an array of NumCoolantCodes coolant codes for Canned Text.
    /// </summary>
    short[] CannedTxtCoolant { get; set; }

    /// <summary>
    /// Gets or sets the value for the workpiece material type.
    /// </summary>
    MaterialValues Material { get; set; }

    /// <summary>
    /// Gets or sets feed rate.
    /// </summary>
    double FeedRate { get; set; }

    /// <summary>
    /// Gets or sets the value for the units associated with the feed rate member.
    /// </summary>
    FeedRateUnitValues FeedRateUnits { get; set; }

    /// <summary>
    /// Gets or sets plunge feedrate.
    /// </summary>
    double PlungeRate { get; set; }

    /// <summary>
    /// Gets or sets the value for the units associated with the plunge rate.
    /// </summary>
    FeedRateUnitValues PlungeRateUnits { get; set; }

    /// <summary>
    /// Gets or sets spindle speed.
    /// </summary>
    int SpindleSpeed { get; set; }

    /// <summary>
    /// Gets or sets the value for the units associated with the spindle speed.
    /// </summary>
    SpindleSpeedUnitValues SpindleSpeedUnits { get; set; }

    /// <summary>
    /// Gets or sets the value associated with feeds per revolution.
    /// </summary>
    double FeedPerRevPercentage { get; set; }

    /// <summary>
    /// Gets or sets the value associated with cutting speed.
    /// </summary>
    double CuttingSpeedPercentage { get; set; }

    #endregion
    
    #region Enums

    /// <summary>
    /// Members have implicit values counting up from zero, so Unknown is 5; adding a member before
    /// Unknown would change its stored value.
    /// </summary>
    enum MaterialValues
    {
        Carbide,
        Cermet,
        Ceramic,
        CubicBoronNitride,
        Diamond,
        Unknown
    };

    /// <summary>
    /// FeedRate and PlungeRate are read through these units: a per-revolution value and a
    /// per-minute value are not directly comparable.
    /// </summary>
    enum FeedRateUnitValues
    {
        FeedPerRevolution,
        FeedPerMinute
    };

    /// <summary>
    /// ConstantSurfaceSpeed is 1 and RevolutionsPerMinute is 0 by implicit numbering, and
    /// SpindleSpeed is read in whichever unit is selected.
    /// </summary>
    enum SpindleSpeedUnitValues
    {
        RevolutionsPerMinute,
        ConstantSurfaceSpeed
    };

    #endregion

    #region Methods

    /// <summary>
    /// Gets the metric input feed rate.
    /// </summary>
    double GetFeedRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets metric input feed rate.
    /// </summary>
    void SetFeedRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    /// <summary>
    /// Gets the metric input plunge rate.
    /// </summary>
    double GetPlungeRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the metric input plunge rate.
    /// </summary>
    void SetPlungeRate(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);

    #endregion
}
