namespace Zennomex.Tool.Applets.MillHolderDesigner.Interop
{
    internal partial class IAppletAdapter : global::MillHolderAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
