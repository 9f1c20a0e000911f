/*
 * Wraps a save-as-geometry applet. Three Create overloads, for file, lathe level and mill level
 * params, run identical steps. NativeModule fills a local block with no engine and no callback,
 * and that block is wrapped in a new smart pointer. AppletEngine wraps the engine the host reports
 * for this applet.
 */
namespace Zennomex.Tool.Applets.SaveAsGeometry.Interop
{
    internal partial class IAppletAdapter : global::SaveAsGeometryAppletHandle, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.SaveAsGeometry.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::SaveAsGeometryAppletSmartPtr spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(IApplet.FileParams @params)
        {
            // CreateApplet fills this block, and the smart pointer constructor receives its
            // address right after.
            global::NativeLayout.NativeBlock0252 spApplet;
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::SaveAsGeometryAppletSmartPtr(&spApplet));
        }

        public static unsafe IApplet Create(IApplet.LatheLevelParams @params)
        {
            global::NativeLayout.NativeBlock0252 spApplet;
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::SaveAsGeometryAppletSmartPtr(&spApplet));
        }

        public static unsafe IApplet Create(IApplet.MillLevelParams @params)
        {
            global::NativeLayout.NativeBlock0252 spApplet;
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::SaveAsGeometryAppletSmartPtr(&spApplet));
        }

        /// <summary>
        /// Each read makes a new adapter around the current native engine pointer.
        /// </summary>
        public unsafe IAppletEngine AppletEngine => new IAppletEngineAdapter((global::Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine*)global::NativeModule.GetAppletEngine(GetNativeInstancePtr()));
    }
}
