namespace Zennomex.Tool.Applets.MillToolpathToolPage.Interop
{
    internal partial class ISelectToolFromManagerAppletAdapter : global::ToolpathSelectToolHandle, ISelectToolFromManagerApplet
    {
        public unsafe ISelectToolFromManagerAppletAdapter(global::Zennomex.Tool.Applets.MillToolpathToolPage.ISelectToolFromManagerApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
