namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class IEditToolAssemblyHolderAppletAdapter : global::EditToolAssemblyHolderAppletHandle, IEditToolAssemblyHolderApplet
    {
        public unsafe IEditToolAssemblyHolderAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyHolderApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
