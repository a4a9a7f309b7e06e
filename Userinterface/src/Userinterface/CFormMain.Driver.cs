/*
 * Manages the main form's connection to the S7A driver and shows its live state. Deinit saves a
 * changed configuration, clears the tree and windows, then stops the timer and background threads
 * and releases the driver. Reinit creates new background threads, reconnects, and rebuilds the
 * tree and restarts the status timer only when the connect succeeds. Each timer tick updates the
 * ribbon, the log filter buttons and the icons of visible tree nodes, then queues one background
 * read of online state for the visible objects. The file also wraps starting and stopping the
 * driver and OPC UA services, killing the driver process and running its registration.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using ICSErrorLogger;
using GalvaVan.Utilities.UI;
using S7AClassLibrary;

namespace Userinterface
{
	public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface
	{
		private void InitStatusUpdate()
		{
			try
			{
				// Removing the handler before adding it keeps it attached once, even when this
				// runs again after each reinit.
				timerStatusUpdate.Tick -= new EventHandler(timerStatusUpdate_Tick);
				timerStatusUpdate.Tick += new EventHandler(timerStatusUpdate_Tick);
				timerStatusUpdate.Start();
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		private void PowerToolReinitWithNewConfig()
		{
			// From a non-UI thread this only queues itself with BeginInvoke and returns at once,
			// so the caller can't rely on the reconnect having happened.
			if (InvokeRequired)
			{
				BeginInvoke(new InitS7ADrvConnectionHelper(PowerToolReinitWithNewConfig), new object[0]);
			}
			else
			{
				// Background threads are created before connecting so the timer ticks have a queue
				// for their read requests.
				StartBackgroundThreads();
				if (ConnectToDriverBackground())
				{
					InitializeTreeViewAndStartDialog();
					InitStatusUpdate();
				}
			}
		}

		private void PowerToolDeinitFromOldConfig()
		{
			if (InvokeRequired)
			{
				// Like reinit, a call from a non-UI thread is queued and returns before the
				// teardown runs.
				BeginInvoke(new DeinitS7ADrvConnectionHelper(PowerToolDeinitFromOldConfig), new object[0]);
			}
			else
			{
				// The save prompt comes first, while s7aDrv is still assigned; StopAndDisconnect
				// at the end sets it to null.
				CheckForDirtyConfigurationAndSaveIfRequired();
				TreeView_ClearAndLoadRootEntry(s7aDrv);
				CloseAllDockWindows();
				tempDataBlockWindows.Clear();
				s7aDrv.ClearChannelList();
				s7aDrv.ObjectNameDictionary.Clear();
				s7aDrv.ObjectIdDictionary.Clear();
				StopAndDisconnect(true, false, false);
			}
		}

		private void CheckForDirtyConfigurationAndSaveIfRequired()
		{
			// The prompt appears only when the configuration is unsaved; answering No leaves it
			// unsaved and the teardown goes on.
			if (s7aDrv.FileSaved == false)
			{
				DialogResult answer = RadMessageBox.Show(this, Properties.Strings.IODrvConfNotSaved, "",
					MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
				if (answer == DialogResult.Yes)
				{
					s7aDrv.SaveConfigurationOnline();
				}
			}
		}

		/// <summary>
		/// The three flags act independently, so any combination of targets can be released.
		/// </summary>
		public void StopAndDisconnect(bool disconnectFromS7ADrv, bool disconnectFromOPCUASrv, bool disconnectFromEDA)
		{
			if (disconnectFromS7ADrv)
			{
				logViewerActive = false;
				// The timer and background threads are stopped before the driver is released and
				// set to null.
				timerStatusUpdate.Stop();
				if (backgroundThreads != null)
				{
					backgroundThreads.Stop();
				}
				DisconnectFromDriverBackground();
			}
			if (disconnectFromOPCUASrv)
			{
				DisconnectFromOPCUASrv();
			}
			// The EDA object is touched only when it exists.
			if (disconnectFromEDA && EDA != null)
			{
				EDA.Dispose();
				EDA.StopGrpcServer();
			}
		}

		private void timerStatusUpdate_Tick(object sender, EventArgs e)
		{
			// The timer is stopped on entry and restarted at the end, after the catch. A slow tick
			// or a modal dialog below therefore can't start another tick, and the timer resumes
			// even after an exception.
			try
			{
				timerStatusUpdate.Stop();
				if (s7aDrv != null)
				{
					// The driver counts as healthy only when it is connected and its last COM
					// result is zero.
					if (s7aDrv.IsConnected && s7aDrv.Last_COM_HResult == 0)
					{
						SetConfigFilePathInWindowHeader();
						buttonElementRibbonActionDriverLogo.Text = Properties.Strings.Connected;
						buttonElementRibbonActionDriverLogo.ForeColor = Color.PaleGreen;

						if (s7aDrv.IsStarted == true)
						{
							toggleButtonElementRibbonActionDriverStart.ToggleState = ToggleState.On;
							toggleButtonElementRibbonActionDriverStop.ToggleState = ToggleState.Off;
						}
						else
						{
							toggleButtonElementRibbonActionDriverStart.ToggleState = ToggleState.Off;
							toggleButtonElementRibbonActionDriverStop.ToggleState = ToggleState.On;
						}

						// With no message server the word stays 0 and all four filter buttons show
						// Off. Bits 1, 2, 4 and 16 map to info, warning, error and debug1. For
						// example, 5 turns on info and error.
						int filterWord = 0;
						if (s7aDrvMessageServer != null)
						{
							s7aDrvMessageServer.GetFilterWord(out filterWord);
						}

						viewInfo = (filterWord & 1) == 1;
						btnLogViewerInformation.ToggleState = viewInfo ? ToggleState.On : ToggleState.Off;

						viewWarn = (filterWord & 2) == 2;
						btnLogViewerWarning.ToggleState = viewWarn ? ToggleState.On : ToggleState.Off;

						viewError = (filterWord & 4) == 4;
						btnLogViewerError.ToggleState = viewError ? ToggleState.On : ToggleState.Off;

						viewDebug1 = (filterWord & 16) == 16;
						btnLogViewerDebug1.ToggleState = viewDebug1 ? ToggleState.On : ToggleState.Off;

						if (formDrvConfig != null)
						{
							s7aDrv.GetPropertyValue<string>(() => s7aDrv.LicenseInfo);
							s7aDrv.GetPropertyValue<string>(() => s7aDrv.LicenseOptionsStr);
							s7aDrv.GetPropertyValue<string>(() => s7aDrv.RuntimeModeCur);
							formDrvConfig.UpdateLicenseAndRuntimeInfo(s7aDrv.LicenseInfo, s7aDrv.LicenseOptionsStr, s7aDrv.RuntimeModeCur);
						}

						List<uint> visibleObjectIds = new List<uint>();
						GetObjectIDsOfVisibleNodes(treeViewObjects, ref visibleObjectIds);
						if (visibleObjectIds.Count > 0)
						{
							// visible nodes are refreshed in slices of ten per tick
							int scheduleSlots = visibleObjectIds.Count / 10 + 1;
							statusUpdateSchedulCounter++;
							// Every non-null visible object is collected for the background read,
							// not just the current slice.
							List<CS7AObjectBase> objectsToRead = new List<CS7AObjectBase>();
							treeViewObjects.BeginUpdate();
							int objectIndex = 0;
							foreach (uint objectId in visibleObjectIds)
							{
								CS7AObjectBase drvObject = GetObjectByID(objectId);
								if (drvObject == null)
								{
									Trace.WriteLine("drvObject == null");
								}
								// objectIndex only advances for objects that were found, so
								// missing IDs take no slot in a slice.
								if (objectIndex / 10 + 1 == statusUpdateSchedulCounter)
								{
									if (drvObject != null)
									{
										// The root driver node gets no icon update here.
										if (drvObject is CS7ADrv)
										{
										}
										else if (drvObject is CS7AChannel ||
												 drvObject is CS7ADevice ||
												 drvObject is CS7ADataBlock)
										{
											UpdateTreeNodeWithObjectStatus(drvObject);
										}
									}
									else
									{
										Trace.WriteLine("drvObject == null");
									}
								}
								if (drvObject != null)
								{
									objectsToRead.Add(drvObject);
									objectIndex++;
								}
							}
							treeViewObjects.EndUpdate();
							if (statusUpdateSchedulCounter >= scheduleSlots)
							{
								statusUpdateSchedulCounter = 0;
							}

							if (backgroundThreads != null && objectsToRead.Count > 0)
							{
								// While a read-online-state request is still queued, no new one is
								// added, so the queue doesn't grow by one request per tick.
								if (!backgroundThreads.S7ADrvThreadMsgQueueRequests.ContainsReqOfType(
										CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadOnlineStateProperties))
								{
									CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption requestOption =
										CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.None;
									// BeginUpdate is passed only when the queue is empty.
									if (backgroundThreads.S7ADrvThreadMsgQueueRequests.Count == 0)
									{
										requestOption = CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.BeginUpdate;
									}
									CS7ADrvThreadMsgQueueRequests.COnlineRequest request = new CS7ADrvThreadMsgQueueRequests.COnlineRequest(
										CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadOnlineStateProperties,
										s7aDrv, objectsToRead, this, requestOption, null);
									backgroundThreads.S7ADrvThreadMsgQueueRequests.Add(request);
								}
								else
								{
									timerStatusUpdate.Stop();
									timerStatusUpdate.Start();
								}
							}
						}
					}
					else
					{
						// The driver shows as Disconnected when it isn't connected or its last COM
						// result is nonzero.
						buttonElementRibbonActionDriverLogo.Text = Properties.Strings.Disconnected;
						buttonElementRibbonActionDriverLogo.ForeColor = Color.Crimson;
						// RPC server unavailable (0x800706BA)
						if (s7aDrv.Last_COM_HResult == -2147023174)
						{
							// Deinit clears s7aDrv, so a Yes answer makes reinit create a new
							// driver object, while No closes the form.
							PowerToolDeinitFromOldConfig();
							DialogResult answer = RadMessageBox.Show(this, Properties.Strings.BackgroundReconnectQuestion, "",
								MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
							if (answer == DialogResult.Yes)
							{
								PowerToolReinitWithNewConfig();
							}
							else
							{
								Close();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
			timerStatusUpdate.Start();
		}

		private void GetObjectIDsOfVisibleNodes(RadTreeView treeView, ref List<uint> objectIDsOfVisibleNodes)
		{
			// Only the node elements the tree view currently holds are read, not every node in the
			// tree. Each Tag is converted to a uint object ID, and a null Tag becomes 0. The list
			// is appended to, not cleared.
			foreach (RadElement element in treeView.TreeViewElement.Children[0].Children)
			{
				TreeNodeElement nodeElement = (TreeNodeElement)element;
				objectIDsOfVisibleNodes.Add(Convert.ToUInt32(nodeElement.Data.Tag));
			}
		}

		private void UpdateTreeNodeWithObjectStatus(CS7AObjectBase s7aObject)
		{
			// The node is found by the object's Name; if no node matches, nothing changes.
			RadTreeNode node = treeViewObjects.Find(s7aObject.Name);
			if (node != null)
			{
				if (s7aObject is CS7ADataBlock)
				{
					UpdateTreeNodeWithDataBlockStatus(s7aObject as CS7ADataBlock, node);
				}
				else if (s7aObject is CS7ADevice &&
						 (s7aObject as CS7ADevice).Channel.EnabledNum == 1 &&
						 (s7aObject as CS7ADevice).EnabledNum == 1)
				{
					UpdateTreeNodeWithDeviceStatus(s7aObject as CS7ADevice, node);
				}
				else if (s7aObject is CS7AChannel)
				{
					UpdateTreeNodeWithChannelStatus(s7aObject as CS7AChannel, node);
				}
			}
		}

		private void UpdateTreeNodeWithDataBlockStatus(CS7ADataBlock dataBlockObject, RadTreeNode node)
		{
			Image icon;
			// A disabled data block always gets the plain icon, whatever its quality.
			if (dataBlockObject.EnabledNum == 1)
			{
				string quality = dataBlockObject.QualityString;
				if (quality == "Good")
				{
					icon = IconsFormMain.DataBlock_OK_16x16;
				}
				else if (quality == "Bad, Out of service" || quality == "Bad, Input not connected")
				{
					icon = IconsFormMain.DataBlock_Information_16x16;
				}
				else if (quality == "Bad, Comm failure" && dataBlockObject.LastErrorNum != 0)
				{
					icon = IconsFormMain.DataBlock_Error_16x16;
				}
				else if (quality == "Bad" && dataBlockObject.LastErrorNum != 0)
				{
					icon = IconsFormMain.DataBlock_Error_16x16;
				}
				else
				{
					icon = IconsFormMain.DataBlock_16x16;
				}
			}
			else
			{
				icon = IconsFormMain.DataBlock_16x16;
			}
			SetNodeIconOnUIThread(node, icon);
		}

		private void UpdateTreeNodeWithDeviceStatus(CS7ADevice deviceObject, RadTreeNode node)
		{
			Image icon;
			if (deviceObject.Channel.EnabledNum == 1 && deviceObject.EnabledNum == 1)
			{
				// The first test holds only when both ConnStateClass and ConnStateNum are nonzero,
				// so class 2 with state 0 is not an error on its own. A set DataBlockSumAlm gives
				// the error icon by itself.
				if (!(deviceObject.ConnStateClass == 0 || deviceObject.ConnStateNum == 0) || deviceObject.DataBlockSumAlm)
				{
					icon = IconsFormMain.Device_Error_16x16;
				}
				else if (deviceObject.DataBlockSumAlm)
				{
					icon = IconsFormMain.Device_Warning_16x16;
				}
				else
				{
					icon = IconsFormMain.Device_16x16;
				}
			}
			else
			{
				icon = IconsFormMain.Device_16x16;
			}
			SetNodeIconOnUIThread(node, icon);
		}

		private void UpdateTreeNodeWithChannelStatus(CS7AChannel channelObject, RadTreeNode node)
		{
			Image icon;
			// An enabled channel shows the error icon on DevSumAlarm. A disabled one shows the
			// license icon when LicensedNum is 0.
			if (channelObject.EnabledNum == 1)
			{
				icon = channelObject.DevSumAlarm ? IconsFormMain.Channel_Error_16x16 : IconsFormMain.Channel_16x16;
			}
			else
			{
				icon = channelObject.LicensedNum == 0 ? IconsFormMain.Channel_License_16x16 : IconsFormMain.Channel_16x16;
			}
			SetNodeIconOnUIThread(node, icon);
		}

		private void SetNodeIconOnUIThread(RadTreeNode node, Image icon)
		{
			// The icon is set through BeginInvoke when called from another thread, so the change
			// happens later on the UI thread.
			if (InvokeRequired)
			{
				BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeIcon), new object[] { node, icon });
			}
			else
			{
				SetNodeIcon(node, icon);
			}
		}

		private void SetNodeIcon(RadTreeNode node, Image icon)
		{
			node.Image = icon;
		}

		public bool ConnectToDriverBackground()
		{
			bool connected = false;
			try
			{
				// An existing driver object is reported as connected without further checks. Only
				// a null s7aDrv leads to a new object being created and initialized.
				if (s7aDrv == null)
				{
					s7aDrv = new CS7ADrv();
					s7aDrv.Initialize();
					string message;
					if (s7aDrv != null && s7aDrv.Last_COM_HResult == 0)
					{
						s7aDrvMessageServer = new CLogViewerServer(this);
						int result = 0;
						logViewerActive = true;
						// A nonzero result is logged in hex; for example, -2147023174 prints as
						// 800706BA.
						if ((result = s7aDrv.ConnectToLogViewer(s7aDrvMessageServer, out s7aDrvMessageServerCookie)) != 0)
						{
							message = string.Format("Failed to connect to S7ADrv log viewer interface! Error = {0:X}", result);
							CErrorLogger.LogError(message);
							Write2LogViewer(LOG_ENTRY_TYPES.ERROR, message, null, false);
						}
						else
						{
							// The wait-state handler is attached only after the log viewer
							// registered, and DisconnectFromDriverBackground detaches it.
							s7aDrvMessageServer.ServerWaitStateChanged += new ServerWaitStateChangedEventHandler(LogViewerServer_ServerWaitStateChanged);
							connected = true;
						}
					}
					else
					{
						message = string.Format("Failed to connect to S7ADrv! Last COM error = {0:X}", s7aDrv.Last_COM_HResult);
						CErrorLogger.LogError(message);
						Write2LogViewer(LOG_ENTRY_TYPES.ERROR, message, null, false);
					}
				}
				else
				{
					connected = true;
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:ConnectToDriverBackground!\nSee Log File for detailed information", null, false);
			}
			return connected;
		}

		public void DisconnectFromDriverBackground()
		{
			try
			{
				if (s7aDrv != null)
				{
					logViewerActive = true;
					// The log viewer registration is removed with the stored cookie before the
					// driver is deinitialized. Setting s7aDrv to null makes the next connect build
					// a new driver.
					s7aDrv.DisconnectFromLogViewer(s7aDrvMessageServerCookie);
					s7aDrvMessageServerCookie = 0x80000000u;
					s7aDrvMessageServer.ServerWaitStateChanged -= new ServerWaitStateChangedEventHandler(LogViewerServer_ServerWaitStateChanged);
					s7aDrv.Deinitialize();
					s7aDrv = null;
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:DisconnectFromDriverBackground!\nSee Log File for detailed information", null, false);
			}
		}

		public bool DriverProcessKill(int processId, out int lastWin32Error)
		{
			bool success = false;
			// lastWin32Error is set to 0 and never changed here.
			lastWin32Error = 0;
			try
			{
				Process driverProcess = null;
				try
				{
					// GetProcessById throws when no such process runs. That is caught, and with
					// nothing to kill the method returns true.
					driverProcess = Process.GetProcessById(processId);
				}
				catch (Exception)
				{
					// process is not running
				}
				if (driverProcess != null)
				{
					driverProcess.Kill();
					// The wait polls every 250 ms with no timeout, blocking the caller until the
					// process has exited.
					while (!driverProcess.HasExited)
					{
						System.Threading.Thread.Sleep(250);
					}
				}
				success = true;
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:DriverProcessKill!\nSee Log File for detailed information", null, false);
			}
			return success;
		}

		public bool DriverServiceStop(int processId, out int lastWin32Error)
		{
			bool success = false;
			lastWin32Error = 0;
			try
			{
				Process driverProcess = null;
				try
				{
					driverProcess = Process.GetProcessById(processId);
				}
				catch (Exception)
				{
					// process is not running
				}
				// Unlike DriverProcessKill, a process that isn't found leaves success false.
				if (driverProcess != null)
				{
					string errorText = "";
					if (CServiceManager.StopService("S7ADrv", ref errorText))
					{
						// After the stop request succeeds, the method blocks until the driver
						// process has exited, polling every 250 ms.
						while (!driverProcess.HasExited)
						{
							System.Threading.Thread.Sleep(250);
						}
						success = true;
					}
					else
					{
						CErrorLogger.LogError(string.Format(Properties.Strings.StopServiceFailed, new object[0]));
						success = false;
					}
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:DriverServiceStop!\nSee Log File for detailed information", null, false);
			}
			return success;
		}

		public bool DriverServiceStart()
		{
			bool success = false;
			try
			{
				string errorText = "";
				if (CServiceManager.StartService("S7ADrv", ref errorText))
				{
					success = true;
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:DriverServiceStart!\nSee Log File for detailed information", null, false);
			}
			return success;
		}

		public bool DriverRegister(string regCmdLine, ref int exitCode)
		{
			// S7ADrv.exe is run with the given arguments and waited on. True is returned
			// regardless, and the outcome is only in exitCode. There is no try block, so a failed
			// Start throws to the caller.
			Process registerProcess = new Process();
			ProcessStartInfo startInfo = new ProcessStartInfo("S7ADrv.exe", regCmdLine);
			registerProcess.StartInfo = startInfo;
			registerProcess.Start();
			registerProcess.WaitForExit();
			exitCode = registerProcess.ExitCode;
			registerProcess.Close();
			return true;
		}

		public bool OPCUAServiceStop(out int lastWin32Error)
		{
			bool success = false;
			lastWin32Error = 0;
			try
			{
				string errorText = "";
				// The OPC UA service wrappers return true only when CServiceManager reports
				// success; exceptions are logged and give false.
				if (CServiceManager.StopService("S7AOPCUAServer", ref errorText))
				{
					success = true;
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:OPCUAServiceStop!\nSee Log File for detailed information", null, false);
			}
			return success;
		}

		public bool OPCUAServiceStart(out int lastWin32Error)
		{
			bool success = false;
			lastWin32Error = 0;
			try
			{
				string errorText = "";
				if (CServiceManager.StartService("S7AOPCUAServer", ref errorText))
				{
					success = true;
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:OPCUAServiceStart!\nSee Log File for detailed information", null, false);
			}
			return success;
		}

		public bool OPCUAServiceRestart()
		{
			bool success = false;
			try
			{
				string errorText = "";
				if (CServiceManager.RestartService("S7AOPCUAServer", ref errorText))
				{
					success = true;
				}
			}
			catch (Exception ex)
			{
				CErrorLogger.LogException(ex, string.Empty);
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, " Exception in FormMain:OPCUAServiceRestart!\nSee Log File for detailed information", null, false);
			}
			return success;
		}

		private void ConnectToOPCUASrv()
		{
			// The OPC UA server object is created and initialized only when none exists yet.
			if (opcUASrv == null)
			{
				opcUASrv = new OPCUAClassLibrary.COPCUASrv();
				opcUASrv.Initialize((OPCUAClassLibrary.IParentInterface)this, CS7ADrv.DrvAcronym, appConfig.OPCUASrv_Port);
			}
		}

		private void DisconnectFromOPCUASrv()
		{
			if (opcUASrv != null)
			{
				opcUASrv.Deinitialize();
			}
		}

		private void StartBackgroundThreads()
		{
			try
			{
				// Each call builds a new instance. On failure the field is null, which
				// StopAndDisconnect and the timer tick check before use.
				backgroundThreads = new CBackgroundThreads();
			}
			catch (Exception ex)
			{
				Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
				backgroundThreads = null;
			}
		}

		private void ShowProgressBar()
		{
			// These lines place the bar's top-left corner at the form's center, not the bar's own
			// center.
			progressBar.Top = Height / 2;
			progressBar.Left = Width / 2;
			progressBar.Show();
		}

		private void HideProgressBar()
		{
			progressBar.Hide();
		}
	}
}
