/*
 * Exposes the native tool data importer manager through its managed interface, inheriting
 * borrowed-pointer handling and disposal.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    internal class IToolDataImporterManagerAdapter : ToolDataImporterWrapper, IToolDataImporterManager
    {
        public unsafe IToolDataImporterManagerAdapter(NativeToolDataImporterManager* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
