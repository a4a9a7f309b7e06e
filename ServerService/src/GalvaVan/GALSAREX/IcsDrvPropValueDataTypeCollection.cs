using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
using S7AClassLibrary;

namespace GalvaVan.GALSAREX
{
	#region IcsDrvPropValueDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsDrvPropValueDataTypeCollection)

	[CollectionDataContract(Name = "ListOfIcsDrvPropValueDataType", Namespace = "http://opcua-vendor.example/S7A/" , ItemName = "IcsDrvPropValueDataType")]
	public class IcsDrvPropValueDataTypeCollection : List<IcsDrvPropValueDataType>, ICloneable
	{
		
		public IcsDrvPropValueDataTypeCollection() {}
		
		public IcsDrvPropValueDataTypeCollection(int capacity) : base(capacity) {}

		public IcsDrvPropValueDataTypeCollection(IEnumerable<IcsDrvPropValueDataType> collection) : base(collection) {}

		public static implicit operator IcsDrvPropValueDataTypeCollection(IcsDrvPropValueDataType[] values)
		{
			if (values != null)
			{
				return new IcsDrvPropValueDataTypeCollection(values);
			}
			
			return new IcsDrvPropValueDataTypeCollection();
		}

		public static explicit operator IcsDrvPropValueDataType[](IcsDrvPropValueDataTypeCollection values)
		{
			if (values != null)
			{
				return values.ToArray();
			}
			
			return null;
		}
		
		public object Clone()
		{
			IcsDrvPropValueDataTypeCollection clone = new IcsDrvPropValueDataTypeCollection(Count);

			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsDrvPropValueDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
	}
	#endif
	#endregion
}
