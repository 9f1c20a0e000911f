/*
 * Params class for editing a tool assembly; it declares no members.
 */
namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop
{
    public class EditToolAssemblyParams
    {
    }
}
