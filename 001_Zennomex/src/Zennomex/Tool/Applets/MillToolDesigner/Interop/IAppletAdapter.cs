namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
    internal partial class IAppletAdapter : global::MillToolDesignerAppletHandle2, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.MillToolDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
