/*
 * Wraps a create-tool-assembly applet. Create passes the params to NativeModule with no engine
 * pointer and no commit callback, then gives the filled local block to a new smart pointer.
 */
namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class ICreateToolAssemblyAppletAdapter : global::CreateToolAssemblyAppletHandle, ICreateToolAssemblyApplet
    {
        public unsafe ICreateToolAssemblyAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.ICreateToolAssemblyApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal ICreateToolAssemblyAppletAdapter(global::CreateToolAssemblyAppletSmartPtr spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe ICreateToolAssemblyApplet Create(ICreateToolAssemblyApplet.Params @params)
        {
            global::NativeLayout.NativeBlock0312 spApplet;
            // No commit callback exists for this applet, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new ICreateToolAssemblyAppletAdapter(new global::CreateToolAssemblyAppletSmartPtr(&spApplet));
        }
    }
}
