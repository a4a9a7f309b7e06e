using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsDBPollingPhysTiaCommonDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsDBPollingPhysTiaCommonDataType)
	/// <summary>
	/// A collection of IcsDBPollingPhysTiaCommonDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsDBPollingPhysTiaCommonDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsDBPollingPhysTiaCommonDataType")]
	public class IcsDBPollingPhysTiaCommonDataTypeCollection : System.Collections.Generic.List<IcsDBPollingPhysTiaCommonDataType>, ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsDBPollingPhysTiaCommonDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with the specified capacity.
		/// </summary>
		public IcsDBPollingPhysTiaCommonDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsDBPollingPhysTiaCommonDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDBPollingPhysTiaCommonDataType> collection) : base(collection) {}

		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsDBPollingPhysTiaCommonDataTypeCollection(IcsDBPollingPhysTiaCommonDataType[] values)
		{
			if (values != null)
			{
				return new IcsDBPollingPhysTiaCommonDataTypeCollection(values);
			}
			
			return new IcsDBPollingPhysTiaCommonDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsDBPollingPhysTiaCommonDataType[](IcsDBPollingPhysTiaCommonDataTypeCollection values)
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
			IcsDBPollingPhysTiaCommonDataTypeCollection clone = new IcsDBPollingPhysTiaCommonDataTypeCollection(this.Count);
			
			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsDBPollingPhysTiaCommonDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
        #endregion
    }

    #endif
    #endregion
}
