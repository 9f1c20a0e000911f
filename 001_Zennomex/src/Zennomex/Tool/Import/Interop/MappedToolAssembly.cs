/*
 * Holds one mapped tool assembly as plain data. Every member is a property over a private field,
 * with no checks, defaults or copies. Reference-typed members therefore stay null until assigned,
 * and they share whatever object the caller sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zennomex.Tool.Import.Interop
{
    /// <summary>
    /// Represents a single tool assembly that was mapped from a source database.
    /// </summary>
    public class MappedToolAssembly
    {
        #region Properties
        private int _slot;
        public int Slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _itemTypeName;
        public string ItemTypeName
        {
            get { return _itemTypeName; }
            set { _itemTypeName = value; }
        }

        /// <summary>
        /// Kept as text, and nothing here parses or validates it, so its format is whatever the
        /// assigning code stored.
        /// </summary>
        private string _lastModifiedDate;
        public string LastModifiedDate
        {
            get { return _lastModifiedDate; }
            set { _lastModifiedDate = value; }
        }

        /// <summary>
        /// Each entry pairs a string with raw image bytes. The arrays are stored by reference, so
        /// later changes to them show through here.
        /// </summary>
        private List<Tuple<string, Byte[]>> _productImages;
        public List<Tuple<string, Byte[]>> ProductImages
        {
            get { return _productImages; }
            set { _productImages = value; }
        }

        /// <summary>
        /// A dictionary holds one value per key, so each measurement appears at most once, and its
        /// value stays an unconverted string.
        /// </summary>
        private Dictionary<MappedAssemblyMeasurement, string> _measurements;
        public Dictionary<MappedAssemblyMeasurement, string> Measurements
        {
            get { return _measurements; }
            set { _measurements = value; }
        }

        private Dictionary<MappedAssemblyPerformanceParam, string> _performanceParams;
        public Dictionary<MappedAssemblyPerformanceParam, string> PerformanceParams
        {
            get { return _performanceParams; }
            set { _performanceParams = value; }
        }

        /// <summary>
        /// Tool items are looked up by string key. Nothing here creates the dictionary, so indexing
        /// through a null ToolItems throws NullReferenceException.
        /// </summary>
        private Dictionary<string, MappedToolItem> _toolItems;
        public Dictionary<string, MappedToolItem> ToolItems
        {
            get { return _toolItems; }
            set { _toolItems = value; }
        }

        private MappedToolItemTreeNode _rootNode;
        public MappedToolItemTreeNode RootNode
        {
            get { return _rootNode; }
            set { _rootNode = value; }
        }

        private Log _mappingLog;
        public Log MappingLog
        {
            get { return _mappingLog; }
            set { _mappingLog = value; }
        }
        #endregion
    }
}
