using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsDBLoggingModel Class
	#if (!OPCUA_EXCLUDE_IcsDBLoggingModel)

	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2036)]
	public class IcsDBLoggingModel : BaseDataVariableModel
    {
        #region Constructors
        /// <remarks />
        public IcsDBLoggingModel() : this(null) {}

        /// <remarks />
		public IcsDBLoggingModel(IcsDBLoggingModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
		    Log = template.Log;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new IcsDBLogging  Value
		{
			get { return (IcsDBLogging)base.Value; }
			set { base.Value = value; }
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsEnumDBLogging Log
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
