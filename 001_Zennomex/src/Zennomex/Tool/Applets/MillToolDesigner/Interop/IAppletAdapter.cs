/*
 * Wraps a mill tool designer applet. Both Create overloads turn m_CommitFunction, if set, into a
 * native handle through Module1.AllocToolFilterHandle. NativeModule then fills a local block with
 * no engine pointer, and that block goes to a new handle. AppletEngine wraps the engine the host
 * reports for the wrapped applet.
 */
namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
    internal partial class IAppletAdapter : global::MillToolDesignerAppletHandle2, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.MillToolDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::MillToolDesignerAppletHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(IApplet.EditParams @params)
        {
            global::NativeLayout.NativeBlock0222 spApplet;
            // Stays 0 without a commit function; otherwise the allocation writes the handle here
            // through a cmk pointer.
            long onCommit = 0L;
            if (@params.m_CommitFunction != null)
            {
                global::Module1.AllocToolFilterHandle((global::cmk*)&onCommit, @params.m_CommitFunction);
            }
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::MillToolDesignerAppletHandle(&spApplet));
        }

        public static unsafe IApplet Create(IApplet.CreateParams @params)
        {
            global::NativeLayout.NativeBlock0222 spApplet;
            long onCommit = 0L;
            if (@params.m_CommitFunction != null)
            {
                global::Module1.AllocToolFilterHandle((global::cmk*)&onCommit, @params.m_CommitFunction);
            }
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::MillToolDesignerAppletHandle(&spApplet));
        }

        /// <summary>
        /// Every read builds a new adapter.
        /// </summary>
        public unsafe IAppletEngine AppletEngine => new IAppletEngineAdapter((global::Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine*)global::NativeModule.GetAppletEngine(GetNativeInstancePtr()));
    }
}
