using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using System;
namespace GalvaVan.GALSAREX
{
    #region S7AChannelType_SIMO Class
    #region S7AChannelType_SIMO Class

    /// <summary>
    /// Data Type class for S7AChannelType_SIMO.
    /// </summary>
    [UaTypeDefinition(NodeId = 1017, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7AChannelType_SIMO : IcsChannelModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_SIMO"/> class.
        /// </summary>
        public S7AChannelType_SIMO()
        : this((S7AChannelType_SIMO)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_SIMO"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public S7AChannelType_SIMO(S7AChannelType_SIMO template)
        :base(template)
        {
            // The parameterless constructor passes a null template, which leaves ConnectTimeout at
            // 0. A copy takes the template's value unchanged.
            if (template == null)
            {
                return;
            }
            this.ConnectTimeout = template.ConnectTimeout;
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectTimeout { get; set; }
        #endregion
    }
#endregion
#endregion

#region S7AChannelType_TCP_S5 Class
    #region S7AChannelType_TCP_S5 Class

    /// <summary>
    /// Data Type class for S7AChannelType_TCP_S5.
    /// </summary>
    [UaTypeDefinition(NodeId = 1015, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7AChannelType_TCP_S5 : IcsChannelModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TCP_S5"/> class.
        /// </summary>
        public S7AChannelType_TCP_S5()
        : this((S7AChannelType_TCP_S5)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TCP_S5"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public S7AChannelType_TCP_S5(S7AChannelType_TCP_S5 template)
        :base(template)
        {
            if (template == null)
            {
                return;
            }
            this.ConnectTimeout = template.ConnectTimeout;
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectTimeout { get; set; }
        #endregion
    }
#endregion
#endregion

#region S7AChannelType_TCP_S7 Class
    #region S7AChannelType_TCP_S7 Class

    /// <summary>
    /// Data Type class for S7AChannelType_TCP_S7.
    /// </summary>
    [UaTypeDefinition(NodeId = 1010, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7AChannelType_TCP_S7 : IcsChannelModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TCP_S7"/> class.
        /// </summary>
        public S7AChannelType_TCP_S7()
        : this((S7AChannelType_TCP_S7)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TCP_S7"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public S7AChannelType_TCP_S7(S7AChannelType_TCP_S7 template)
        :base(template)
        {
            if (template == null)
            {
                return;
            }
            // ConnectionType may be null, and the null-conditional Clone keeps it null instead of
            // throwing.
            this.ConnectionType = (string)template.ConnectionType?.Clone();
            this.ConnectTimeout = template.ConnectTimeout;
            // FragmentedPollingOnDemand is copied as is. A new instance starts at false.
            this.FragmentedPollingOnDemand = template.FragmentedPollingOnDemand;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The Connection Type
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConnectionType { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectTimeout { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool FragmentedPollingOnDemand { get; set; }
        #endregion
    }
#endregion
#endregion

#region S7AChannelType_TCP_S7_Alarm Class
    #region S7AChannelType_TCP_S7_Alarm Class

    /// <summary>
    /// Data Type class for S7AChannelType_TCP_S7_Alarm.
    /// </summary>
    [UaTypeDefinition(NodeId = 1016, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7AChannelType_TCP_S7_Alarm : IcsChannelModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TCP_S7_Alarm"/> class.
        /// </summary>
        public S7AChannelType_TCP_S7_Alarm()
        : this((S7AChannelType_TCP_S7_Alarm)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TCP_S7_Alarm"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public S7AChannelType_TCP_S7_Alarm(S7AChannelType_TCP_S7_Alarm template)
        :base(template)
        {
            if (template == null)
            {
                return;
            }
            // Both strings keep null when the template holds null. Non-null values share the same
            // immutable string instance.
            this.AlarmIdFormat = (string)template.AlarmIdFormat?.Clone();
            this.ConnectionType = (string)template.ConnectionType?.Clone();
            this.ConnectTimeout = template.ConnectTimeout;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The Alarm Id format
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string AlarmIdFormat { get; set; }

        /// <summary>
        /// The Connection Type
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConnectionType { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectTimeout { get; set; }
        #endregion
    }
#endregion
#endregion

#region S7AChannelType_TIA Class
    #region S7AChannelType_TIA Class

    /// <summary>
    /// Data Type class for S7AChannelType_TIA.
    /// </summary>
    [UaTypeDefinition(NodeId = 1013, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7AChannelType_TIA : IcsChannelModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TIA"/> class.
        /// </summary>
        public S7AChannelType_TIA()
        : this((S7AChannelType_TIA)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="S7AChannelType_TIA"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public S7AChannelType_TIA(S7AChannelType_TIA template)
        :base(template)
        {
            if (template == null)
            {
                return;
            }
            // All four string settings survive a copy as null when unset.
            this.ConnectionType = (string)template.ConnectionType?.Clone();
            this.ConnectTimeout = template.ConnectTimeout;
            this.ProjectFilePath = (string)template.ProjectFilePath?.Clone();
            this.ProjectTimestampCurrent = (string)template.ProjectTimestampCurrent?.Clone();
            this.ProjectTimestampSaved = (string)template.ProjectTimestampSaved?.Clone();
            this.SymbolSource = (string)template.SymbolSource?.Clone();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The Connection Type
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConnectionType { get; set; }

        /// <summary>
        /// ConnectTimeout is a uint on this channel type while the other channel types use int, so
        /// a value moved between them must stay within both ranges.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint ConnectTimeout { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ProjectFilePath { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ProjectTimestampCurrent { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ProjectTimestampSaved { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SymbolSource { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsCommunicationTotalsModel Class
    #region IcsCommunicationTotalsModel Class

    /// <summary>
    /// Data Type class for IcsCommunicationTotalsModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1068, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsCommunicationTotalsModel : BaseObjectModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsCommunicationTotalsModel"/> class.
        /// </summary>
        public IcsCommunicationTotalsModel()
        : this((IcsCommunicationTotalsModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsCommunicationTotalsModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsCommunicationTotalsModel(IcsCommunicationTotalsModel template)
        :base(template)
        {
            // A null template leaves the nullable counters null and the plain counters at 0.
            if (template == null)
            {
                return;
            }
            // The HasValue guard only skips a null. A fresh instance already holds null for a
            // uint?, so the result is the same as copying directly: a null count stays null and
            // marks the counter as absent rather than zero.
            if (template.AlarmsReceived.HasValue)
            {
                this.AlarmsReceived = template.AlarmsReceived;
            }
            // Non-nullable counters are always copied, including zero. An unset counter on the
            // template therefore arrives as 0 and cannot be told apart from a real count of zero.
            this.Errors = template.Errors;
            this.Retries = template.Retries;
            this.RW_Requests = template.RW_Requests;
            this.RW_Responses = template.RW_Responses;
            this.Timeouts = template.Timeouts;
            if (template.UnsolicitedReceived.HasValue)
            {
                this.UnsolicitedReceived = template.UnsolicitedReceived;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The number of alarm requests to the server
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? AlarmsReceived { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint Errors { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint Retries { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint RW_Requests { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint RW_Responses { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint Timeouts { get; set; }

        /// <summary>
        /// The number of unsolicited COTP messages from the server
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? UnsolicitedReceived { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsConfigurationTotalsModel Class
    #region IcsConfigurationTotalsModel Class

    /// <summary>
    /// Data Type class for IcsConfigurationTotalsModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1053, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsConfigurationTotalsModel : BaseObjectModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsConfigurationTotalsModel"/> class.
        /// </summary>
        public IcsConfigurationTotalsModel()
        : this((IcsConfigurationTotalsModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsConfigurationTotalsModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsConfigurationTotalsModel(IcsConfigurationTotalsModel template)
        :base(template)
        {
            // A null template returns at once, leaving every total null.
            if (template == null)
            {
                return;
            }
            // Every configuration total is nullable and copied only when present. A template with
            // no values gives a copy where every total is null, the same as a default instance.
            if (template.LoadedSymbols.HasValue)
            {
                this.LoadedSymbols = template.LoadedSymbols;
            }
            if (template.NumberOfChannels.HasValue)
            {
                this.NumberOfChannels = template.NumberOfChannels;
            }
            if (template.NumberOfDataBlocks.HasValue)
            {
                this.NumberOfDataBlocks = template.NumberOfDataBlocks;
            }
            if (template.NumberOfDevices.HasValue)
            {
                this.NumberOfDevices = template.NumberOfDevices;
            }
            if (template.SelectedSymbols.HasValue)
            {
                this.SelectedSymbols = template.SelectedSymbols;
            }
            if (template.TotalDataBytes.HasValue)
            {
                this.TotalDataBytes = template.TotalDataBytes;
            }
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? LoadedSymbols { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? NumberOfChannels { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? NumberOfDataBlocks { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? NumberOfDevices { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? SelectedSymbols { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? TotalDataBytes { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockAddressSettingsModel Class
    #region IcsDataBlockAddressSettingsModel Class

    /// <summary>
    /// Data Type class for IcsDataBlockAddressSettingsModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1060, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockAddressSettingsModel : BaseObjectModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockAddressSettingsModel"/> class.
        /// </summary>
        public IcsDataBlockAddressSettingsModel()
        : this((IcsDataBlockAddressSettingsModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockAddressSettingsModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockAddressSettingsModel(IcsDataBlockAddressSettingsModel template)
        :base(template)
        {
            // Address indices are copied as plain ints. No relation between StartIndex, EndIndex
            // and Length is enforced or recomputed here.
            if (template == null)
            {
                return;
            }
            this.EndIndex = template.EndIndex;
            this.Length = template.Length;
            this.StartIndex = template.StartIndex;
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int EndIndex { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Length { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int StartIndex { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockAddressSettingsFieldbusModel Class
    #region IcsDataBlockAddressSettingsFieldbusModel Class

    /// <summary>
    /// Data Type class for IcsDataBlockAddressSettingsFieldbusModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1065, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockAddressSettingsFieldbusModel : IcsDataBlockAddressSettingsModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockAddressSettingsFieldbusModel"/> class.
        /// </summary>
        public IcsDataBlockAddressSettingsFieldbusModel()
        : this((IcsDataBlockAddressSettingsFieldbusModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockAddressSettingsFieldbusModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockAddressSettingsFieldbusModel(IcsDataBlockAddressSettingsFieldbusModel template)
        :base(template)
        {
            if (template == null)
            {
                return;
            }
            // This constructor copies only the fieldbus enums. The index fields come from
            // IcsDataBlockAddressSettingsModel, whose constructor runs first.
            this.ByteOrder = template.ByteOrder;
            this.DataType = template.DataType;
            this.MemoryArea = template.MemoryArea;
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumByteOrder_Fieldbus ByteOrder { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumDataTypes_Fieldbus DataType { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumMemArea_Fieldbus MemoryArea { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockAddressSettingsFMSModel Class
    #region IcsDataBlockAddressSettingsFMSModel Class

    /// <summary>
    /// Data Type class for IcsDataBlockAddressSettingsFMSModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1066, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockAddressSettingsFMSModel : IcsDataBlockAddressSettingsModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockAddressSettingsFMSModel"/> class.
        /// </summary>
        public IcsDataBlockAddressSettingsFMSModel()
        : this((IcsDataBlockAddressSettingsFMSModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockAddressSettingsFMSModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockAddressSettingsFMSModel(IcsDataBlockAddressSettingsFMSModel template)
        :base(template)
        {
            if (template == null)
            {
                return;
            }
            // The FMS data type and memory area use FMS-specific enums, distinct from the fieldbus
            // ones, so values are not interchangeable between the two address models.
            this.DataType = template.DataType;
            this.DataViaFMSWrite = template.DataViaFMSWrite;
            this.FMSObjectNo = template.FMSObjectNo;
            this.MemoryArea = template.MemoryArea;
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumDataTypes_FMS DataType { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool DataViaFMSWrite { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int FMSObjectNo { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumMemArea_FMS MemoryArea { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockPollSettingsModel Class
    #region IcsDataBlockPollSettingsModel Class

    /// <summary>
    /// Data Type class for IcsDataBlockPollSettingsModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1061, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockPollSettingsModel : BaseObjectModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockPollSettingsModel"/> class.
        /// </summary>
        public IcsDataBlockPollSettingsModel()
        : this((IcsDataBlockPollSettingsModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockPollSettingsModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockPollSettingsModel(IcsDataBlockPollSettingsModel template)
        :base(template)
        {
            if (template == null)
            {
                return;
            }
            // A null template leaves all three poll strings null. Otherwise they share the
            // template's immutable strings.
            this.AccessTime = (string)template.AccessTime?.Clone();
            this.PrimaryRate = (string)template.PrimaryRate?.Clone();
            this.SecondaryRate = (string)template.SecondaryRate?.Clone();
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string AccessTime { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string PrimaryRate { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SecondaryRate { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockModel Class
    #region IcsDataBlockModel Class

    /// <summary>
    /// Data Type class for IcsDataBlockModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1023, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockModel : BaseObjectModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockModel"/> class.
        /// </summary>
        public IcsDataBlockModel()
        : this((IcsDataBlockModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockModel(IcsDataBlockModel template)
        :base(template)
        {
            // The same null path is reached by every derived parameterless constructor, because
            // each passes a null template down the chain.
            if (template == null)
            {
                // A null template still creates every nested totals, performance and status
                // object, so code reading a fresh data block never has to test these members for
                // null.
                this.CommunicationTotals = new IcsCommunicationTotalsModel();
                this.ConfigurationTotals = new IcsConfigurationTotalsModel();
                this.Performance = new IcsPerformanceModel();
                this.Status = new IcsDBStatusModel();
                return;
            }
            // Each nested object is rebuilt through its own copy constructor rather than shared,
            // so later changes to the copy's counters or status do not show up in the template. If
            // the template's member is null, that constructor takes its null path and yields a
            // default object instead of failing.
            this.CommunicationTotals = new IcsCommunicationTotalsModel(template.CommunicationTotals);
            this.ConfigurationTotals = new IcsConfigurationTotalsModel(template.ConfigurationTotals);
            // String.Clone returns the same instance. Strings are immutable, so sharing the
            // reference is harmless, and a null Description stays null through the
            // null-conditional call.
            this.Description = (string)template.Description?.Clone();
            this.Enabled = template.Enabled;
            this.Performance = new IcsPerformanceModel(template.Performance);
            this.Simulated = template.Simulated;
            this.Status = new IcsDBStatusModel(template.Status);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Communication relevant totals for GalvaVan S7A server.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsCommunicationTotalsModel CommunicationTotals { get; set; }

        /// <summary>
        /// Configuration relevant totals for GalvaVan S7A server.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsConfigurationTotalsModel ConfigurationTotals { get; set; }

        /// <summary>
        /// The description of the IcsDataBlock.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Description { get; set; }

        /// <summary>
        /// If checked the IcsDataBlock will be read
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool Enabled { get; set; }

        /// <summary>
        /// Performance counters for GalvaVan S7A server.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsPerformanceModel Performance { get; set; }

        /// <summary>
        /// The value of the Simulated property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool Simulated { get; set; }

        /// <summary>
        /// Status codes for GalvaVan S7A server.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBStatusModel Status { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockType_Phys Class
    #region IcsDataBlockType_Phys Class

    /// <summary>
    /// Data Type class for IcsDataBlockType_Phys.
    /// </summary>
    [UaTypeDefinition(NodeId = 1037, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockType_Phys : IcsDataBlockModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockType_Phys"/> class.
        /// </summary>
        public IcsDataBlockType_Phys()
        : this((IcsDataBlockType_Phys)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockType_Phys"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockType_Phys(IcsDataBlockType_Phys template)
        :base(template)
        {
            if (template == null)
            {
                // The base constructor has already run and set Status, so this assignment replaces
                // that object with a fresh one. Because the Status property below forwards to
                // base.Status, both views still refer to the same single object.
                this.Others = new IcsDBOthersPhysTiaCommonModel();
                this.Status = new IcsDBStatusModel();
                return;
            }
            // DataType, EndIndex, Length and StartIndex are value types, so plain assignment
            // yields an independent copy. The ushort range caps each at 65535.
            this.DataType = template.DataType;
            this.EndIndex = template.EndIndex;
            this.Length = template.Length;
            // Others is specific to this type, so the base constructor never touches it. It is
            // copied here through its own constructor, and a null Others on the template yields a
            // default object.
            this.Others = new IcsDBOthersPhysTiaCommonModel(template.Others);
            this.StartIndex = template.StartIndex;
            // This overwrites the Status copy made by the base constructor with a second copy of
            // the same template status. The end state matches the base result; only the object
            // identity differs.
            this.Status = new IcsDBStatusModel(template.Status);
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsEnumDataTypesPhysS7 DataType { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort EndIndex { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort Length { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBOthersPhysTiaCommonModel Others { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort StartIndex { get; set; }

        /// <summary>
        /// Status codes for GalvaVan S7A server.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public new IcsDBStatusModel Status
        {
            get
            {
                return base.Status;
            }

            set
            {
                base.Status = value;
            }
        }
        #endregion
    }
#endregion
#endregion

#region HFBDataBlockType_Fieldbus Class
    #region HFBDataBlockType_Fieldbus Class

    /// <summary>
    /// Data Type class for HFBDataBlockType_Fieldbus.
    /// </summary>
    [UaTypeDefinition(NodeId = 1048, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDataBlockType_Fieldbus : IcsDataBlockType_Phys
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockType_Fieldbus"/> class.
        /// </summary>
        public HFBDataBlockType_Fieldbus()
        : this((HFBDataBlockType_Fieldbus)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockType_Fieldbus"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public HFBDataBlockType_Fieldbus(HFBDataBlockType_Fieldbus template)
        :base(template)
        {
            // The base chain has already filled Others, Status, the totals and Performance. Only
            // Logging, which is new at this level, needs a default here.
            if (template == null)
            {
                this.Logging = new HFBDBLoggingModel();
                return;
            }
            // ByteOrder and MemoryArea are copied as enum values. DataType, the index fields and
            // Others come from the IcsDataBlockType_Phys constructor that ran first.
            this.ByteOrder = template.ByteOrder;
            this.Logging = new HFBDBLoggingModel(template.Logging);
            this.MemoryArea = template.MemoryArea;
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumByteOrder_Fieldbus ByteOrder { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBDBLoggingModel Logging { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumMemArea_Fieldbus MemoryArea { get; set; }
        #endregion
    }
#endregion
#endregion

#region HFBDataBlockType_FMS Class
    #region HFBDataBlockType_FMS Class

    /// <summary>
    /// Data Type class for HFBDataBlockType_FMS.
    /// </summary>
    [UaTypeDefinition(NodeId = 1049, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDataBlockType_FMS : IcsDataBlockType_Phys
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockType_FMS"/> class.
        /// </summary>
        public HFBDataBlockType_FMS()
        : this((HFBDataBlockType_FMS)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockType_FMS"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public HFBDataBlockType_FMS(HFBDataBlockType_FMS template)
        :base(template)
        {
            if (template == null)
            {
                this.Logging = new HFBDBLoggingModel();
                return;
            }
            // The HFBDataBlockType_FMS constructor copies only what this level adds. DataType and
            // the address indices are inherited from IcsDataBlockType_Phys, and the base
            // constructor handles them.
            this.DataViaFMSWrite = template.DataViaFMSWrite;
            this.FMSObjectNo = template.FMSObjectNo;
            // Logging is rebuilt rather than shared, so a copied FMS block logs into its own
            // object.
            this.Logging = new HFBDBLoggingModel(template.Logging);
            this.MemoryArea = template.MemoryArea;
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool DataViaFMSWrite { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int FMSObjectNo { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBDBLoggingModel Logging { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public HFBEnumMemArea_FMS MemoryArea { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockType_Polled Class
    #region IcsDataBlockType_Polled Class

    /// <summary>
    /// Data Type class for IcsDataBlockType_Polled.
    /// </summary>
    [UaTypeDefinition(NodeId = 1062, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockType_Polled : IcsDataBlockModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockType_Polled"/> class.
        /// </summary>
        public IcsDataBlockType_Polled()
        : this((IcsDataBlockType_Polled)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockType_Polled"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockType_Polled(IcsDataBlockType_Polled template)
        :base(template)
        {
            // By the time this runs, IcsDataBlockModel has created the totals, performance and
            // status objects. PollSettings is the only member this level must default.
            if (template == null)
            {
                this.PollSettings = new IcsDataBlockPollSettingsModel();
                return;
            }
            // The poll rates and access time are strings, and the nested constructor clones them
            // by reference, which is harmless because strings are immutable.
            this.PollSettings = new IcsDataBlockPollSettingsModel(template.PollSettings);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Settings for polling access to the data base.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDataBlockPollSettingsModel PollSettings { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockPhysModel Class
    #region IcsDataBlockPhysModel Class

    /// <summary>
    /// Data Type class for IcsDataBlockPhysModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1063, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockPhysModel : IcsDataBlockType_Polled
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockPhysModel"/> class.
        /// </summary>
        public IcsDataBlockPhysModel()
        : this((IcsDataBlockPhysModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockPhysModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockPhysModel(IcsDataBlockPhysModel template)
        :base(template)
        {
        }
        #endregion
    }
#endregion
#endregion

#region HFBDataBlockFieldbusModel Class
    #region HFBDataBlockFieldbusModel Class

    /// <summary>
    /// Data Type class for HFBDataBlockFieldbusModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1064, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDataBlockFieldbusModel : IcsDataBlockPhysModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockFieldbusModel"/> class.
        /// </summary>
        public HFBDataBlockFieldbusModel()
        : this((HFBDataBlockFieldbusModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockFieldbusModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public HFBDataBlockFieldbusModel(HFBDataBlockFieldbusModel template)
        :base(template)
        {
            // The AddressSettings property declared here shadows nothing in the base chain. Its
            // default is a fieldbus address object whose indices start at 0 and whose enums start
            // at their zero value.
            if (template == null)
            {
                this.AddressSettings = new IcsDataBlockAddressSettingsFieldbusModel();
                return;
            }
            // The fieldbus address settings constructor first copies StartIndex, EndIndex and
            // Length through its base. It then copies ByteOrder, DataType and MemoryArea.
            this.AddressSettings = new IcsDataBlockAddressSettingsFieldbusModel(template.AddressSettings);
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDataBlockAddressSettingsFieldbusModel AddressSettings { get; set; }
        #endregion
    }
#endregion
#endregion

#region HFBDataBlockFMSModel Class
    #region HFBDataBlockFMSModel Class

    /// <summary>
    /// Data Type class for HFBDataBlockFMSModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 1067, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDataBlockFMSModel : IcsDataBlockPhysModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockFMSModel"/> class.
        /// </summary>
        public HFBDataBlockFMSModel()
        : this((HFBDataBlockFMSModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HFBDataBlockFMSModel"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public HFBDataBlockFMSModel(HFBDataBlockFMSModel template)
        :base(template)
        {
            if (template == null)
            {
                // A fresh FMS block gets an FMS-specific address object, so FMSObjectNo and
                // DataViaFMSWrite start at 0 and false.
                this.AddressSettings = new IcsDataBlockAddressSettingsFMSModel();
                return;
            }
            // A null AddressSettings on the template yields a default FMS address object rather
            // than a null member.
            this.AddressSettings = new IcsDataBlockAddressSettingsFMSModel(template.AddressSettings);
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDataBlockAddressSettingsFMSModel AddressSettings { get; set; }
        #endregion
    }
#endregion
#endregion

#region IcsDataBlockType_TCP_S7_Alarm Class
    #region IcsDataBlockType_TCP_S7_Alarm Class

    /// <summary>
    /// Data Type class for IcsDataBlockType_TCP_S7_Alarm.
    /// </summary>
    [UaTypeDefinition(NodeId = 1038, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockType_TCP_S7_Alarm : IcsDataBlockModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockType_TCP_S7_Alarm"/> class.
        /// </summary>
        public IcsDataBlockType_TCP_S7_Alarm()
        : this((IcsDataBlockType_TCP_S7_Alarm)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDataBlockType_TCP_S7_Alarm"/> class.
        /// </summary>
        /// <param name="template">The Instance to use as template.</param>
        public IcsDataBlockType_TCP_S7_Alarm(IcsDataBlockType_TCP_S7_Alarm template)
        :base(template)
        {
            // A null template leaves all four alarm fields at their defaults: null strings and a
            // count of 0. The nested members set up by IcsDataBlockModel are still created.
            if (template == null)
            {
                return;
            }
            // The alarm ID bounds are kept as strings, so no numeric range or ordering between
            // StartAlarmID and EndAlarmID is checked here.
            this.AlarmIDUpperWord = (string)template.AlarmIDUpperWord?.Clone();
            this.EndAlarmID = (string)template.EndAlarmID?.Clone();
            // NoOfAlarms is a ushort, limiting the count to 0 through 65535. It is copied
            // independently of the ID strings, so this constructor does not keep the two
            // consistent.
            this.NoOfAlarms = template.NoOfAlarms;
            this.StartAlarmID = (string)template.StartAlarmID?.Clone();
        }
        #endregion

        #region Properties
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string AlarmIDUpperWord { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string EndAlarmID { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort NoOfAlarms { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string StartAlarmID { get; set; }
        #endregion
    }
#endregion
#endregion
}
