namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class ICreateToolAppletAdapter : global::CreateToolAppletHandle, ICreateToolApplet
    {
        public unsafe ICreateToolAppletAdapter(global::Zennomex.Tool.Applets.ToolItemLists.ICreateToolApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
