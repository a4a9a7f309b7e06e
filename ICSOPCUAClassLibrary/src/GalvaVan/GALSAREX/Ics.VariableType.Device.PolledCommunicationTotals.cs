using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsDBPolledCommunicationTotalsModel Class
	#if (!OPCUA_EXCLUDE_IcsDBPolledCommunicationTotalsModel)

	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2046)]
	public class IcsDBPolledCommunicationTotalsModel : BaseDataVariableModel
    {
        #region Constructors
        /// <remarks />
        public IcsDBPolledCommunicationTotalsModel() : this(null) {}

        /// <remarks />
		public IcsDBPolledCommunicationTotalsModel(IcsDBPolledCommunicationTotalsModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
		    Errors = template.Errors;
		    Retries = template.Retries;
		    RW_Requests = template.RW_Requests;
		    RW_Responses = template.RW_Responses;
		    Timeouts = template.Timeouts;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new IcsDBPolledCommunicationTotalsDataType           Value
		{
			get { return (IcsDBPolledCommunicationTotalsDataType           )base.Value; }
			set { base.Value = value; }
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Errors
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Retries
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int RW_Requests
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int RW_Responses
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Timeouts
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
