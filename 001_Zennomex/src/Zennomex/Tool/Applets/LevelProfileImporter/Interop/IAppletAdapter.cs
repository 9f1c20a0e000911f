namespace Zennomex.Tool.Applets.LevelProfileImporter.Interop
{
    internal partial class IAppletAdapter : global::LevelProfileImporterAppletWrapper, IApplet
    {
        public unsafe IAppletAdapter(global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
