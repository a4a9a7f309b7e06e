using System;
using System.Collections.Generic;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolTiaAddressStringDataType Class
    /// <summary>
    /// A collection of IcsSymbolTiaAddressStringDataType.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsSymbolTiaAddressStringDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsSymbolTiaAddressStringDataType")]
    public class IcsSymbolTiaAddressStringDataTypeCollection : List<IcsSymbolTiaAddressStringDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsSymbolTiaAddressStringDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsSymbolTiaAddressStringDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsSymbolTiaAddressStringDataTypeCollection(IEnumerable<IcsSymbolTiaAddressStringDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsSymbolTiaAddressStringDataTypeCollection(IcsSymbolTiaAddressStringDataType[] values)
        {
            // A null array never becomes a null collection; callers always get a list they can
            // enumerate or add to.
            if (values != null)
            {
                // The list copies the array's references, so later changes to the array's slots do
                // not show in the collection, but the entries themselves are shared.
                return new IcsSymbolTiaAddressStringDataTypeCollection(values);
            }

            // The null case maps to an empty list. The reverse conversion does not mirror this,
            // because it turns null into null.
            return new IcsSymbolTiaAddressStringDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsSymbolTiaAddressStringDataType[](IcsSymbolTiaAddressStringDataTypeCollection values)
        {
            // Unlike the implicit conversion, a null collection stays null here instead of
            // becoming an empty array.
            if (values != null)
            {
                // ToArray copies only the references. Entries are shared with the collection, not
                // deep-copied as in Clone.
                return values.ToArray();
            }

            return null;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            // The clone is presized to the current count, so adding every element never forces the
            // backing array to grow. An empty source gives an empty clone with capacity zero.
            IcsSymbolTiaAddressStringDataTypeCollection clone = new IcsSymbolTiaAddressStringDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                // Each element goes through TypeUtils.Clone rather than being copied by reference,
                // so the clone does not share its list with the source. The cast must match the
                // element type; a result of any other type throws InvalidCastException here.
                clone.Add((IcsSymbolTiaAddressStringDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    #region IcsSymbolTiaAddressBooleanDataType Class
    /// <summary>
    /// A collection of IcsSymbolTiaAddressBooleanDataType.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsSymbolTiaAddressBooleanDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsSymbolTiaAddressBooleanDataType")]
    public class IcsSymbolTiaAddressBooleanDataTypeCollection : List<IcsSymbolTiaAddressBooleanDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsSymbolTiaAddressBooleanDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsSymbolTiaAddressBooleanDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsSymbolTiaAddressBooleanDataTypeCollection(IEnumerable<IcsSymbolTiaAddressBooleanDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsSymbolTiaAddressBooleanDataTypeCollection(IcsSymbolTiaAddressBooleanDataType[] values)
        {
            // A null array maps to an empty collection, never to null.
            if (values != null)
            {
                return new IcsSymbolTiaAddressBooleanDataTypeCollection(values);
            }

            return new IcsSymbolTiaAddressBooleanDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsSymbolTiaAddressBooleanDataType[](IcsSymbolTiaAddressBooleanDataTypeCollection values)
        {
            // A null collection maps to a null array, not an empty one, so a round trip from null
            // does not return null.
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            // The clone is presized to the current count, so adding every element never forces the
            // backing array to grow.
            IcsSymbolTiaAddressBooleanDataTypeCollection clone = new IcsSymbolTiaAddressBooleanDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                // Elements are copied one by one through TypeUtils.Clone, and each result is cast
                // back to the element type, so the new list never refers to the source list.
                clone.Add((IcsSymbolTiaAddressBooleanDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    #region IcsSymbolTiaAddressNumericDataType Class
    /// <summary>
    /// A collection of IcsSymbolTiaAddressNumericDataType.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsSymbolTiaAddressNumericDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsSymbolTiaAddressNumericDataType")]
    public class IcsSymbolTiaAddressNumericDataTypeCollection : List<IcsSymbolTiaAddressNumericDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsSymbolTiaAddressNumericDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsSymbolTiaAddressNumericDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsSymbolTiaAddressNumericDataTypeCollection(IEnumerable<IcsSymbolTiaAddressNumericDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsSymbolTiaAddressNumericDataTypeCollection(IcsSymbolTiaAddressNumericDataType[] values)
        {
            // A null array maps to an empty collection, never to null.
            if (values != null)
            {
                return new IcsSymbolTiaAddressNumericDataTypeCollection(values);
            }

            return new IcsSymbolTiaAddressNumericDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsSymbolTiaAddressNumericDataType[](IcsSymbolTiaAddressNumericDataTypeCollection values)
        {
            // A null collection maps to a null array, not an empty one, so a round trip from null
            // does not return null.
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            // The clone is presized to the current count, so adding every element never forces the
            // backing array to grow.
            IcsSymbolTiaAddressNumericDataTypeCollection clone = new IcsSymbolTiaAddressNumericDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                // Elements are copied one by one through TypeUtils.Clone, and each result is cast
                // back to the element type, so the new list never refers to the source list.
                clone.Add((IcsSymbolTiaAddressNumericDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
}
