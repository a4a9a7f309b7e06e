using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaClient;
using UnifiedAutomation.UaServer;
using ServerService;
using NIOWrapper;
using GalvaVan.GALSAREX;
using BriraVan;
using LANTAVIA.Logger;

namespace LANTAVIA.Background
{
	/// <summary>
	/// Background thread class
	/// </summary>
	public partial class CBackgroundThreads
	{
		/// <summary>
		/// Sets the single hierachical leaf symbol nodes necessary for representing driver symbols and process data nodes
		/// </summary>
		/// <param name="addNode">'true', if node must be added; otherwise 'false'</param>
		/// <param name="symbolsFolderIdentifier">Identifier of the symbols folder</param>
		/// <param name="symbolsFolderNodeId">Node id of the symbols folder</param>
		/// <param name="symbolName">Name of the symbol</param>
		/// <param name="addressInfoObject">Address info object of the symbol</param>
		/// <param name="addNodesToNodeManager">'true', if the nodes must be added to the server's node manager</param>
		/// <returns>'true: success, 'false': error</returns>
		private bool SetSingleHierachicalLeafSymbolNode(	bool								addNode,						// adding/deleting of dynamic nodes
															string								symbolsFolderIdentifier,		// identifier of the target symbol folder
															NodeId								symbolsFolderNodeId,			// n-id of the target symbol folder
																string								symbolName,						// symbol name to set property set node configuration
																CS7ADrvProcessDataAddressInfo		addressInfoObject,				// reference to the driver object for symbol property configuration
																bool								addNodesToNodeManager			// add new property nodes to the server's node manager
															)
		{
			bool		ret = true;

			try
			{
				//
				// Real OPC UA device data object
				//
				UnifiedAutomation.UaBase.NodeId propertySetTypeID		= null;

				// The identifier is built as "<folder>.<symbol>", for example "Symbols.Motor1".
				// The property nodes below append their own suffixes to it.
				string		symbolIdentifier = symbolsFolderIdentifier + "." + symbolName;
				NodeId		symNodeId = new NodeId(symbolIdentifier, m_server.InstanceNamespaceIndex);

				// The identifier is recorded even when addNode is false, so the node list also
				// tracks symbols that are not recreated.
				m_ServerNodeList.Add(symNodeId.Identifier.ToString());

				ObjectNode  realSymbolNode = null;

				if (addNode)
				{
					if (addNodesToNodeManager)
					{
						// The type definition depends on the address info, so the object gets the
						// property set suited to the symbol.
						propertySetTypeID = GetSymbolTypeDefinitionId(addressInfoObject);
						//
						// Create a new node representing the real device object
						//
						CreateObjectSettings		createSymbolSettings = new CreateObjectSettings
						{
							ParentNodeId = symbolsFolderNodeId,
							ParentAsOwner = true,
							ReferenceTypeId = ReferenceTypeIds.Organizes,
							RequestedNodeId = symNodeId,
							BrowseName = new QualifiedName(symbolName, m_server.TypeNamespaceIndex),
							TypeDefinitionId = propertySetTypeID,
						};

						realSymbolNode = m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, createSymbolSettings) as ObjectNode;

						//
						//Delete unnecessary driver signal condition properties
						//
						//
						// Delete the member's node ("SignalCond.Name")
						//
						NodeId		delPropNodeId = new NodeId(symbolsFolderIdentifier + "." + symbolName + ".SignalCond.Name", m_server.InstanceNamespaceIndex);
						// The type definition creates SignalCond.Name and SignalCond.Description.
						// These are removed right after creation because driver symbols do not use
						// them.
						m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, delPropNodeId, true);

						//
						// Delete the member's node ("SignalCond.Description")
						//
						delPropNodeId = new NodeId(symbolsFolderIdentifier + "." + symbolName + ".SignalCond.Description", m_server.InstanceNamespaceIndex);
						m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, delPropNodeId, true);
					}
				}
				//
				//  Symbol info object present in S7 address info?
				//
				if (addressInfoObject.SymbolInfo != null)
				{
					//
					// default OPC UA data type, replaced according to the driver data type
					//
					TypeInfo		symbolObjectTypeInfo = new TypeInfo(BuiltInType.Boolean, ValueRanks.Scalar);

					// BOOL and STRING have fixed UA types. Every other driver data type is mapped
					// through CTypeMapping and gets signal condition nodes.
					switch ((CICSDrv.EDataTypeNum_t)(uint)addressInfoObject.SymbolInfo.DataType)
					{
						case CICSDrv.EDataTypeNum_t.DATA_TYPE_BIT_NUM:
						{
							SetSymbolTiaAddressInfoNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
							//
							// BOOL: numeric value type doesn't matter
							//
							if (addressInfoObject.SymbolInfo.ValueType == EValueType.array)
							{
								SetSymbolArraySizeNode(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
							}
							if (addNode && addNodesToNodeManager)
							{
								if (addressInfoObject.SymbolInfo.ValueType == EValueType.array)
									symbolObjectTypeInfo = TypeInfo.Arrays.Boolean;
								else
									symbolObjectTypeInfo = TypeInfo.Scalars.Boolean;

								// realSymbolNode is only set when both addNode and
								// addNodesToNodeManager are true, which is exactly the condition
								// guarding this use.
								addressInfoObject.Value = CreateDrvProcessDataSourceObject(realSymbolNode.NodeId,
																								symbolObjectTypeInfo,
																								Variant.Null,
																								false			///< 'isValid' flag, which is set initially to 'false'
																							);
							}
						}
						break;

						case CICSDrv.EDataTypeNum_t.DATA_TYPE_ASCII_NUM:
						{
							SetSymbolTiaAddressInfoNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
							//
							// STRING
							//
							if (addressInfoObject.SymbolInfo.HardwareOption != 0u)
							{
								AddSymbolStringOptionNode(symbolsFolderIdentifier, symbolName, addressInfoObject.SymbolInfo.HardwareOption, addNodesToNodeManager);
							}

							if (addNode && addNodesToNodeManager)
							{
								symbolObjectTypeInfo = TypeInfo.Scalars.String;
								{
									addressInfoObject.Value = CreateDrvProcessDataSourceObject(realSymbolNode.NodeId,
																									TypeInfo.Scalars.String,
																									new Variant(string.Empty), // empty string as 'initialValue'
																									false						///< 'isValid' flag, which is set initially to 'false'
																								);
								}
							}
						}
						break;

						default:
						{
							SetSymbolTiaAddressInfoNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
							//
							// all remaining 'numbers'...
							//
							if (addressInfoObject.SymbolInfo.ValueType == EValueType.array)
							{
								SetSymbolArraySizeNode(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
							}

							SetSymbolSignalCondNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);

							if (addNode)
							{
								if (addNodesToNodeManager)
								{
									symbolObjectTypeInfo = CTypeMapping.MapDriverDataTypeToUADataType((CICSDrv.EDataTypeNum_t)addressInfoObject.SymbolInfo.DataType, addressInfoObject.SymbolInfo.ValueType);
									addressInfoObject.Value = CreateDrvProcessDataSourceObject(realSymbolNode.NodeId,
																					symbolObjectTypeInfo,
																					Variant.Null,
																						false			///< 'isValid' flag, which is set initially to 'false'
																					);
								}
							}
						}
						break;
					}
					//
					// Set the nodeId, browseName, Datatype and "addressInfoObject" properties
					//
					if (addNodesToNodeManager)
					{
						// The Value variable is configured on the symbol node and carries
						// addressInfoObject as its configuration.
						VariableNode hardwareVariable = (VariableNode)m_server.NodeManager.SetVariableConfiguration(
							symNodeId,
							new QualifiedName("Value", m_server.TypeNamespaceIndex),
							(uint)NodeClass.Variable,
							addressInfoObject);

						// The Contains check avoids a duplicate entry when the same symbol is set
						// more than once.
						if (!m_ServerNodeList.Contains(hardwareVariable.NodeId.Identifier.ToString()))
						{
							m_ServerNodeList.Add(hardwareVariable.NodeId.Identifier.ToString());
						}
						//
						// OPC UA DATA type defines the data type of the variable symbol, such as Int16, UInt16, Int32.......
						//
						hardwareVariable.DataType = TypeUtils.GetDataTypeId(symbolObjectTypeInfo);
						//
						// always set read/write access for the driver variable symbol
						//
						hardwareVariable.AccessLevel = 1 | 2;	// read / write
						//
						// store the address info as user data at the node 
						//
						hardwareVariable.UserData = addressInfoObject;
					}
					else
						m_ServerNodeList.Add(symbolIdentifier + ".Value");
				}
				else
				{
					string message = string.Format("S7A UA Server Thread: Symbol '{0}': Symbol information missing", symbolName);
					parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
					logger.LogError(message);
					// A symbol without symbol info creates no value node, but its object node may
					// already have been created above.
					ret = false;
				}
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
		/// Parses an IO address string at the driver and builds the address info object of the symbol
		/// </summary>
		/// <param name="addressIdentifier">Identifier of the new base tag node</param>
		/// <param name="ioAddressString">Address string that is to be parsed</param>
		/// <param name="addressInfoObject">Result object containing the IO address info</param>
		/// <returns>'true: valid IO address found, 'false': error</returns>
		private bool ParseIOAddressAtDrv(												// trace the I/O address into the hardware IO area
														string addressIdentifier,					// the identifier of the new base tag node
														string ioAddressString,						// the address string of the variable to be parsed
																out CS7ADrvProcessDataAddressInfo addressInfoObject // the result object containing the IO address info
											)
		{
			bool			ret = true;

			addressInfoObject = null;

			CICSDrvSymbol	ioParsedSymbol = new CICSDrvSymbol();

			try
			{
				// Parsing is done by the driver. On failure addressInfoObject stays null and the
				// method returns false without logging.
				if (((CICSDrv)m_s7aDrv).ParseAddressString(ioAddressString, ref ioParsedSymbol))
				{
					string	memAreaString;

					// If the memory area has no name, TryGetKey leaves memAreaString unset or at
					// its default. It is then stored as is.
					CICSDrvDataBlock.MemArea_Name2EnumDictionary.TryGetKey(ioParsedSymbol.MemArea, out memAreaString);

					addressInfoObject = new CS7ADrvProcessDataAddressInfo(addressIdentifier)
					{
						SymbolInfo = ioParsedSymbol,
						MemAreaString = memAreaString
					};
				}
				else
					ret = false;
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
		/// Create a data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue' for driver value variables
		/// </summary>
		/// <param name="dataNodeId">Real device data node Id</param>
		/// <param name="typeInfo">Type info of the variable</param>
		/// <param name="value">Initial value of the variable</param>
		/// <param name="isValid">Flag indicating the initial valid status of the variable</param>
		/// <returns>Data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue'</returns>
		private CDrvPropertyValueOfScalarType CreateOPCUAVariableDataSourceObject(	// Create a data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue' for process values
										NodeId								dataNodeId,		///< Real device data node Id
										TypeInfo							typeInfo,		///< Type info of the variable
										Variant								value,			///< Initial value of the variable
										bool								isValid = false	///< Flag indicating the initial valid status of the variable
										)
		{
			CS7ADrvPropertyValue			dataObject = null;

			try
			{
				string strDataNodeId = String.Format("{0}", dataNodeId.Identifier.ToString());

				// The dictionary is keyed by the node identifier string. A second call with the
				// same node returns the existing object, and the new typeInfo and value are
				// ignored.
				lock (m_DrvVariablesDict)
				{
					if (!m_DrvVariablesDict.ContainsKey(strDataNodeId))
					{
						dataObject = new CDrvPropertyValueOfScalarType()
						{
							PropertyType = CS7ADrvPropertyValue.EPropertyType.driverObjectVar,
							TypeInfo = typeInfo,
							Timestamp = DateTime.UtcNow,
							Status = StatusCodes.Good,
							AccessLevel = 1,
							Value = value,
							HasValue = isValid
						};

						m_DrvVariablesDict.Add(strDataNodeId, dataObject);
					}
					else
					{
						m_DrvVariablesDict.TryGetValue(strDataNodeId, out dataObject);
					}
				}
			}
			catch (Exception ex)
			{
				string errorMessage = String.Format("{0}", "S7A UA Server Thread: CreateOPCUAVariableDataSourceObject: Exception! See the log file for a detailed fault description");
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, errorMessage);
				parent.Logger.LogException(ex, ex.StackTrace);
			}

			return dataObject as CDrvPropertyValueOfScalarType;
		}

		/// <summary>
		/// Create a data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue' for driver value variables
		/// </summary>
		/// <param name="dataNodeId">Real device data node Id</param>
		/// <param name="typeInfo">Type info of the variable</param>
		/// <param name="value">Initial value of the variable</param>
		/// <returns>Data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue'</returns>
		private CDrvPropertyValueOfScalarType CreateOPCUAPropertyDataSourceObject(	// Create a data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue' for process values
										NodeId								dataNodeId,		///< Real device data node Id
										TypeInfo							typeInfo,		///< Type info of the variable
										Variant								value			///< Initial value of the variable
										)
		{
			CS7ADrvPropertyValue			dataObject = null;

			try
			{
				string strDataNodeId = String.Format("{0}", dataNodeId.Identifier.ToString());

				lock (m_DrvPropertiesDict)
				{
					if (!m_DrvPropertiesDict.ContainsKey(strDataNodeId))
					{
						// A property counts as valid only if an initial value is given;
						// Variant.Null yields HasValue false.
						bool isValid = !value.IsNull;

						dataObject = new CDrvPropertyValueOfScalarType()
						{
							PropertyType = CS7ADrvPropertyValue.EPropertyType.driverObjectProp,
							TypeInfo = typeInfo,
							Timestamp = DateTime.UtcNow,
							Status = StatusCodes.Good,
							AccessLevel = 1,		// properties are always read only
							Value = value,
							HasValue = isValid,
						};

						m_DrvPropertiesDict.Add(strDataNodeId, dataObject);
					}
					else
					{
						m_DrvPropertiesDict.TryGetValue(strDataNodeId, out dataObject);
					}
				}
			}
			catch (Exception ex)
			{
				string errorMessage = String.Format("{0}", "S7A UA Server Thread: CreateOPCUAPropertyDataSourceObject: Exception! See the log file for a detailed fault description");
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, errorMessage);
				parent.Logger.LogException(ex, ex.StackTrace);
			}

			return dataObject as CDrvPropertyValueOfScalarType;
        }

		/// <summary>
		/// Create a data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue' for process values
		/// </summary>
		/// <param name="dataNodeId">Real device data node Id</param>
		/// <param name="typeInfo">Type info of the variable</param>
		/// <param name="value">Initial value of the variable</param>
		/// <param name="isValid">Flag indicating the initial valid status of the variable</param>
		/// <returns>Data source object, which is derived from abstract class 'GalvaVan.GALSAREX.CDrvPropertyValue'</returns>
		private CDrvProcessValueOfScalarType CreateDrvProcessDataSourceObject(
										NodeId								dataNodeId,		///< Real device data node Id
										TypeInfo							typeInfo,		///< Type info of the variable
										Variant								value,			///< Initial value of the variable
										bool								isValid = false	///< Flag indicating the initial valid status of the variable
										)
		{
			CDrvProcessValueOfScalarType			dataObject = null;

			try
			{
				// The cast assumes a string identifier. Any other identifier type throws, is
				// logged, and returns null.
				dataObject = new CDrvProcessValueOfScalarType()
				{
					NodeIdentifier = (string)dataNodeId.Identifier,
					TypeInfo = typeInfo,
					Timestamp = DateTime.UtcNow,
					Status = StatusCodes.Good,
					AccessLevel = 1,
					Value = value,
					HasValue = isValid,
				};
			}
			catch (Exception ex)
			{
				string errorMessage = String.Format("{0}", "S7A UA Server Thread: CreateDrvProcessDataSourceObject: Exception! See the log file for a detailed fault description");
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, errorMessage);
				parent.Logger.LogException(ex, ex.StackTrace);
			}

			return dataObject;
		}

        /// <summary>
		/// Polls all symbol properties from LANTAVIA driver objects
		/// </summary>
		private void PollPropertiesAtDrv()
		{
			try
			{
				Dictionary<string, List<CS7ADrvPropertyValue>>		symbolPropListDict = new Dictionary<string, List<CS7ADrvPropertyValue>>();

				//
				// build list with driver symbol objects, which are driver object values with monitored items
				//
				lock (m_DrvVariablesDict)
				{
					// Only variables with at least one monitored item are polled. They are grouped
					// by driver object name, so each driver object is read in a single
					// GetPropertyValues call.
					foreach (KeyValuePair<string, CS7ADrvPropertyValue> symbol in m_DrvVariablesDict)
					{
						CS7ADrvPropertyValue		symbolValue = symbol.Value;

						if (symbolValue.MonitoredItems != null && symbolValue.MonitoredItems.Count() > 0)
						{
							CS7ADrvPropertyMonitoredItem[]		items = symbolValue.MonitoredItems;

							lock (items)
							{
								//
								// add symbol entry to the symbol properties dictionary
								//
								CS7ADrvPropertyAddressInfo		addrInfo = symbolValue.MonitoredItems[0].ItemHandle.NodeHandle.UserData as CS7ADrvPropertyAddressInfo;

								if (addrInfo != null)
								{
									List<CS7ADrvPropertyValue>		symbolPropList;

									if (!symbolPropListDict.TryGetValue(addrInfo.DrvObjectName, out symbolPropList))
									{
										symbolPropList = new List<CS7ADrvPropertyValue>();
										symbolPropList.Add(symbolValue);
										symbolPropListDict.Add(addrInfo.DrvObjectName, symbolPropList);
									}
									else
									{
										// Contains prevents the same value object from being read
										// twice for one driver object.
										if (!symbolPropList.Contains(symbolValue))
											symbolPropList.Add(symbolValue);
									}
								}
							}
						}
					}

					//
					// Read process data values from all process driver objects
					//
					if (symbolPropListDict.Count > 0)
					{
						//
						// loop to read driver object values
						//
						BriraVan.CICSDrvObjectBase	driverObject = null;
						List<object>							propertyNameList = new List<object>();

						object[]								pvArray = null;
						object									HResultObject = null;

						foreach (KeyValuePair<string, List<CS7ADrvPropertyValue>> symbolPropList in symbolPropListDict)
						{
							propertyNameList.Clear();

							if (m_DrvObjectDict.TryGetValue(symbolPropList.Key, out driverObject))
							{
								//
								// Build array of property names to be read at driver object level
								//
								foreach (CS7ADrvPropertyValue symbolProp in symbolPropList.Value)
								{
									if (symbolProp.MonitoredItems != null)
									{
										//
										// lock monitored items for local access
										//
										CS7ADrvPropertyMonitoredItem[]		items = symbolProp.MonitoredItems;

										lock (items)
										{
											// Only driverObjectVar entries add a name to
											// propertyNameList. The result loop below indexes
											// symbolPropList.Value by the position in
											// HResultObject, so both lists must stay aligned one
											// to one.
											if (symbolProp.PropertyType == CS7ADrvPropertyValue.EPropertyType.driverObjectVar)
												propertyNameList.Add((symbolProp.MonitoredItems[0].ItemHandle.NodeHandle.UserData as CS7ADrvPropertyAddressInfo).DrvPropertyName);
										}
									}
								}

								// pvArray and HResultObject are filled by the driver call, with
								// one entry per requested name and in the same order.
								if (driverObject.GetPropertyValues(propertyNameList.ToArray(), ref pvArray, ref HResultObject) == true)
								{
									int		idx = 0;
									DateTime	now = DateTime.Now;

									foreach (object HResult in (System.Collections.IEnumerable)HResultObject)
									{
										CS7ADrvPropertyValue		symbolProp = symbolPropList.Value[idx];

										lock (symbolProp)
										{
											if (symbolProp.MonitoredItems != null && symbolProp.MonitoredItems.Count() > 0)
											{
												CS7ADrvPropertyAddressInfo		addrInfo = symbolProp.MonitoredItems[0].ItemHandle.NodeHandle.UserData as CS7ADrvPropertyAddressInfo;

												// When the wrapper name differs from the driver
												// name, the raw value is first written to the driver
												// object and then read back under the wrapper name.
												// This gives the converted value.
												if (symbolProp.PropertyType == CS7ADrvPropertyValue.EPropertyType.driverObjectVar && addrInfo.WrapperPropertyName != addrInfo.DrvPropertyName)
												{
													driverObject.SetPropertyValue(addrInfo.DrvPropertyName, pvArray[idx]);

													pvArray[idx] = driverObject.GetPropertyValueIntern(addrInfo.WrapperPropertyName);
												}

												Variant		propValue;

												try
												{
													//
													// ensure that null value doesn't throw an exception
													//
													if (pvArray[idx] != null)
													{
														propValue = this.BuildVariantFromObject(pvArray[idx]);
														WritePropertyValueAndStatusToNodeManager(symbolProp, now, propValue, StatusCodes.Good);
													}
													else
													{
														parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, string.Format("S7A UA Server Thread: Property '{0}': value = null", propertyNameList[idx]));
													}
												}
												catch (Exception ex)
												{
													// Because of E_INVALIDARG, the value is written as
													// text instead. For example, a DateTime becomes
													// "dd.MM.yy HH:mm:ss.fff", such as "05.03.24
													// 14:07:09.123". Any other HResult drops the value
													// without logging it.
													if (ex.HResult == unchecked((int)0x80070057))
													{
														//
														// 0x80070057 == E_INVALIDARG: the value is written using its string representation instead
														//
														if (pvArray[idx].GetType() == typeof(System.DateTime))
														{
															propValue = new Variant(Convert.ToDateTime(pvArray[idx]).ToString("dd.MM.yy HH:mm:ss.fff"));
															WritePropertyValueAndStatusToNodeManager(symbolProp, now, propValue, StatusCodes.Good);
														}
														else
														{
															propValue = new Variant(pvArray[idx].ToString());
															WritePropertyValueAndStatusToNodeManager(symbolProp, now, propValue, StatusCodes.Good);
														}
													}
												}

												// idx only advances for entries that still have
												// monitored items, so a value whose items were
												// removed in the meantime shifts the index for the
												// rest of the list.
												idx++;
											}
										}
									}
								}
								else
								{
									//
									// if the driver instance handle became invalid, set all monitored items of this instance to 'Bad_ObjectDeleted'!
									//
									if (driverObject.Last_COM_HResult == unchecked((int)0x80070006))
									{
										foreach (CS7ADrvPropertyValue symbolProp in symbolPropList.Value)
										{
											if (symbolProp.MonitoredItems != null && symbolProp.MonitoredItems.Count() > 0)
											{
												WritePropertyValueAndStatusToNodeManager(symbolProp, DateTime.Now, Variant.Null, StatusCodes.BadObjectDeleted);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				string errorMessage = String.Format("{0}", "S7A UA Server Thread: PollPropertiesAtDrv: Exception! See the log file for a detailed fault description");
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, errorMessage);
				parent.Logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Driver method for polling NIO instance for changes
		/// </summary>
		private void PollExceptionsAtDrv(ref int licenseInfo, DateTime demoStartTime) // polling NIO instance for changes
		{
			LBHEX[]			LBHArray = new LBHEX[100];
			ushort			count = 0;
			string			message;
			bool			isDemoTimeExpired = false;

			try
			{
				// Demo mode lasts 120 minutes after demoStartTime, and only without a license
				// (NEGATIVE_LICENSE_INFO). After that, fetched events are still drained but not
				// applied to any node.
				if (licenseInfo == (int)GalvaVan.GALSAREX.ECServerLicenseInfo.NEGATIVE_LICENSE_INFO && demoStartTime + new TimeSpan(0, 120, 0) < DateTime.Now)
				{
					isDemoTimeExpired = true;
				}

				// The loop runs until a fetch returns no events, so one call drains the whole NIO
				// queue in batches of up to 100. If the NIO DLL is not loaded, count stays 0 and
				// the loop runs once.
				do
				{
					//
					// Fetch for NIO exceptions: inputs/ outputs / memory organization blocks
					//
					if (NIOAPI.NIO.IsNioDllLoaded)
					{
						// The fetch runs even after demo expiry so the driver's queue keeps
						// emptying; only the processing below depends on the license state.
						NIOAPI.NIO.NIO_fetchOPCUA(ref LBHArray, 100, out count);

						if (!isDemoTimeExpired && count > 0)
						{
							DateTime now = DateTime.Now;

							// now handle all new exceptions and transfer information to signal node manager
							for (int lbhIndex = 0; lbhIndex < count; lbhIndex++)
							{
								LBHEX LBH = LBHArray[lbhIndex];

								try
								{
									// LBH.ipn is a cookie registered for an address info object.
									// Only a cookie found in the table is turned back into a
									// GCHandle, and an unknown cookie gives IntPtr.Zero.
									IntPtr cookie = CS7ADrvProcessDataAddressInfo.GCHandleCookieTable.GetHandle((IntPtr)(long)LBH.ipn);

									if (cookie != IntPtr.Zero)
									{
										GCHandle gcHandle = GCHandle.FromIntPtr(cookie);

										CS7ADrvProcessDataAddressInfo addrInfo = (CS7ADrvProcessDataAddressInfo)gcHandle.Target;
										if (addrInfo != null)
										{
											CS7ADrvProcessValue value = addrInfo.Value;
											if (value != null && value.MonitoredItems != null && value.MonitoredItems.Count() > 0)
											{
												// find the correct value handle
												lock (value.MonitoredItems)
												{
													// Both a write acknowledge and a process image
													// update lead to a fresh read of the symbol.
													// NIO_EVT_DELETE_PI marks the value out of service
													// instead.
													if (LBH.cause == (int)NIO_Events.NIO_EVT_WRITE_AC || LBH.cause == (int)NIO_Events.NIO_EVT_UPDATE_PI)
													{
														ushort errorCode;
														object pValue = null;
														ushort drvQuality;
														CICSDrvSymbol properbleSymbolInfo;

														if (NIOAPI.ReadValue(addrInfo.SymbolInfo, out errorCode, out pValue, out drvQuality, out properbleSymbolInfo) == true)
														{
															if (errorCode == (ushort)CICSDrv.EERRORCODE_t.LANTAVIA_E_NO_ERROR)
															{
																Variant newValue = Variant.Null;
																CDrvProcessData value4Handler = new CDrvProcessData()
																{
																	Value = value,
																	AddressInfo = addrInfo
																};
																// The driver quality is in OPC DA form and is mapped
																// to a UA status code. Only Good and
																// GoodLocalOverride carry a new value.
																StatusCode statusCode = Opc.Ua.UAHelper.MapOPCDAQualityToUaStatusCode(drvQuality);

																if (statusCode == StatusCodes.Good || statusCode == StatusCodes.GoodLocalOverride)
																{
																	//
																	// 'Good quality' status code: set the new process value
																	//
																	try
																	{
																		newValue = value4Handler.ProcessReadValue((ushort)drvQuality, pValue);

																		// A null result from ProcessReadValue leaves the
																		// node's value and LastValue unchanged and is only
																		// logged.
																		if (newValue.Value != null)
																		{
																			WriteProcessValueAndStatusToNodeManager(value, now, newValue, statusCode);

																			value.LastValue = newValue;
																		}
																		else
																		{
																			message = string.Format("Address '{0}': Target value not set!",
																				addrInfo.SymbolInfo.FullAddress);
																			this.Logger.LogDebugHist(message);
																		}
																	}
																	catch (Exception ex)
																	{
																		message = string.Format("Address '{0}': Failed to set value! See below exception message for details",
																			addrInfo.SymbolInfo.FullAddress);
																		this.Logger.LogError(message);
																		this.Logger.LogException(ex);
																	}
																	//
																	// If the driver returned a replacement symbol information element, take it over
																	//
																	if (properbleSymbolInfo != null)
																    {
																		addrInfo.SymbolInfo = properbleSymbolInfo;
																	}
																}
																else if (statusCode != StatusCodes.UncertainNoCommunicationLastUsableValue)
																{
																	WriteBadStatusToNodeManager(value, statusCode);
																}
															}
															else
															{
																WriteBadStatusToNodeManager(value, StatusCodes.BadOutOfService);
															}
														}
														else
														{
															// errorCode is logged here, but its value comes from
															// a read that reported failure.
															WriteBadStatusToNodeManager(value, StatusCodes.BadDeviceFailure);

															message = string.Format("Address '{0}': NIO read call returned with error code {1}!", 
																				addrInfo.SymbolInfo.FullAddress, 
																				errorCode);
															this.Logger.LogDebugHist(message);
														}
													}
													else if (LBH.cause == (uint)NIO_Events.NIO_EVT_DELETE_PI)
													{
														WriteBadStatusToNodeManager(value, StatusCodes.BadOutOfService);
													}
												}
											}
										}
									}
									else
									{
										message = string.Format("Invalid GCHandlePtrCookie {0} received!", LBH.ipn);
										this.Logger.LogDebugHist(message);
									}
								}
								catch (Exception)
								{
								}
							}
						}
						else if (isDemoTimeExpired && licenseInfo == (int)GalvaVan.GALSAREX.ECServerLicenseInfo.NEGATIVE_LICENSE_INFO)
						{
							licenseInfo = (int)GalvaVan.GALSAREX.ECServerLicenseInfo.INVALID_DEMO_TIME;

							parent.Write2LogViewer(ELOG_ENTRY_TYPES.warning, "S7A UA Server Thread: No 'OPC UA' license found! Demo time expired!");

							SetAllMonitoredItemsToBadOutOfService();
						}
					}
				} while (count > 0);
			}
			catch (Exception ex)
			{
				string errorMessage = String.Format("{0}", "S7A UA Server Thread: PollExceptionsAtDrv: Exception! See the log file for a detailed fault description");
				parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, errorMessage);
				parent.Logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Build a proper 'Variant' value from the right 'object' value casted according right type
		/// </summary>
		/// <param name="objValue">Object containing the value with right .NET type</param>
		/// <returns>Returns 'Variant' value from the right 'object' value</returns>
		private Variant BuildVariantFromObject(object objValue)
		{
			Variant				value = Variant.Null;

			// Only the listed primitive types are converted. Any other type is logged and returns
			// Variant.Null, and a null objValue throws on GetType below.
			if (objValue is System.Boolean)
			{
				value = new Variant((bool)objValue);
				return value;
			}

			if (objValue is System.String)
			{
				value = new Variant((string)objValue);
				return value;
			}

			if (objValue is System.Byte)
			{
				value = new Variant((byte)objValue);
				return value;
			}

			if (objValue is System.SByte)
			{
				value = new Variant((sbyte)objValue);
				return value;
			}

			if (objValue is System.UInt16)
			{
				value = new Variant((ushort)objValue);
				return value;
			}

			if (objValue is System.Int16)
			{
				value = new Variant((short)objValue);
				return value;
			}

			if (objValue is System.UInt32)
			{
				value = new Variant((uint)objValue);
				return value;
			}

			if (objValue is System.Int32)
			{
				value = new Variant((int)objValue);
				return value;
			}

			if (objValue is System.Single)
			{
				value = new Variant((float)objValue);
				return value;
			}

			if (objValue is System.Double)
			{
				value = new Variant((double)objValue);
				return value;
			}

			string messageText = string.Format("Type {0} not yet supported!", objValue.GetType().ToString());
			logger.LogError(messageText);

			return value;
		}

		private void SetAllMonitoredItemsToBadOutOfService()
		{
		}
	}
}
