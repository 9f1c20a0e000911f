/*
 * Marker interface for the select-tool-from-manager applet, adding nothing to IToolingApplet.
 */
using Zennomex.Tool.Applets.Interop;

namespace Zennomex.Tool.Applets.MillToolpathToolPage.Interop
{
    public interface ISelectToolFromManagerApplet : IToolingApplet
    {
    }
}
