/*
 * Wraps an edit-tool-assembly-holder applet. Create passes the params to NativeModule with no
 * engine pointer and no commit callback, then gives the filled local block to a new smart pointer.
 */
namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class IEditToolAssemblyHolderAppletAdapter : global::EditToolAssemblyHolderAppletHandle, IEditToolAssemblyHolderApplet
    {
        public unsafe IEditToolAssemblyHolderAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyHolderApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IEditToolAssemblyHolderAppletAdapter(global::EditToolAssemblyHolderAppletSmartPtr spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IEditToolAssemblyHolderApplet Create(IEditToolAssemblyHolderApplet.Params @params)
        {
            global::NativeLayout.NativeBlock0332 spApplet;
            // No commit callback exists for this applet, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IEditToolAssemblyHolderAppletAdapter(new global::EditToolAssemblyHolderAppletSmartPtr(&spApplet));
        }
    }
}
