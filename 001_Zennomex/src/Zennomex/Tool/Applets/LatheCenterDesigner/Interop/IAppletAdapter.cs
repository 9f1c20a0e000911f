namespace Zennomex.Tool.Applets.LatheCenterDesigner.Interop
{
    internal partial class IAppletAdapter : global::LatheCenterDesignerAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
