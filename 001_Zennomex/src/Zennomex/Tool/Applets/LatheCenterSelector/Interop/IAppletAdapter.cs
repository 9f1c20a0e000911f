namespace Zennomex.Tool.Applets.LatheCenterSelector.Interop
{
    internal partial class IAppletAdapter : global::LatheCenterSelectorAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
