using System.Runtime.Serialization;

namespace TelsaLin.EvleNix
{
	/// <summary>
	/// Serialized as "LOW_0" and "HIGH_1" in the EvleNix namespace.
	/// </summary>
	[DataContract(Namespace = Namespaces.EvleNix)]
	public enum QualifierDataType
	{
		/// <remarks />
		[EnumMember(Value = "LOW_0")]
		LOW,

		/// <remarks />
		[EnumMember(Value = "HIGH_1")]
		HIGH,
	}
}
