namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop
{
    internal partial class IAppletAdapter : global::MillToolAssemblyDesignerAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
