/*
 * Three-value enum written by data contract in the EvleNix namespace.
 */
using System.Runtime.Serialization;

namespace TelsaLin.EvleNix
{
	/// <summary>
	/// Each member serializes as its name plus its ordinal, e.g. UNLATCHED_2.
	/// </summary>
	[DataContract(Namespace = Namespaces.EvleNix)]
	public enum OpenStateDataType
	{
		/// <remarks />
		[EnumMember(Value = "CLOSED_0")]
		CLOSED,

		/// <remarks />
		[EnumMember(Value = "OPEN_1")]
		OPEN,

		/// <remarks />
		[EnumMember(Value = "UNLATCHED_2")]
		UNLATCHED,
	}
}
