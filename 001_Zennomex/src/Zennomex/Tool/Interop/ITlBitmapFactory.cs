namespace Zennomex.Tool.Interop;

/// <summary>
/// Managed face of the native bitmap factory (ITlBitmapFactoryAdapter).
/// </summary>
public interface ITlBitmapFactory
{
}
