using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTEnumDataItemEventTypesCollection Class
    /// <summary>
    ///  A collection of MTEnumDataItemEventTypes objects.
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemEventTypesCollection : List<MTEnumDataItemEventTypes>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTEnumDataItemEventTypesCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTEnumDataItemEventTypesCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTEnumDataItemEventTypesCollection(IEnumerable<MTEnumDataItemEventTypes> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTEnumDataItemEventTypesCollection(MTEnumDataItemEventTypes[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemEventTypesCollection(values);
            }
            return new MTEnumDataItemEventTypesCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTEnumDataItemEventTypes[](MTEnumDataItemEventTypesCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTEnumDataItemEventTypesCollection clone = new MTEnumDataItemEventTypesCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTEnumDataItemEventTypes)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTEnumDataItemNativeUnitsCollection Class
    /// <summary>
    ///  A collection of MTEnumDataItemNativeUnits objects.
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemNativeUnitsCollection : List<MTEnumDataItemNativeUnits>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTEnumDataItemNativeUnitsCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTEnumDataItemNativeUnitsCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTEnumDataItemNativeUnitsCollection(IEnumerable<MTEnumDataItemNativeUnits> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTEnumDataItemNativeUnitsCollection(MTEnumDataItemNativeUnits[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemNativeUnitsCollection(values);
            }
            return new MTEnumDataItemNativeUnitsCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTEnumDataItemNativeUnits[](MTEnumDataItemNativeUnitsCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTEnumDataItemNativeUnitsCollection clone = new MTEnumDataItemNativeUnitsCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTEnumDataItemNativeUnits)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTEnumDataItemRepresentationCollection Class
    /// <summary>
    ///  A collection of MTEnumDataItemRepresentation objects.
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemRepresentationCollection : List<MTEnumDataItemRepresentation>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTEnumDataItemRepresentationCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTEnumDataItemRepresentationCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTEnumDataItemRepresentationCollection(IEnumerable<MTEnumDataItemRepresentation> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTEnumDataItemRepresentationCollection(MTEnumDataItemRepresentation[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemRepresentationCollection(values);
            }
            return new MTEnumDataItemRepresentationCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTEnumDataItemRepresentation[](MTEnumDataItemRepresentationCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTEnumDataItemRepresentationCollection clone = new MTEnumDataItemRepresentationCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTEnumDataItemRepresentation)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTEnumDataItemSampleTypesCollection Class
    /// <summary>
    ///  A collection of MTEnumDataItemSampleTypes objects.
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemSampleTypesCollection : List<MTEnumDataItemSampleTypes>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTEnumDataItemSampleTypesCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTEnumDataItemSampleTypesCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTEnumDataItemSampleTypesCollection(IEnumerable<MTEnumDataItemSampleTypes> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTEnumDataItemSampleTypesCollection(MTEnumDataItemSampleTypes[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemSampleTypesCollection(values);
            }
            return new MTEnumDataItemSampleTypesCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTEnumDataItemSampleTypes[](MTEnumDataItemSampleTypesCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTEnumDataItemSampleTypesCollection clone = new MTEnumDataItemSampleTypesCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTEnumDataItemSampleTypes)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTEnumDataItemStatisticsCollection Class
    /// <summary>
    ///  A collection of MTEnumDataItemStatistics objects.
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemStatisticsCollection : List<MTEnumDataItemStatistics>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTEnumDataItemStatisticsCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTEnumDataItemStatisticsCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTEnumDataItemStatisticsCollection(IEnumerable<MTEnumDataItemStatistics> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTEnumDataItemStatisticsCollection(MTEnumDataItemStatistics[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemStatisticsCollection(values);
            }
            return new MTEnumDataItemStatisticsCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTEnumDataItemStatistics[](MTEnumDataItemStatisticsCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTEnumDataItemStatisticsCollection clone = new MTEnumDataItemStatisticsCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTEnumDataItemStatistics)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTEnumDataItemUnitsCollection Class
    /// <summary>
    ///  A collection of MTEnumDataItemUnits objects.
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemUnitsCollection : List<MTEnumDataItemUnits>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTEnumDataItemUnitsCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTEnumDataItemUnitsCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTEnumDataItemUnitsCollection(IEnumerable<MTEnumDataItemUnits> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTEnumDataItemUnitsCollection(MTEnumDataItemUnits[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemUnitsCollection(values);
            }
            return new MTEnumDataItemUnitsCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTEnumDataItemUnits[](MTEnumDataItemUnitsCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTEnumDataItemUnitsCollection clone = new MTEnumDataItemUnitsCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTEnumDataItemUnits)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTEnumEventDataTypeCollection Class
    /// <summary>
    ///  A collection of MTEnumEventDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class MTEnumEventDataTypeCollection : List<MTEnumEventDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTEnumEventDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTEnumEventDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTEnumEventDataTypeCollection(IEnumerable<MTEnumEventDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTEnumEventDataTypeCollection(MTEnumEventDataType[] values)
        {
            if (values != null)
            {
                return new MTEnumEventDataTypeCollection(values);
            }
            return new MTEnumEventDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTEnumEventDataType[](MTEnumEventDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTEnumEventDataTypeCollection clone = new MTEnumEventDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTEnumEventDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTRepresentationTypeCollection Class
    /// <summary>
    ///  A collection of MTRepresentationType objects.
    /// </summary>
    [CollectionDataContract]
    public class MTRepresentationTypeCollection : List<MTRepresentationType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTRepresentationTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTRepresentationTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTRepresentationTypeCollection(IEnumerable<MTRepresentationType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTRepresentationTypeCollection(MTRepresentationType[] values)
        {
            if (values != null)
            {
                return new MTRepresentationTypeCollection(values);
            }
            return new MTRepresentationTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTRepresentationType[](MTRepresentationTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTRepresentationTypeCollection clone = new MTRepresentationTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTRepresentationType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region MTSeverityDataTypeCollection Class
    /// <summary>
    ///  A collection of MTSeverityDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class MTSeverityDataTypeCollection : List<MTSeverityDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public MTSeverityDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public MTSeverityDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public MTSeverityDataTypeCollection(IEnumerable<MTSeverityDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator MTSeverityDataTypeCollection(MTSeverityDataType[] values)
        {
            if (values != null)
            {
                return new MTSeverityDataTypeCollection(values);
            }
            return new MTSeverityDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator MTSeverityDataType[](MTSeverityDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            MTSeverityDataTypeCollection clone = new MTSeverityDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((MTSeverityDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region OnOffDataTypeCollection Class
    /// <summary>
    ///  A collection of OnOffDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class OnOffDataTypeCollection : List<OnOffDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public OnOffDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public OnOffDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public OnOffDataTypeCollection(IEnumerable<OnOffDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator OnOffDataTypeCollection(OnOffDataType[] values)
        {
            if (values != null)
            {
                return new OnOffDataTypeCollection(values);
            }
            return new OnOffDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator OnOffDataType[](OnOffDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            OnOffDataTypeCollection clone = new OnOffDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((OnOffDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region OpenStateDataTypeCollection Class
    /// <summary>
    ///  A collection of OpenStateDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class OpenStateDataTypeCollection : List<OpenStateDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public OpenStateDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public OpenStateDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public OpenStateDataTypeCollection(IEnumerable<OpenStateDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator OpenStateDataTypeCollection(OpenStateDataType[] values)
        {
            if (values != null)
            {
                return new OpenStateDataTypeCollection(values);
            }
            return new OpenStateDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator OpenStateDataType[](OpenStateDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            OpenStateDataTypeCollection clone = new OpenStateDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((OpenStateDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region PathModeDataTypeCollection Class
    /// <summary>
    ///  A collection of PathModeDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class PathModeDataTypeCollection : List<PathModeDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public PathModeDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public PathModeDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public PathModeDataTypeCollection(IEnumerable<PathModeDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator PathModeDataTypeCollection(PathModeDataType[] values)
        {
            if (values != null)
            {
                return new PathModeDataTypeCollection(values);
            }
            return new PathModeDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator PathModeDataType[](PathModeDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            PathModeDataTypeCollection clone = new PathModeDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((PathModeDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region ProgramEditDataTypeCollection Class
    /// <summary>
    ///  A collection of ProgramEditDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class ProgramEditDataTypeCollection : List<ProgramEditDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public ProgramEditDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public ProgramEditDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public ProgramEditDataTypeCollection(IEnumerable<ProgramEditDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator ProgramEditDataTypeCollection(ProgramEditDataType[] values)
        {
            if (values != null)
            {
                return new ProgramEditDataTypeCollection(values);
            }
            return new ProgramEditDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator ProgramEditDataType[](ProgramEditDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            ProgramEditDataTypeCollection clone = new ProgramEditDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((ProgramEditDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region QualifierDataTypeCollection Class
    /// <summary>
    ///  A collection of QualifierDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class QualifierDataTypeCollection : List<QualifierDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public QualifierDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public QualifierDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public QualifierDataTypeCollection(IEnumerable<QualifierDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator QualifierDataTypeCollection(QualifierDataType[] values)
        {
            if (values != null)
            {
                return new QualifierDataTypeCollection(values);
            }
            return new QualifierDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator QualifierDataType[](QualifierDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            QualifierDataTypeCollection clone = new QualifierDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((QualifierDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region RotaryModeDataTypeCollection Class
    /// <summary>
    ///  A collection of RotaryModeDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class RotaryModeDataTypeCollection : List<RotaryModeDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public RotaryModeDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public RotaryModeDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public RotaryModeDataTypeCollection(IEnumerable<RotaryModeDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator RotaryModeDataTypeCollection(RotaryModeDataType[] values)
        {
            if (values != null)
            {
                return new RotaryModeDataTypeCollection(values);
            }
            return new RotaryModeDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator RotaryModeDataType[](RotaryModeDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            RotaryModeDataTypeCollection clone = new RotaryModeDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((RotaryModeDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region YesNoDataTypeCollection Class
    /// <summary>
    ///  A collection of YesNoDataType objects.
    /// </summary>
    [CollectionDataContract]
    public class YesNoDataTypeCollection : List<YesNoDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public YesNoDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public YesNoDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public YesNoDataTypeCollection(IEnumerable<YesNoDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator YesNoDataTypeCollection(YesNoDataType[] values)
        {
            if (values != null)
            {
                return new YesNoDataTypeCollection(values);
            }
            return new YesNoDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator YesNoDataType[](YesNoDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            YesNoDataTypeCollection clone = new YesNoDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((YesNoDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region AssetEventDataTypeCollection Class
    /// <summary>
    ///  The collection of descriptions containing the value assigned to an Asset's occurrence in an XML document as defined by the MTConnectDevices Schema.
    /// </summary>
    [CollectionDataContract(Name = "ListOfAssetEventDataType", Namespace = "http://vendor.example/MTConnect/", ItemName = "AssetEventDataType")]
    public class AssetEventDataTypeCollection : List<AssetEventDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public AssetEventDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public AssetEventDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public AssetEventDataTypeCollection(IEnumerable<AssetEventDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator AssetEventDataTypeCollection(AssetEventDataType[] values)
        {
            if (values != null)
            {
                return new AssetEventDataTypeCollection(values);
            }
            return new AssetEventDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator AssetEventDataType[](AssetEventDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            AssetEventDataTypeCollection clone = new AssetEventDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((AssetEventDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region ThreeSpacePositionDataTypeCollection Class
    /// <summary>
    ///  The Three Space Position (or PositionXYZ) of a POSITION XML element as defined by the MTConnectDevices Schema.
    /// </summary>
    [CollectionDataContract(Name = "ListOfThreeSpacePositionDataType", Namespace = "http://vendor.example/MTConnect/", ItemName = "ThreeSpacePositionDataType")]
    public class ThreeSpacePositionDataTypeCollection : List<ThreeSpacePositionDataType>, ICloneable
    {
        #region Public Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public ThreeSpacePositionDataTypeCollection() { }

        /// <summary>
        /// Initializes an empty collection with the specified capacity.
        /// </summary>
        public ThreeSpacePositionDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection from another collection.
        /// </summary>
        public ThreeSpacePositionDataTypeCollection(IEnumerable<ThreeSpacePositionDataType> collection) : base(collection) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator ThreeSpacePositionDataTypeCollection(ThreeSpacePositionDataType[] values)
        {
            if (values != null)
            {
                return new ThreeSpacePositionDataTypeCollection(values);
            }
            return new ThreeSpacePositionDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator ThreeSpacePositionDataType[](ThreeSpacePositionDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            ThreeSpacePositionDataTypeCollection clone = new ThreeSpacePositionDataTypeCollection(this.Count);
            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((ThreeSpacePositionDataType)TypeUtils.Clone(this[ii]));
            }
            return clone;
        }
        #endregion
    }
    #endregion

    #region ActiveStateDataType Enumeration
    #if (!OPCUA_EXCLUDE_ActiveStateDataType)
    /// <summary>
    ///  A type that defines the state of a Motion as defined by the MTConnectDevices Schema.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/MTConnect/")]
    public enum ActiveStateDataType
    {
        /// <summary>
        /// INACTIVE.
        /// </summary>
        [EnumMember(Value = "INACTIVE_0")]
        INACTIVE = 0,

        /// <summary>
        /// ACTIVE.
        /// </summary>
        [EnumMember(Value = "ACTIVE_1")]
        ACTIVE = 1,
    }

    #endif
    #endregion

    #region AvailabilityDataType Enumeration
    #if (!OPCUA_EXCLUDE_AvailabilityDataType)
    /// <summary>
    ///  A type that defines whether something (such as a Device) is currently available as defined by the MTConnectDevices Schema.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/MTConnect/")]
    public enum AvailabilityDataType
    {
        /// <summary>
        /// UNAVAILABLE.
        /// </summary>
        [EnumMember(Value = "UNAVAILABLE_0")]
        UNAVAILABLE = 0,

        /// <summary>
        /// AVAILABLE.
        /// </summary>
        [EnumMember(Value = "AVAILABLE_1")]
        AVAILABLE = 1,
    }

    #endif
    #endregion

    #region AxisCouplingDataType Enumeration
    #if (!OPCUA_EXCLUDE_AxisCouplingDataType)
    /// <summary>
    ///  A type that defines the individual coupling types that may be part of a CompositeComponentDataType as defined by the MTConnectDevices Schema.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/MTConnect/")]
    public enum AxisCouplingDataType
    {
        /// <summary>
        /// MASTER.
        /// </summary>
        [EnumMember(Value = "MASTER_0")]
        MASTER = 0,

        /// <summary>
        /// SLAVE.
        /// </summary>
        [EnumMember(Value = "SLAVE_1")]
        SLAVE = 1,

        /// <summary>
        /// SYNCHRONOUS.
        /// </summary>
        [EnumMember(Value = "SYNCHRONOUS_2")]
        SYNCHRONOUS = 2,

        /// <summary>
        /// TANDEM.
        /// </summary>
        [EnumMember(Value = "TANDEM_3")]
        TANDEM = 3,
    }

    #endif
    #endregion
}
