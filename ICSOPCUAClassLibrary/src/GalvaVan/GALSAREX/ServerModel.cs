using System;
using System.Collections;
using System.Collections.Generic;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsS7aDeviceBackupSettingsS7400H Class
    #if (!OPCUA_EXCLUDE_IcsS7aDeviceBackupSettingsS7400H)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1072, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsS7aDeviceBackupSettingsS7400H : BaseObjectModel
    {
        #region Public Properties
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoConnectToMaster { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoSwitchBackToMaster { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsS7aDeviceBackupSettingsS7400H() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsS7aDeviceBackupSettingsS7400H(IcsS7aDeviceBackupSettingsS7400H template) : base(template)
        {
            if (template == null) return;
            AutoConnectToMaster = template.AutoConnectToMaster;
            AutoSwitchBackToMaster = template.AutoSwitchBackToMaster;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsS7aDeviceSubNetModel Class
    #if (!OPCUA_EXCLUDE_IcsS7aDeviceSubNetModel)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1071, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsS7aDeviceSubNetModel : BaseObjectModel
    {
        #region Public Properties
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConnectionType { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DestinationIpAddress { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Id { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int MpiPbAddress { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Rack { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Slot { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Type { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsS7aDeviceSubNetModel() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsS7aDeviceSubNetModel(IcsS7aDeviceSubNetModel template) : base(template)
        {
            if (template == null) return;
            ConnectionType = (template.ConnectionType == null) ? null : template.ConnectionType.Clone() as string;
            DestinationIpAddress = (template.DestinationIpAddress == null) ? null : template.DestinationIpAddress.Clone() as string;
            Id = (template.Id == null) ? null : template.Id.Clone() as string;
            MpiPbAddress = template.MpiPbAddress;
            Rack = template.Rack;
            Slot = template.Slot;
            Type = (template.Type == null) ? null : template.Type.Clone() as string;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsServerModel Class
    #if (!OPCUA_EXCLUDE_IcsServerModel)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1002, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsServerModel : BaseObjectModel, IMethodDispatcher
    {
        #region Public Properties
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Channels { get; set; }
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsCommunicationTotalsModel CommunicationTotals { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConfigurationLoaded { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsConfigurationTotalsModel ConfigurationTotals { get; set; }
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool DrvRunsAsService { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DrvRuntime { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string IntegrityLevel { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDrvLicenseInformationModel LicenseInformation { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsPerformanceModel Performance { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ProgramPathAndName { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Symbols { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDrvWriteQueueModel WriteQueue { get; set; }
        #endregion

        #region IMethodDispatcher Members
        /// <summary>
        /// Returns a dispatcher for the specified method.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="objectId">The object id for the method call.</param>
        /// <param name="methodId">The method id.</param>
        /// <returns>The call dispatcher.</returns>
        public virtual CallMethodEventHandler GetMethodDispatcher(
            RequestContext context,
            NodeId objectId,
            NodeId methodId)
        {
            return DispatchMethod;
        }

        /// <summary>
        /// Dispatches the call to instance (or type) method.
        /// </summary>
        public virtual StatusCode DispatchMethod(
            RequestContext context,
            MethodHandle methodHandle,
            IList<Variant> inputArguments,
            List<StatusCode> inputArgumentResults,
            List<Variant> outputArguments)
        {
            IIcsServerMethods instance = IcsServerMethods ?? this as IIcsServerMethods;

            if (instance == null)
            {
                return StatusCodes.BadUserAccessDenied;
            }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7003, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint requestId;
                    string serverCertificateThumbprint;
                    var result = instance.CreateCertificate(
                        context,
                        this,
                        out requestId,
                        out serverCertificateThumbprint);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(requestId);
                        outputArguments[1] = new Variant(serverCertificateThumbprint);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7012, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    string[] discoveryUrlsOut;
                    var result = instance.FindGDServers(
                        context,
                        this,
                        (inputArguments[0].IsNull) ? null : inputArguments[0].ToString(),
                        out returnValue,
                        out errorMessage,
                        out discoveryUrlsOut);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                        outputArguments[2] = new Variant(discoveryUrlsOut);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7011, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.FinishCertificateRequestAtGDS(
                        context,
                        this,
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7015, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    byte[][] certificateStores;
                    bool[] isTrustedList;
                    uint[] createdAt;
                    var result = instance.GetCertsFromStore(
                        context,
                        this,
                        inputArguments[0].ToUInt32(),
                        out returnValue,
                        out errorMessage,
                        out certificateStores,
                        out isTrustedList,
                        out createdAt);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                        outputArguments[2] = new Variant((IEnumerable<byte[]>)certificateStores);
                        outputArguments[3] = new Variant(isTrustedList);
                        outputArguments[4] = new Variant(createdAt);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7006, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint publicKeyLength;
                    string publicKeyType;
                    byte[] publicKey;
                    var result = instance.GetCurrentCertificate(
                        context,
                        this,
                        out publicKeyLength,
                        out publicKeyType,
                        out publicKey);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(publicKeyLength);
                        outputArguments[1] = new Variant(publicKeyType);
                        outputArguments[2] = new Variant((IEnumerable<byte>)publicKey);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7013, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    string[] endpointUrlsOut;
                    var result = instance.GetGDSEndpointUrls(
                        context,
                        this,
                        (inputArguments[0].IsNull) ? null : inputArguments[0].ToString(),
                        out returnValue,
                        out errorMessage,
                        out endpointUrlsOut);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                        outputArguments[2] = new Variant(endpointUrlsOut);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7001, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    IcsDrvPropValueDataType[] propertyValues;
                    uint[] propertyAccessRights;
                    uint[] propertyErrors;
                    var result = instance.GetPropertyData(
                        context,
                        this,
                        inputArguments[0].ToUInt32(),
                        inputArguments[1].ToStringArray(),
                        out propertyValues,
                        out propertyAccessRights,
                        out propertyErrors);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(propertyValues);
                        outputArguments[1] = new Variant(propertyAccessRights);
                        outputArguments[2] = new Variant(propertyErrors);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7017, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.MoveCertificateFromTo(
                        context,
                        this,
                        inputArguments[0].ToByteString(),
                        inputArguments[1].ToUInt32(),
                        inputArguments[2].ToUInt32(),
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7007, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.RegisterServerAtGDS(
                        context,
                        this,
                        inputArguments[0].ToBoolean(),
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7005, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    var result = instance.ReloadServer(
                        context,
                        this,
                        out returnValue);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7018, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.RemoveCertificateFrom(
                        context,
                        this,
                        inputArguments[0].ToByteString(),
                        inputArguments[1].ToUInt32(),
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7016, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.SaveCertificateToStore(
                        context,
                        this,
                        inputArguments[0].ToByteString(),
                        inputArguments[1].ToUInt32(),
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7004, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    var result = instance.SaveConfiguration(
                        context,
                        this,
                        inputArguments[0].ToUInt32(),
                        out returnValue);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7002, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint[] propertyAccessRights;
                    uint[] propertyErrors;
                    string[] propertyResults;
                    var result = instance.SetPropertyData(
                        context,
                        this,
                        inputArguments[0].ToUInt32(),
                        inputArguments[1].ToStringArray(),
                        inputArguments[2].GetValue<IcsDrvPropValueDataType[]>(null),
                        out propertyAccessRights,
                        out propertyErrors,
                        out propertyResults);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(propertyAccessRights);
                        outputArguments[1] = new Variant(propertyErrors);
                        outputArguments[2] = new Variant(propertyResults);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7010, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.StartCertificateRequestAtGDS(
                        context,
                        this,
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7019, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint result;
                    string errorMessage;
                    var statusCode = instance.TestEndpoint(
                        context,
                        this,
                        (inputArguments[0].IsNull) ? null : inputArguments[0].ToString(),
                        (inputArguments[1].IsNull) ? null : inputArguments[1].ToString(),
                        (inputArguments[2].IsNull) ? null : inputArguments[2].ToString(),
                        (inputArguments[3].IsNull) ? null : inputArguments[3].ToString(),
                        out result,
                        out errorMessage);

                    if (StatusCode.IsGood(statusCode))
                    {
                        outputArguments[0] = new Variant(result);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return statusCode;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7009, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.UpdateTrustListAtLDS(
                        context,
                        this,
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7008, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    var result = instance.UpdateTrustListFromGDS(
                        context,
                        this,
                        inputArguments[0].ToBoolean(),
                        (inputArguments[1].IsNull) ? null : inputArguments[1].ToString(),
                        out returnValue,
                        out errorMessage);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                    }

                    return result;
                }

                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7014, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
                {
                    uint returnValue;
                    string errorMessage;
                    uint trustListUpdateCounter;
                    uint issuerListUpdateCounter;
                    var result = instance.ValidateCertificate(
                        context,
                        this,
                        inputArguments[0].ToByteString(),
                        inputArguments[1].ToBoolean(),
                        inputArguments[2].ToBoolean(),
                        out returnValue,
                        out errorMessage,
                        out trustListUpdateCounter,
                        out issuerListUpdateCounter);

                    if (StatusCode.IsGood(result))
                    {
                        outputArguments[0] = new Variant(returnValue);
                        outputArguments[1] = new Variant(errorMessage);
                        outputArguments[2] = new Variant(trustListUpdateCounter);
                        outputArguments[3] = new Variant(issuerListUpdateCounter);
                    }

                    return result;
                }

            return StatusCodes.BadMethodInvalid;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// An object that implements IIcsServerMethods that handles the server methods.
        /// If this is null the model itself is checked for IIcsServerMethods.
        /// </summary>
        public IIcsServerMethods IcsServerMethods { get; set; }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsServerModel() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsServerModel(IcsServerModel template) : base(template)
        {
            if (template == null)
            {
                Channels = new FolderModel();
                CommunicationTotals = new IcsCommunicationTotalsModel();
                ConfigurationTotals = new IcsConfigurationTotalsModel();
                LicenseInformation = new IcsDrvLicenseInformationModel();
                Performance = new IcsPerformanceModel();
                Symbols = new FolderModel();
                WriteQueue = new IcsDrvWriteQueueModel();
            }
            else
            {
                Channels = new FolderModel(template.Channels);
                CommunicationTotals = new IcsCommunicationTotalsModel(template.CommunicationTotals);
                ConfigurationLoaded = (template.ConfigurationLoaded == null) ? null : template.ConfigurationLoaded.Clone() as string;
                ConfigurationTotals = new IcsConfigurationTotalsModel(template.ConfigurationTotals);
                DrvRunsAsService = template.DrvRunsAsService;
                DrvRuntime = (template.DrvRuntime == null) ? null : template.DrvRuntime.Clone() as string;
                IntegrityLevel = (template.IntegrityLevel == null) ? null : template.IntegrityLevel.Clone() as string;
                LicenseInformation = new IcsDrvLicenseInformationModel(template.LicenseInformation);
                Performance = new IcsPerformanceModel(template.Performance);
                ProgramPathAndName = (template.ProgramPathAndName == null) ? null : template.ProgramPathAndName.Clone() as string;
                Symbols = new FolderModel(template.Symbols);
                WriteQueue = new IcsDrvWriteQueueModel(template.WriteQueue);
            }
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsSymbolBooleanArrayModel Class
    #if (!OPCUA_EXCLUDE_IcsSymbolBooleanArrayModel)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1012, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolBooleanArrayModel : BaseObjectModel
    {
        #region Public Properties

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool[] Value { get; set; }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsSymbolBooleanArrayModel() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsSymbolBooleanArrayModel(IcsSymbolBooleanArrayModel template) : base(template)
        {
            if (template == null) return;
            Value = (template.Value == null) ? null : template.Value.Clone() as bool[];
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsSymbolPhysBooleanArrayModel Class
    #if (!OPCUA_EXCLUDE_IcsSymbolPhysBooleanArrayModel)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1028, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolPhysBooleanArrayModel : IcsSymbolBooleanArrayModel
    {
        #region Public Properties
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsPhysSymbolAddressInfoModel AddressSettings { get; set; }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsSymbolPhysBooleanArrayModel() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsSymbolPhysBooleanArrayModel(IcsSymbolPhysBooleanArrayModel template) : base(template)
        {
            if (template == null)
            {
                AddressSettings = new IcsPhysSymbolAddressInfoModel();
            }
            else
            {
                AddressSettings = new IcsPhysSymbolAddressInfoModel(template.AddressSettings);
            }
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsSymbolTiaBooleanArrayModel Class
    #if (!OPCUA_EXCLUDE_IcsSymbolTiaBooleanArrayModel)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1029, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolTiaBooleanArrayModel : IcsSymbolBooleanArrayModel
    {
        #region Public Properties
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolTiaAddressBooleanModel AddressInfo { get; set; }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsSymbolTiaBooleanArrayModel() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsSymbolTiaBooleanArrayModel(IcsSymbolTiaBooleanArrayModel template) : base(template)
        {
            if (template == null)
            {
                AddressInfo = new IcsSymbolTiaAddressBooleanModel();
            }
            else
            {
                AddressInfo = new IcsSymbolTiaAddressBooleanModel(template.AddressInfo);
            }
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsSymbolBooleanScalarModel Class
    #if (!OPCUA_EXCLUDE_IcsSymbolBooleanScalarModel)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1006, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolBooleanScalarModel : BaseObjectModel
    {
        #region Public Properties
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool Value { get; set; }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsSymbolBooleanScalarModel() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsSymbolBooleanScalarModel(IcsSymbolBooleanScalarModel template) : base(template)
        {
            if (template == null) return;
            Value = template.Value;
        }
        #endregion
    }
    #endif
    #endregion
}
