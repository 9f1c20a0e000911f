/*
 * Wraps a file profile importer applet. Create passes the params and, when the given engine is an
 * IEngineAdapter, its native pointer to NativeModule, which fills a local block that is then
 * wrapped in a new handle.
 */
namespace Zennomex.Tool.Applets.FileProfileImporter.Interop
{
    internal partial class IAppletAdapter : global::FileProfileImporterWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.FileProfileImporter.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::FileProfileImporterHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(global::Zennomex.Tool.Engines.ProfileImport.Interop.IEngine profileImportEngine, IApplet.Params @params)
        {
            global::NativeLayout.NativeBlock0102 spApplet;
            // No commit callback is taken here, so 0 is always passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, (profileImportEngine is global::Zennomex.Tool.Engines.ProfileImport.Interop.IEngineAdapter engineAdapter ? engineAdapter.GetNativeInstancePtr() : null), onCommit);
            return new IAppletAdapter(new global::FileProfileImporterHandle(&spApplet));
        }
    }
}
