namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for MToolDocument.
/// </summary>
public interface IMTool : ITool
{
    #region Properties

    /// <summary>
    /// Gets or sets the tool length offset number (for mill tools only).
    /// </summary>
    int LengthOffsetNumber { get; set; }

    /// <summary>
    /// Gets or sets the tool diameter offset number (for mill tools only).
    /// </summary>
    int DiameterOffsetNumber { get; set; }

    #endregion
}
