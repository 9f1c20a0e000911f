/*
 * Empty interface for the mill tool designer's engine, returned by AppletEngine.
 */
namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
    public interface IAppletEngine
    {
    }
}
