/*
 * Declares no named values; any value of it comes from a cast or a default.
 */
namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
    public enum FocusBehavior
    {
    }
}
