/*
 * Holds options for updating a machine-group tool, including what to do when operations already
 * use it.
 */
namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    public class UpdateMachineGroupToolParams
    {
        public enum UpdateOperationsMode
        {
            UpdateAllOperations,
            CreateNewTool,
            CancelChanges,
        }

        public UpdateMachineGroupToolParams()
        {
            m_FromOperationParameters = false;
            m_PromptUserWhenToolUsedByOperations = true;
            m_SuppressToolNumberWarning = false;
        }

        public bool m_FromOperationParameters;
        public bool m_PromptUserWhenToolUsedByOperations;
        public bool m_SuppressToolNumberWarning;
        /// <summary>
        /// The constructor does not set this, so it starts at the enum's zero value,
        /// UpdateAllOperations.
        /// </summary>
        public UpdateOperationsMode m_BehaviorIfToolUsed;
    }
}
