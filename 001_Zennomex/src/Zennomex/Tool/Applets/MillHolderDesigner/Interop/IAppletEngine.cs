/*
 * Empty interface for the mill holder designer's applet engine, returned by AppletEngine.
 */
namespace Zennomex.Tool.Applets.MillHolderDesigner.Interop
{
    public interface IAppletEngine
    {
    }
}
