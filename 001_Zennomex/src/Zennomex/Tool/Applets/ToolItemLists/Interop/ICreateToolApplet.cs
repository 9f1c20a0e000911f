/*
 * Defines the parameters for the create-tool applet: create options, machine-group add options and
 * a callback that receives the committed tool as a TlAssembly.
 */
using System;
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public interface ICreateToolApplet : IToolingApplet
    {
        public class Params
        {
            public CreateToolParams m_CreateParams;
            public AddToolToMachineGroupParams m_AddParams;
            public Action<Zennomex.Tool.Interop.TlAssembly> m_OnToolCommittedCallback;
        }

    }
}
