/*
 * Exposes the native temporary catalog data manager and its scope through their managed
 * interfaces. Each adapter inherits pointer handling and disposal from the matching wrapper class,
 * and neither constructor adds work.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Zennomex.Lib.Tool.Interop
{
    internal class ITempCatalogDataManagerAdapter : TempCatalogDataWrapper, ITempCatalogDataManager
    {
        /// <summary>
        /// Uses the borrowing wrapper constructor, so the adapter does not own the manager.
        /// </summary>
        public unsafe ITempCatalogDataManagerAdapter(Zennomex.Lib.Tool.ITempCatalogDataManager* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Interop wrapper of Zennomex.Lib.Tool.ITempCatalogDataManager::IScope::sp class.
        /// </summary>
        public class IScopeAdapter : TempCatalogScopeWrapper, ITempCatalogDataManager.IScope
        {
            /// <summary>
            /// Interop adapter constructor.
            /// </summary>
            public unsafe IScopeAdapter(Zennomex.Lib.Tool.ITempCatalogDataManager.IScope* pNativeInstance) : base(pNativeInstance)
            {
            }
        }
    }
}
