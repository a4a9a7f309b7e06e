using System.CodeDom.Compiler;

namespace TelsaLin.EvleNix
{
	//----------------------------------------------------------------
	// Declaration of Namespaces
	//----------------------------------------------------------------
	public static class Namespaces
	{
		/// <summary>
		/// OpcUaXsd and EvleNixXsd are built by appending to these base URIs, so each base must
		/// keep its trailing slash.
		/// </summary>
		public const string OpcUa = "http://opcfoundation.org/UA/";
		public const string OpcUaXsd = OpcUa + "2008/02/Types.xsd";
		public const string EvleNix = "http://machine-models.example/MTConnect/";
		public const string EvleNixXsd = EvleNix + "Types.xsd";
	}
}
