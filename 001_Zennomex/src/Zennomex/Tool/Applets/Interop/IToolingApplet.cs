namespace Zennomex.Tool.Applets.Interop
{
    /// <summary>
    /// Base of every tooling applet interface.
    /// </summary>
    public interface IToolingApplet
    {
    }
}
