/*
 * Wraps an edit-tool-assembly-tool applet. Create passes the params to NativeModule with no engine
 * pointer and no commit callback, then wraps the filled local block in a new smart pointer.
 */
namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class IEditToolAssemblyToolAppletAdapter : global::EditToolAssemblyToolAppletHandle, IEditToolAssemblyToolApplet
    {
        public unsafe IEditToolAssemblyToolAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyToolApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IEditToolAssemblyToolAppletAdapter(global::EditToolAssemblyToolAppletSmartPtr spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IEditToolAssemblyToolApplet Create(IEditToolAssemblyToolApplet.Params @params)
        {
            global::NativeLayout.NativeBlock0342 spApplet;
            // No commit callback exists for this applet, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IEditToolAssemblyToolAppletAdapter(new global::EditToolAssemblyToolAppletSmartPtr(&spApplet));
        }
    }
}
