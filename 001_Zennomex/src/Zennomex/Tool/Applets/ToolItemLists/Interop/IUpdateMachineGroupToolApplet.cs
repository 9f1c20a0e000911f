/*
 * Defines the parameters for updating a tool in a machine group: the updated tool as a TlAssembly,
 * update options and a commit callback.
 */
using System;
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public interface IUpdateMachineGroupToolApplet : IToolingApplet
    {
        public class Params
        {
            public Zennomex.Tool.Interop.TlAssembly m_spUpdatedTool;
            public UpdateMachineGroupToolParams m_UpdateParams;
            public Action<Zennomex.Tool.Interop.TlAssembly> m_OnToolCommittedCallback;
        }
    }
}
