/*
 * Part of the main form that handles startup and shutdown, the log viewer and a few helper
 * dialogs. On load the splash screen is closed and the error-message table is created. On first
 * show the message grid is built, background threads are started, the driver is connected, and the
 * OPC UA connection and status updates are set up only if that connection succeeds. Every log line
 * goes through Write2LogViewerInt, which keeps the grid, the per-type counters and the pause
 * buffer in step. The toggle buttons filter the grid and the message server by entry type. The
 * pause button and the clear button change what that method shows next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Reflection;
using System.IO;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Data;
using Telerik.WinControls;

using ICSErrorLogger;

using S7AClassLibrary;

using Userinterface.Properties;
using static S7AClassLibrary.CS7ADrv_Errors;
using static Userinterface.Properties.Strings;

using EvraBex;
using OPCUAClassLibrary;


namespace Userinterface
{
    public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface
    {
        /// <summary>
        /// Shows the symbol document, creating it on first use. The data arguments are passed to
        /// the child form only when the document is created; an existing document is only brought
        /// forward and keeps its data.
        /// </summary>
        public void ShowDrvSymbolDialog(string tabName, CS7ADrv driver, CS7AObjectBase driverOrChannelOrDevice, BindListWithRemoving<CSymbolGridItemPhys> symbolTable)
        {
            try
            {
                // The existing window is found by the global symbols caption, not by tabName, so
                // the first matching dock window wins.
                var symbolDockWindow = dock.DockWindows.FirstOrDefault(X => X.Name == Strings.GlobalSymbolsTabCaption);
                DocumentWindow symbolDoc = null;

                if (symbolDockWindow == null)
                {
                    // new sub window must be created
                    symbolDoc = new DocumentWindow();
                    ((DockWindow)symbolDoc).Hide();
                    ((DockWindow)symbolDoc).Name = tabName;
                    // The window is hidden before it is set up, so it appears only after the
                    // content is in place and the final Show below runs.
                    symbolDoc.Text = tabName;

                    CFormDrvSymbols childForm = new CFormDrvSymbols(this);
                    childForm.FormBorderStyle = FormBorderStyle.None;
                    childForm.Dock = DockStyle.Fill;

                    // A form must be non-top-level before WinForms lets it be added to another
                    // control's Controls collection; otherwise Add throws.
                    childForm.TopLevel = false;
                    symbolDoc.Controls.Add(childForm);
                    dock.AddDocument(symbolDoc);
                    // The document's Tag holds the embedded form so other code can reach the form
                    // from the dock window.
                    symbolDoc.Tag = childForm;
                    childForm.Tag = 0;

                    // The data is loaded after the form is placed in the dock, and before it is
                    // shown.
                    childForm.InitializeData(driver, driverOrChannelOrDevice, symbolTable);

                    childForm.Show();
                }
                else
                {
                    // Subwindow is already available
                    symbolDoc = symbolDockWindow as DocumentWindow;
                    // If the found window is not a DocumentWindow, symbolDoc stays null and the
                    // icon and activation step below is skipped.
                    symbolDockWindow.Show();
                    symbolDockWindow.BringToFront();
                }

                // Reached on both paths, so a new document and a reused one both get the driver
                // icon and are activated.
                if (symbolDoc != null)
                {
                    // Set the driver icon
                    symbolDoc.TabStripItem.Image = IconsFormMain.DriverYellow_16x16;

                    // Set dock state state to activate the document window
                    symbolDoc.Show();

                    symbolDoc.BringToFront();
                }

            }
            catch (Exception ex)
            {
                // Any failure is only logged and reported; no partly built document is removed.
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// An empty list shows nothing. The list itself must not be null, because Count is read
        /// without a check.
        /// </summary>
        public void ShowPropertyErrorMessage(List<CS7AObjectBase.CICSDrvPropertyError> propertyErrors)
        {
            // Only the first property error is reported. The others stay in the list.
            if (propertyErrors.Count > 0)
            {
                // Only the text of the first error is shown, in a modal box owned by this form.
                var message = GetS7ADrvErrorMessage(propertyErrors[0]);
                RadMessageBox.Show(this, message, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        // The German resource assemblies are embedded in the executable and are loaded from there on demand.
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Stays null for any other assembly name and for any failure, which tells the runtime
            // this handler could not resolve it.
            Assembly assembly = null;
            try
            {
                // Matching is by name prefix, so the version, culture and key parts of the
                // requested name are ignored. Each prefix maps to one fixed manifest resource
                // name.
                if (args.Name.StartsWith("S7ADIDW.resources"))
                    assembly = LoadResourceAssemblyFromEmbedded("Userinterface.bin.Release.de.S7ADIDW.resources.dll");
                else if (args.Name.StartsWith("EvraBex.resources"))
                    assembly = LoadResourceAssemblyFromEmbedded("Userinterface.bin.Release.de.EvraBex.resources.dll");
                else if (args.Name.StartsWith("ICSOPCUAClassLibrary.resources"))
                    assembly = LoadResourceAssemblyFromEmbedded("Userinterface.bin.Release.de.ICSOPCUAClassLibrary.resources.dll");
            }
            catch (Exception)
            {
            }
            // An exception while loading is swallowed, so a missing or broken satellite only means
            // the default-language resources are used.
            return assembly;
        }

        /// <summary>
        /// Returns null when the executing assembly has no manifest resource with that exact name.
        /// </summary>
        private Assembly LoadResourceAssemblyFromEmbedded(string assemblyPath)
        {
            Assembly assembly = null;
            // The stream is disposed by the using block once the bytes are copied.
            using (Stream input = Assembly.GetExecutingAssembly().GetManifestResourceStream(assemblyPath))
            {
                if (input != null)
                {
                    // The buffer is sized to the whole resource, and the assembly is then loaded
                    // from those bytes rather than from a file path.
                    byte[] buffer = new byte[input.Length];
                    input.Read(buffer, 0, buffer.Length);
                    assembly = Assembly.Load(buffer);
                }
            }
            return assembly;
        }


        /// <summary>
        /// Maps a driver object ID to its object. The ID encodes its parents: a device or data
        /// block finds its channel by keeping only the millions part, and a data block finds its
        /// device by keeping only the ten-thousands part. Returns null if any level is missing or
        /// no driver is loaded.
        /// </summary>
        private CS7AObjectBase GetObjectByID(uint objectId)
        {
            CS7AObjectBase s7aObject = null;

            try
            {
                if (s7aDrv != null)
                {
                    // The dictionary gives only the object type; the object itself is then
                    // searched for in the channel, device and data block lists.
                    if (s7aDrv.ObjectIdDictionary.TryGetValue(objectId, out var entry))
                    {
                        if (entry != null)
                        {
                            switch (entry.OwnType)
                            {
                                case CS7ADrv.EObjectTypes_t.channel:
                                    {
                                        var channel = s7aDrv.ChannelList.Find(x => x.DrvObjectID == objectId);
                                        if (channel != null)
                                        {
                                            s7aObject = channel;
                                        }
                                    }
                                    break;
                                // A device lives in a channel list, so its channel ID is computed
                                // first, then the device is searched for by its full ID.
                                case CS7ADrv.EObjectTypes_t.device:
                                    {
                                        // Integer division followed by multiplication clears the
                                        // low six digits: 12345678 / 1000000 = 12, times 1000000 =
                                        // 12000000.
                                        var channelID = objectId / (uint)Math.Pow(10, 6) * (uint)Math.Pow(10, 6);

                                        var channel = s7aDrv.ChannelList.Find(x => x.DrvObjectID == channelID);
                                        if (channel != null)
                                        {
                                            var device = channel.DeviceList.Find(x => x.DrvObjectID == objectId);
                                            if (device != null)
                                            {
                                                s7aObject = device;
                                            }
                                        }
                                    }
                                    break;
                                // A data block needs both parents: for 12345678 the channel ID is
                                // 12000000 and the device ID is 12345678 / 10000 * 10000 =
                                // 12340000.
                                case CS7ADrv.EObjectTypes_t.datablock:
                                    {
                                        var channelID = objectId / (uint)Math.Pow(10, 6) * (uint)Math.Pow(10, 6);
                                        var deviceID = objectId / (uint)Math.Pow(10, 4) * (uint)Math.Pow(10, 4);

                                        var channel = s7aDrv.ChannelList.Find(x => x.DrvObjectID == channelID);
                                        if (channel != null)
                                        {
                                            var device = channel.DeviceList.Find(x => x.DrvObjectID == deviceID);
                                            if (device != null)
                                            {
                                                var dataBlock = device.DataBlockList.Find(x => x.DrvObjectID == objectId);
                                                if (dataBlock != null)
                                                {
                                                    s7aObject = dataBlock;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Any other object type gives null.
                                default:
                                    break;
                            }
                        }
                    }

                    // Driver itself ?
                    if (objectId == 0)
                    {
                        // ID 0 always yields the driver, even if the dictionary lookup above found
                        // something.
                        s7aObject = s7aDrv;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and null is returned, so callers must handle null.
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return s7aObject;
        }

        /// <summary>
        /// Core of all logging. Exceptions go to the log file at once. When the viewer is active,
        /// the line is timestamped, written to the file in debug mode, and then added to the grid
        /// or the pause buffer on the UI thread. Errors also pop up a dialog unless suppressed.
        /// </summary>
        private void Write2LogViewerInt(LOG_ENTRY_TYPES type, string logText, Exception exception = null, bool supressDialog = false)
        {
            // The Info icon is the default, so DEBUG2, DEBUG3 and any other type keep it.
            Bitmap image = IconsFormMain.Info;

            try
            {
                if (exception != null)
                {
                    // The file entry for an exception is written before any thread switch, so it
                    // is not lost if the UI part never runs.
                    CErrorLogger.LogError(logText);
                    CErrorLogger.LogException(exception);
                }

                // When the viewer is inactive, nothing is added to the grid and the debug-mode
                // file logging below is skipped as well.
                if (this.logViewerActive)
                {
                    // format the text first due to "InvokeRequired" later
                    DateTime date = DateTime.Now;
                    var timeFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
                    var dateFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;

                    // Appends milliseconds after the seconds field of the culture pattern, for
                    // example "HH:mm:ss" becomes "HH:mm:ss.fff" and "h:mm:ss tt" becomes
                    // "h:mm:ss.fff tt".
                    timeFormat = Regex.Replace(timeFormat, "(:ss|:s)", "$1.fff");
                    string timeStamp = date.ToString(dateFormat + " " + timeFormat);
                    
                    // The setting is a string compared case-insensitively with TRUE, so "true" and
                    // "True" both enable per-type file logging.
                    if (appConfig.Gp_Debug_Mode.ToUpper() == "TRUE")
                    {
                        switch (type)
                        {
                            case LOG_ENTRY_TYPES.INFORMATION:
                                CErrorLogger.LogInformation(logText);
                                break;
                            case LOG_ENTRY_TYPES.WARNING:
                                CErrorLogger.LogWarning(logText);
                                break;
                            case LOG_ENTRY_TYPES.ERROR:
                                CErrorLogger.LogError(logText);
                                break;
                            case LOG_ENTRY_TYPES.DEBUG1:
                                CErrorLogger.LogDebug1(logText);
                                break;
                            case LOG_ENTRY_TYPES.DEBUG2:
                                CErrorLogger.LogDebug2(logText);
                                break;
                            case LOG_ENTRY_TYPES.DEBUG3:
                                CErrorLogger.LogDebug3(logText);
                                break;
                            default: break;
                        }
                    }

                    // A disposed form cannot be invoked or updated, so on shutdown the grid part
                    // is skipped, but the error dialog check below still runs.
                    if (!this.IsDisposed)
                    {
                        // Off the UI thread the call is queued to the UI thread with the same
                        // arguments plus a trailing false. It returns at once, so the rest of this
                        // call, including the error dialog, is skipped here.
                        if (this.InvokeRequired)
                        {
                            Write2LogViewerHelper helper = new Write2LogViewerHelper(Write2LogViewer);
                            IAsyncResult result = this.BeginInvoke(helper, new object[] { type, logText, exception, supressDialog, false });

                            return;
                        }

                        // Forms line max. Delete the oldest one
                        if (messageListGridItems.Count > appConfig.Gp_View_Max_Lines)
                        {
                            // Removes one entry per call once the count is above the configured
                            // maximum. The pause-buffer flush below can add several lines at once
                            // without trimming.
                            messageListGridItems.RemoveAt(0);
                        }

                        // Only four types have counters. DEBUG2 and DEBUG3 are shown but not
                        // counted.
                        switch (type)
                        {
                            case LOG_ENTRY_TYPES.INFORMATION:
                                logLinesInfo++;
                                image = IconsFormMain.Info;
                                break;
                            case LOG_ENTRY_TYPES.WARNING:
                                logLinesWarning++;
                                image = IconsFormMain.Warning;
                                break;
                            case LOG_ENTRY_TYPES.ERROR:
                                logLinesError++;
                                image = IconsFormMain.Error;
                                break;
                            case LOG_ENTRY_TYPES.DEBUG1:
                                logLinesDebug1++;
                                image = IconsFormMain.Srv_Debug1;
                                break;
                            case LOG_ENTRY_TYPES.DEBUG2:
                            case LOG_ENTRY_TYPES.DEBUG3:
                            default: break;
                        }

                        // The pause marker does not change any counter, so the button texts need
                        // no refresh for it.
                        if (type != LOG_ENTRY_TYPES.DUMMY_FOR_PAUSE)
                        {
                            btnLogViewerInformation.Text = string.Format(Strings.LogViewerBtnInfo, logLinesInfo);
                            btnLogViewerWarning.Text = string.Format(Strings.LogViewerBtnWarning, logLinesWarning);
                            btnLogViewerError.Text = string.Format(Strings.LogViewerBtnError, logLinesError);
                            btnLogViewerDebug1.Text = string.Format(Strings.LogViewerBtnDebug1, logLinesDebug1);
                        }

                        // The On state means paused. Incoming lines are then buffered with their
                        // original timestamp instead of being shown.
                        if (logViewerButtonPausePlay.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                        {
                            LOG_LINE_ENTRY_TYPE entry;

                            entry = new LOG_LINE_ENTRY_TYPE();
                            entry.type = (int)type;
                            entry.icon = image;
                            entry.timeStamp = timeStamp;
                            entry.text = logText;

                            // The buffer has a fixed size: when it is full the oldest buffered
                            // line is dropped, so a long pause keeps only the newest lines.
                            if (logPauseBuffer.Count >= LOG_PAUSE_BUFFER_MAX_COUNT)
                            {
                                logPauseBuffer.RemoveAt(0);
                            }

                            logPauseBuffer.Add(entry);
                        }
                        else
                        {
                            // we take the log buffer and add all entries that are pending first
                            while (logPauseBuffer.Count > 0)
                            {
                                // Buffered lines are moved in arrival order and numbered now, so
                                // line numbers stay continuous across a pause.
                                var e = logPauseBuffer[0];
                                messageListGridItems.Add(new CMessageListGridItem
                                    (
                                        e.type, e.icon, logLineCount.ToString(),
                                        e.timeStamp, e.text
                                    ));
                                logLineCount++;

                                logPauseBuffer.RemoveAt(0);
                            }

                            // Omit DUMMY_FOR_PAUSE, as it is only used to flush the pause buffer
                            if (type != LOG_ENTRY_TYPES.DUMMY_FOR_PAUSE)
                            {
                                // Add message since there is no pause activated
                                messageListGridItems.Add(new CMessageListGridItem
                                    (
                                        (int)type, image, logLineCount.ToString(),
                                        timeStamp, logText
                                    ));

                                // The counter starts at 1 after a clear and rises by one for every
                                // line added to the grid.
                                logLineCount++;
                            }
                        }
                    }
                }
                // display this error event message also when the log-viewer is not availablle !
                if ((type == LOG_ENTRY_TYPES.ERROR) && (!supressDialog))
                {
                    // Shown even when the viewer is inactive. The text points to the log file
                    // path.
                    RadMessageBox.Show(this, string.Format(Write2LogViewer_Error, CErrorLogger.LogFilePathAndName),
                                        Strings.Write2LogViewerCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                }


            }
            catch (Exception ex)
            {
                // A failure in logging is written only to the file and shown as a generic dialog,
                // so it does not recurse into this method.
                CErrorLogger.LogException(ex, string.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void radButtonElement1_Click(object sender, EventArgs e)
        {
            // The editor is modal and owned by this form, so the main window is blocked until it
            // closes.
            CFormUDBEditor form = new CFormUDBEditor(this);
            form.ShowDialog(this);
        }

        private void RadMessageBox_Instance_Shown(object sender, EventArgs e)
        {
            // Forces each message box to the top so it cannot end up hidden behind the main form.
            var current = sender as RadMessageBoxForm;
            current.TopMost = true;
        }

        /// <summary>
        /// Order matters: the splash is closed first, so later error dialogs are not covered by it.
        /// The error-message table is created before the first log line.
        /// </summary>
        private void RadFormMain_Load(object sender, EventArgs e)
        {
            try
            {
                CloseSplashScreen();

                InitS7AErrorMsgDll();

                // The executable version is put into the startup message together with a fixed
                // suffix.
                string s = string.Format(Strings.Initialization, Assembly.GetExecutingAssembly().GetName().Version.ToString(), "RC6");

                Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, s);
                // The same text is also written straight to the log file, independent of the
                // viewer and debug settings.
                CErrorLogger.LogInformation(s);
            }
            catch (Exception ex)
            {
                CErrorLogger.LogException(ex);
                RadMessageBox.Show(this, Abort_Error + CErrorLogger.SeeLogs, Initialization_Error + CErrorLogger.SeeLogs, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                // Any startup failure closes the main form after the user has been told.
                this.Close();
            }
        }
        /// <summary>
        /// Safe to call more than once, since the reference is cleared after the first close.
        /// </summary>
        private void CloseSplashScreen()
        {
            // Close the splash with help of the Splashthread
            if (CProgram.splashForm != null)
            {
                // The splash lives on its own thread, so Close is run there through Invoke;
                // Dispose and clearing the reference follow on this thread.
                CProgram.splashForm.Invoke(new Action(CProgram.splashForm.Close));
                CProgram.splashForm.Dispose();
                CProgram.splashForm = null;
            }
        }

        /// <summary>
        /// Runs once the form is visible. It builds the log grid before background threads start,
        /// so early log lines have a bound list to go to.
        /// </summary>
        private void RadFormMain_Shown(object sender, EventArgs e)
        {
            try
            {
                // Release the up to now topmost window to gain control for other windows 
                //    (like file dialogs which may pop up shortly after)
                // That line also activates the main window
                this.TopMost = true;
                // Briefly making the form topmost and then releasing it brings it to the front
                // without keeping it above later dialogs.
                this.Activate();
                this.TopMost = false;

                // CloseAction Hide lets a user close this document without destroying it, so it
                // can be shown again later.
                DockWindowDrvConfig = new DocumentWindow();
                DockWindowDrvConfig.Text = Strings.DockWindowNameDriverConfig;
                ((DockWindow)DockWindowDrvConfig).Name = Strings.DockWindowNameDriverConfig;
                ((DockWindow)DockWindowDrvConfig).CloseAction = DockWindowCloseAction.Hide;
                ((DockWindow)DockWindowDrvConfig).DocumentButtons = DocumentStripButtons.None;

                // Initialize binding lists
                gridViewMessageList.DataSource = this.messageListGridItems;

                // Create columns.
                gridViewMessageList.MasterTemplate.Columns.Clear();
                // Columns are created by hand with AutoGenerateColumns off. Each field name comes
                // from a property of CMessageListGridItem through an expression, so renaming a
                // property updates the binding.
                gridViewMessageList.ShowRowHeaderColumn = false;
                gridViewMessageList.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
                // Filtering is enabled but the filter row is hidden, so filters come only from the
                // log type toggle buttons.
                gridViewMessageList.EnableFiltering = true;
                gridViewMessageList.ShowFilteringRow = false;
                gridViewMessageList.MasterTemplate.EnableFiltering = true;
                gridViewMessageList.AutoGenerateColumns = false;

                // Hidden column of the entry type: the log type toggle buttons filter on it by its name.
                GridViewTextBoxColumn typeColumn = new GridViewTextBoxColumn("columnMsgType", CExtensionMethods.GetPropertyName(gridViewMessageList, () => CMessageListGridItem.dummy.Type));
                typeColumn.IsVisible = false;
                gridViewMessageList.Columns.Add(typeColumn);

                GridViewImageColumn imageColumn = new GridViewImageColumn(
                  CExtensionMethods.GetPropertyName(gridViewMessageList, () => CMessageListGridItem.dummy.TypeIcon)
                );
                imageColumn.HeaderText = string.Empty;
                // Fixed widths keep the icon and count columns from changing size under Fill mode.
                // The message column has no limits and takes the rest of the width.
                imageColumn.MinWidth = 30;
                imageColumn.MaxWidth = 30;
                gridViewMessageList.Columns.Add(imageColumn);

                // Add columns
                GridViewTextBoxColumn gridViewTextBoxColumnCount = new GridViewTextBoxColumn(
                    CExtensionMethods.GetPropertyName(gridViewMessageList, () => CMessageListGridItem.dummy.LogLineCount));
                gridViewTextBoxColumnCount.HeaderText = Strings.Count_HeaderText;
                gridViewTextBoxColumnCount.MinWidth = 50;
                gridViewTextBoxColumnCount.MaxWidth = 50;
                gridViewMessageList.Columns.Add(gridViewTextBoxColumnCount);

                GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn(
                  CExtensionMethods.GetPropertyName(gridViewMessageList, () => CMessageListGridItem.dummy.TimeStamp)
                );
                gridViewTextBoxColumn1.HeaderText = Strings.TimeStamp_HeaderText;
                gridViewTextBoxColumn1.MinWidth = 130;
                gridViewTextBoxColumn1.MaxWidth = 180;
                gridViewMessageList.Columns.Add(gridViewTextBoxColumn1);

                GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn(
                  CExtensionMethods.GetPropertyName(gridViewMessageList, () => CMessageListGridItem.dummy.Message)
                );
                gridViewTextBoxColumn2.HeaderText = Strings.Message_HeaderText;
                gridViewMessageList.Columns.Add(gridViewTextBoxColumn2);

                // Background threads start before the driver connection is tried.
                StartBackgroundThreads();

                // Initialize Driver and connect
                if (ConnectToDriverBackground())
                {
                    // The tree view, the OPC UA connection and the status updates are set up only
                    // after the driver connection succeeds. On failure the form stays open without
                    // them.
                    InitializeTreeViewAndStartDialog();

                    // Connect to OPCUA Server
                    ConnectToOPCUASrv();

                    // The handler is subscribed first and then called once with Disconnected, so
                    // the UI starts in the disconnected state and later changes arrive through the
                    // event.
                    CUAObjectBase.LANTAVIADrvOPCUAWrapper.OPCUAClientThread.ConnectionStateChanged += OnOPCUAConnectionStateChanged;

                    OnOPCUAConnectionStateChanged(this, COPCUAClientThread.EUAConnectionState.Disconnected);

                    InitStatusUpdate();
                }
            }
            catch (Exception ex)
            {
                CErrorLogger.LogException(ex);
                RadMessageBox.Show(this, Abort_Error + CErrorLogger.SeeLogs, Initialization_Error, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                // A failure during setup closes the main form.
                this.Close();
            }
        }

        private void RadFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsaved configuration is handled before the wait box appears and before the driver
            // and connections are stopped.
            CheckForDirtyConfigurationAndSaveIfRequired();

            DisplayWaitMessageBox(MSG_STATE.STATE_START, "Main Form", Strings.ProgramIsTerminating);

            StopAndDisconnect(true, true, true);
        }

        private void RadFormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the wait box that FormClosing started, so the two handlers must run as a pair.
            DisplayWaitMessageBox(MSG_STATE.STATE_END, "Main Form", "");
        }

        private void OnLoaded(object sender, EventArgs e)
        {
            // Unsubscribes itself first, so the wait form is closed only on the first idle event.
            Application.Idle -= OnLoaded;

            WaitForm.Close();
        }

        /// <summary>
        /// Puts the configuration file name in the ribbon title. An asterisk is added only when the
        /// title already starts with that name and the file is unsaved. For example, "C:\a.cfg"
        /// becomes "C:\a.cfg*", while a new file name is first shown without the asterisk even if
        /// unsaved.
        /// </summary>
        private void SetConfigFilePathInWindowHeader()
        {
            var fileName = s7aDrv.FullConfigurationFileName;

            if (ribbonBar.Text.StartsWith(fileName))
            {
                if (s7aDrv.FileSaved == false)
                {
                    fileName += "*";
                }

            }

            // Reflect configuration file in header only if something changed
            if (ribbonBar.Text != fileName)
            {
                ribbonBar.Text = fileName;
            }
        }


        /// <summary>
        /// Trims one entry once the list is above the maximum, running on the UI thread; calls from
        /// other threads are queued and return at once.
        /// </summary>
        private void RemoveOldestMessageFromLogViewer()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new RemoveOldestMessageFromLogViewerHelper(RemoveOldestMessageFromLogViewer));
                    return;
                }

                // Forms line max. Delete the oldest one
                if (messageListGridItems.Count > appConfig.Gp_View_Max_Lines)
                {
                    messageListGridItems.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
                CErrorLogger.LogException(ex, string.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Turning a type button off adds a grid filter that hides that type and stores it in the
        /// button's Tag. Turning it on removes the stored filter. Each change is also sent to the
        /// driver message server for that type.
        /// </summary>
        private void btnLogViewerFilterToggle_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            try
            {
                var btn = sender as RadToggleButton;

                if (args.NewValue == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    // The Tag holds only the filter this button added, so only that filter is
                    // removed and the others stay.
                    if (btn.Tag != null)
                    {
                        FilterDescriptor descriptor = btn.Tag as FilterDescriptor;
                        if (descriptor != null)
                        {
                            // BeginUpdate and EndUpdate group the change so the grid refilters
                            // once.
                            gridViewMessageList.FilterDescriptors.BeginUpdate();
                            gridViewMessageList.FilterDescriptors.Remove(descriptor);
                            gridViewMessageList.FilterDescriptors.EndUpdate();
                            btn.Tag = null;
                        }
                    }

                    if (sender == btnLogViewerError)
                    {
                        s7aDrvMessageServer.SetFilterErrors(true);
                    }

                    if (sender == btnLogViewerWarning)
                    {
                        s7aDrvMessageServer.SetFilterWarnings(true);
                    }

                    if (sender == btnLogViewerInformation)
                    {
                        s7aDrvMessageServer.SetFilterInfos(true);
                    }

                    if (sender == btnLogViewerDebug1)
                    {
                        s7aDrvMessageServer.SetFilterDebug1(true);
                    }
                }
                else if (args.NewValue == Telerik.WinControls.Enumerations.ToggleState.Off)
                {
                    gridViewMessageList.FilterDescriptors.BeginUpdate();
                    FilterDescriptor descriptor = new FilterDescriptor();
                    // The filter refers to the hidden type column by its name and compares it with
                    // the entry type as an integer.
                    descriptor.PropertyName = "columnMsgType";
                    descriptor.Operator = FilterOperator.IsNotEqualTo;

                    if (sender == btnLogViewerError)
                    {
                        descriptor.Value = (int)LOG_ENTRY_TYPES.ERROR;
                        s7aDrvMessageServer.SetFilterErrors(false);
                    }

                    if (sender == btnLogViewerWarning)
                    {
                        descriptor.Value = (int)LOG_ENTRY_TYPES.WARNING;
                        s7aDrvMessageServer.SetFilterWarnings(false);
                    }

                    if (sender == btnLogViewerInformation)
                    {
                        descriptor.Value = (int)LOG_ENTRY_TYPES.INFORMATION;
                        s7aDrvMessageServer.SetFilterInfos(false);
                    }

                    if (sender == btnLogViewerDebug1)
                    {
                        descriptor.Value = (int)LOG_ENTRY_TYPES.DEBUG1;
                        s7aDrvMessageServer.SetFilterDebug1(false);
                    }

                    gridViewMessageList.FilterDescriptors.Add(descriptor);
                    gridViewMessageList.FilterDescriptors.EndUpdate();

                    // Kept so the On branch can remove exactly this filter later.
                    btn.Tag = descriptor;
                }
            }
            catch (Exception ex)
            {
                CErrorLogger.LogException(ex, string.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnLogViewerClear_Click(object sender, EventArgs e)
        {
            // Only the grid is cleared; lines still in the pause buffer appear after resume,
            // numbered from 1.
            messageListGridItems.Clear();

            // Numbering restarts at 1, matching the increments in Write2LogViewerInt.
            logLineCount = 1;

            logLinesError = 0;
            logLinesWarning = 0;
            logLinesInfo = 0;
            logLinesDebug1 = 0;

            // The button texts are refreshed here because no log call follows to update them.
            btnLogViewerInformation.Text = string.Format(Strings.LogViewerBtnInfo, logLinesInfo);
            btnLogViewerWarning.Text = string.Format(Strings.LogViewerBtnWarning, logLinesWarning);
            btnLogViewerError.Text = string.Format(Strings.LogViewerBtnError, logLinesError);
            btnLogViewerDebug1.Text = string.Format(Strings.LogViewerBtnDebug1, logLinesDebug1);
        }


        private void logViewerButtonPausePlay_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // On is the paused state, so the button then offers to display again; Off shows the
            // Pause action.
            if (logViewerButtonPausePlay.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                logViewerButtonPausePlay.Image = IconsFormMain.Play;
                logViewerButtonPausePlay.Text = Strings.Display;
            }
            else
            {
                logViewerButtonPausePlay.Image = IconsFormMain.Pause;
                logViewerButtonPausePlay.Text = Strings.Pause;

                // give a final message, so we are able to scroll to the end as appropriate
                Write2LogViewer(LOG_ENTRY_TYPES.DUMMY_FOR_PAUSE, string.Empty);
            }
        }
        /// <summary>
        /// A new config object replaces the old one on each call. The result is what the config
        /// reader returns, or false if it throws.
        /// </summary>
        private bool ReadAppConfig()
        {
            bool success = true;
            try
            {
                appConfig = new CAppConfig();
                success = appConfig.ReadAppConfig();
            }
            catch (Exception ex)
            {
                CErrorLogger.LogException(ex);
                success = false;
            }
            return success;
        }
        /// <summary>
        /// If the error-message table cannot be created, the field is left unset and the failure is
        /// only logged.
        /// </summary>
        private void InitS7AErrorMsgDll()
        {
            try
            {
                s7aDrvErrors = new CS7ADrv_Errors();
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }


    }

}
