/*
 * Defines the parameters for editing a tool assembly: the assembly itself, a focus behavior, edit
 * options, machine-group update options and a callback that receives the committed assembly.
 */
using System;

using Zennomex.Tool.Interop;
using Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop;
using Zennomex.Tool.Applets.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public interface IEditToolAssemblyApplet : IToolingApplet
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
