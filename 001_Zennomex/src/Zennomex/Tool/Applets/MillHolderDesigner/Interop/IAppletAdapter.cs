/*
 * Wraps a mill holder designer applet. The two Create overloads, for edit and for create params,
 * have NativeModule fill a local block with no engine pointer and no commit callback, then wrap it
 * in a new handle. AppletEngine asks the host for the engine of the wrapped applet and wraps it.
 */
namespace Zennomex.Tool.Applets.MillHolderDesigner.Interop
{
    internal partial class IAppletAdapter : global::MillHolderAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::MillHolderAppletHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(IApplet.EditParams @params)
        {
            global::NativeLayout.NativeBlock0162 spApplet;
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::MillHolderAppletHandle(&spApplet));
        }

        public static unsafe IApplet Create(IApplet.CreateParams @params)
        {
            global::NativeLayout.NativeBlock0162 spApplet;
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::MillHolderAppletHandle(&spApplet));
        }

        /// <summary>
        /// A new adapter is built on every read, around the pointer GetAppletEngine returns for the
        /// current native instance.
        /// </summary>
        public unsafe IAppletEngine AppletEngine => new IAppletEngineAdapter((global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine*)global::NativeModule.GetAppletEngine(GetNativeInstancePtr()));
    }
}
