/*
 * Two-value enum that serializes by its EnumMember strings, OFF_0 and ON_1, in the EvleNix
 * namespace.
 */
using System.Runtime.Serialization;

namespace TelsaLin.EvleNix
{
	[DataContract(Namespace = Namespaces.EvleNix)]
	public enum OnOffDataType
	{
		/// <remarks />
		[EnumMember(Value = "OFF_0")]
		OFF,

		/// <remarks />
		[EnumMember(Value = "ON_1")]
		ON,
	}
}
