/*
 * Empty interface for the mill tool assembly designer's engine, returned by AppletEngine.
 */
namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop
{
    public interface IAppletEngine
    {
    }
}
