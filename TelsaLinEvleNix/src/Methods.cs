using System.CodeDom.Compiler;

namespace TelsaLin.EvleNix
{
	//----------------------------------------------------------------
	// Declaration of Method identifiers
	//----------------------------------------------------------------
	[GeneratedCode("UaModeler", "1.6.2")]
	public static class Methods
	{
		#region MTServerType Method Identifiers
		public const uint MTServerType_Restart = 7001;
		#endregion
	}
}
