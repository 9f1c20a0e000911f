/*
 * Declares no named values; any value of it comes from a cast or a default.
 */
namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop
{
    public enum FocusBehavior
    {
    }
}
