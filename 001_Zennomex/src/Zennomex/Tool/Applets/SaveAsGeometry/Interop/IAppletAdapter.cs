namespace Zennomex.Tool.Applets.SaveAsGeometry.Interop
{
    internal partial class IAppletAdapter : global::SaveAsGeometryAppletHandle, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.SaveAsGeometry.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
