using LANTAVIA.Logger;
using BriraVan;
using DorvaVel;
using GalvaVan.GALSAREX;
using S7AClassLibrary;
using ServerService;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaClient;
using UnifiedAutomation.UaServer;

using ObjectTypeIds = GalvaVan.GALSAREX.ObjectTypeIds;
namespace LANTAVIA.Background
{
	public partial class CBackgroundThreads 
	{
		#region private methods

		/// <summary>
		/// Adds all driver specific nodes of a specific device
		/// </summary>
		/// <param name="addNodesToNodeManager">If true, the nodes are added to the node managager.
		/// Remark: Adding "hundreds" of nodes to the node manager (NM) takes a lot of time.If you don't want to use 
		/// the built-in node cache of the NM you can also hold the node id's in your own memory structure. The access 
		/// to this own node id list is faster.
		/// So the purpose of this method is that it also adds the default nodes as described at the top of this class but
		/// without holding any node references in the node manager.</param>
		private bool AddNodesOfSingleDevice(NodeId nodeIdDevicesFolder, CICSDrvDevice device, bool addNodesToNodeManager)
		{
			bool success = true;

			try
			{
				NodeId nNodeId = null;
				// Device ids follow the pattern "<folder id>.<device name>", for example
				// "Devices.PLC1" when the folder identifier is "Devices". Every sub-folder appends
				// ".<name>" to this string, so device names have to be unique within the folder.
				string nodeIdString = nodeIdDevicesFolder.Identifier + "." + device.Name;
                m_ServerNodeList.Add(nodeIdString);
                NodeId nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);
				// The NodeId is stored on the device before any node is created, so Tag is set
				// even when creation later fails or is skipped.
				device.Tag = nodeId;
				//Define the device type according to the device channel type
				NodeId defTypeId = null;
                bool tcpIpConnection = false;
                bool withSubNetMode  = false;

                switch (device.Channel.CommWay)
				{
					case CICSDrvChannel.ECommWay_t.TCP_S7:
						defTypeId = new NodeId((uint)ObjectTypes.S7ADeviceType_TCP_S7, m_server.TypeNamespaceIndex);
                        // The channel is cast without a check. If a TCP_S7 device does not carry
                        // a CS7AChannel_TCP_S7 channel, this throws, the outer catch logs it and
                        // the method returns false.
                        if ((device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum == EConnTypeTCPNum_t.ROUTED)
                        {
                            // Only routed connections (S7 subnet ids) get SubNet folders under PrimarySettings
                            // and BackupSettings. Because of the else-if, such a device never also
                            // gets the S7400H folder.
                            tcpIpConnection = true;
                        } 
                        else if (device is CS7ADevice_TCP_S7)
                        {
                            // The S7400H folder under BackupSettings is added when either H_Series
                            // or H_SeriesASB equals 1.
                            if ((device as CS7ADevice_TCP_S7).H_Series == 1 || (device as CS7ADevice_TCP_S7).H_SeriesASB == 1)
                            {
                                withSubNetMode = true; // S7-400H ASR or S7-400H ASB-CPU. Series H redundancy by slave
                            }
                        }
                        break;
					case CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE:
						defTypeId = new NodeId((uint)ObjectTypes.S7ADeviceType_PG_PC, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50:
						defTypeId = new NodeId((uint)ObjectTypes.S7ADeviceType_MPI_PB_CIF, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.TCP_S5:
						defTypeId = new NodeId((uint)ObjectTypes.S7ADeviceType_TCP_S5, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.SIMOTION:
						defTypeId = new NodeId((uint)ObjectTypes.S7ADeviceType_SIMO, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.TCP_ALARM:
						defTypeId = new NodeId((uint)ObjectTypes.S7ADeviceType_TCP_S7_Alarm, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.TCP_TIA:
						defTypeId = new NodeId((uint)ObjectTypes.S7ADeviceType_TIA, m_server.TypeNamespaceIndex);
						break;
					default:
						break;
				}

				// Devices whose channel type is not in the switch get no nodes at all. Only the
				// device id is registered and attached to device.Tag, and the method still returns
				// true.
				if (defTypeId != null)
				{
					try
					{

                        // When this is false, no node is created. Ids are still built and recorded
                        // in m_ServerNodeList, so the same naming scheme has to hold in both
                        // modes.
                        if (addNodesToNodeManager)
                        {
                            CreateObjectSettings cObj = new CreateObjectSettings()
                            {
                                ParentNodeId = nodeIdDevicesFolder,
                                ParentAsOwner = true,
                                ReferenceTypeId = ReferenceTypeIds.Organizes,
                                RequestedNodeId = nodeId,
                                BrowseName = new QualifiedName(device.Name, m_server.TypeNamespaceIndex),
                                TypeDefinitionId = defTypeId,
                                NotifierParent = nodeIdDevicesFolder
                            };
                            // If the id is already taken, this throws StatusException with
                            // BadNodeIdExists. That is caught below, so none of the folders for
                            // this device are built.
                            m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, cObj);
                        }

                        string fullName = string.Empty;
						string subFolderName = "";

						//Read configuration property items
						device.GetPropertyValues("Configuration");
						
                        //Read statistics property items
						device.GetPropertyValues("Statistics");

						//Add the items of the Root folder
						subFolderName = "Root";
						// The Root items are attached directly under the device node, without a
						// separate folder id.
						AddDriverObjectNodes(device, device.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);

                        //Add the items of the PrimarySettings folder
                        subFolderName = "PrimarySettings";
                        fullName = nodeIdString + "." + subFolderName;
                        m_ServerNodeList.Add(fullName);
                        nNodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                        // Before each AddDriverObjectNodes call, the folder id is registered in
                        // m_ServerNodeList. The id and subFolderName have to match the folder
                        // names the called method expects.
                        AddDriverObjectNodes(device, device.Name, nNodeId, fullName, subFolderName, addNodesToNodeManager);

						//Add also the sub network items if it is the right device type
						if (tcpIpConnection)
						{
							// Gets the PrimarySettings id (fullName) as its parent, so the result
							// is "<device>.PrimarySettings.SubNet".
							AddDeviceSubNetNodes("PrimarySettings", fullName, nNodeId, device, addNodesToNodeManager);
						}

						//Add the items of the BackupSettings folder
						subFolderName = "BackupSettings";
						fullName = nodeIdString + "." + subFolderName;
                        m_ServerNodeList.Add(fullName);
                        nNodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(device, device.Name, nNodeId, fullName, subFolderName, addNodesToNodeManager);

						//Add also the sub network items if it is the right device type
						if (tcpIpConnection)
						{
							AddDeviceSubNetNodes("BackupSettings", fullName, nNodeId, device, addNodesToNodeManager);
						}

						//Add also the S7-400H items if it s the right device type
						if (withSubNetMode)
						{
							// Has to run after BackupSettings is assigned to fullName and nNodeId.
							// The S7400H id becomes "<device>.BackupSettings.S7400H".
							AddDeviceS7400HNodes("BackupSettings", fullName, nNodeId, device, addNodesToNodeManager);
						}


						//Add the configuration totals items 
						subFolderName = "ConfigurationTotals";
						fullName = nodeIdString + "." + subFolderName;
                        m_ServerNodeList.Add(fullName);
                        nNodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(device, device.Name, nNodeId, fullName, subFolderName, addNodesToNodeManager);

						//Add the communication totals items 
						subFolderName = "CommunicationTotals";
						fullName = nodeIdString + "." + subFolderName;
                        m_ServerNodeList.Add(fullName);
                        nNodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(device, device.Name, nNodeId, fullName, subFolderName, addNodesToNodeManager);

						//Add the performance items 
						subFolderName = "Performance";
						fullName = nodeIdString + "." + subFolderName;
                        m_ServerNodeList.Add(fullName);
                        nNodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(device, device.Name, nNodeId, fullName, subFolderName, addNodesToNodeManager);

                        //If redundancy is supported add this node
                        if (device.RedundancySupported)
                        {
                            // Gets the device id, not a sub-folder, so the redundancy node hangs
                            // directly under the device.
                            AddDeviceRedundancyNode("Redundancy", nodeIdString, nodeId, device, addNodesToNodeManager);
                        }

                        //Add the connection error info items
                        subFolderName = "ConnectionErrorInfo";
                        fullName = nodeIdString + "." + subFolderName;
                        m_ServerNodeList.Add(fullName);
                        nNodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(device, device.Name, nNodeId, fullName, subFolderName, addNodesToNodeManager);

						//Add the symbols folder (and the symbol nodes of all variables) in the end.
						//This operation takes some time.
						fullName = nodeIdString + ".Symbols";
                        m_ServerNodeList.Add(fullName);
                        nNodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                        // Symbols are built synchronously here, unlike the data block symbols, so
                        // the data blocks below are started only after the device symbols are
                        // complete.
                        AddDriverObjectSymbolNodes(device, device.Name, string.Empty, true, nNodeId, fullName, addNodesToNodeManager);

                        //Get the datablocklist now
                        //We need this list later for some configuration changes.
                        this.AddDataBlockNodes(nodeIdString, device, addNodesToNodeManager);

					}
					catch (StatusException exc)
					{
						// A duplicate id is reported to the log viewer and the log file. Any other
						// StatusException goes only to the log file. In both cases the method
						// still returns true.
						if (exc.StatusCode == StatusCodes.BadNodeIdExists)
						{
							string msg = string.Format("S7A UA Server Thread: Device '{0}': Node Id '{1}' is already assigned to another agent!",
								device.Name, nodeId.Identifier);

							parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, msg);
							logger.LogError(msg);
						}
						else
						{
							logger.LogException(exc);
						}
					}
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
				success = false;
			}
			return success;
		}

		/// <summary>
		/// The settings parameter is not used here. The folder is always named "Redundancy" and is
		/// linked to its parent with HasProperty.
		/// </summary>
		private bool AddDeviceRedundancyNode(string settings, string nodeIdString, NodeId nodeId, CICSDrvDevice device, bool addNodesToNodeManager)
		{
			bool ret = false;
			try
			{
				string subFolderName = "Redundancy";
				string fullName = nodeIdString + ".Redundancy";
                m_ServerNodeList.Add(fullName);
                NodeId parentNodeId = nodeId;
                nodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                if (addNodesToNodeManager)
                {
                    CreateObjectSettings cObj = new CreateObjectSettings()
                    {
                        ParentNodeId = parentNodeId,
                        ParentAsOwner = true,
                        ReferenceTypeId = ReferenceTypeIds.HasProperty,
                        RequestedNodeId = nodeId,
                        BrowseName = new QualifiedName(subFolderName, m_server.TypeNamespaceIndex),
                        TypeDefinitionId = ObjectTypeIds.IcsDeviceRedundancyInfoType.ToNodeId(m_server.NamespaceUris),
                    };
                    m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, cObj);
                }

				AddDriverObjectNodes(device, device.Name, nodeId, fullName, subFolderName, addNodesToNodeManager);

				ret = true;
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
				ret = false;
			}
			return ret;
		}

		private bool AddDeviceS7400HNodes(string settings, string nodeIdString, NodeId nodeId, CICSDrvDevice device, bool addNodesToNodeManager)
		{
			bool ret = false;
			try
			{
				// subFolderName carries the parent settings name, for example
				// "BackupSettings.S7400H", while the node id only appends ".S7400H" to the parent
				// id.
				string subFolderName = settings + ".S7400H";
				string fullName = nodeIdString + ".S7400H";
                m_ServerNodeList.Add(fullName);
                NodeId parentNodeId = nodeId;
                nodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);

                if (addNodesToNodeManager)
                {
                    CreateObjectSettings cObj = new CreateObjectSettings()
                    {
                        ParentNodeId = parentNodeId,
                        ParentAsOwner = true,
                        ReferenceTypeId = ReferenceTypeIds.HasProperty,
                        RequestedNodeId = nodeId,
                        BrowseName = new QualifiedName("S7400H", m_server.TypeNamespaceIndex),
                        TypeDefinitionId = ObjectTypeIds.IcsS7aDeviceBackupSettingsS7400H.ToNodeId(m_server.NamespaceUris),
                    };
                    m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, cObj);
                }

                AddDriverObjectNodes(device, device.Name, nodeId, fullName, subFolderName, addNodesToNodeManager);
				
				ret = true;
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
				ret = false;
			}
			return ret;
		}

		private bool AddDeviceSubNetNodes(string settings, string nodeIdString, NodeId nodeId, CICSDrvDevice device, bool addNodesToNodeManager)
		{
			bool ret = false;
			try
			{
				// As with S7400H, subFolderName is qualified, for example
				// "PrimarySettings.SubNet", and it is linked with Organizes rather than
				// HasProperty.
				string subFolderName = settings + ".SubNet";
				string fullName = nodeIdString + ".SubNet";
                m_ServerNodeList.Add(fullName);
                NodeId parentNodeId = nodeId;
                nodeId = new NodeId(fullName, m_server.InstanceNamespaceIndex);


                if (addNodesToNodeManager)
                {
                    CreateObjectSettings cObj = new CreateObjectSettings()
                    {
                        ParentNodeId = parentNodeId,
                        ParentAsOwner = true,
                        ReferenceTypeId = ReferenceTypeIds.Organizes,
                        RequestedNodeId = nodeId,
                        BrowseName = new QualifiedName("SubNet", m_server.TypeNamespaceIndex),
                        TypeDefinitionId = ObjectTypeIds.IcsS7aDeviceSubNetType.ToNodeId(m_server.NamespaceUris),
                    };
                    m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, cObj);
                }

                AddDriverObjectNodes(device, device.Name, nodeId, fullName, subFolderName, addNodesToNodeManager);


				ret = true;
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Adds all nodes of the device datablocklist.
		/// </summary>
		private bool AddDataBlockNodes(string nodeIdStringDevice, CICSDrvDevice device, bool addNodesToNodeManager)
		{
			bool success = true;

			try
			{
				string nodeIdString = nodeIdStringDevice + ".DataBlocks";
				NodeId nodeIdDataBlocksFolder = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);
				m_ServerNodeList.Add(nodeIdDataBlocksFolder.Identifier.ToString());

                if (addNodesToNodeManager)
                {
                    // Called only when nodes go to the node manager. The DataBlocks id is still
                    // recorded in m_ServerNodeList either way.
                    m_server.NodeManager.SetVariableConfiguration(nodeIdDataBlocksFolder, 0u, "DatablocksFolder");
                }
				
				//Get now the datablock list from parent/device
				device.GetDataBlockList();
				var dbList = device.DataBlockList;

				foreach (CICSDrvDataBlock dataBlock in dbList)
				{
					//Add the datablock to the driver object dictionary
					if (!m_DrvObjectDict.ContainsKey(dataBlock.Name))
					{
						m_DrvObjectDict.Add(dataBlock.Name, dataBlock);
					}

					//Add all nodes of the database including symbol nodes
					AddNodesOfSingleDataBlock(nodeIdDataBlocksFolder, dataBlock, addNodesToNodeManager);
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Adds all driver specific nodes of a specific data block
		/// </summary>
		/// <param name="addNodesToNodeManager">If true, the nodes are added to the node managager.
		/// Remark: Adding "hundreds" of nodes to the node manager (NM) takes a lot of time.If you don't want to use 
		/// the built-in node cache of the NM you can also hold the node id's in your own memory structure. The access 
		/// to this own node id list is faster.
		/// So the purpose of this method is that it also adds the default nodes as described at the top of this class but
		/// without holding any node references in the node manager.</param>
		private bool AddNodesOfSingleDataBlock(NodeId nodeIdDataBlocksFolder, CICSDrvDataBlock dataBlock, bool addNodesToNodeManager)
		{
			bool success = true;
			string nodeIdString;
			NodeId nodeId = null;

			try
			{
				// Data block ids follow the pattern "<device>.DataBlocks.<db name>", for example
				// "Devices.PLC1.DataBlocks.DB10".
				string fullName = nodeIdDataBlocksFolder.Identifier + "." + dataBlock.Name;
                m_ServerNodeList.Add(fullName);
                NodeId nodeId2 = new NodeId(fullName, m_server.InstanceNamespaceIndex);
				// The NodeId is attached to the data block before creation, so Tag is set even
				// when no node is created.
				dataBlock.Tag = nodeId2;
				//Define the datablock type according to the channel type of the assigend device
				NodeId defTypeId = null;

				// Assumes the data block has a device and a channel. A null here is caught by the
				// outer catch and makes the method return false.
				switch (dataBlock.Device.Channel.CommWay)
				{
					case CICSDrvChannel.ECommWay_t.TCP_S7:
						defTypeId = new NodeId((uint)ObjectTypes.IcsDataBlockType_Phys, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE:
						defTypeId = new NodeId((uint)ObjectTypes.IcsDataBlockType_Phys, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50:
						defTypeId = new NodeId((uint)ObjectTypes.IcsDataBlockType_Phys, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.TCP_S5:
						defTypeId = new NodeId((uint)ObjectTypes.IcsDataBlockType_Phys, m_server.TypeNamespaceIndex);
						break;
					case CICSDrvChannel.ECommWay_t.SIMOTION:
						defTypeId = new NodeId((uint)ObjectTypes.IcsDataBlockType_TIA, m_server.TypeNamespaceIndex);
						break;
					// Data blocks of TCP_ALARM devices get no type, so only their own id is
					// registered in m_ServerNodeList and no folders are built under it.
					case CICSDrvChannel.ECommWay_t.TCP_ALARM:
						break;
					case CICSDrvChannel.ECommWay_t.TCP_TIA:
						defTypeId = new NodeId((uint)ObjectTypes.IcsDataBlockType_TIA, m_server.TypeNamespaceIndex);
						break;
					default:
						break;
				}
				if (defTypeId != null)
				{
					try
					{

                        if (addNodesToNodeManager)
                        {
                            CreateObjectSettings cObj = new CreateObjectSettings()
                            {
                                ParentNodeId = nodeIdDataBlocksFolder,
                                ParentAsOwner = true,
                                ReferenceTypeId = ReferenceTypeIds.Organizes,
                                RequestedNodeId = nodeId2,
                                BrowseName = new QualifiedName(dataBlock.Name, m_server.TypeNamespaceIndex),
                                TypeDefinitionId = defTypeId,
                                NotifierParent = nodeIdDataBlocksFolder
                            };
                            m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, cObj);
                        }


                        nodeIdString = string.Empty;
						string subFolderName = "";


						//Read configuration property items
						dataBlock.GetPropertyValues("Configuration");

						//Read statistics property items
						dataBlock.GetPropertyValues("Statistics");

						//Add the items of the Root folder
						subFolderName = "Root";
						AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId2, fullName, subFolderName, addNodesToNodeManager);

						//Add the items of the AddressSettings folder
						subFolderName = "AddressSettings";
						nodeIdString = fullName + "." + subFolderName;
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString,m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);

						//Add the items of the PollSettings folder
						subFolderName = "PollSettings";
						nodeIdString = fullName + "." + subFolderName;
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);

						//Add the items of the Status folder
						subFolderName = "Status";
						nodeIdString = fullName + "." + subFolderName;
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);


						//Add the items of the Others folder
						subFolderName = "Others";
						nodeIdString = fullName + "." + subFolderName;
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);

						//Add the items of the Logging folder
						subFolderName = "Logging";
						nodeIdString = fullName + "." + subFolderName;
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);


						//Add the items of the Perfomance folder
						subFolderName = "Performance";
						nodeIdString = fullName + "." + subFolderName;
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);

						//Add the items of the communication totals folder
						subFolderName = "CommunicationTotals";
						nodeIdString = fullName + "." + subFolderName;
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                        AddDriverObjectNodes(dataBlock, dataBlock.Name, nodeId, nodeIdString, subFolderName, addNodesToNodeManager);

                        //Add the symbols folder (and the symbol nodes of all variables) in the end.
                        //This operation takes some time.
                        nodeIdString = fullName + ".Symbols";
                        m_ServerNodeList.Add(nodeIdString);
                        nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                        // The symbol nodes of each data block are built on a background task that
                        // is neither awaited nor observed, so this method returns, and logs "All
                        // nodes added", before those symbols exist. The returned bool and any
                        // exception from the task are dropped. The lambda captures nodeId and
                        // nodeIdString, which are not reassigned after this point, so the task
                        // sees the Symbols values.
                        Task.Run<bool>(() => AddDataBlockSymbolNodesAsync(dataBlock, dataBlock.Name, string.Empty, true, nodeId, nodeIdString, addNodesToNodeManager));
                    }
					catch (StatusException exc)
					{
						// Unlike in the device case, a duplicate id is written only to the log
						// viewer and not to the log file.
						if (exc.StatusCode == StatusCodes.BadNodeIdExists)
						{
							string msg = string.Format("S7A UA Server Thread: DataBlock '{0}': Node Id '{1}' is already assigned to another agent!",
								dataBlock.Name, nodeId2.Identifier);

							parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, msg);
						}
						else
						{
							logger.LogException(exc);
						}
					}
				}

				// This is reached even when defTypeId is null (TCP_ALARM or an unknown channel) or a
				// StatusException was caught, so the message does not prove any node was created.
				string msg2 = string.Format("Data block{0}: All nodes added", dataBlock.Name);
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, msg2);

			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
				success = false;
			}
			return success;
		}

		#endregion
	}
}
