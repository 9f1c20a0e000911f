/*
 * Extends CreateToolItemParams with a default tool type, which is FlatEndmill unless a caller
 * changes it.
 */
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public class CreateToolParams : CreateToolItemParams
    {
        public Zennomex.Tool.Interop.MCToolType m_DefaultToolType = Zennomex.Tool.Interop.MCToolType.FlatEndmill;

        public CreateToolParams()
        {
        }

    }
}
