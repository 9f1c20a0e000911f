/*
 * Marker interface for the lathe center filter applet, adding nothing to IToolingApplet.
 */
namespace Zennomex.Tool.Applets.LatheCenterFilter.Interop
{

    public interface IApplet : Zennomex.Tool.Applets.Interop.IToolingApplet
    {
    }

}
