using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolBranchModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolBranchModel)

	/// <summary>
	/// A symbol group branch to structure tags within an PLC channel.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1025)]
	public class IcsSymbolBranchModel : BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolBranchModel() : this(null) {}

        /// <remarks />
		public IcsSymbolBranchModel(IcsSymbolBranchModel template) : base(template)
		{
		}
		#endregion
	}
	#endif
	#endregion
}
