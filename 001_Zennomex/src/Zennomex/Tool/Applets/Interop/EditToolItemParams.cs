/*
 * Same members as DesignToolItemParams, told apart from it only by type.
 */
namespace Zennomex.Tool.Applets.Interop
{
    public class EditToolItemParams : DesignToolItemParams
    {
    }
}
