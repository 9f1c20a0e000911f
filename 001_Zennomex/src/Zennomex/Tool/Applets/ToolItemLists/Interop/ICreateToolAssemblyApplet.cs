/*
 * Defines the parameters for the create-tool-assembly applet. They have the same shape as
 * ICreateToolApplet.Params, but the commit callback has a different name.
 */
using System;
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public interface ICreateToolAssemblyApplet : IToolingApplet
    {
        public class Params
        {
            public CreateToolParams m_CreateParams;
            public AddToolToMachineGroupParams m_AddParams;
            public Action<Zennomex.Tool.Interop.TlAssembly> m_OnToolAssemblyCommittedCallback;
        }

    }
}
