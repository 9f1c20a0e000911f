/*
 * A params type that adds nothing to DesignToolItemParams and differs only by its type.
 */
namespace Zennomex.Tool.Applets.Interop
{
    public class CreateToolItemParams : DesignToolItemParams
    {
    }
}
