/*
 * Defines parameter types for adding mill tools or tool assemblies to a machine group. Both share
 * add options and a callback that receives the added ids in a Results object.
 */
using System;
using System.Collections.Generic;

using Zennomex.Tool.Interop;
using Zennomex.Tool.Applets.Interop;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public interface IAddToolsToGroupApplet : IToolingApplet
    {
        public class Results
        {
            public IEnumerable<Guid> m_AddedIds;
        }

        public class ParamsBase
        {
            public AddToolToMachineGroupParams m_AddParams;
            /// <summary>
            /// A plain Action; nothing here requires it to be set.
            /// </summary>
            public Action<IAddToolsToGroupApplet.Results> m_OnItemsAddedCallback;
        }

        public class ToolParams : IAddToolsToGroupApplet.ParamsBase
        {
            public ICollection<Zennomex.Tool.Interop.TlToolMill> m_ToolsToAdd;
        }

        public class ToolAssemblyParams : IAddToolsToGroupApplet.ParamsBase
        {
            public ICollection<Zennomex.Tool.Interop.TlAssembly> m_ToolsToAdd;
        }
    }
}
