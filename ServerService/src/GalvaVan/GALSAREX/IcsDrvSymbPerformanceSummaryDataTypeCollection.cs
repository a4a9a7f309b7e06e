using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
using S7AClassLibrary;

namespace GalvaVan.GALSAREX
{
	#region IcsDrvSymbPerformanceSummaryDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsDrvSymbPerformanceSummaryDataTypeCollection)

	[CollectionDataContract(Name = "ListOfIcsDrvSymbPerformanceSummaryDataType", Namespace = "http://opcua-vendor.example/S7A/" , ItemName = "IcsDrvSymbPerformanceSummaryDataType")]
	public class IcsDrvSymbPerformanceSummaryDataTypeCollection : List<IcsDrvSymbPerformanceSummaryDataType>, ICloneable
	{
		
		public IcsDrvSymbPerformanceSummaryDataTypeCollection() {}
		
		public IcsDrvSymbPerformanceSummaryDataTypeCollection(int capacity) : base(capacity) {}

		public IcsDrvSymbPerformanceSummaryDataTypeCollection(IEnumerable<IcsDrvSymbPerformanceSummaryDataType> collection) : base(collection) {}

		public static implicit operator IcsDrvSymbPerformanceSummaryDataTypeCollection(IcsDrvSymbPerformanceSummaryDataType[] values)
		{
			if (values != null)
			{
				return new IcsDrvSymbPerformanceSummaryDataTypeCollection(values);
			}
			
			return new IcsDrvSymbPerformanceSummaryDataTypeCollection();
		}

		public static explicit operator IcsDrvSymbPerformanceSummaryDataType[](IcsDrvSymbPerformanceSummaryDataTypeCollection values)
		{
			if (values != null)
			{
				return values.ToArray();
			}
			
			return null;
		}
		
		public object Clone()
		{
			IcsDrvSymbPerformanceSummaryDataTypeCollection clone = new IcsDrvSymbPerformanceSummaryDataTypeCollection(Count);

			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsDrvSymbPerformanceSummaryDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
	}
	#endif
	#endregion
}
