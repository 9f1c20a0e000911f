/*
 * Each instance gets its own FunctionPanelParams, which stays fixed by reference but is mutable.
 */
namespace Zennomex.Tool.Applets.Interop
{

    public class DesignToolItemParams
    {
        public readonly FunctionPanelParams m_RunParameters = new();
    }

}
