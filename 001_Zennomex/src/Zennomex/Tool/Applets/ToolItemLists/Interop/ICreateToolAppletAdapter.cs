/*
 * Wraps a create-tool applet. Create passes the params to NativeModule with no engine pointer and
 * no commit callback, then wraps the filled local block in a new smart pointer.
 */
namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class ICreateToolAppletAdapter : global::CreateToolAppletHandle, ICreateToolApplet
    {
        public unsafe ICreateToolAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.ICreateToolApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal ICreateToolAppletAdapter(global::CreateToolAppletSmartPtr spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe ICreateToolApplet Create(ICreateToolApplet.Params @params)
        {
            global::NativeLayout.NativeBlock0302 spApplet;
            // No commit callback exists for this applet, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new ICreateToolAppletAdapter(new global::CreateToolAppletSmartPtr(&spApplet));
        }
    }
}
