/*
 * Wraps an edit-tool-assembly applet. Create hands the params to NativeModule with no engine
 * pointer and no commit callback, then wraps the filled local block in a new smart pointer.
 */
namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class IEditToolAssemblyAppletAdapter : global::EditToolAssemblyAppletHandle, IEditToolAssemblyApplet
    {
        public unsafe IEditToolAssemblyAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyApplet* pNativeInstance) : base(pNativeInstance)
        {
        }

        /// <summary>
        /// Owns the applet the host created.
        /// </summary>
        internal IEditToolAssemblyAppletAdapter(global::EditToolAssemblyAppletSmartPtr spNativeInstance) : base(spNativeInstance)
        {
        }

        public static unsafe IEditToolAssemblyApplet Create(IEditToolAssemblyApplet.Params @params)
        {
            global::NativeLayout.NativeBlock0322 spApplet;
            // No commit callback exists here, so 0 is passed.
            long onCommit = 0L;
            global::NativeModule.CreateApplet(&spApplet, @params, null, onCommit);
            return new IEditToolAssemblyAppletAdapter(new global::EditToolAssemblyAppletSmartPtr(&spApplet));
        }
    }
}
