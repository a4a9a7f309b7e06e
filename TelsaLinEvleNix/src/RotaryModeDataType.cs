/*
 * Three-value enum that serializes in the EvleNix namespace as CONTOUR_0, INDEX_1 and SPINDLE_2.
 */
using System.Runtime.Serialization;

namespace TelsaLin.EvleNix
{
	/// <summary>
	/// Keep the member order, because the implicit values 0-2 mirror those suffixes.
	/// </summary>
	[DataContract(Namespace = Namespaces.EvleNix)]
	public enum RotaryModeDataType
	{
		/// <remarks />
		[EnumMember(Value = "CONTOUR_0")]
		CONTOUR,

		/// <remarks />
		[EnumMember(Value = "INDEX_1")]
		INDEX,

		/// <remarks />
		[EnumMember(Value = "SPINDLE_2")]
		SPINDLE,
	}
}
