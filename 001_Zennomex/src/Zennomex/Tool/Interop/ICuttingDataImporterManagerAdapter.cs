/*
 * Lets managed code register, look up and remove cutting data importers held by the native
 * manager. A managed importer is wrapped into a native object before registration, and that object
 * is destroyed again when the manager refuses it or when removal hands it back. Lookups wrap the
 * native pointer in a new managed adapter on each call.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    internal class ICuttingDataImporterManagerAdapter : CuttingDataImporterWrapper, ICuttingDataImporterManager
    {
        public unsafe ICuttingDataImporterManagerAdapter(NativeCuttingDataImporterManager* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Registers a native wrapper of the importer; the wrapper is dropped again when the manager refuses it.
        /// </summary>
        public unsafe bool AddImporter(System.Guid importerId, ICuttingDataImporter importer)
        {
            Zennomex.Tool.ICuttingDataImporter* pImporter = ICuttingDataImporterNativeWrapper.Create(importer);
            bool added = NativeMethods.NativeCuttingDataImporterManager_AddImporter(GetNativeInstancePtr(), importerId, pImporter);
            if (!added)
            {
                ICuttingDataImporterNativeWrapper.Destroy(pImporter);
            }
            // Keeps the adapter reachable until both native calls have finished.
            System.GC.KeepAlive(this);
            return added;
        }

        public System.Guid AddImporter(ICuttingDataImporter importer)
        {
            System.Guid importerId = System.Guid.NewGuid();
            // Example: a new id is generated and passed to the overload above; if that returns
            // false, the caller receives Guid.Empty instead of the generated id.
            return AddImporter(importerId, importer) ? importerId : System.Guid.Empty;
        }

        public unsafe void RemoveImporter(System.Guid importerId)
        {
            Zennomex.Tool.ICuttingDataImporter* pImporter = NativeMethods.NativeCuttingDataImporterManager_RemoveImporter(GetNativeInstancePtr(), importerId);
            // Only a non-null pointer handed back by the manager is destroyed; null is ignored.
            if (pImporter != null)
            {
                ICuttingDataImporterNativeWrapper.Destroy(pImporter);
            }
            System.GC.KeepAlive(this);
        }

        public unsafe ICuttingDataImporter GetImporter(System.Guid importerId)
        {
            Zennomex.Tool.ICuttingDataImporter* pImporter = NativeMethods.NativeCuttingDataImporterManager_GetImporter(GetNativeInstancePtr(), importerId);
            System.GC.KeepAlive(this);
            // Each call creates a new adapter, so two lookups of the same id give different
            // managed objects; a null native result gives null.
            return pImporter != null ? new ICuttingDataImporterAdapter(pImporter) : null;
        }
    }
}
