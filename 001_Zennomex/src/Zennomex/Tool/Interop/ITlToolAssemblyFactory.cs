namespace Zennomex.Tool.Interop;

/// <summary>
/// Managed face of the native tool assembly factory (ITlToolAssemblyFactoryAdapter).
/// </summary>
public interface ITlToolAssemblyFactory
{
}
