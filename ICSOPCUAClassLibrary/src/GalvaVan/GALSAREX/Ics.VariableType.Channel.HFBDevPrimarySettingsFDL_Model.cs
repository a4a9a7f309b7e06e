using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region HFBDevPrimarySettingsFDL_Model Class
	#if (!OPCUA_EXCLUDE_HFBDevPrimarySettingsFDL_Model)

	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2044)]
	public class HFBDevPrimarySettingsFDL_Model : BaseDataVariableModel
    {
        #region Constructors
        /// <remarks />
        public HFBDevPrimarySettingsFDL_Model() : this(null) {}

        /// <remarks />
		public HFBDevPrimarySettingsFDL_Model(HFBDevPrimarySettingsFDL_Model template) : base(template)
		{
			if (template == null)
			{
				return;
			}
		    DelayTime = (template.DelayTime == null) ? null : template.DelayTime.Clone() as string;
		    LocalSAP = template.LocalSAP;
		    RemoteSAP = template.RemoteSAP;
		    Retries = template.Retries;
		    RemoteStationStation = (template.RemoteStationStation == null) ? null : template.RemoteStationStation.Clone() as string;
		    Timeout = (template.Timeout == null) ? null : template.Timeout.Clone() as string;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string DelayTime
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public byte LocalSAP
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public byte RemoteSAP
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
		public string RemoteStationStation
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Timeout
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

	#region HFBDevPrimarySettingsFDL_Model<T> Class
	#if (!OPCUA_EXCLUDE_HFBDevPrimarySettingsFDL_Model)

	public class HFBDevPrimarySettingsFDL_Model<T> : HFBDevPrimarySettingsFDL_Model
    {
        #region Constructors
        /// <remarks />
        public HFBDevPrimarySettingsFDL_Model() : this(null) {}

        /// <remarks />
		public HFBDevPrimarySettingsFDL_Model(HFBDevPrimarySettingsFDL_Model<T> template) : base(template)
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
