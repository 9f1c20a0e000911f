namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// Managed owner of the native tool manager (TlServices.GetTlMgr); the tooling data that the
    /// save-geometry applets and TlGeometryImportExport take.
    /// </summary>
    public class TlMgr : ToolManagerOwner
    {
        public unsafe TlMgr(Zennomex.Tool.ToolManager* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}
