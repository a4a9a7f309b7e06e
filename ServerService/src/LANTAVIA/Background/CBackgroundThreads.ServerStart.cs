/*
 * Starts the OPC UA server for the background thread and reports its state to the foreground.
 * StartUAStuff loads the license and configuration, creates the server manager and registers the
 * certificate and configuration handlers. It then starts the server, retrying after a
 * configuration change, publishes the endpoint list and hooks the session events. Endpoint and
 * session data go to the foreground as Indication messages added to forgroundMessageQueue, each
 * marked ServerThread to Foreground. AddServerNodeAndStartLogViewerStuff builds the event filter
 * and the root server object, and DeleteAllChannelNodesAndTheirChildren removes channel nodes and
 * prunes the driver dictionaries. Each method catches its own exceptions and logs them rather than
 * letting them propagate.
 */
using System;
using System.Runtime;
using System.Threading;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;
using LANTAVIA.Logger;
using BriraVan;
using System.Collections.Generic;
using System.Net;
using System.Diagnostics;
using System.ServiceProcess;
using System.Linq;
using OPCUAClassLibrary;
using GalvaVan.GALSAREX;
using OPCUAClassLibrary.OPCUAErrors;
using System.Reflection;
using ServerService;

using ObjectIds = UnifiedAutomation.UaBase.ObjectIds;
namespace LANTAVIA.Background
{
	public partial class CBackgroundThreads
	{
		/// <summary>
		/// Removes every channel object from the address space, one DeleteNode call per channel,
		/// and prunes the driver dictionaries after each successful delete.
		/// </summary>
		private void DeleteAllChannelNodesAndTheirChildren()
		{
			try
			{
				// The channels are copied into a separate dictionary first. m_DrvObjectDict is
				// reassigned inside the loop, and this copy keeps that from affecting the
				// enumeration.
				var m_DrvObjectDictChannels = m_DrvObjectDict
					.Where(x => x.Value is CICSDrvChannel)
					.ToDictionary(X => X.Key, X => X.Value);

				List<InstanceNode> Roots              = new List<InstanceNode>();
				foreach (CICSDrvObjectBase o in m_DrvObjectDictChannels.Values)
				{
					// Channel node ids follow the "S7A-Server.Channels.<name>" pattern in the
					// instance namespace. For example, a channel named Ch1 gives
					// "S7A-Server.Channels.Ch1".
					string NodeIdString = string.Format("{0}.{1}.{2}", "S7A-Server", "Channels", o.Name);
					NodeId nodeId = new NodeId(NodeIdString, m_server.InstanceNamespaceIndex);
					// The node is looked up before it is deleted so that it can still be reported
					// in the model change event. Roots keeps every node looked up so far in this
					// call.
					Node node = m_server.NodeManager.FindInMemoryNode(nodeId);

					Roots.Add(node as InstanceNode);

					StatusCode result = m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeId, true);

					if (result == StatusCodes.Good)
					{
						parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, string.Format("S7A UA Server Thread: NodeManager.DeleteNode({0}) successful", nodeId.ToString()));

						// After a successful delete, only the entry keyed "S7A-Server" is kept, so
						// every other object, channels included, is dropped. Repeating this on
						// later iterations gives the same result.
						m_DrvObjectDict = m_DrvObjectDict
							.Where(X => X.Key == "S7A-Server")
							.ToDictionary(X => X.Key, X => X.Value);

						// Drops each variable whose key starts with the channel prefix. For
						// example, "S7A-Server.Channels.Ch1.Value" is removed and
						// "S7A-Server.Status" stays.
						m_DrvVariablesDict = m_DrvVariablesDict
							.Where(X => !X.Key.StartsWith("S7A-Server.Channels"))
							.ToDictionary(X => X.Key, X => X.Value);

						// The event carries the whole Roots list, so nodes looked up in earlier
						// iterations are sent again.
						m_server.NodeManager.SendAddressSpaceChangedEvent(Roots, ModelChangeStructureVerbMask.NodeDeleted);
					}
					else
					{
						parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, string.Format("S7A UA Server Thread: NodeManager.DeleteNode({0}) failed with status code {1}", nodeId.ToString(), result));
					}
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Only writes an information message. The catch branch is the one that reports a
		/// configuration load failure.
		/// </summary>
		private void LoadConfigFromAppConfigFile()
		{
			try
			{
				string errStr = string.Format("S7A UA Server Thread: Configuration loaded!");

				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.information, errStr);
			}
			catch (Exception ex)
			{
				parent.Logger.LogException(ex, ex.StackTrace);

				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Failed to load XML config file!See the log file for a detailed fault description");
			}
		}	

		/// <summary>
		/// Startup order matters: the configuration is loaded before the server manager exists, and
		/// the handlers are attached before Start so they can react during the certificate checks
		/// at startup.
		/// </summary>
		private void StartUAStuff()
		{
			try
			{
				// Add the license for the process.
				ApplicationLicenseManager.AddProcessLicenses(Assembly.GetExecutingAssembly(), "License.lic");

				// load certificates and private keys.
				m_application = new ApplicationInstance();

				m_application.LoadConfiguration(true, true);

				// Get the local host name
				string hostNameIP = Dns.GetHostName();

				// create server instance
				m_server = new CICSServerManager(this);

				// don't autostart service (would cause an exception otherweise as we are starting in a 'Task' thread! and not really as a service!)
				ApplicationInstance.Default.NoAutoStartService = true;

				// With automatic creation on, a missing certificate is handled by
				// Application_MissingApplicationCertificate, which builds a new one.
				ApplicationInstance.Default.AutoCreateCertificate = true;

				ApplicationInstance.Default.MissingApplicationCertificate += Application_MissingApplicationCertificate;

				ApplicationInstance.Default.ConfigurationChanged += Default_ConfigurationChanged;

				ApplicationInstance.Default.UntrustedCertificate += Default_UntrustedCertificate;

				// The loop repeats Start only when the catch block below has changed the
				// configuration and set ServerRestart. Any other failure leaves the loop by
				// rethrowing.
				bool ServerRestart = false;

				do
				{
					ServerRestart = false;
					try
					{

						ApplicationInstance.Default.Start(m_server, null, m_server, false);
					}
					catch (StatusException SE)
					{
						Trace.WriteLine(SE.ToString());
						// Recovery is tried only for the exact status code and HResult pair tested
						// here. Any other StatusException is rethrown unchanged.
						if ((SE.StatusCode == 0x80890000) && (unchecked((int)(0x80131600) == SE.HResult)))
						{
							SecurityProfile SP = null;
							SP = ApplicationInstance.Default.ApplicationSettings.SecurityProfiles.Find(X => X.ProfileUri == "http://opcfoundation.org/UA/SecurityPolicy#Basic256Sha256");
							// If the configuration has no Basic256Sha256 profile, or it is
							// already enabled, nothing is changed and the failure is rethrown.
							if (SP != null && !SP.Enabled)
							{
								SP.Enabled = true;
								// The settings are saved before the loop repeats so the next Start
								// sees the enabled profile. If the same failure occurs again, the
								// profile is already enabled, so the exception is rethrown. This
								// path therefore gives at most two Start attempts.
								ApplicationInstance.Default.ApplicationSettings.Save();
								ServerRestart = true;
							}
						}
						if (!ServerRestart)
						{
							// The rethrow reaches the outer catch, which logs the failure. The
							// endpoint list and the session handlers below are then skipped.
							throw;
						}
					}
				} while (ServerRestart);

				// Read only after a successful Start, from the settings that Start used.
				m_ApplicationUriFromAppConfig = m_application.ApplicationSettings.ApplicationUri;

				SendEndpointListToForeground();

				// Session handlers are attached only once the server is running, so no session
				// messages are queued for a failed start.
				m_server.SessionManager.SessionActivated += new SessionEventHandler(SessionManager_SessionActivated);
				m_server.SessionManager.SessionCreated += new SessionEventHandler(SessionManager_SessionCreated);
				m_server.SessionManager.SessionClosing += new SessionEventHandler(SessionManager_SessionClosing);
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server failed to start: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Creates and stores a new application certificate when none is found, unless the event is
		/// marked silent. The new certificate's thumbprint and subject are then written back into
		/// the saved configuration.
		/// </summary>
		private void Application_MissingApplicationCertificate(object sender, CreateCertificateEventArgs e)
		{
			try
			{
				if (e.Silent)
				{
					return;
				}

				string storeType = e.Settings.StorePath;

				// For example, "urn:host1:Maker:Tool" splits into four parts, so companyName
				// becomes "Maker" and productName becomes "Tool". With fewer than three parts, the
				// default company name is kept.
				string[] ApplicationURIParts = e.Application.ApplicationUri.Split(':'); // urn:<hostName>:<companyName>:<productName>;
				string   hostName = Dns.GetHostName();

				string companyName = "GALVAVAN";
				if (ApplicationURIParts.Count() >= 3) { companyName = ApplicationURIParts[2]; }

				string productName = null;
				if (ApplicationURIParts.Count() >= 4) { productName = ApplicationURIParts[3]; }

				// The subject follows the pattern CN=<application name>/O=<company>/DC=<host>, for
				// example "CN=App/O=Maker/DC=host1". The host name is also the only DNS name in
				// the certificate.
				CreateCertificateSettings createCertificate = new CreateCertificateSettings
				{
					ApplicationUri = e.Application.ApplicationUri,
					CommonName = e.Application.ApplicationName,
					HashSizeInBits = 256,                                //Now with hash 256 to make our client happy
																		 // Now with a start time, so that it will be valid next day.
																		 // Otherwise a new certificate will be created every time the application is started
																		 // because the application already has a new certificate with a lifetime of 120 months.
					StartTime = DateTime.UtcNow.AddDays(-1),
					LifetimeInMonths = 120,
					KeySize = 2048,
					DomainNames = new[] { hostName },
					PrivateKeyFormat = "PFX",
					SubjectName = $"CN={e.Application.ApplicationName}/O={companyName}/DC={hostName}"
				};

				using (ICertificateFactory factory = e.Application.SecurityProvider.CreateCertificateFactory())
				{
					// The certificate is created in the store path taken from the event settings.
					e.NewCertificate = factory.CreateCertificate(storeType, createCertificate);

					// store the application URI from the certificate. Make sure it matches the configuration.
					// Otherwise the server might not allow to open sessions.
					e.Application.ApplicationUri = createCertificate.ApplicationUri;

					// update the configuration file.
					e.Application.ApplicationSettings.ApplicationCertificate.Thumbprint = e.NewCertificate.Thumbprint;
					// The thumbprint and subject are copied back so the saved configuration refers
					// to the certificate just created, and UpdateConfiguration tells the caller
					// the settings changed.
					e.Application.ApplicationSettings.ApplicationCertificate.SubjectName = e.NewCertificate.SubjectName;
					e.UpdateConfiguration = true;
					e.Application.ApplicationSettings.Save();
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server failed to start: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Decides whether a certificate from an untrusted client is accepted. Only a certificate
		/// whose common name matches the tool name checked below can be accepted, and only after
		/// the server's own validation succeeds. All others are rejected.
		/// </summary>
		private void Default_UntrustedCertificate(object sender, UntrustedCertificateEventArgs e)
		{
			try
			{
				string logMsg = string.Format("Untrusted certificate from application URI {0}", e.Certificate.ApplicationUri);

				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.information, logMsg);
				logger.LogInformation(logMsg);

				// Only the part before the first '@' is compared. For example,
				// "S7APowerTool@host1" gives "S7APowerTool" and goes on to validation, while
				// "Other@host1" is rejected at once.
				if (e.Certificate.CommonName.Split('@')[0] == "S7APowerTool")
				{
					ECertificateValidationResults vRes;
					string thumbprint;
					StatusCode StatusCode;

					// Acceptance requires the server's certificate validation, including its host
					// name and URI checks, to return Successful.
					EServerStatusCode result = m_server.ValidateCertificateAndCheckHostnameAndUri(e.Certificate.InternalCertificate, false, true, out vRes, out thumbprint, out StatusCode);
					if (result == EServerStatusCode.Successful)
					{
						// moved from rejected store to the trusted store.
						ApplicationInstance.Default.TrustedStore.Add(e.Certificate, true);
						// The certificate is added to the trusted store and removed from the
						// rejected store by thumbprint, so it is kept as trusted.
						ApplicationInstance.Default.RejectedStore.Remove(e.Certificate.Thumbprint);
						logMsg = "S7A Power Tool Certificate accepted and moved from the 'Rejected' to the 'Trusted' Store!";
						parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.information, logMsg);
						logger.LogInformation(logMsg);
						e.Accept = true;
					}
					else
					{
						logMsg = "S7A Power Tool Certificate rejected!";
						parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.warning, logMsg);
						logger.LogWarning(logMsg);
						e.Accept = false;
					}
				}
				else
				{
					e.Accept = false;
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}
		/// <summary>
		/// After a configuration change, copies the thumbprint of the certificate in use into the
		/// settings and saves them, so the saved settings match the loaded certificate.
		/// </summary>
		private void Default_ConfigurationChanged(object sender, EventArgs e)
		{
			try
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.information, "S7A UA Server Thread: OPC UA Configuration has been changed and was saved!");

				ApplicationInstance.Default.ApplicationSettings.ApplicationCertificate.Thumbprint = ApplicationInstance.Default.ApplicationCertificate.Thumbprint;
				ApplicationInstance.Default.ApplicationSettings.Save();

			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Queues one endpointList message per configured endpoint. A null server or a null
		/// application object is reported to the log viewer instead.
		/// </summary>
		private void SendEndpointListToForeground()
		{
			try
			{
				if (m_server != null)
				{
					if (m_server.Application != null)
					{
						foreach (EndpointDescription endpoint in m_server.Application.Endpoints)
						{
							// The status of each endpoint is sent as text, so the foreground can
							// show why an endpoint failed.
							StatusCode error = m_server.Application.GetEndpointStatus(endpoint);

							CServerThreadMessageEndpoint msg = new CServerThreadMessageEndpoint(CThreadMessage.EMessageType.Indication,
								CThreadMessage.EMessageID.endpointList);

							msg.MsgSource = CThreadMessage.EMessageSrcDestThread.ServerThread;
							msg.MsgDest = CThreadMessage.EMessageSrcDestThread.Foreground;

							msg.endpoint_EndpointUrl = endpoint.EndpointUrl;
							msg.endpoint_error = error.ToString(true);
							// Display names are sent instead of the raw security policy and
							// transport profile URIs.
							msg.endpoint_SecurityPolicyUri = SecurityProfiles.GetDisplayName(endpoint.SecurityPolicyUri);
							msg.endpoint_SecurityMode = endpoint.SecurityMode.ToString();
							msg.endpoint_TransportProfileUri = TransportProfiles.GetDisplayName(endpoint.TransportProfileUri);

							forgroundMessageQueue.Add(msg);
						}
					}
					else
					{
						parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "Error in SendEndpointListToForeground(): Application object is null!");
					}
				}
				else
				{
					parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "Error in SendEndpointListToForeground(): Server object is null!");
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Queues a sessionCreated message. The diagnostics are read under DiagnosticsLock so that
		/// the fields are taken from one consistent state.
		/// </summary>
		void SessionManager_SessionCreated(Session session, SessionEventReason reason)
		{
			try
			{
				lock (session.DiagnosticsLock)
				{
					var diag = session.SessionDiagnostics;

					var msg = new CServerThreadMessageSession(CThreadMessage.EMessageType.Indication,
						CThreadMessage.EMessageID.sessionCreated);

					msg.MsgSource = CThreadMessage.EMessageSrcDestThread.ServerThread;
					msg.MsgDest = CThreadMessage.EMessageSrcDestThread.Foreground;

					msg.session_Name = diag.SessionDiagnostics.SessionName;
					msg.session_TransportProtocol = diag.SessionSecurityDiagnostics.TransportProtocol;
					msg.session_SecurityPolicyUri_Mode = SecurityProfiles.GetDisplayName(diag.SessionSecurityDiagnostics.SecurityPolicyUri)
						+ " " + diag.SessionSecurityDiagnostics.SecurityMode.ToString();
					// The connection time is converted to local time and sent as hours, minutes
					// and seconds, for example "14:05:09".
					msg.session_ClientConnectionTime = diag.SessionDiagnostics.ClientConnectionTime.ToLocalTime().ToString("HH:mm:ss");
					// Placeholder text, because a newly created session has no activation or
					// contact time yet.
					msg.session_LastUpdateTime = "Not Activated";

					forgroundMessageQueue.Add(msg);
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Queues a sessionActivated message with the session name and the identity display name. A
		/// session without an identity is reported as "&lt;unknown&gt;".
		/// </summary>
		void SessionManager_SessionActivated(Session session, SessionEventReason reason)
		{
			try
			{
				var diag = session.SessionDiagnostics;

				var msg = new CServerThreadMessageSession(CThreadMessage.EMessageType.Indication,
					CThreadMessage.EMessageID.sessionActivated);

				msg.MsgSource = CThreadMessage.EMessageSrcDestThread.ServerThread;
				msg.MsgDest = CThreadMessage.EMessageSrcDestThread.Foreground;

				msg.session_Name = diag.SessionDiagnostics.SessionName;
				msg.session_Identity = (session.Identity != null) ? session.Identity.DisplayName : "<unknown>";

				forgroundMessageQueue.Add(msg);

			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}
		/// <summary>
		/// Queues a sessionClosed message that carries only the session name. Exceptions here go
		/// only to the logger, not to the log viewer.
		/// </summary>
		void SessionManager_SessionClosing(Session session, SessionEventReason reason)
		{
			try
			{
				var diag = session.SessionDiagnostics;

				var msg = new CServerThreadMessageSession(CThreadMessage.EMessageType.Indication,
					CThreadMessage.EMessageID.sessionClosed);

				msg.MsgSource = CThreadMessage.EMessageSrcDestThread.ServerThread;
				msg.MsgDest = CThreadMessage.EMessageSrcDestThread.Foreground;

				msg.session_Name = diag.SessionDiagnostics.SessionName;

				forgroundMessageQueue.Add(msg);
			}
			catch (Exception ex)
			{
				logger.LogException(ex);
			}
		}

		/// <summary>
		/// Sends one message per current session with the client's last contact time, holding each
		/// session's DiagnosticsLock while reading it.
		/// </summary>
		private void SessionUpdateClientLastContactTime()
		{
			try
			{
				foreach (var session in m_server.SessionManager.GetSessions(m_server.DefaultRequestContext))
				{
					lock (session.DiagnosticsLock)
					{
						var diag = session.SessionDiagnostics;

						var msg = new CServerThreadMessageSession(CThreadMessage.EMessageType.Indication,
							CThreadMessage.EMessageID.sessionUpdateClientLastContactTime);

						msg.MsgSource = CThreadMessage.EMessageSrcDestThread.ServerThread;
						msg.MsgDest = CThreadMessage.EMessageSrcDestThread.Foreground;

						msg.session_Name = diag.SessionDiagnostics.SessionName;
						// The contact time is formatted like the connection time: local time as
						// HH:mm:ss.
						msg.session_LastUpdateTime = session.SessionDiagnostics.SessionDiagnostics.ClientLastContactTime.ToLocalTime().ToString("HH:mm:ss");

						forgroundMessageQueue.Add(msg);
					}
				}
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
			}
		}

		/// <summary>
		/// Builds the event filter and creates the root "S7A-Server" object. It returns false only
		/// when an exception occurs; a bad filter validation still returns true.
		/// </summary>
		private bool AddServerNodeAndStartLogViewerStuff(ref string nodeIdStringServer)
		{
			bool res = true;

			try
			{
				// A new handle list and a new filter are created on every call, replacing any
				// earlier ones.
				m_fieldHandles = new List<int>();
				m_filter = new EventFilter();

				// The eight event field names are added in this fixed order before the filter is
				// validated.
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "Time", m_server.NamespaceUris);
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "ReceiveTime", m_server.NamespaceUris);
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "EventId", m_server.NamespaceUris);
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "EventType", m_server.NamespaceUris);
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "SourceName", m_server.NamespaceUris);
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "SourceNode", m_server.NamespaceUris);
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "Severity", m_server.NamespaceUris);
				AddField(m_server.DefaultRequestContext, m_server.FilterManager, null, "Message", m_server.NamespaceUris);

				// Registers the custom data type with the encoder factory so that values of this
				// type can be encoded and decoded.
				m_server.MessageContext.Factory.AddEncodeableType(typeof(IcsDrvPropValueDataType));
				
				EventFilterResult result;
				StatusCode error = m_server.FilterManager.ValidateFilter(m_server.DefaultRequestContext, m_filter, out result);

				// A bad validation result is only traced, and setup continues with the same
				// filter.
				if (error.IsBad())
				{
					TraceBase<TraceServerModuleInfo>.Error("Unexpected error parsing SelectClause in event history file. Error={0}", error);
				}

				// Increments the filter manager's reference count for this filter.
				m_server.FilterManager.UpdateReferenceCount(m_filter, true);

				// Create ServerNode new
				nodeIdStringServer = "S7A-Server";
				// The ref parameter is set before the node is created. A caller therefore sees
				// "S7A-Server" even if creation then throws.
				m_opcServerNodeID = new NodeId(nodeIdStringServer, m_server.InstanceNamespaceIndex);

				// The object's type definition is a numeric id in the server's type namespace.
				NodeId TypeDefinitionId = new NodeId(1002u, m_server.TypeNamespaceIndex);

				// The object is placed under the Objects folder through an Organizes reference,
				// with the Server object as its notifier parent.
				CreateObjectSettings settings = new CreateObjectSettings
				{
					ParentNodeId      = ObjectIds.ObjectsFolder,
					ReferenceTypeId   = ReferenceTypeIds.Organizes,
					RequestedNodeId   = m_opcServerNodeID,

					BrowseName       = new QualifiedName("S7A-Server", m_server.InstanceNamespaceIndex),
					TypeDefinitionId = TypeDefinitionId,
					NotifierParent   = ObjectIds.Server,
				};

				m_ServerNode = m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, settings);
				// The log viewer subscription is made only after the server object has been
				// created without an exception.
				parent.NewLogViewerMessageEvent += Parent_NewLogViewerMessageEvent;
			}
			catch (Exception ex)
			{
				parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
				logger.LogException(ex, ex.StackTrace);
				
				res = false;
			}

			return res;
		}
	}
}
