namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class ICreateToolAssemblyAppletAdapter : global::CreateToolAssemblyAppletHandle, ICreateToolAssemblyApplet
    {
        public unsafe ICreateToolAssemblyAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.ICreateToolAssemblyApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
