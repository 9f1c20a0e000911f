namespace Zennomex.Tool.Applets.LatheCenterFilter.Interop
{
    internal partial class IAppletAdapter : global::LatheCenterFilterAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
