/*
 * Wraps a lathe center filter applet. Create passes the engine itself as the params. When the
 * engine is an IEngineAdapter, its native pointer goes too. NativeModule fills a local block,
 * which is wrapped in a new handle.
 */
namespace Zennomex.Tool.Applets.LatheCenterFilter.Interop
{
    internal partial class IAppletAdapter : global::LatheCenterFilterAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::LatheCenterFilterAppletHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(global::Zennomex.Tool.Engines.LatheCenterFilter.Interop.IEngine engine)
        {
            global::NativeLayout.NativeBlock0132 spApplet;
            // This applet takes no commit callback, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, engine, (engine is global::Zennomex.Tool.Engines.LatheCenterFilter.Interop.IEngineAdapter engineAdapter ? engineAdapter.GetNativeInstancePtr() : null), onCommit);
            return new IAppletAdapter(new global::LatheCenterFilterAppletHandle(&spApplet));
        }
    }
}
