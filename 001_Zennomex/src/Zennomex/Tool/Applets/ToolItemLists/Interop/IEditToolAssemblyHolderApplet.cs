/*
 * Defines the parameters for editing a holder inside a tool assembly, with the same edit, update
 * and callback fields as the other assembly editors.
 */
using System;
using Zennomex.Tool.Applets.Interop;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public interface IEditToolAssemblyHolderApplet : IToolingApplet
    {
        public class Params
        {
            public Zennomex.Tool.Interop.TlAssembly m_spAssemblyToEdit;
            /// <summary>
            /// Both holder selectors are nullable, and nothing here requires either one to be set.
            /// </summary>
            public Nullable<Int32> m_HolderIndex;
            public Nullable<Guid> m_HolderId;
            public EditToolItemParams m_EditParams;
            public UpdateMachineGroupToolParams m_UpdateParams;
            public Action<Zennomex.Tool.Interop.TlAssembly> m_OnToolAssemblyCommittedCallback;
        }
    }
}
