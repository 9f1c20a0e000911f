/*
 * One node of an item tree: ItemId names an item by string, and Children holds sub-nodes, which
 * stay null until a list is assigned.
 */
using System.Collections.Generic;

namespace Zennomex.Tool.Import.Interop
{
    public class MappedToolItemTreeNode
    {
        #region Properties
        private string _itemId;
        public string ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private List<MappedToolItemTreeNode> _children;
        public List<MappedToolItemTreeNode> Children
        {
            get { return _children; }
            set { _children = value; }
        }
        #endregion
    }
}
