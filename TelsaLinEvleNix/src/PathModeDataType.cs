/*
 * Four-value enum that serializes as name plus ordinal suffix, INDEPENDENT_0 through MIRROR_3.
 */
using System.Runtime.Serialization;

namespace TelsaLin.EvleNix
{
	/// <summary>
	/// The suffixes match the implicit values 0-3, so reordering members would make them disagree.
	/// </summary>
	[DataContract(Namespace = Namespaces.EvleNix)]
	public enum PathModeDataType
	{
		/// <remarks />
		[EnumMember(Value = "INDEPENDENT_0")]
		INDEPENDENT,

		/// <remarks />
		[EnumMember(Value = "MASTER_1")]
		MASTER,

		/// <remarks />
		[EnumMember(Value = "SYNCHRONOUS_2")]
		SYNCHRONOUS,

		/// <remarks />
		[EnumMember(Value = "MIRROR_3")]
		MIRROR,
	}
}
