/*
 * Declares an engine interface that has no members to implement.
 */
namespace Zennomex.Tool.Engines.LatheCenter.Interop
{
    public interface IEngine
    {
    }
}
