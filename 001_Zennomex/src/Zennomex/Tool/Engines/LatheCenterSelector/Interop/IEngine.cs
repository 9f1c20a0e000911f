/*
 * Declares an engine interface that has no members of its own.
 */
namespace Zennomex.Tool.Engines.LatheCenterSelector.Interop
{
    public interface IEngine
    {
    }
}
