using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Interface for a 3DT library after it's loaded into memory.
/// </summary>
public interface ILoadedLibraryTlAssembly : ILoadedLibrary
{
    #region Properties
    
    /// <summary>
    /// Gets the repository for this library.
    /// </summary>
    ITlRepositoryTlAssembly Repository { get; }

    #endregion
    
    #region Methods

    /// <summary>
    /// Saves the data back to disk.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool Save();

    #endregion
}
