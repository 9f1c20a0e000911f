/*
 * Declares the IVertexDataConverter contract, which lists no members of its own.
 */
namespace MeldeRix.AbstractRendering
{
    public interface IVertexDataConverter
    {
    }
}
