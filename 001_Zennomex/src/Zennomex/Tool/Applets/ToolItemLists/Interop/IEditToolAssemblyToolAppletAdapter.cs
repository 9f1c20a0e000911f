namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class IEditToolAssemblyToolAppletAdapter : global::EditToolAssemblyToolAppletHandle, IEditToolAssemblyToolApplet
    {
        public unsafe IEditToolAssemblyToolAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyToolApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
