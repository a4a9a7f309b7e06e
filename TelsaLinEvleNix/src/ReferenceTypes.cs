using System.CodeDom.Compiler;

namespace TelsaLin.EvleNix
{
	//----------------------------------------------------------------
	// Declaration of ReferenceType identifiers
	//----------------------------------------------------------------
	[GeneratedCode("UaModeler", "1.6.2")]
	public static class ReferenceTypes
	{
		#region ReferenceType Node Identifiers
		public const uint MTSourceOf = 4002;
		#endregion
	}
}
