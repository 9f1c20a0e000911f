/*
 * Defines the parameters for editing the tool inside a tool assembly: the assembly, a focus
 * behavior, edit and update options, and a commit callback taking a TlAssembly.
 */
using System;
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Interop;
using Zennomex.Tool.Applets.MillToolDesigner.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public interface IEditToolAssemblyToolApplet : IToolingApplet
    {
        public class Params
        {
            public Zennomex.Tool.Interop.TlAssembly m_spAssemblyToEdit;
            public FocusBehavior m_FocusBehavior;
            public EditToolItemParams m_EditParams;
            public UpdateMachineGroupToolParams m_UpdateParams;
            public Action<Zennomex.Tool.Interop.TlAssembly> m_OnToolAssemblyCommittedCallback;
        }
    }
}
