using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region HFBDBLoggingModel Class
	#if (!OPCUA_EXCLUDE_HFBDBLoggingModel)

	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2045)]
	public class HFBDBLoggingModel : BaseDataVariableModel
    {
        #region Constructors
        /// <remarks />
        public HFBDBLoggingModel() : this(null) {}

        /// <remarks />
		public HFBDBLoggingModel(HFBDBLoggingModel template) : base(template)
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
		public new HFBDBLogging  Value
		{
			get { return (HFBDBLogging)base.Value; }
			set { base.Value = value; }
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public HFBEnumDBLogging Log
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
