/*
 * Declares a public interface without members; implementers need supply nothing at all.
 */
namespace Zennomex.Tool.Interop
{
    public interface IToolDataImporterManager
    {
    }
}
