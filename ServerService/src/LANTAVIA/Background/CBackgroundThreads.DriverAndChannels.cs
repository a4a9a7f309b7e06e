/*
 * Connects the service to the S7A driver process and mirrors the driver, its channels and their
 * devices as nodes in the OPC UA server's address space. ConnectToDriverProcess creates or reuses
 * m_s7aDrv, subscribes to its property-changed events and waits for license data. The node
 * builders must run after it, because they dereference m_s7aDrv. AddServerNodes builds the
 * driver's own nodes. AddChannelNodes then walks the channels, AddNodesOfSingleChannel builds each
 * channel, and AddDeviceNodes does the same for its devices. Along the way, every created node id
 * string is collected in m_ServerNodeList and every driver object is registered by name in
 * m_DrvObjectDict.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;                       //Reference: System.dll
using S7AClassLibrary;
using UnifiedAutomation.UaBase;             //Fehler bei nuget Download 'UnifiedNet.dll' --> 'UaBase.dll'
using System.Threading;                         //Reference: System.dll
using UnifiedAutomation.UaServer;           //Fehler bei nuget Download 'UnifiedNet.dll' --> 'UaSevrer.dll'
using GalvaVan.GALSAREX;
using System.Configuration;
using LANTAVIA.Logger;
using static NIOWrapper.NIOAPI;
using BriraVan;

namespace LANTAVIA.Background
{
    public partial class CBackgroundThreads
    {
        //Eine UaSever-Node soll als Methode verfügbar gemacht werden und per Client-Aufruf eine bestimmte Server-Aktion ausführen
        private bool AddServerMethodes()
        {
            // Stays true unless one of the registrations throws; calls finished before the
            // exception keep their user data, so a failure can leave just the earlier method nodes
            // wired.
            bool result = true;
            try
            {
                NodeId nodeId = null;
                nodeId = new NodeId("Restart", m_server.TypeNamespaceIndex);

                //Ausführen der Server-Methoden dockt sich zunächst an den OPC-Server-UA Node an und übergibt die speziellen Methoden-Daten (daraus kann der Nodename abgelesen  
                //werden)
                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("GetPropertyData", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 1 });

                // Each method child of the server node, found by browse name in the type
                // namespace, gets a CSystemFunction with Address 0 and its own Function code,
                // numbered 1 to 19 in the order of these calls (GetPropertyData is 1, this one 2).
                // Since Address is 0 in all of them, Function is the one field that tells the
                // entries apart, so a new method needs a code not used here.
                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("SetPropertyData", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 2 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("ValidateCertificate", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 3 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("GetCurrentCertificate", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 4 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("CreateCertificate", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 5 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("SaveConfiguration", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 6 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("ReloadServer", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 7 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("RegisterServerAtGDS", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 8 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("UpdateTrustListFromGDS", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 9 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("UpdateTrustListAtLDS", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 10 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("StartCertificateRequestAtGDS", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 11 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("FinishCertificateRequestAtGDS", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 12 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("FindGDServers", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 13 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("GetGDSEndpointUrls", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 14 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("GetCertsFromStore", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 15 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("SaveCertificateToStore", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 16 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("MoveCertificateFromTo", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 17 });

                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("RemoveCertificateFrom", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 18 });

                // TestEndpoint receives 19, the highest code assigned in this list.
                m_server.NodeManager.SetChildUserData(m_opcServerNodeID, new QualifiedName("TestEndpoint", m_server.TypeNamespaceIndex),
                    new CSystemFunction() { Address = 0, Function = 19 });
        }
            catch (Exception ex)
            {
                // Writes a short notice to the log viewer and the full exception with its stack
                // trace to the log file; every method in this file ends with this same pattern.
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }
        //Herstellen der Verbindung zur Driver-Infrastruktur
        private bool ConnectToDriverProcess()
        {
            bool result = true;
            try
            {
                // A driver object kept from an earlier call is reused; Initialize runs only when
                // none exists yet, and a nonzero return is logged together with the driver's last
                // COM HRESULT.
                if (m_s7aDrv == null)
                {
                    m_s7aDrv = new CS7ADrv();
                    if(m_s7aDrv.Initialize() != 0) 
                    {
                        string sError = String.Format("S7A UA Server Thread: Connect to S7ADrv process failed with hResult {0}!", m_s7aDrv.Last_COM_HResult);
                        parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, sError);
                        logger.LogError(sError);
                        result = false;
                    }
                }
                // The event setup and license check run when the driver object exists and its last
                // COM HRESULT is zero, which covers both a fresh successful Initialize and a
                // driver kept from an earlier call.
                if (m_s7aDrv != null && m_s7aDrv.Last_COM_HResult == 0) 
                {
                    // Create and register the callback sink to receive PropertyChanged and MethodResult events
                    m_drvPropertyChangeSink = new S7ACallback.CS7ADrvPropertyChangedSink();
                    // The sink is registered with the driver, which returns a cookie into
                    // m_drvPropertyChangeSinkCookie; the handler is attached before the first
                    // GetPropertyValues request below, so replies to that request can reach
                    // S7ADrv_ServerObjectPropertyChanged.
                    m_s7aDrv.ConnectToPropertyChangeSink(m_drvPropertyChangeSink, out m_drvPropertyChangeSinkCookie);
                    m_drvPropertyChangeSink.ServerObjectPropertyChanged += new S7ACallback.ServerObjectPropertyChangedEventHandler(S7ADrv_ServerObjectPropertyChanged);

                    // GetPropertyValue is an asnychronous method. The results are provided in the PropertyChanged event
                    m_s7aDrv.GetPropertyValues("Configuration");

                    // Get license information
                    DateTime dtRequestTimeout = DateTime.Now + new TimeSpan(0, 0, 30);
                    // Polls by sending the License request again until the driver reports
                    // LicenseInfoValid or the 30 seconds counted from dtRequestTimeout have
                    // passed; the do-while body runs at least once, so one request goes out even
                    // when the license is already valid.
                    do
                    {
                        m_s7aDrv.GetPropertyValues("License");
                    }
                    while (!m_s7aDrv.LicenseInfoValid && DateTime.Now < dtRequestTimeout);
                    // This check alone decides the result of the driver branch: true when license
                    // data arrived in time, false otherwise.
                    if (m_s7aDrv.LicenseInfoValid)
                    {
                        result = true;
                    }
                    else
                    {
                        string sError = "S7A UA Server Thread: The S7ADrv process does not provide the license information!";
                        parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, sError);
                        logger.LogError(sError);
                        result = false;
                    }
                    // The S7A-specific NIO library is loaded whenever the driver branch runs,
                    // including when the license check failed and result is false.
                    NIO.LoadDriverSpecificNioDLL("S7A");
                }
                else
                {
                    // Reached when no driver object exists or its last COM HRESULT is nonzero, for
                    // example after a failed Initialize.
                    string sError = "S7A UA Server Thread: Unable to connect to S7ADrv process!";
                    parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, sError);
                    logger.LogError(sError);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }

        //Aufheben der Verbindung zum Driver
        private bool DisconnectFromDriverProcess()
        {
            // Deinitialize and clearing m_s7aDrv happen only for an existing driver, so calling
            // this twice, or before connecting, returns true without doing anything.
            bool result = true;
            try
            {
                if (m_s7aDrv != null)
                {
                    // If Deinitialize throws, m_s7aDrv keeps its reference and the method returns
                    // false, so a later connect attempt reuses the old object.
                    m_s7aDrv.Deinitialize();
                    m_s7aDrv = null;
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Event-Handler for Events raised by CS7ADrvPropertyChangedSink.ServerObjectPropertyChanged (--> Callback-Sink)
        /// </summary>
        private bool S7ADrv_ServerObjectPropertyChanged(object sender, S7ACallback.ServerObjectPropertyChangedEventArgs e)
        {
            try
            {
                // Operation code 1 is the only one acted on: the symbols of the object named in
                // the event are reloaded, and all other codes are ignored.
                if (e.Operation == 1u)
                {
                    ReloadSymbols(e.ObjectName);
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
            }
            // The handler returns true even when the reload threw, because the exception is only
            // logged.
            return true;
        }

        //Beim Treiber die Signalkonditionierungen abfragen und in einer Liste zur späteren Benutzung speichern
        private bool LoadDriversSignalConditionsList()
        {
            // m_signalCondList is replaced by a new empty list before the driver is queried, so
            // entries from an earlier call are dropped even if this call fails.
            bool result = true;
            try
            {
                List<string> CondList = null;
                m_signalCondList = new List<CSigCondEntry>();

                // GetSigCondList fills CondList by reference, and the CSigCondEntry constructor
                // parses each string. A non-null but empty list succeeds with no entries; a null
                // list is what gets reported as empty.
                m_s7aDrv.GetSigCondList(ref CondList);
                if (CondList != null)
                {
                    foreach (string sigCondProperties in CondList)
                    {
                        m_signalCondList.Add(new CSigCondEntry(sigCondProperties));
                    }
                }
                else
                {
                    string sError = "S7A UA Server Thread: Signal Conditioning List is empty!";
                    parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, sError);
                    logger.LogError(sError);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }
        
        //Beim Treiber die Hardware-Optionen abfragen und in einer Liste zur späteren Benutzung speichern
        private bool LoadDriversHardwareOptionsList()
        {
            bool result = true;
            try
            {
                List<string> HwoList = null;
                // As with the signal conditions, m_hwoList is reset first and left empty when the
                // driver returns a null list.
                m_hwoList = new List<CHwoEntry>();
                m_s7aDrv.GetHardwareOptionList(ref HwoList);
                if (HwoList != null)
                {
                    foreach (string hardwareOptionsProperties in HwoList)
                    {
                        m_hwoList.Add(new CHwoEntry(hardwareOptionsProperties));
                    }
                }
                else
                {
                    string sError = "S7A UA Server Thread: Hardware Options List is empty!";
                    parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, sError);
                    logger.LogError(sError);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                                                                 "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Registers the driver under driverObjectName and builds its node tree below
        /// nodeIdStringServer. With "Drv" the ids are "Drv" for Root, then
        /// "Drv.ConfigurationTotals", "Drv.CommunicationTotals", "Drv.WriteQueue",
        /// "Drv.Performance", "Drv.LicenseInformation" and "Drv.Symbols". All of them are in the
        /// instance namespace and recorded in m_ServerNodeList.
        /// </summary>
        private bool AddServerNodes(string driverObjectName, string nodeIdStringServer, bool addNodesToNodeManager)
        {
            bool result = true;
            NodeId nodeIdTmp = null;
            try
            {
                // m_s7aDrv must already be set by ConnectToDriverProcess; otherwise the calls
                // below throw and the method returns false.
                m_DrvObjectDict.Add(driverObjectName, m_s7aDrv);
                // The results of both loaders are not checked, so node building continues with
                // whatever lists they left behind.
                LoadDriversSignalConditionsList();
                LoadDriversHardwareOptionsList();

                // GetPropertyValues are an asnychronous methods. The results are provided in the PropertyChanged event
                m_s7aDrv.GetPropertyValues("Configuration");
                m_s7aDrv.GetPropertyValues("Statistics");

                string nodeIdStringObject = "";
                string nodeName = "";

                //Root-Device-Knoten
                nodeName = "Root";
                nodeIdStringObject = nodeIdStringServer;
                m_ServerNodeList.Add(nodeIdStringObject);
                m_nodeIdDrvRoot = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                // The root NodeId is also stored on the driver object's Tag, the same convention
                // used for each channel's node id.
                m_s7aDrv.Tag = m_nodeIdDrvRoot;
                AddDriverObjectNodes(m_s7aDrv, driverObjectName, m_nodeIdDrvRoot, nodeIdStringObject, nodeName, addNodesToNodeManager);

                //IcsDrvKeyConfigurationTotals-Knoten
                nodeName = "ConfigurationTotals";
                nodeIdStringObject = nodeIdStringServer + "." + nodeName;
                m_ServerNodeList.Add(nodeIdStringObject);
                nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                AddDriverObjectNodes(m_s7aDrv, driverObjectName, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                //IcsDrvKeyCommunicationTotals-Knoten
                nodeName = "CommunicationTotals";
                nodeIdStringObject = nodeIdStringServer + "." + nodeName;
                m_ServerNodeList.Add(nodeIdStringObject);
                nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                AddDriverObjectNodes(m_s7aDrv, driverObjectName, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                //IcsDrvKeyWriteQueue-Knoten
                nodeName = "WriteQueue";
                nodeIdStringObject = nodeIdStringServer + "." + nodeName;
                m_ServerNodeList.Add(nodeIdStringObject);
                nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                AddDriverObjectNodes(m_s7aDrv, driverObjectName, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                //IcsDrvKeyPerformance-Knoten
                nodeName = "Performance";
                nodeIdStringObject = nodeIdStringServer + "." + nodeName;
                m_ServerNodeList.Add(nodeIdStringObject);
                nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                AddDriverObjectNodes(m_s7aDrv, driverObjectName, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                // LicenseInformation-Knoten
                nodeName = "LicenseInformation";
                nodeIdStringObject = nodeIdStringServer + "." + nodeName;
                m_ServerNodeList.Add(nodeIdStringObject);
                nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                AddDriverObjectNodes(m_s7aDrv, driverObjectName, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                // Symbols-Folder
                nodeIdStringObject = nodeIdStringServer + ".Symbols";
                m_ServerNodeList.Add(nodeIdStringObject);
                nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                // The Symbols folder gets an empty string and true as the third and fourth
                // arguments, the same values used for each channel's Symbols folder.
                AddDriverObjectSymbolNodes(m_s7aDrv, driverObjectName, string.Empty, true, nodeIdTmp, nodeIdStringObject, addNodesToNodeManager);  
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Builds "&lt;server&gt;.Channels", e.g. "Drv.Channels", and below it one subtree per
        /// channel reported by the driver.
        /// </summary>
        private bool AddChannelNodes(string nodeIdStringServer, bool addNodesToNodeManager)
        {
            bool result = true;
            try
            {
                NodeId nodeIdChannelsFolder = new NodeId(nodeIdStringServer + ".Channels", m_server.InstanceNamespaceIndex);
                m_ServerNodeList.Add(nodeIdChannelsFolder.Identifier.ToString());
                // The folder configuration goes to the node manager only when
                // addNodesToNodeManager is true; the id is recorded in m_ServerNodeList either
                // way.
                if (addNodesToNodeManager)
                    m_server.NodeManager.SetVariableConfiguration(nodeIdChannelsFolder, 0, "ChannelsFolder");
                // GetChannelList is called before ChannelList is read in the loop below.
                m_s7aDrv.GetChannelList();
                foreach (CICSDrvChannel tmpChannel in m_s7aDrv.ChannelList)
                {
                    // The first object registered under a name keeps it: a channel whose name is
                    // already present, even the driver's own name, is not registered again but
                    // still gets its nodes.
                    if (!m_DrvObjectDict.ContainsKey(tmpChannel.Name))
                        m_DrvObjectDict.Add(tmpChannel.Name, tmpChannel);

                    // The returned bool is ignored, so a failing channel does not stop the
                    // remaining ones.
                    AddNodesOfSingleChannel(nodeIdChannelsFolder, tmpChannel, addNodesToNodeManager);
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }

        private bool AddNodesOfSingleChannel(NodeId nodeIdChannelsFolder, CICSDrvChannel channel, bool addNodesToNodeManager)
        {
            bool result = true;
            NodeId nodeIdTmp = null;
            try
            {
                // The channel id is the folder identifier plus a dot and the channel name, e.g.
                // "Drv.Channels.Ch1".
                string nodeIdStringChannel = nodeIdChannelsFolder.Identifier + "." + channel.Name;
                NodeId channelNodeId = new NodeId(nodeIdStringChannel, m_server.InstanceNamespaceIndex);
                m_ServerNodeList.Add(channelNodeId.Identifier.ToString());
                // The id is recorded and set as the channel's Tag before its communication way is
                // checked, so this happens even for channels that get no nodes.
                channel.Tag = channelNodeId;
                NodeId objectTypeCh = null;
                // The communication way selects the object type definition from the type
                // namespace; for any value not listed objectTypeCh stays null and the channel gets
                // no object and no sub-nodes.
                switch (channel.CommWay)
                {
                    case CICSDrvChannel.ECommWay_t.TCP_S7: //4:
                        objectTypeCh = new NodeId(1010u,
                            m_server.TypeNamespaceIndex);
                        break;
                    case CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE: //6:
                        objectTypeCh = new NodeId(1011u,
                            m_server.TypeNamespaceIndex);
                        break;
                    case CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50: //3:
                        objectTypeCh = new NodeId(1014u,
                            m_server.TypeNamespaceIndex);
                        break;
                    case CICSDrvChannel.ECommWay_t.TCP_TIA: //12:
                        objectTypeCh = new NodeId(1013u,
                            m_server.TypeNamespaceIndex);
                        break;
                    case CICSDrvChannel.ECommWay_t.TCP_S5: //7:
                        objectTypeCh = new NodeId(1015u,
                            m_server.TypeNamespaceIndex);
                        break;
                    case CICSDrvChannel.ECommWay_t.TCP_ALARM: //13:
                        objectTypeCh = new NodeId(1016u,
                            m_server.TypeNamespaceIndex);
                        break;
                    case CICSDrvChannel.ECommWay_t.SIMOTION: //14:
                        objectTypeCh = new NodeId(1017u,
                            m_server.TypeNamespaceIndex);
                        break;
                }
                if (objectTypeCh != null)
                {
                    try
                    {
                        string nodeIdStringObject;
                        string nodeName;

                        // With addNodesToNodeManager false, no UA object is created, but the ids
                        // are still recorded and the flag is passed on to every helper below.
                        if (addNodesToNodeManager)
                        {
                            CreateObjectSettings nodeCh = new CreateObjectSettings()
                            {
                                ParentNodeId = nodeIdChannelsFolder,
                                ParentAsOwner = true,
                                ReferenceTypeId = UnifiedAutomation.UaBase.ReferenceTypeIds.Organizes,
                                RequestedNodeId = channelNodeId,
                                BrowseName = new QualifiedName(channel.Name, m_server.TypeNamespaceIndex),
                                TypeDefinitionId = objectTypeCh,
                                NotifierParent = nodeIdChannelsFolder
                            };
                            // A StatusException from this call or any later one in the block is
                            // handled by the inner catch and stops the rest of this channel's
                            // nodes.
                            m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, nodeCh);
                        }

                        nodeIdStringObject = String.Empty;
                        nodeName = "";

                        channel.GetPropertyValues("Configuration");
                        channel.GetPropertyValues("Statistics");

                        //Root-Knoten
                        nodeName = "Root";
                        // Unlike the driver's tree, the channel's Root entries use the channel
                        // node itself, and a channel has no WriteQueue or LicenseInformation node.
                        AddDriverObjectNodes(channel, channel.Name, channelNodeId, nodeIdStringChannel, nodeName, addNodesToNodeManager);

                        //IcsDrvKeyConfigurationTotals-Folder
                        nodeName = "ConfigurationTotals";
                        nodeIdStringObject = nodeIdStringChannel + "." + nodeName;
                        m_ServerNodeList.Add(nodeIdStringObject);
                        nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                        AddDriverObjectNodes(channel, channel.Name, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                        //IcsDrvKeyCommunicationTotals-Folder
                        nodeName = "CommunicationTotals";
                        nodeIdStringObject = nodeIdStringChannel + "." + nodeName;
                        m_ServerNodeList.Add(nodeIdStringObject);
                        nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                        AddDriverObjectNodes(channel, channel.Name, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                        //IcsDrvKeyPerformance-Folder
                        nodeName = "Performance";
                        nodeIdStringObject = nodeIdStringChannel + "." + nodeName;
                        m_ServerNodeList.Add(nodeIdStringObject);
                        nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                        AddDriverObjectNodes(channel, channel.Name, nodeIdTmp, nodeIdStringObject, nodeName, addNodesToNodeManager);

                        //Symbols
                        nodeIdStringObject = nodeIdStringChannel + ".Symbols";
                        m_ServerNodeList.Add(nodeIdStringObject);
                        nodeIdTmp = new NodeId(nodeIdStringObject, m_server.InstanceNamespaceIndex);
                        AddDriverObjectSymbolNodes(channel, channel.Name, string.Empty, true, nodeIdTmp, nodeIdStringObject, addNodesToNodeManager);

                        // Devices-Folder
                        AddDeviceNodes(nodeIdStringChannel, channel, addNodesToNodeManager);
                    }
                    catch (StatusException ex)
                    {
                        // A StatusException leaves result true; only other exceptions reach the
                        // outer catch and make the method return false. A duplicate node id is
                        // reported to both the viewer and the log file, while any other status
                        // goes to the log file only.
                        if (ex.StatusCode == StatusCodes.BadNodeIdExists)
                        {
                            string sError = string.Format("S7A UA Server Thread: Channel '{0}': Node Id '{1}' is already in use!", channel.Name, channelNodeId.Identifier);
                            parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, sError);
                            logger.LogError(sError);
                        }
                        else
                            logger.LogException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works like AddChannelNodes one level down: it builds "&lt;channel&gt;.Devices", e.g.
        /// "Drv.Channels.Ch1.Devices", then one subtree per device via AddNodesOfSingleDevice,
        /// whose result is ignored.
        /// </summary>
        private bool AddDeviceNodes(string nodeIdStringChannel, CICSDrvChannel channel, bool addNodesToNodeManager)
        {
            bool result = true;
            try
            {
                NodeId nodeIdDevicesFolder = new NodeId(nodeIdStringChannel + ".Devices", m_server.InstanceNamespaceIndex);
                m_ServerNodeList.Add(nodeIdDevicesFolder.Identifier.ToString());
                if (addNodesToNodeManager)
                    m_server.NodeManager.SetVariableConfiguration(nodeIdDevicesFolder, 0, "DevicesFolder");
                // GetDeviceList is called on the channel before its DeviceList is read.
                channel.GetDeviceList();
                foreach (CICSDrvDevice tmpDevice in channel.DeviceList)
                {
                    // Devices share m_DrvObjectDict with the driver and the channels, so a device
                    // whose name is already registered is left out of it but still gets its nodes.
                    if (!m_DrvObjectDict.ContainsKey(tmpDevice.Name))
                        m_DrvObjectDict.Add(tmpDevice.Name, tmpDevice);

                    AddNodesOfSingleDevice(nodeIdDevicesFolder, tmpDevice, addNodesToNodeManager);
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format("S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description"));
                logger.LogException(ex, ex.StackTrace);
                result = false;
            }
            return result;
        }
    }
}
