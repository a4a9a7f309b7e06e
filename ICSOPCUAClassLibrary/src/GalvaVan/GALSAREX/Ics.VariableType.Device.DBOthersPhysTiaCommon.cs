using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsDBOthersPhysTiaCommonModel Class
	#if (!OPCUA_EXCLUDE_IcsDBOthersPhysTiaCommonModel)

	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2035)]
	public class IcsDBOthersPhysTiaCommonModel : BaseDataVariableModel
    {
        #region Constructors
        /// <remarks />
        public IcsDBOthersPhysTiaCommonModel() : this(null) {}

        /// <remarks />
		public IcsDBOthersPhysTiaCommonModel(IcsDBOthersPhysTiaCommonModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
		    BlockWriteMode = template.BlockWriteMode;
		    DeadBand = template.DeadBand;
		    DisableOutput = template.DisableOutput;
		    LatchData = template.LatchData;
		    SuppressCOMMAlarms = template.SuppressCOMMAlarms;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new IcsDBOthersPhysTiaCommonDataType   Value
		{
			get { return (IcsDBOthersPhysTiaCommonDataType  )base.Value; }
			set { base.Value = value; }
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsEnumBlockWriteMode BlockWriteMode
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public float DeadBand
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public bool DisableOutput
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public bool LatchData
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public bool SuppressCOMMAlarms
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
