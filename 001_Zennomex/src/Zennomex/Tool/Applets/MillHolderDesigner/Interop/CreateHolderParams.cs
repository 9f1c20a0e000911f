/*
 * Carries one flag for creating a holder, m_IsMetric, which defaults to false.
 */
namespace Zennomex.Tool.Applets.MillHolderDesigner.Interop
{
    public class CreateHolderParams
    {
        public CreateHolderParams()
        {
        }

        public bool m_IsMetric;
    }
}
