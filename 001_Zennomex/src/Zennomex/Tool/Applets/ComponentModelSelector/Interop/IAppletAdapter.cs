namespace Zennomex.Tool.Applets.ComponentModelSelector.Interop
{
    internal partial class IAppletAdapter : global::ComponentModelSelectorWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
