using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsChnConfigurationSummaryModel Class
	#if (!OPCUA_EXCLUDE_IcsChnConfigurationSummaryModel)

	/// <summary>
	/// Summary data of total channel configurations.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2013)]
	public class IcsChnConfigurationSummaryModel : BaseDataVariableModel
    {
        #region Constructors
        /// <remarks />
        public IcsChnConfigurationSummaryModel() : this(null) {}

        /// <remarks />
		public IcsChnConfigurationSummaryModel(IcsChnConfigurationSummaryModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
		    NumberOfDataBlocks = template.NumberOfDataBlocks;
		    NumberOfDevices = template.NumberOfDevices;
		    TotalDataBytes = template.TotalDataBytes;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint NumberOfDataBlocks
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint NumberOfDevices
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint TotalDataBytes
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

	#region IcsChnConfigurationSummaryModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsChnConfigurationSummaryModel)

	/// <summary>
	/// Summary data of total channel configurations.
	/// </summary>
	public class IcsChnConfigurationSummaryModel<T> : IcsChnConfigurationSummaryModel
    {
        #region Constructors
        /// <remarks />
        public IcsChnConfigurationSummaryModel() : this(null) {}

        /// <remarks />
		public IcsChnConfigurationSummaryModel(IcsChnConfigurationSummaryModel<T> template) : base(template)
		{
			if (template == null)
			{
				return;
			}
		    Value = template.Value;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get { return (T)(base.Value ?? default(T)); }
			set { base.Value = value; }
		}
        #endregion
	}
	#endif
	#endregion
}
