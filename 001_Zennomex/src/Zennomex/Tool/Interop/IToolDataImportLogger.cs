/*
 * Declares a public interface with no members, so any type may implement it.
 */
namespace Zennomex.Tool.Interop
{
    public interface IToolDataImportLogger
    {
    }
}
