using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
using S7AClassLibrary;

namespace GalvaVan.GALSAREX
{
	#region IcsDrvTotalsSummaryDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsDrvTotalsSummaryDataTypeCollection)

	[CollectionDataContract(Name = "ListOfIcsDrvTotalsSummaryDataType", Namespace = "http://opcua-vendor.example/S7A/" , ItemName = "IcsDrvTotalsSummaryDataType")]
	public class IcsDrvTotalsSummaryDataTypeCollection : List<IcsDrvTotalsSummaryDataType>, ICloneable
	{
		
		public IcsDrvTotalsSummaryDataTypeCollection() {}
		
		public IcsDrvTotalsSummaryDataTypeCollection(int capacity) : base(capacity) {}

		public IcsDrvTotalsSummaryDataTypeCollection(IEnumerable<IcsDrvTotalsSummaryDataType> collection) : base(collection) {}

		public static implicit operator IcsDrvTotalsSummaryDataTypeCollection(IcsDrvTotalsSummaryDataType[] values)
		{
			if (values != null)
			{
				return new IcsDrvTotalsSummaryDataTypeCollection(values);
			}
			
			return new IcsDrvTotalsSummaryDataTypeCollection();
		}

		public static explicit operator IcsDrvTotalsSummaryDataType[](IcsDrvTotalsSummaryDataTypeCollection values)
		{
			if (values != null)
			{
				return values.ToArray();
			}
			
			return null;
		}
		
		public object Clone()
		{
			IcsDrvTotalsSummaryDataTypeCollection clone = new IcsDrvTotalsSummaryDataTypeCollection(Count);

			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsDrvTotalsSummaryDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
	}
	#endif
	#endregion
}
