using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// Exposes the smart-pointer wrapper through the managed cutting-data importer interface.
    /// </summary>
    internal class ICuttingDataImporterManagerAdapter : CuttingDataImporterWrapper, ICuttingDataImporterManager
    {
        public unsafe ICuttingDataImporterManagerAdapter(NativeCuttingDataImporterManager* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
