using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region ICSLogViewerEventModel Class
	#if (!OPCUA_EXCLUDE_ICSLogViewerEventModel)

	/// <summary>
	/// An event carrying a log message together with its type and timestamp.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1003)]
	public class ICSLogViewerEventModel : BaseEventModel
    {
		private class FieldHandle
		{
			public int Message;
			public int MessageType;
			public int Timestamp;
		}

        private FieldHandle m_FieldHandles;
        #region Constructors
        /// <remarks />
        public ICSLogViewerEventModel() : this(null) {}

        /// <remarks />
		public ICSLogViewerEventModel(ICSLogViewerEventModel template) : base(template)
		{
			m_FieldHandles = (template != null)?template.m_FieldHandles:null;
			if (template == null)
			{
				return;
			}
		    Message = (template.Message == null) ? null : template.Message.Clone() as string;
		    MessageType = template.MessageType;
		    Timestamp = template.Timestamp;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Message
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int MessageType
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public DateTime Timestamp
		{
			get;
			set;
		}
        #endregion
		#region Event Handlers
		/// <summary>
		/// Updates all field variables.
		/// </summary>
		public override void UpdateEvent(GenericEvent e)
		{
			base.UpdateEvent(e);
			if (m_FieldHandles == null)
			{
				m_FieldHandles = new FieldHandle();
			}
			if (m_FieldHandles.Message == 0)
			{
				var name = AbsoluteName.ToString(new AbsoluteName("Message", "http://GalvaVan.de/S7A/"), e.Manager.NamespaceUris);
				m_FieldHandles.Message = e.Manager.CreateFieldHandle(name);
			}
			if (e.Manager.IsSubscribed(m_FieldHandles.Message))
			{
				e.Set(m_FieldHandles.Message, new Variant(Message));
			}
			if (m_FieldHandles.MessageType == 0)
			{
				var name = AbsoluteName.ToString(new AbsoluteName("MessageType", "http://GalvaVan.de/S7A/"), e.Manager.NamespaceUris);
				m_FieldHandles.MessageType = e.Manager.CreateFieldHandle(name);
			}
			if (e.Manager.IsSubscribed(m_FieldHandles.MessageType))
			{
				e.Set(m_FieldHandles.MessageType, new Variant(MessageType));
			}
			if (m_FieldHandles.Timestamp == 0)
			{
				var name = AbsoluteName.ToString(new AbsoluteName("Timestamp", "http://GalvaVan.de/S7A/"), e.Manager.NamespaceUris);
				m_FieldHandles.Timestamp = e.Manager.CreateFieldHandle(name);
			}
			if (e.Manager.IsSubscribed(m_FieldHandles.Timestamp))
			{
				e.Set(m_FieldHandles.Timestamp, new Variant(Timestamp));
			}
		}
		#endregion
    }
	#endif
	#endregion
}
