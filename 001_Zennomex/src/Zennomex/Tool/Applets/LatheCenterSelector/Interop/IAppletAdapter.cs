/*
 * Wraps a lathe center selector applet. Create hands the engine to NativeModule as the params, and
 * also as a native pointer when it is an IEngineAdapter. The filled local block is then wrapped in
 * a new handle.
 */
namespace Zennomex.Tool.Applets.LatheCenterSelector.Interop
{
    internal partial class IAppletAdapter : global::LatheCenterSelectorAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::LatheCenterSelectorAppletHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(global::Zennomex.Tool.Engines.LatheCenterSelector.Interop.IEngine engine)
        {
            global::NativeLayout.NativeBlock0142 spApplet;
            // No commit callback exists for this applet, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, engine, (engine is global::Zennomex.Tool.Engines.LatheCenterSelector.Interop.IEngineAdapter engineAdapter ? engineAdapter.GetNativeInstancePtr() : null), onCommit);
            return new IAppletAdapter(new global::LatheCenterSelectorAppletHandle(&spApplet));
        }
    }
}
