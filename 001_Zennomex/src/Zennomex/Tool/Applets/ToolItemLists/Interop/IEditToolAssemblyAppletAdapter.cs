namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class IEditToolAssemblyAppletAdapter : global::EditToolAssemblyAppletHandle, IEditToolAssemblyApplet
    {
        public unsafe IEditToolAssemblyAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
