/*
 * Three-value enum written by data contract as NOT_READY_0, READY_1 or ACTIVE_2.
 */
using System.Runtime.Serialization;

namespace TelsaLin.EvleNix
{
	/// <summary>
	/// Declaration order sets the numeric values to match those suffixes.
	/// </summary>
	[DataContract(Namespace = Namespaces.EvleNix)]
	public enum ProgramEditDataType
	{
		/// <remarks />
		[EnumMember(Value = "NOT_READY_0")]
		NOT_READY,

		/// <remarks />
		[EnumMember(Value = "READY_1")]
		READY,

		/// <remarks />
		[EnumMember(Value = "ACTIVE_2")]
		ACTIVE,
	}
}
