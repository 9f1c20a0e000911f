/*
 * Wraps a level profile importer applet. Create passes the params and, separately, the profile
 * import engine's native pointer when that engine is an IEngineAdapter. NativeModule fills a local
 * block, which is wrapped in a new handle.
 */
namespace Zennomex.Tool.Applets.LevelProfileImporter.Interop
{
    internal partial class IAppletAdapter : global::LevelProfileImporterAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::LevelProfileImporterAppletHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(global::Zennomex.Tool.Engines.ProfileImport.Interop.IEngine profileImportEngine, IApplet.Params @params)
        {
            global::NativeLayout.NativeBlock0152 spApplet;
            // No commit callback is taken, so 0 is always passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, (profileImportEngine is global::Zennomex.Tool.Engines.ProfileImport.Interop.IEngineAdapter engineAdapter ? engineAdapter.GetNativeInstancePtr() : null), onCommit);
            return new IAppletAdapter(new global::LevelProfileImporterAppletHandle(&spApplet));
        }
    }
}
