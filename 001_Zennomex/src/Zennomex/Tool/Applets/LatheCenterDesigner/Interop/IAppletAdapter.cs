/*
 * Wraps a lathe center designer applet built from either create params or edit params. Both Create
 * overloads run the same steps. They turn m_OnCommit, if set, into a native handle through
 * Module1. NativeModule then fills a local block with no engine pointer, and that block is wrapped
 * in a new handle.
 */
namespace Zennomex.Tool.Applets.LatheCenterDesigner.Interop
{
    internal partial class IAppletAdapter : global::LatheCenterDesignerAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::LatheCenterDesignerAppletHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(IApplet.CreateParams @params)
        {
            global::NativeLayout.NativeBlock0112 spApplet;
            // Left at 0 when m_OnCommit is null, so no callback handle reaches CreateApplet.
            long onCommit = 0L;
            if (@params.m_OnCommit != null)
            {
                global::Module1.AllocateDesignerHandle((global::cgg*)&onCommit, @params.m_OnCommit);
            }
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::LatheCenterDesignerAppletHandle(&spApplet));
        }

        public static unsafe IApplet Create(IApplet.EditParams @params)
        {
            global::NativeLayout.NativeBlock0112 spApplet;
            long onCommit = 0L;
            // Same step as in the create overload: the handle is written into onCommit through a
            // cgg pointer.
            if (@params.m_OnCommit != null)
            {
                global::Module1.AllocateDesignerHandle((global::cgg*)&onCommit, @params.m_OnCommit);
            }
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::LatheCenterDesignerAppletHandle(&spApplet));
        }
    }
}
