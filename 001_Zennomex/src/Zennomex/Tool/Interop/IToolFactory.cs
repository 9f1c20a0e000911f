namespace Zennomex.Tool.Interop;

/// <summary>
/// Managed face of the native tool factory (IToolFactoryAdapter).
/// </summary>
public interface IToolFactory
{
}
