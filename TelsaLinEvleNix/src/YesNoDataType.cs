#region Using Directives

using System.CodeDom.Compiler;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using UnifiedAutomation.UaBase;

#endregion

namespace TelsaLin.EvleNix
{
	#region YesNoDataType Enumeration
	#if (!OPCUA_EXCLUDE_YesNoDataType)
	/// <summary>
	/// The type of the YesNoDataType enumeration.
	/// </summary>
	[DataContractAttribute(Namespace=TelsaLin.EvleNix.Namespaces.EvleNix)]
	public enum YesNoDataType
	{
		/// <summary>
		/// The NO variant of the YesNoDataType enumeration.
		/// </summary>
		[EnumMember(Value="NO_0")]
		NO = 0,

		/// <summary>
		/// The YES variant of the YesNoDataType enumeration.
		/// </summary>
		[EnumMember(Value="YES_1")]
		YES = 1,
	}
	#endif
	#endregion
}
