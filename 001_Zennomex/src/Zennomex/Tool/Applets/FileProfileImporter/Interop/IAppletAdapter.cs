namespace Zennomex.Tool.Applets.FileProfileImporter.Interop
{
    internal partial class IAppletAdapter : global::FileProfileImporterWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.FileProfileImporter.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
