/*
 * Carries one optional native-sized integer setting, which stays null unless assigned.
 */
namespace Zennomex.Tool.Applets.Interop
{
    public class FunctionPanelParams
    {
        public nint? m_ParentWindowToSuppress = null;
    }
}
