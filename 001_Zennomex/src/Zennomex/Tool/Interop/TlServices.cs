/*
 * Fetches native service objects through native getter functions and wraps each one in a new
 * managed adapter on every call. GetIToolSystem and GetTlMgr check the native pointer and return
 * null when it is null. The three importer and temp catalog getters wrap the pointer without a
 * check, so they always return a non-null adapter.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using Zennomex.Lib.Tool.Interop;
using static Zennomex.Tool.NativeMethods;

namespace Zennomex.Tool.Interop
{
    public static class TlServices
    {
        public static unsafe IToolSystem GetIToolSystem() {
            Zennomex.Tool.IToolSystem* nativeInstanceReturn = GetNativeToolSystem();
            IToolSystemAdapter returnValue;
            if (nativeInstanceReturn != null) {
                returnValue = new IToolSystemAdapter(nativeInstanceReturn);
            } else {
                returnValue = null;
            }
            return returnValue;
        }
        public static unsafe IToolDataImporterManager GetToolDataImporterManager() {
            // Every call builds a new adapter, so two calls return distinct managed objects.
            return new IToolDataImporterManagerAdapter(GetNativeToolDataImporterManager());
        }
        public static unsafe ICuttingDataImporterManager GetCuttingDataImporterManager() {
            return new ICuttingDataImporterManagerAdapter(GetNativeCuttingDataImporterManager());
        }
        public static unsafe Zennomex.Lib.Tool.Interop.ITempCatalogDataManager GetITempCatalogDataManager() {
            return new Zennomex.Lib.Tool.Interop.ITempCatalogDataManagerAdapter(GetNativeTempCatalogDataManager());
        }
        /// <summary>
        /// Like the importer getters, wraps whatever native catalog data manager comes back in a new adapter.
        /// </summary>
        public static unsafe ICatalogDataManager GetICatalogDataManager() {
            return new ICatalogDataManagerAdapter(GetNativeCatalogDataManager());
        }
        public static unsafe TlMgr GetTlMgr() {
            ToolManager* nativeInstanceReturn = GetNativeToolManager();
            TlMgr returnValue;
            // A null native result becomes a null TlMgr rather than a wrapper around a null
            // pointer.
            if (nativeInstanceReturn != null) {
                returnValue = new TlMgr(nativeInstanceReturn);
            } else {
                returnValue = null;
            }
            return returnValue;
        }
    }
}
