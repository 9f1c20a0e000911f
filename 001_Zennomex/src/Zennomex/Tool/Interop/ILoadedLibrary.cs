namespace Zennomex.Tool.Interop;

/// <summary>
/// Common base of the loaded 3DL (ILoadedLibraryILTool) and 3DT (ILoadedLibraryTlAssembly) libraries.
/// </summary>
public interface ILoadedLibrary
{
}
