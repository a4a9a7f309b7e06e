#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;

#endregion

#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
	#region IcsDevS7TcpPrimarySettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TcpPrimarySettingsDataType)

    /// <summary>
    /// A complex data type with fields that describe the settings for an primary PLC S7 TCP device.
    /// </summary>
    [DataContract(Namespace=GalvaVan.GALSAREX.Namespaces.IcsTypes)]
    public partial class IcsDevS7TcpPrimarySettingsDataType : IEncodeable, ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataType()
        {
            Initialize();
        }
        
        /// <summary>
        /// Called when the object is deserialized.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            m_iD = null;
            m_destinationIPAddress = null;
            m_tCPPortNumber = 0;
            m_rack = 0;
            m_slot = 0;
            m_connectionType = null;
        }
        #endregion

		#region Public Properties

        [DataMember(Name="ID", IsRequired=false, Order=1)]
        public string ID
        {
            get { return m_iD;  }
            set { m_iD = value; }
        }

        [DataMember(Name="DestinationIPAddress", IsRequired=false, Order=2)]
        public string DestinationIPAddress
        {
            get { return m_destinationIPAddress;  }
            set { m_destinationIPAddress = value; }
        }

        [DataMember(Name="TCPPortNumber", IsRequired=false, Order=3)]
        public int TCPPortNumber
        {
            get { return m_tCPPortNumber;  }
            set { m_tCPPortNumber = value; }
        }

        [DataMember(Name="Rack", IsRequired=false, Order=4)]
        public int Rack
        {
            get { return m_rack;  }
            set { m_rack = value; }
        }

        [DataMember(Name="Slot", IsRequired=false, Order=5)]
        public int Slot
        {
            get { return m_slot;  }
            set { m_slot = value; }
        }

        [DataMember(Name="ConnectionType", IsRequired=false, Order=6)]
        public string ConnectionType
        {
            get { return m_connectionType;  }
            set { m_connectionType = value; }
        }
        #endregion
        
        #region IEncodeable Members

        /// <summary>
        /// The identifier for the data type encoding.
        /// </summary>
        public virtual ExpandedNodeId TypeId { get { return DataTypeIds.IcsDevS7TcpPrimarySettingsDataType; } }

        /// <summary>
        /// The identifier for the binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// The identifier for the XML encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace(GalvaVan.GALSAREX.Namespaces.IcsTypes);

            encoder.WriteString("ID", ID);
            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteInt32("TCPPortNumber", TCPPortNumber);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteString("ConnectionType", ConnectionType);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace(GalvaVan.GALSAREX.Namespaces.IcsTypes);

            ID = decoder.ReadString("ID");
            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            TCPPortNumber = decoder.ReadInt32("TCPPortNumber");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            ConnectionType = decoder.ReadString("ConnectionType");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

			IcsDevS7TcpPrimarySettingsDataType value = encodeable as IcsDevS7TcpPrimarySettingsDataType;

            if (value == null)
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_iD, value.m_iD)) return false;
            if (!TypeUtils.IsEqual(m_destinationIPAddress, value.m_destinationIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_tCPPortNumber, value.m_tCPPortNumber)) return false;
            if (!TypeUtils.IsEqual(m_rack, value.m_rack)) return false;
            if (!TypeUtils.IsEqual(m_slot, value.m_slot)) return false;
            if (!TypeUtils.IsEqual(m_connectionType, value.m_connectionType)) return false;

            return true;
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        public virtual object Clone()
        {
			IcsDevS7TcpPrimarySettingsDataType clone = (IcsDevS7TcpPrimarySettingsDataType)base.MemberwiseClone();

            clone.m_iD = (string)TypeUtils.Clone(m_iD);
            clone.m_destinationIPAddress = (string)TypeUtils.Clone(m_destinationIPAddress);
            clone.m_tCPPortNumber = (int)TypeUtils.Clone(m_tCPPortNumber);
            clone.m_rack = (int)TypeUtils.Clone(m_rack);
            clone.m_slot = (int)TypeUtils.Clone(m_slot);
            clone.m_connectionType = (string)TypeUtils.Clone(m_connectionType);

			return clone;
        }
        #endregion
        
		#region Private Fields
        private string m_iD;
        private string m_destinationIPAddress;
        private int m_tCPPortNumber;
        private int m_rack;
        private int m_slot;
        private string m_connectionType;
		#endregion
    }
    #endif
    #endregion
}
#pragma warning restore 1591
