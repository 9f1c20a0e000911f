using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for a 3DL library after it's loaded into memory.
/// </summary>
public interface ILoadedLibraryILTool : ILoadedLibrary
{
    #region Properties
    
    /// <summary>
    /// Gets the repository for this library.
    /// </summary>
    ITlRepositoryILTool Repository { get; }

    #endregion
    
    #region Methods

    /// <summary>
    /// Saves the data back to disk.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool Save();

    #endregion
}
