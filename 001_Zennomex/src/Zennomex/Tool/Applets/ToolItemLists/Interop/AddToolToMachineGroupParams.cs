/*
 * Holds options for adding tools to a machine group. The constructor turns on offset
 * initialization, similar-tool warnings and adding despite similar tools, and leaves the other two
 * flags off.
 */
using System;

namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public class AddToolToMachineGroupParams
    {
        public AddToolToMachineGroupParams()
        {
            {
                m_InitializeToolOffsetsAndStation = true;
                m_WarnOnSimilarTools = true;
                m_AddIfSimilarExists = true;
                m_AppendCopyToNameIfSimilar = false;
                m_SuppressToolNumberWarning = false;
            }
        }

        /// <summary>
        /// The constructor leaves this null.
        /// </summary>
        public Nullable<Int32> m_MachineGroupId;
        public bool m_InitializeToolOffsetsAndStation;
        public bool m_WarnOnSimilarTools;
        public bool m_AddIfSimilarExists;
        public bool m_AppendCopyToNameIfSimilar;
        public bool m_SuppressToolNumberWarning;        

    }
}
