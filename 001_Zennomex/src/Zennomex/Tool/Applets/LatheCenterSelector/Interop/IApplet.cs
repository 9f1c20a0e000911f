/*
 * Marker interface for the lathe center selector applet, adding nothing to IToolingApplet.
 */
namespace Zennomex.Tool.Applets.LatheCenterSelector.Interop
{

    public interface IApplet : Zennomex.Tool.Applets.Interop.IToolingApplet
    {
    }

}
