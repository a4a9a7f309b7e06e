using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
using S7AClassLibrary;

namespace GalvaVan.GALSAREX
{
	#region IcsDrvWriteQueueSummaryDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsDrvWriteQueueSummaryDataTypeCollection)

	[CollectionDataContract(Name = "ListOfIcsDrvWriteQueueSummaryDataType", Namespace = "http://opcua-vendor.example/S7A/" , ItemName = "IcsDrvWriteQueueSummaryDataType")]
	public class IcsDrvWriteQueueSummaryDataTypeCollection : List<IcsDrvWriteQueueSummaryDataType>, ICloneable
	{
		
		public IcsDrvWriteQueueSummaryDataTypeCollection() {}
		
		public IcsDrvWriteQueueSummaryDataTypeCollection(int capacity) : base(capacity) {}

		public IcsDrvWriteQueueSummaryDataTypeCollection(IEnumerable<IcsDrvWriteQueueSummaryDataType> collection) : base(collection) {}

		public static implicit operator IcsDrvWriteQueueSummaryDataTypeCollection(IcsDrvWriteQueueSummaryDataType[] values)
		{
			if (values != null)
			{
				return new IcsDrvWriteQueueSummaryDataTypeCollection(values);
			}
			
			return new IcsDrvWriteQueueSummaryDataTypeCollection();
		}

		public static explicit operator IcsDrvWriteQueueSummaryDataType[](IcsDrvWriteQueueSummaryDataTypeCollection values)
		{
			if (values != null)
			{
				return values.ToArray();
			}
			
			return null;
		}
		
		public object Clone()
		{
			IcsDrvWriteQueueSummaryDataTypeCollection clone = new IcsDrvWriteQueueSummaryDataTypeCollection(Count);

			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsDrvWriteQueueSummaryDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
	}
	#endif
	#endregion
}
