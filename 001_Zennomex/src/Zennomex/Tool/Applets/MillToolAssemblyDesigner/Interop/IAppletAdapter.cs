/*
 * Wraps a mill tool assembly designer applet. Both Create overloads put the commit function, if
 * any, in a GCHandle and pass that handle as a long. NativeModule then fills a local block, which
 * is wrapped in a new handle. AppletEngine wraps the engine the host reports for the applet.
 */
namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop
{
    internal partial class IAppletAdapter : global::MillToolAssemblyDesignerAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IAppletAdapter(global::MillToolAssemblyDesignerAppletHandle spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IApplet Create(IApplet.EditParams @params)
        {
            global::NativeLayout.NativeBlock0192 spApplet;
            // GCHandle.Alloc keeps the delegate alive until the handle is freed, and ToIntPtr
            // gives the number passed as onCommit. A null commit function gives 0 and allocates
            // nothing.
            long onCommit = @params.m_CommitFunction != null ? (long)global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(@params.m_CommitFunction)) : 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::MillToolAssemblyDesignerAppletHandle(&spApplet));
        }

        public static unsafe IApplet Create(IApplet.CreateParams @params)
        {
            global::NativeLayout.NativeBlock0192 spApplet;
            // Same as in the edit overload: one GCHandle is allocated per call whenever
            // m_CommitFunction is set.
            long onCommit = @params.m_CommitFunction != null ? (long)global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(@params.m_CommitFunction)) : 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IAppletAdapter(new global::MillToolAssemblyDesignerAppletHandle(&spApplet));
        }

        /// <summary>
        /// Each read builds a fresh adapter around the engine pointer of the current native
        /// instance.
        /// </summary>
        public unsafe IAppletEngine AppletEngine => new IAppletEngineAdapter((global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine*)global::NativeModule.GetAppletEngine(GetNativeInstancePtr()));
    }
}
