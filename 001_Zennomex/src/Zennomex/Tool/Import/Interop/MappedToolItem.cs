/*
 * Holds one mapped tool item as plain data in settable properties with no logic. Item properties
 * come in two dictionaries: one keyed by MappedItemProperty and one keyed by plain strings. Binary
 * payloads such as the product images and the model file stay raw byte arrays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Import.Interop
{
    /// <summary>
    /// Represents a single tool item within an assembly/
    /// </summary>
    public class MappedToolItem
    {
        #region Properties
        private string _id;
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _catalogId;
        public string CatalogId
        {
            get { return _catalogId; }
            set { _catalogId = value; }
        }

        private string _typeName;
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        private string _lastModifiedDate;
        public string LastModifiedDate
        {
            get { return _lastModifiedDate; }
            set { _lastModifiedDate = value; }
        }

        /// <summary>
        /// Type holds a MappedItemType value and is separate from the free-text TypeName above;
        /// nothing here keeps the two in step.
        /// </summary>
        private MappedItemType _type;
        public MappedItemType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private MappedItemGroup _group;
        public MappedItemGroup Group
        {
            get { return _group; }
            set { _group = value; }
        }

        /// <summary>
        /// Reading an absent key through the indexer throws KeyNotFoundException, while TryGetValue
        /// returns false instead.
        /// </summary>
        private Dictionary<MappedItemProperty, string> _mappedProperties;
        public Dictionary<MappedItemProperty, string> MappedProperties
        {
            get { return _mappedProperties; }
            set { _mappedProperties = value; }
        }

        private Dictionary<string, string> _unMappedProperties;
        public Dictionary<string, string> UnMappedProperties
        {
            get { return _unMappedProperties; }
            set { _unMappedProperties = value; }
        }

        /// <summary>
        /// Matrix3D is a struct, so a plane read from this dictionary is a copy. Changing that copy
        /// has no effect until it is written back under its key.
        /// </summary>
        private Dictionary<string, Matrix3D> _itemPlanes;
        public Dictionary<string, Matrix3D> ItemPlanes
        {
            get { return _itemPlanes; }
            set { _itemPlanes = value; }
        }

        private List<Tuple<string, Byte[]>> _productImages;
        public List<Tuple<string, Byte[]>> ProductImages
        {
            get { return _productImages; }
            set { _productImages = value; }
        }

        /// <summary>
        /// Raw file bytes, stored by reference without copying or format checks.
        /// </summary>
        private Byte[] _modelFile;
        public Byte[] ModelFile
        {
            get { return _modelFile; }
            set { _modelFile = value; }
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
