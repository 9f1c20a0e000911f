namespace Zennomex.Tool.Interop;

/// <summary>
/// Managed face of the native tool library loader (IToolLibraryLoaderAdapter).
/// </summary>
public interface IToolLibraryLoader
{
}
