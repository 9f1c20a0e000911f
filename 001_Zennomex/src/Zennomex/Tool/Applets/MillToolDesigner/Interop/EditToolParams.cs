/*
 * Params class for editing a tool; it declares no members.
 */
namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
    public class EditToolParams
    {
    }
}
