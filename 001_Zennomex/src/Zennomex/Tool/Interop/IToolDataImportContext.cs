/*
 * Declares a public interface with no members; implementing it requires no code.
 */
namespace Zennomex.Tool.Interop
{
    public interface IToolDataImportContext
    {
    }
}
