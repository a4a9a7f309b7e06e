using System;
using System.Xml;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsDBPollingPhysTiaCommonDataType Class
	#if (!OPCUA_EXCLUDE_IcsDBPollingPhysTiaCommonDataType)
	/// <summary>
	/// A type that represents shared polling data for a data block.
	/// </summary>
	[DataContract(Namespace="http://vendor.example/S7A/Types.xsd")]
	public class IcsDBPollingPhysTiaCommonDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDBPollingPhysTiaCommonDataType()
		{
			Initialize();
		}

		/// <summary>
		/// Initializes the object during deserialization.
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
            m_encodingMask = 0;
			m_PrimaryRate = null;
			m_SecondaryRate = null;
			m_AccessTime = null;
			m_AllowUnsolicited = null;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The encoding mask.
		/// </summary>
		[DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
		private uint EncodingMask
		{
			get { return m_encodingMask;  }
			set { m_encodingMask = value; }
		}

		/// <summary>
		/// The value of the PrimaryRate field.
		/// </summary>
		[DataMember(Name="PrimaryRate", IsRequired=false, Order=2)]
		public string PrimaryRate
		{
			get { return m_PrimaryRate;  }

			set { m_PrimaryRate = value; }
		}

		/// <summary>
		/// The value of the SecondaryRate field.
		/// </summary>
		[DataMember(Name="SecondaryRate", IsRequired=false, Order=3)]
		public string SecondaryRate
		{
			get { return m_SecondaryRate;  }

			set { m_SecondaryRate = value; }
		}

		/// <summary>
		/// The value of the AccessTime field.
		/// </summary>
		[DataMember(Name="AccessTime", IsRequired=false, Order=4)]
		public string AccessTime
		{
			get { return m_AccessTime;  }

			set { m_AccessTime = value; }
		}

		/// <summary>
		/// The value of the AllowUnsolicited field.
		/// </summary>
		[DataMember(Name="AllowUnsolicited", IsRequired=false, Order=5)]
		public Boolean? AllowUnsolicited
		{
			get
			{
				return m_AllowUnsolicited;
			}

			set
			{
				m_AllowUnsolicited = value;
				if (value.HasValue)
				{
					m_encodingMask |= (uint) IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited;
				}
				else
				{
					m_encodingMask &= ~(uint) IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited;
				}
			}
		}

		/// <summary>
		/// Whether the AllowUnsolicited value is set.
		/// </summary>
		public bool IsAllowUnsolicitedSet()
		{
			return (m_encodingMask & (uint)IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited) != 0;
		}

		/// <summary>
		/// Unsets the AllowUnsolicited value.
		/// </summary>
		public void UnsetAllowUnsolicited()
		{
			m_encodingMask &= ~(uint)IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited;
			m_AllowUnsolicited = null;
		}
		#endregion
		
		#region IEncodeable Members
		/// <summary>
		/// Gets the id used to identify the type in the NodeSet.
		/// </summary>
		public virtual ExpandedNodeId TypeId { get { return DataTypeIds.IcsDBPollingPhysTiaCommonDataType; } }

		/// <summary>
		/// Gets the id used to identify the default Binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultBinary; } }

		/// <summary>
		/// Gets the id used to identify the default Xml encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultXml; } }

		/// <summary>
		/// Encodes the object.
		/// </summary>
		/// <param name="encoder">The encoder.</param>
		public virtual void Encode(IEncoder encoder)
		{	
			encoder.PushNamespace("http://vendor.example/S7A/Types.xsd");

			encoder.WriteUInt32("EncodingMask", m_encodingMask);
			encoder.WriteString("PrimaryRate", PrimaryRate);
			encoder.WriteString("SecondaryRate", SecondaryRate);
			encoder.WriteString("AccessTime", AccessTime);
			if (IsAllowUnsolicitedSet())
			{
				encoder.WriteBoolean("AllowUnsolicited", AllowUnsolicited.Value);
			}

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes the object.
		/// </summary>
		/// <param name="decoder">The decoder.</param>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://vendor.example/S7A/Types.xsd");

			m_encodingMask = decoder.ReadUInt32("EncodingMask");
			PrimaryRate = decoder.ReadString("PrimaryRate");
			SecondaryRate = decoder.ReadString("SecondaryRate");
			AccessTime = decoder.ReadString("AccessTime");
			if (IsAllowUnsolicitedSet())
			{
				AllowUnsolicited = decoder.ReadBoolean("AllowUnsolicited");
			}

			decoder.PopNamespace();
		}

		/// <summary>
		/// Returns whether the encodeable is equal to the value.
		/// </summary>
		/// <param name="encodeable">The encodeable.</param>
		/// <returns>
		/// 	<c>true</c> if the specified value is equal; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool IsEqual(IEncodeable encodeable)
		{	
			if (object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			IcsDBPollingPhysTiaCommonDataType value = encodeable as IcsDBPollingPhysTiaCommonDataType;

			if (value == null)
			{
				return false;
			}

			if (m_encodingMask != value.m_encodingMask)
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_PrimaryRate, value.m_PrimaryRate))
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_SecondaryRate, value.m_SecondaryRate))
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_AccessTime, value.m_AccessTime))
			{
				return false;
			}

			if (IsAllowUnsolicitedSet() && !TypeUtils.IsEqual(m_AllowUnsolicited, value.m_AllowUnsolicited))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Creates a deep copy of the object.
		/// </summary>
		public virtual object Clone()
		{
			IcsDBPollingPhysTiaCommonDataType clone = (IcsDBPollingPhysTiaCommonDataType)this.MemberwiseClone();

			clone.m_encodingMask = this.m_encodingMask;
			clone.m_PrimaryRate = (string)TypeUtils.Clone(this.m_PrimaryRate);
			clone.m_SecondaryRate = (string)TypeUtils.Clone(this.m_SecondaryRate);
			clone.m_AccessTime = (string)TypeUtils.Clone(this.m_AccessTime);
			clone.m_AllowUnsolicited = (Boolean?)TypeUtils.Clone(this.m_AllowUnsolicited);

			return clone;
		}
		#endregion
		
		#region Private Fields
		protected UInt32 m_encodingMask;
		private String m_PrimaryRate;
		private String m_SecondaryRate;
		private String m_AccessTime;
		private Boolean? m_AllowUnsolicited;
		#endregion
		
		#region Private Enums
		[Flags]
		private enum IcsDBPollingPhysTiaCommonDataTypeSet : int
		{
			AllowUnsolicited = 0x1
		}
		#endregion
	}
	#endif
	#endregion
}
