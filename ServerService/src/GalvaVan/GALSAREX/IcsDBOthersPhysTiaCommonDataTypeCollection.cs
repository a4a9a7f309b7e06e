using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
using S7AClassLibrary;

namespace GalvaVan.GALSAREX
{
	#region IcsDBOthersPhysTiaCommonDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsDBOthersPhysTiaCommonDataTypeCollection)

	[CollectionDataContract(Name = "ListOfIcsDBOthersPhysTiaCommonDataType", Namespace = "http://opcua-vendor.example/S7A/" , ItemName = "IcsDBOthersPhysTiaCommonDataType")]
	public class IcsDBOthersPhysTiaCommonDataTypeCollection : List<IcsDBOthersPhysTiaCommonDataType>, ICloneable
	{
		
		public IcsDBOthersPhysTiaCommonDataTypeCollection() {}
		
		public IcsDBOthersPhysTiaCommonDataTypeCollection(int capacity) : base(capacity) {}

		public IcsDBOthersPhysTiaCommonDataTypeCollection(IEnumerable<IcsDBOthersPhysTiaCommonDataType> collection) : base(collection) {}

		public static implicit operator IcsDBOthersPhysTiaCommonDataTypeCollection(IcsDBOthersPhysTiaCommonDataType[] values)
		{
			if (values != null)
			{
				return new IcsDBOthersPhysTiaCommonDataTypeCollection(values);
			}
			
			return new IcsDBOthersPhysTiaCommonDataTypeCollection();
		}

		public static explicit operator IcsDBOthersPhysTiaCommonDataType[](IcsDBOthersPhysTiaCommonDataTypeCollection values)
		{
			if (values != null)
			{
				return values.ToArray();
			}
			
			return null;
		}
		
		public object Clone()
		{
			IcsDBOthersPhysTiaCommonDataTypeCollection clone = new IcsDBOthersPhysTiaCommonDataTypeCollection(Count);

			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsDBOthersPhysTiaCommonDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
	}
	#endif
	#endregion
}
