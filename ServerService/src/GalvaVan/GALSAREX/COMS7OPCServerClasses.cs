using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using System.Runtime.Serialization;

namespace GalvaVan.GALSAREX
{
    #region IcsDevConfigurationSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevConfigurationSummaryDataType)
    /// <summary>
    /// Stores an instance of the IcsDevConfigurationSummaryDataType DataType.
    /// </summary>
    [DataContract(Namespace="http://s7a.example/S7A/Types.xsd")]
    public class IcsDevConfigurationSummaryDataType : IEncodeable, System.ICloneable
    {
        #region Constructors

        public IcsDevConfigurationSummaryDataType() {
            Initialize();
        }
        [OnDeserializing]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        private void Initialize() {
            m_NumberOfDataBlocks = 0U;
            m_TotalDataBytes = 0U;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the NumberOfDataBlocks.
        /// </summary>
        [DataMember(Name="NumberOfDataBlocks", IsRequired=false, Order=1)]
        public UInt32 NumberOfDataBlocks {
            get { return m_NumberOfDataBlocks; }
            set { m_NumberOfDataBlocks = value; }
        }

        /// <summary>
        /// Gets or sets the TotalDataBytes.
        /// </summary>
        [DataMember(Name="TotalDataBytes", IsRequired=false, Order=2)]
        public UInt32 TotalDataBytes {
            get { return m_TotalDataBytes; }
            set { m_TotalDataBytes = value; }
        }
        #endregion
        /// <summary>
        /// Gets the NodeId of the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId {
            get { return DataTypeIds.IcsDevConfigurationSummaryDataType; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId {
            get { return ObjectIds.IcsDevConfigurationSummaryDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Xml encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId {
            get { return ObjectIds.IcsDevConfigurationSummaryDataType_Encoding_DefaultXml; }
        }

        #region IEncodeable Members
        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public virtual void Encode(IEncoder encoder) {
            encoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            encoder.WriteUInt32("NumberOfDataBlocks", NumberOfDataBlocks);
            encoder.WriteUInt32("TotalDataBytes", TotalDataBytes);

            encoder.PopNamespace();
        }
        /// <summary>
        /// Decodes the specified decoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public virtual void Decode(IDecoder decoder) {
            decoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            NumberOfDataBlocks = decoder.ReadUInt32("NumberOfDataBlocks");
            TotalDataBytes = decoder.ReadUInt32("TotalDataBytes");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the encodeable.
        /// </summary>
        /// <param name="encodeable">The encodeable.</param>
        /// <returns>True if equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable) {
            if (object.ReferenceEquals(this, encodeable)) {
                return true;
            }
            IcsDevConfigurationSummaryDataType value = encodeable as IcsDevConfigurationSummaryDataType;
            if (value == null) {
                return false;
            }

            if (!TypeUtils.IsEqual(m_NumberOfDataBlocks, value.m_NumberOfDataBlocks)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_TotalDataBytes, value.m_TotalDataBytes)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clones the IcsDevConfigurationSummaryDataType.
        /// </summary>
        /// <returns>The cloned IcsDevConfigurationSummaryDataType.</returns>
        public virtual object Clone() {
            IcsDevConfigurationSummaryDataType copy = (IcsDevConfigurationSummaryDataType)MemberwiseClone();
            copy.m_NumberOfDataBlocks = (UInt32)TypeUtils.Clone(m_NumberOfDataBlocks);
            copy.m_TotalDataBytes = (UInt32)TypeUtils.Clone(m_TotalDataBytes);
            return copy;
        }
        #endregion
        #region Private Fields
        private UInt32 m_NumberOfDataBlocks;
        private UInt32 m_TotalDataBytes;
        #endregion
    }
    #endif
    #endregion

    #region IcsDevConnectionErrorDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevConnectionErrorDataType)
    /// <summary>
    /// Stores an instance of the IcsDevConnectionErrorDataType DataType.
    /// </summary>
    [DataContract(Namespace="http://s7a.example/S7A/Types.xsd")]
    public class IcsDevConnectionErrorDataType : IEncodeable, System.ICloneable
    {
        #region Constructors

        public IcsDevConnectionErrorDataType() {
            Initialize();
        }
        [OnDeserializing]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        private void Initialize() {
            m_ErrorClass = 0U;
            m_ErrorCode = 0U;
            m_ErrorText = null;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the ErrorClass.
        /// </summary>
        [DataMember(Name="ErrorClass", IsRequired=false, Order=1)]
        public UInt32 ErrorClass {
            get { return m_ErrorClass; }
            set { m_ErrorClass = value; }
        }

        /// <summary>
        /// Gets or sets the ErrorCode.
        /// </summary>
        [DataMember(Name="ErrorCode", IsRequired=false, Order=2)]
        public UInt32 ErrorCode {
            get { return m_ErrorCode; }
            set { m_ErrorCode = value; }
        }

        /// <summary>
        /// Gets or sets the ErrorText.
        /// </summary>
        [DataMember(Name="ErrorText", IsRequired=false, Order=3)]
        public string ErrorText {
            get { return m_ErrorText; }
            set { m_ErrorText = value; }
        }
        #endregion
        /// <summary>
        /// Gets the NodeId of the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId {
            get { return DataTypeIds.IcsDevConnectionErrorDataType; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId {
            get { return ObjectIds.IcsDevConnectionErrorDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Xml encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId {
            get { return ObjectIds.IcsDevConnectionErrorDataType_Encoding_DefaultXml; }
        }

        #region IEncodeable Members
        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public virtual void Encode(IEncoder encoder) {
            encoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            encoder.WriteUInt32("ErrorClass", ErrorClass);
            encoder.WriteUInt32("ErrorCode", ErrorCode);
            encoder.WriteString("ErrorText", ErrorText);

            encoder.PopNamespace();
        }
        /// <summary>
        /// Decodes the specified decoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public virtual void Decode(IDecoder decoder) {
            decoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            ErrorClass = decoder.ReadUInt32("ErrorClass");
            ErrorCode = decoder.ReadUInt32("ErrorCode");
            ErrorText = decoder.ReadString("ErrorText");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the encodeable.
        /// </summary>
        /// <param name="encodeable">The encodeable.</param>
        /// <returns>True if equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable) {
            if (object.ReferenceEquals(this, encodeable)) {
                return true;
            }
            IcsDevConnectionErrorDataType value = encodeable as IcsDevConnectionErrorDataType;
            if (value == null) {
                return false;
            }

            if (!TypeUtils.IsEqual(m_ErrorClass, value.m_ErrorClass)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_ErrorCode, value.m_ErrorCode)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_ErrorText, value.m_ErrorText)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clones the IcsDevConnectionErrorDataType.
        /// </summary>
        /// <returns>The cloned IcsDevConnectionErrorDataType.</returns>
        public virtual object Clone() {
            IcsDevConnectionErrorDataType copy = (IcsDevConnectionErrorDataType)MemberwiseClone();
            copy.m_ErrorClass = (UInt32)TypeUtils.Clone(m_ErrorClass);
            copy.m_ErrorCode = (UInt32)TypeUtils.Clone(m_ErrorCode);
            copy.m_ErrorText = (string)TypeUtils.Clone(m_ErrorText);
            return copy;
        }
        #endregion
        #region Private Fields
        private UInt32 m_ErrorClass;
        private UInt32 m_ErrorCode;
        private string m_ErrorText;
        #endregion
    }
    #endif
    #endregion


    #region IcsDevMpiPbCifSettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevMpiPbCifSettingsDataType)
    /// <summary>
    /// Stores an instance of the IcsDevMpiPbCifSettingsDataType DataType.
    /// </summary>
    [DataContract(Namespace="http://s7a.example/S7A/Types.xsd")]
    public class IcsDevMpiPbCifSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors

        public IcsDevMpiPbCifSettingsDataType() {
            Initialize();
        }
        [OnDeserializing]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        private void Initialize() {
            m_MPIPBAddress = 0;
            m_Rack = 0;
            m_Slot = 0;
            m_Timeout = null;
            m_Retries = 0;
            m_DelayTIme = null;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the MPIPBAddress.
        /// </summary>
        [DataMember(Name="MPIPBAddress", IsRequired=false, Order=1)]
        public Int32 MPIPBAddress {
            get { return m_MPIPBAddress; }
            set { m_MPIPBAddress = value; }
        }

        /// <summary>
        /// Gets or sets the Rack.
        /// </summary>
        [DataMember(Name="Rack", IsRequired=false, Order=2)]
        public Int32 Rack {
            get { return m_Rack; }
            set { m_Rack = value; }
        }

        /// <summary>
        /// Gets or sets the Slot.
        /// </summary>
        [DataMember(Name="Slot", IsRequired=false, Order=3)]
        public Int32 Slot {
            get { return m_Slot; }
            set { m_Slot = value; }
        }

        /// <summary>
        /// Gets or sets the Timeout.
        /// </summary>
        [DataMember(Name="Timeout", IsRequired=false, Order=4)]
        public string Timeout {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        /// <summary>
        /// Gets or sets the Retries.
        /// </summary>
        [DataMember(Name="Retries", IsRequired=false, Order=5)]
        public Int32 Retries {
            get { return m_Retries; }
            set { m_Retries = value; }
        }

        /// <summary>
        /// Gets or sets the DelayTIme.
        /// </summary>
        [DataMember(Name="DelayTIme", IsRequired=false, Order=6)]
        public string DelayTIme {
            get { return m_DelayTIme; }
            set { m_DelayTIme = value; }
        }
        #endregion
        /// <summary>
        /// Gets the NodeId of the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId {
            get { return DataTypeIds.IcsDevMpiPbCifSettingsDataType; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId {
            get { return ObjectIds.IcsDevMpiPbCifSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Xml encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId {
            get { return ObjectIds.IcsDevMpiPbCifSettingsDataType_Encoding_DefaultXml; }
        }

        #region IEncodeable Members
        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public virtual void Encode(IEncoder encoder) {
            encoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            encoder.WriteInt32("MPIPBAddress", MPIPBAddress);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTIme", DelayTIme);

            encoder.PopNamespace();
        }
        /// <summary>
        /// Decodes the specified decoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public virtual void Decode(IDecoder decoder) {
            decoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            MPIPBAddress = decoder.ReadInt32("MPIPBAddress");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTIme = decoder.ReadString("DelayTIme");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the encodeable.
        /// </summary>
        /// <param name="encodeable">The encodeable.</param>
        /// <returns>True if equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable) {
            if (object.ReferenceEquals(this, encodeable)) {
                return true;
            }
            IcsDevMpiPbCifSettingsDataType value = encodeable as IcsDevMpiPbCifSettingsDataType;
            if (value == null) {
                return false;
            }

            if (!TypeUtils.IsEqual(m_MPIPBAddress, value.m_MPIPBAddress)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Rack, value.m_Rack)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Slot, value.m_Slot)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Timeout, value.m_Timeout)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Retries, value.m_Retries)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_DelayTIme, value.m_DelayTIme)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clones the IcsDevMpiPbCifSettingsDataType.
        /// </summary>
        /// <returns>The cloned IcsDevMpiPbCifSettingsDataType.</returns>
        public virtual object Clone() {
            IcsDevMpiPbCifSettingsDataType copy = (IcsDevMpiPbCifSettingsDataType)MemberwiseClone();
            copy.m_MPIPBAddress = (Int32)TypeUtils.Clone(m_MPIPBAddress);
            copy.m_Rack = (Int32)TypeUtils.Clone(m_Rack);
            copy.m_Slot = (Int32)TypeUtils.Clone(m_Slot);
            copy.m_Timeout = (string)TypeUtils.Clone(m_Timeout);
            copy.m_Retries = (Int32)TypeUtils.Clone(m_Retries);
            copy.m_DelayTIme = (string)TypeUtils.Clone(m_DelayTIme);
            return copy;
        }
        #endregion
        #region Private Fields
        private Int32 m_MPIPBAddress;
        private Int32 m_Rack;
        private Int32 m_Slot;
        private string m_Timeout;
        private Int32 m_Retries;
        private string m_DelayTIme;
        #endregion
    }
    #endif
    #endregion


    #region IcsDevPgPcSettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevPgPcSettingsDataType)
    /// <summary>
    /// Stores an instance of the IcsDevPgPcSettingsDataType DataType.
    /// </summary>
    [DataContract(Namespace="http://s7a.example/S7A/Types.xsd")]
    public class IcsDevPgPcSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors

        public IcsDevPgPcSettingsDataType() {
            Initialize();
        }
        [OnDeserializing]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        private void Initialize() {
            m_MPIPBAddress = 0;
            m_Rack = 0;
            m_Slot = 0;
            m_Timeout = null;
            m_Retries = 0;
            m_DelayTime = null;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the MPIPBAddress.
        /// </summary>
        [DataMember(Name="MPIPBAddress", IsRequired=false, Order=1)]
        public Int32 MPIPBAddress {
            get { return m_MPIPBAddress; }
            set { m_MPIPBAddress = value; }
        }

        /// <summary>
        /// Gets or sets the Rack.
        /// </summary>
        [DataMember(Name="Rack", IsRequired=false, Order=2)]
        public Int32 Rack {
            get { return m_Rack; }
            set { m_Rack = value; }
        }

        /// <summary>
        /// Gets or sets the Slot.
        /// </summary>
        [DataMember(Name="Slot", IsRequired=false, Order=3)]
        public Int32 Slot {
            get { return m_Slot; }
            set { m_Slot = value; }
        }

        /// <summary>
        /// Gets or sets the Timeout.
        /// </summary>
        [DataMember(Name="Timeout", IsRequired=false, Order=4)]
        public string Timeout {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        /// <summary>
        /// Gets or sets the Retries.
        /// </summary>
        [DataMember(Name="Retries", IsRequired=false, Order=5)]
        public Int32 Retries {
            get { return m_Retries; }
            set { m_Retries = value; }
        }

        /// <summary>
        /// Gets or sets the DelayTime.
        /// </summary>
        [DataMember(Name="DelayTime", IsRequired=false, Order=6)]
        public string DelayTime {
            get { return m_DelayTime; }
            set { m_DelayTime = value; }
        }
        #endregion
        /// <summary>
        /// Gets the NodeId of the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId {
            get { return DataTypeIds.IcsDevPgPcSettingsDataType; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId {
            get { return ObjectIds.IcsDevPgPcSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the NodeId of the data type encoding for the Xml encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId {
            get { return ObjectIds.IcsDevPgPcSettingsDataType_Encoding_DefaultXml; }
        }

        #region IEncodeable Members
        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public virtual void Encode(IEncoder encoder) {
            encoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            encoder.WriteInt32("MPIPBAddress", MPIPBAddress);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);

            encoder.PopNamespace();
        }
        /// <summary>
        /// Decodes the specified decoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public virtual void Decode(IDecoder decoder) {
            decoder.PushNamespace("http://s7a.example/S7A/Types.xsd");

            MPIPBAddress = decoder.ReadInt32("MPIPBAddress");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the encodeable.
        /// </summary>
        /// <param name="encodeable">The encodeable.</param>
        /// <returns>True if equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable) {
            if (object.ReferenceEquals(this, encodeable)) {
                return true;
            }
            IcsDevPgPcSettingsDataType value = encodeable as IcsDevPgPcSettingsDataType;
            if (value == null) {
                return false;
            }

            if (!TypeUtils.IsEqual(m_MPIPBAddress, value.m_MPIPBAddress)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Rack, value.m_Rack)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Slot, value.m_Slot)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Timeout, value.m_Timeout)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Retries, value.m_Retries)) {
                return false;
            }
            if (!TypeUtils.IsEqual(m_DelayTime, value.m_DelayTime)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clones the IcsDevPgPcSettingsDataType.
        /// </summary>
        /// <returns>The cloned IcsDevPgPcSettingsDataType.</returns>
        public virtual object Clone() {
            IcsDevPgPcSettingsDataType copy = (IcsDevPgPcSettingsDataType)MemberwiseClone();
            copy.m_MPIPBAddress = (Int32)TypeUtils.Clone(m_MPIPBAddress);
            copy.m_Rack = (Int32)TypeUtils.Clone(m_Rack);
            copy.m_Slot = (Int32)TypeUtils.Clone(m_Slot);
            copy.m_Timeout = (string)TypeUtils.Clone(m_Timeout);
            copy.m_Retries = (Int32)TypeUtils.Clone(m_Retries);
            copy.m_DelayTime = (string)TypeUtils.Clone(m_DelayTime);
            return copy;
        }
        #endregion
        #region Private Fields
        private Int32 m_MPIPBAddress;
        private Int32 m_Rack;
        private Int32 m_Slot;
        private string m_Timeout;
        private Int32 m_Retries;
        private string m_DelayTime;
        #endregion
    }
    #endif
    #endregion

}
