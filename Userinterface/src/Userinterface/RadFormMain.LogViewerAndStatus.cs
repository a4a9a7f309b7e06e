/*
 * Runs the main form's startup and shutdown handlers, the message grid that shows log entries,
 * driver error text lookup, the initialization helpers and a periodic status timer.
 * Write2LogViewer is the entry point for log entries and can be called from any thread: it
 * re-posts itself to the UI thread with BeginInvoke, counts messages per type, and either buffers
 * them while paused or appends them to the grid. The filter toggle buttons add or remove grid
 * FilterDescriptors and pass the same choice on to the message server. The timer tick reads that
 * server's filter word back into the buttons, polls the driver state and queues online-state reads
 * for the visible tree objects. When the driver's RPC connection is lost, the tick tears
 * everything down through StopAndDisconnect and offers to reconnect.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using S7AClassLibrary;

namespace Userinterface
{
    /// <summary>
    /// Class RadFormMain: User Interface for the S7A Power Tool.
    /// </summary>
    public partial class RadFormMain : RadForm, IFormUpdate
    {

        /// <summary>
        /// Backing field is assigned in ReadAppConfig; Write2LogViewer reads the debug mode and the
        /// line limit through this property, so it must be set before any log call while the viewer
        /// is active.
        /// </summary>
        public CAppConfig AppConfig
        {
            get { return appConfig; }
        }

        public HelpProvider HelpProv
        {
            get { return helpProvider1; }
        }

        public CErrorLogger Logger
        {
            get { return errorLogger; }
        }

        /// <summary>
        /// Message server that receives the SetFilter calls from the filter toggle handler and
        /// whose filter word the timer tick reads back into the button states.
        /// </summary>
        public S7AClassLibrary.CLogViewerServer LogViewerServer
        {
            get { return s7aDrvMessageServer; }
        }

        public RadDock MainDock
        {
            get { return radDock1; }
        }


        #region helperfunctions and handler for events about the form and controls

        /// <summary>
        /// Runs when the form is first displayed: brings it to the front, creates the driver
        /// configuration document window, prepares the grid for filtering from code, then starts
        /// the background threads before connecting to the driver. Any exception shows a message
        /// box and closes the form.
        /// </summary>
        private void RadFormMain_Shown(object sender, EventArgs e)
        {
            string message = string.Format($"The program has been closed due to a serious error!\nSee log files for detailed error information");

            try
            {
                // Setting TopMost and clearing it again around Activate brings the window in front
                // of others without leaving it on top for good.
                TopMost = true;
                Activate();
                TopMost = false;

                // This document window for the driver configuration must get defined meanwhile.
                // The control can not be defined during the init form because the access to 'AppConfig' at the start of the program.
                this.DockWindowDrvConfig = new DocumentWindow();
                this.DockWindowDrvConfig.Text = RadFormMain.DOCK_NAME_DRV_CONFIG;
                this.DockWindowDrvConfig.Name = RadFormMain.DOCK_NAME_DRV_CONFIG;
                // Hide keeps the window object when the user closes it, so it can be shown again
                // without being recreated.
                this.DockWindowDrvConfig.CloseAction = Telerik.WinControls.UI.Docking.DockWindowCloseAction.Hide;
                this.DockWindowDrvConfig.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;

                // Configure log viewer grid table
                radGridViewMessageList.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
                // Filtering must be enabled for the FilterDescriptors added by the filter toggle
                // buttons to take effect; the filtering row stays hidden so those buttons are the
                // only filtering UI.
                radGridViewMessageList.EnableFiltering = true;
                radGridViewMessageList.ShowFilteringRow = false;
                radGridViewMessageList.MasterTemplate.EnableFiltering = true;

                // Threads first, then the driver connection; the reconnect path in the timer tick
                // repeats this same order.
                StartBackgroundThreads();

                // Connect to S7ADrv.dll
                ConnectToS7ADrv();
            }
            catch(Exception exp)
            {
                // Exception not logged since failed
                RadMessageBox.Show(this, message, "Exception during program initialization!\nSee log files for detailed error information", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                // Closing runs FormClosing, which stops the timer and threads and disconnects
                // whatever part of the startup succeeded.
                this.Close();
            }
        }

        /// <summary>
        /// Shows the terminating notice before StopAndDisconnect stops logging, the status timer
        /// and the background threads and disconnects from the driver; FormClosed later calls the
        /// same helper with 3 and no text.
        /// </summary>
        private void RadFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisplayWaitMessageBox(1, "Main Form", "Program is terminating...");
            StopAndDisconnect();
        }

        private void RadFormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            DisplayWaitMessageBox(3, "Main Form", "");
        }

        private void OnLoaded(object sender, EventArgs e)
        {
            // Unsubscribes itself first so the handler runs only on the first idle moment after it
            // was attached, then closes the startup wait form.
            Application.Idle -= OnLoaded;
            // Close message form
            WaitForm.Close();
        }

        private void radMenuItem1_Click(object sender, EventArgs e)
        {
        }
        private void radMenuItem2_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region helperfunctions for the LogViewer component

        /// <summary>
        /// Adds one message to the grid and, in debug mode, mirrors it to the file logger. A call
        /// from a non-UI thread is re-posted with BeginInvoke and returns at once; the re-posted
        /// call runs the whole method again on the UI thread, so the timestamp is taken when the UI
        /// thread processes it. The dummy type adds no row and is used to flush the pause buffer.
        /// After StopAndDisconnect clears logViewerActive, messages go only to the file logger as a
        /// warning.
        /// </summary>
        public void Write2LogViewer(LOG_ENTRY_TYPES type, string logText)
        {
            // Stays 0 for error, debug2, debug3 and dummy; it indexes imageListLogViewer for the
            // row icon.
            int logImageIndex = 0;

            try
            {
                if(logViewerActive)
                {
                    DateTime now = DateTime.Now;
                    string timeStampFormat = DateTimeFormatInfo.CurrentInfo.LongTimePattern;
                    string datePattern     = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                    // append milliseconds to the seconds of the time pattern
                    timeStampFormat = System.Text.RegularExpressions.Regex.Replace(timeStampFormat, @"(:ss|:s)", "$1.fff");
                    // The date part uses the culture's short date pattern, so the whole stamp
                    // follows the user's regional settings.
                    string time = now.ToString(datePattern + " " + timeStampFormat);

                    // The setting matches TRUE in any letter case. The dummy type matches no case
                    // below, so it is never written to the file.
                    if(AppConfig.Gp_Debug_Mode.ToUpper() == "TRUE")
                    {
                        if(errorLogger != null)
                        {
                            switch(type)
                            {
                                case LOG_ENTRY_TYPES.information:
                                    errorLogger.LogInformation(logText);
                                    break;
                                case LOG_ENTRY_TYPES.warning:
                                    errorLogger.LogWarning(logText);
                                    break;
                                case LOG_ENTRY_TYPES.error:
                                    errorLogger.LogError(logText);
                                    break;
                                case LOG_ENTRY_TYPES.debug1:
                                    errorLogger.LogDebug1(logText);
                                    break;
                                case LOG_ENTRY_TYPES.debug2:
                                    errorLogger.LogDebug2(logText);
                                    break;
                                case LOG_ENTRY_TYPES.debug3:
                                    errorLogger.LogDebug3(logText);
                                    break;
                            }
                        }
                    }

                    // Late calls from background threads after the form was disposed are dropped
                    // here instead of being posted to a destroyed form.
                    if(!this.IsDisposed)
                    {
                        if(this.InvokeRequired)
                        {
                            Write2LogViewerHelper d = new Write2LogViewerHelper(Write2LogViewer);
                            // The arguments go in an object array that matches the delegate's
                            // parameters; the caller does not wait for the row to be added.
                            this.BeginInvoke(d, new object[] { type, logText });
                        }
                        else
                        {
                            // If the line count gets too high, erase the oldest line
                            if(this.radGridViewMessageList.Rows.Count > AppConfig.Gp_View_Max_Lines)
                                this.radGridViewMessageList.Rows.RemoveAt(0);

                            // Determine message bitmap and count the message
                            switch(type)
                            {
                                // Information, warning, error and debug1 each have a counter shown
                                // on their filter button; debug2 and debug3 share icon index 0
                                // with errors and are not counted.
                                case LOG_ENTRY_TYPES.information:
                                    logInfoLines++;
                                    logImageIndex = 1;
                                    break;
                                case LOG_ENTRY_TYPES.warning:
                                    logWarningLines++;
                                    logImageIndex = 2;
                                    break;
                                case LOG_ENTRY_TYPES.error:
                                    logErrorLines++;
                                    logImageIndex = 0;
                                    break;
                                case LOG_ENTRY_TYPES.debug1:
                                    logDebug1Lines++;
                                    logImageIndex = 3;
                                    break;
                                case LOG_ENTRY_TYPES.debug2:
                                    logImageIndex = 0;
                                    break;
                                case LOG_ENTRY_TYPES.debug3:
                                    logImageIndex = 0;
                                    break;
                            }

                            // update the filter button captions with the message counters
                            if(type != LOG_ENTRY_TYPES.dummy)
                            {
                                // Captions hold the count followed by the category text. The
                                // filter handler finds a button's category by searching its
                                // caption for that text, so the text must stay in the caption.
                                this.logViewerButtonInformation.Text = string.Format("{0} {1}", logInfoLines, RadFormMain.SC_INFOS_TEXT);
                                this.logViewerButtonWarning.Text     = string.Format("{0} {1}", logWarningLines, RadFormMain.SC_WARNINGS_TEXT);
                                this.logViewerButtonError.Text       = string.Format("{0} {1}", logErrorLines, RadFormMain.SC_ERRORS_TEXT);
                                this.logViewerButtonDebug1.Text      = string.Format("{0} {1}", logDebug1Lines, RadFormMain.SC_DEBUG1_TEXT);
                            }

                            // Add this message either to the pause buffer or the view list (normal operation)
                            if(this.logViewerButtonPausePlay.ToggleState == ToggleState.On)
                            {
                                // The entry keeps its timestamp and icon from arrival, but gets
                                // its line number only when flushed to the grid. When the buffer
                                // already holds LOG_PAUSE_BUFFER_MAX_COUNT entries the oldest is
                                // dropped first, so the buffer never grows past that count.
                                LOG_LINE_ENTRY_TYPE pauseBufferEntry = new LOG_LINE_ENTRY_TYPE();
                                pauseBufferEntry.type = (int)type;
                                pauseBufferEntry.imageIndex = logImageIndex;
                                pauseBufferEntry.timeStamp = time;
                                pauseBufferEntry.text = logText;
                                // Test whether the pause buffer gets to long for memory usage
                                if(this.logPauseBuffer.Count >= RadFormMain.LOG_PAUSE_BUFFER_MAX_COUNT)
                                    this.logPauseBuffer.RemoveAt(0);
                                // Now insert the message into the pause buffer
                                this.logPauseBuffer.Add(pauseBufferEntry);
                            }
                            else
                            {
                                // First display all remembered messages when in display mode (pause is off)
                                while(this.logPauseBuffer.Count > 0)
                                {
                                    // Buffered entries are written in arrival order before the
                                    // current message, so line numbers follow the order of
                                    // arrival. The dummy message sent when pause is released takes
                                    // this path to flush the buffer.
                                    LOG_LINE_ENTRY_TYPE entry = this.logPauseBuffer[0];
                                    this.radGridViewMessageList.Rows.Add(entry.type, this.imageListLogViewer.Images[entry.imageIndex], logLineCount.ToString(), entry.timeStamp, entry.text);
                                    logLineCount++;
                                    this.logPauseBuffer.RemoveAt(0);
                                }

                                // After the flush the dummy message stops here, so it never gets a
                                // row or a line number.
                                if(type != LOG_ENTRY_TYPES.dummy)
                                {
                                    // Columns are the numeric message type, the icon, the running
                                    // line number, the timestamp and the text.
                                    this.radGridViewMessageList.Rows.Add((int)type, this.imageListLogViewer.Images[logImageIndex], logLineCount.ToString(), time, logText);
                                    logLineCount++;
                                }
                            }
                        }
                    }
                }
                else
                    errorLogger.LogWarning(string.Format("Log Viewer received messages '{0}' after Form Closing Event!", logText));
            }
            catch(Exception e)
            {
                if(this.errorLogger != null)
                    this.errorLogger.LogException(e, string.Empty);

                RadMessageBox.Show(this, string.Format("Runtime error in Method Write2LogViewer()!\nFehlertext:{0}", e.Message), "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
        }

        /// <summary>
        /// Applies the same one-row trim as Write2LogViewer, re-posting itself to the UI thread
        /// when needed. With a limit of 1000 and 1001 rows one row is removed, so after the next
        /// add the grid settles at the limit plus one. A pause buffer flush can push it higher,
        /// because each call removes only one row.
        /// </summary>
        private void RemoveOldestMessageFromLogViewer()
        {
            try
            {
                if(this.InvokeRequired)
                {
                    this.BeginInvoke(new RemoveOldestMessageFromLogViewerHelper(RemoveOldestMessageFromLogViewer));
                }
                else
                {
                    // If the line count gets too high, erase the oldest line
                    if(this.radGridViewMessageList.Rows.Count > AppConfig.Gp_View_Max_Lines)
                        this.radGridViewMessageList.Rows.RemoveAt(0);
                }
            }
            catch(Exception e)
            {
                if(this.errorLogger != null)
                    this.errorLogger.LogException(e, string.Empty);

                RadMessageBox.Show(this, string.Format("Runtime error in Method RemoveOldestMessageFromLogViewer()!\nFehlertext:{0}" , e.Message), "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
        }

        /// <summary>
        /// Shows the text in a modal OK box on the UI thread. Calls from other threads are posted
        /// with BeginInvoke, so the caller does not block while the box is open. Nothing is shown
        /// once the form is disposed.
        /// </summary>
        public void WriteWaitMessage(string waitText)
        {
            try
            {
                if(!this.IsDisposed)
                {
                    if(this.InvokeRequired)
                    {
                        this.BeginInvoke(new WriteWaitHelper(WriteWaitMessage), new object[] { waitText });
                    }
                    else
                    {
                        RadMessageBox.Show(this, string.Format("{0}", waitText), "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    }
                }
            }
            catch(Exception e)
            {
                if(this.errorLogger != null)
                    this.errorLogger.LogException(e, string.Empty);

                RadMessageBox.Show(this, string.Format("Runtime error in Method WriteWaitMessage()!\nFehlertext:{0}" , e.Message), "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
        }
        /// <summary>
        /// Runs before a filter button changes state. Turning a button on removes the grid filter
        /// stored in its Tag and tells the message server to pass that category. Turning it off
        /// adds an IsNotEqualTo filter on the message type column and tells the server to hold that
        /// category back. So the Tag holds the active descriptor exactly while the button is off.
        /// </summary>
        private void LogViewerFilterToggleButtons_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            try
            {

                // The category is found from the caption, which holds a count followed by the
                // category text, e.g. the count 12 then the warnings text.
                RadToggleButton e = sender as RadToggleButton;

                // If the user requested unfiltered messages for the Log View
                if(args.NewValue == ToggleState.On)
                {
                    // First, test whether there is already a filter entry with the attribute tag
                    if(e.Tag != null)
                    {
                        FilterDescriptor filter = e.Tag as FilterDescriptor;
                        if(filter != null)
                        {
                            // BeginUpdate and EndUpdate batch the change, so the grid evaluates
                            // its rows again only once.
                            this.radGridViewMessageList.FilterDescriptors.BeginUpdate();
                            this.radGridViewMessageList.FilterDescriptors.Remove(filter);
                            this.radGridViewMessageList.FilterDescriptors.EndUpdate();
                            e.Tag = null;
                        }
                    }

                    if(e.Text.Contains(RadFormMain.SC_ERRORS_TEXT))
                        s7aDrvMessageServer.SetFilterErrors(true);
                    if(e.Text.Contains(RadFormMain.SC_WARNINGS_TEXT))
                        s7aDrvMessageServer.SetFilterWarnings(true);
                    if(e.Text.Contains(RadFormMain.SC_INFOS_TEXT))
                        s7aDrvMessageServer.SetFilterInfos(true);
                    if(e.Text.Contains(RadFormMain.SC_DEBUG1_TEXT))
                        s7aDrvMessageServer.SetFilterDebug1(true);
                }

                // if the user requested filtered messages for the Log View
                if(args.NewValue == ToggleState.Off)
                {
                    // Apply a filter that hides this message type
                    this.radGridViewMessageList.FilterDescriptors.BeginUpdate();
                    FilterDescriptor newFilter = new FilterDescriptor();
                    // Rows whose value in this column equals the number chosen below for the
                    // button's category are hidden.
                    newFilter.PropertyName = "columnMsgType";
                    newFilter.Operator = FilterOperator.IsNotEqualTo;

                    if(e.Text.Contains(RadFormMain.SC_ERRORS_TEXT))
                    {
                        newFilter.Value = 1;
                        s7aDrvMessageServer.SetFilterErrors(false);
                    }
                    if(e.Text.Contains(RadFormMain.SC_WARNINGS_TEXT))
                    {
                        newFilter.Value = 2;
                        s7aDrvMessageServer.SetFilterWarnings(false);
                    }
                    if(e.Text.Contains(RadFormMain.SC_INFOS_TEXT))
                    {
                        newFilter.Value = 3;
                        s7aDrvMessageServer.SetFilterInfos(false);
                    }
                    if(e.Text.Contains(RadFormMain.SC_DEBUG1_TEXT))
                    {
                        newFilter.Value = 5;
                        s7aDrvMessageServer.SetFilterDebug1(false);
                    }

                    this.radGridViewMessageList.FilterDescriptors.Add(newFilter);
                    this.radGridViewMessageList.FilterDescriptors.EndUpdate();

                    // Remember the created filter descriptor ...
                    e.Tag = newFilter;
                }
            }
            catch(Exception e)
            {
                if(this.errorLogger != null)
                    this.errorLogger.LogException(e, string.Empty);

                RadMessageBox.Show(this, string.Format("Runtime error in Method logViewerButtonError_ToggleStateChanging()!\nFehlertext:{0}", e.Message), "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
        }
        /// <summary>
        /// Empties the grid, restarts numbering at 1 and sets all counters and captions to zero.
        /// The pause buffer is not touched, so buffered entries still appear on the next flush.
        /// </summary>
        private void logViewerButtonClear_Click(object sender, EventArgs e)
        {
            this.radGridViewMessageList.Rows.Clear();
            this.logLineCount  = 1;
            this.logErrorLines = 0;
            this.logWarningLines = 0;
            this.logInfoLines = 0;
            this.logDebug1Lines = 0;

            this.logViewerButtonInformation.Text = string.Format("{0} {1}", logInfoLines, RadFormMain.SC_INFOS_TEXT);
            this.logViewerButtonWarning.Text = string.Format("{0} {1}", logWarningLines, RadFormMain.SC_WARNINGS_TEXT);
            this.logViewerButtonError.Text = string.Format("{0} {1}", logErrorLines, RadFormMain.SC_ERRORS_TEXT);
            this.logViewerButtonDebug1.Text = string.Format("{0} {1}", logErrorLines, RadFormMain.SC_DEBUG1_TEXT);
        }

        /// <summary>
        /// Pause on switches the button to offer Display. Pause off restores the Pause caption and
        /// sends a dummy message, which makes Write2LogViewer flush everything buffered while
        /// paused.
        /// </summary>
        private void logViewerButtonPausePlay_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if(this.logViewerButtonPausePlay.ToggleState == ToggleState.On)
            {
                this.logViewerButtonPausePlay.ImageIndex = 5;
                this.logViewerButtonPausePlay.Text = "Display";
            }
            else
            {
                this.logViewerButtonPausePlay.ImageIndex = 4;
                this.logViewerButtonPausePlay.Text = "Pause";
                // Trigger a message to force all other messages to display
                Write2LogViewer(LOG_ENTRY_TYPES.dummy, String.Empty);
            }
        }
        #endregion

        #region helperfunctions

        /// <summary>
        /// Helper routine for the LogViewer and others to get the string of an S7A driver error.
        /// </summary>
        /// <param name="error">Error = propertygroup.errorCode; ParameterString = "param1;param2"; param1 = first parameter; param2 = second parameter... </param>
        /// <returns></returns>
        public string GetS7ADrvErrorMessage(CS7AObjectBase.CS7APropertyError error)
        {
            string strRetVal = "";

            // Placeholders are filled only when present. If the text has both {0} and {1}, the
            // parameter string is split at semicolons and used only when it has exactly two parts,
            // e.g. DB10;42 fills {0} with DB10 and {1} with 42. If it has only {0}, the whole
            // parameter string fills it. In any other case the text comes back with its
            // placeholders unchanged.
            if(s7aDrvErrors.GetTextFromErrorId(error.Error, ref strRetVal))
            {
                if(strRetVal.Contains("{0}"))
                {
                    if(strRetVal.Contains("{1}"))
                    {
                        string[] parameters = error.ParameterString.Split(new char[]{';'});
                        if(parameters.Count() == 2)
                            strRetVal = string.Format(strRetVal, parameters[0], parameters[1]);
                    }
                    else
                    {
                        strRetVal = string.Format(strRetVal, error.ParameterString);
                    }
                }
            }
            else
            {
                // The x format prints the code in lowercase hex with no prefix, e.g. 255 becomes
                // ff.
                strRetVal = string.Format("Failed to get error text for error code {0:x} from S7AErr.dll!", error.Error);
            }
            return strRetVal;
        }

        /// <summary>
        /// Helper routine for the LogViewer and others to get the string of an S7A driver error.
        /// </summary>
        /// <param name="error">Driver Error Code</param>
        /// <returns></returns>
        public string GetS7ADrvErrorMessage(int error)
        {
            string strRetVal = "";

            // The lookup's result is ignored, so an unknown code returns whatever the lookup left
            // in the string, which starts out empty.
            s7aDrvErrors.GetTextFromErrorId(error, ref strRetVal);

            return strRetVal;
        }

        public RadProgressBar ProgressBar
        {
            get { return this.radProgressBar1; }
        }

        /// <summary>
        /// Read application configuration information from Power_Tool_*.exe.config file.
        /// </summary>
        /// <returns></returns>
        private bool ReadAppConfig()
        {
            bool bRetVal = false;

            try
            {
                // The field is set before reading, so Write2LogViewer can reach AppConfig even if
                // the read fails.
                appConfig = new CAppConfig();
                CAppConfig.errorCodes retCode;
                if(appConfig.ReadAppConfig(out retCode))
                {
                    // Read successfully
                    bRetVal = true;
                }
                else
                {
                    // Only an exception inside CAppConfig is reported in the viewer; any other
                    // error code just makes the method return false.
                    switch(retCode)
                    {
                        case CAppConfig.errorCodes.ERR_EXCEPTION:
                            {
                                Write2LogViewer(LOG_ENTRY_TYPES.error, string.Format("Exception in Method AppConfig::ReadAppConfig!\n{0}", appConfig.LastException.Message));
                                break;
                            }
                        default:
                            break;
                    }
                }
            }
            catch(Exception e)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.error, string.Format("Exeption in Method ReadAppConfig!\nError text:{0}", e.Message));
            }
            return bRetVal;
        }

        /// <summary>
        /// Function to initialize the errorlogger component.
        /// </summary>
        private void InitErrorlogger()
        {
            try
            {
                // The log file folder comes from the configuration, so ReadAppConfig must run
                // before this.
                errorLogger = new CErrorLogger(this, appConfig.Gp_Logfile_Path);
            }
            catch(Exception e)
            {
                // If this fails, errorLogger stays unset; the debug mirroring in Write2LogViewer
                // checks it for null before use.
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Runtime error during initialization of error logger!");
            }
        }

        /// <summary>
        /// Function to initialize the driver error component so that error messages for driver errors can be printed.
        /// </summary>
        private void InitS7AErrorMsgDll()
        {
            try
            {
                s7aDrvErrors = new CS7ADrv_Errors();
                // The wrapper reports a load failure through LastWin32Error rather than an
                // exception; any nonzero value is both logged and shown to the user.
                if (s7aDrvErrors.LastWin32Error != 0)
                {
                    string message = string.Format("Failed to load the S7A Driver error dll! Win32 error = {0:x}", s7aDrvErrors.LastWin32Error);
                    Write2LogViewer(LOG_ENTRY_TYPES.error, message);
                    RadMessageBox.Show(this, message, "Initialization", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                }

            }
            catch(Exception e)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Runtime error during initialization of S7A Driver error dll!");
            }
        }

        private void InitStatusUpdate()
        {
            try
            {
                // Attaches the tick handler and starts the timer; the reconnect path in the tick
                // calls this again after StopAndDisconnect has stopped the timer.
                this.timerStatusUpdate.Tick += new EventHandler(timerStatusUpdate_Tick);
                this.timerStatusUpdate.Start();
            }
            catch(Exception)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Runtime error during initialization of S7A Driver error dll!");
            }
        }
        /// <summary>
        /// Clearing logViewerActive first makes later Write2LogViewer calls from threads that are
        /// still running go only to the file logger. The status timer and the background threads
        /// stop before the driver objects are disconnected.
        /// </summary>
        private void StopAndDisconnect()
        {
            // Stop the Log Message viewer
            logViewerActive = false;

            timerStatusUpdate.Stop();
            if(this.BackgroundThreads != null)
                this.BackgroundThreads.Stop();

            // Disconnect from the S7ADi driver's devices objects and close all views.
            DisconnectFromS7ADrv();
        }

        /// <summary>
        /// Polls the driver. While IsStarted has a value, it copies the driver state, the filter
        /// word and the license data into the UI and queues online-state reads for the visible tree
        /// objects. When IsStarted is null and the last COM result is the RPC-unavailable code, it
        /// tears down and asks the user whether to reconnect. While s7aDrv is null it does nothing.
        /// </summary>
        private void timerStatusUpdate_Tick(object sender, EventArgs e)
        {
            try
            {
                // Do nothing if the connection to the driver is not yet established.
                if(s7aDrv != null)
                {
                    // When the driver is accessible now...
                    if(s7aDrv.IsStarted != null)
                    {
                        // Start and stop buttons are set as a pair, with exactly one of them on.
                        if((bool)s7aDrv.IsStarted)
                        {
                            this.ribbonActionToggleButtonDriverStart.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                            this.ribbonActionToggleButtonDriverStop.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                        }
                        else
                        {
                            this.ribbonActionToggleButtonDriverStart.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                            this.ribbonActionToggleButtonDriverStop.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                        }

                        // Display log message filter box states...
                        int logMessageFilter = 0;
                        // Without a message server the word stays 0, so every filter button is
                        // shown off.
                        if (s7aDrvMessageServer != null)
                        {
                            s7aDrvMessageServer.GetFilterWord(out logMessageFilter);
                        }

                        // Bit 1 is information, 2 warning, 4 error and 16 debug1; e.g. a word of 5
                        // turns information and error on and warning and debug1 off. Bit 8 is not
                        // read here.
                        if ((logMessageFilter & 1) == 1)
                        {
                            this.logViewerButtonInformation.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                            this.viewInfo = true;
                        }
                        else
                        {
                            this.logViewerButtonInformation.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                            this.viewInfo = false;
                        }

                        if ((logMessageFilter & 2) == 2)
                        {
                            this.logViewerButtonWarning.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                            this.viewWarn = true;
                        }
                        else
                        {
                            this.logViewerButtonWarning.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                            this.viewWarn = false;
                        }

                        if ((logMessageFilter & 4) == 4)
                        {
                            this.logViewerButtonError.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                            this.viewError = true;
                        }
                        else
                        {
                            this.logViewerButtonError.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                            this.viewError = false;
                        }

                        if ((logMessageFilter & 16) == 16)
                        {
                            this.logViewerButtonDebug1.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                            this.viewDebug1 = true;
                        }
                        else
                        {
                            this.logViewerButtonDebug1.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                            this.viewDebug1 = false;
                        }


                        // Get the cached license and runtime mode (for object 's7aDrv').
                        // Display them in 'formDrvConfig' dialog, if it is open.
                        if (formDrvConfig != null)
                        {
                            // Call GetPropertyValue for s7aDrv can only be invoked by the Main Form since form was created in the main thread.
                            // Otherwise the StatusUpdate cannot be updated if the form was updated by Invoke(..) or BeginInvoke(...) in backgroundmessage thread.
                            s7aDrv.GetPropertyValue(() => s7aDrv.LicenseInfo);
                            s7aDrv.GetPropertyValue(() => s7aDrv.LicenseOptionsStr);
                            s7aDrv.GetPropertyValue(() => s7aDrv.RuntimeModeCur);
                            
                            // Now call Invoke(...) or BeginInvoke(...) in UpdateLicenseAndRuntimeInfo(..) by the driver configuration dialog.
                            formDrvConfig.UpdateLicenseAndRuntimeInfo(s7aDrv.LicenseInfo,
                                                                      s7aDrv.LicenseOptionsStr,
                                                                      s7aDrv.RuntimeModeCur);
                        }

                        // Filled with the object ID from the Tag of each node element the tree
                        // view currently displays.
                        List<uint> _objectIDsOfVisibleNodes = new List<uint>();

                        // Read each root visible tree node and read the correct icon from the S7ADI driver.
                        GetObjectIDsOfVisibleNodes(this.treeViewObjects, ref _objectIDsOfVisibleNodes);

                        if(_objectIDsOfVisibleNodes.Count > 0)
                        {
                            // BeginUpdate holds back tree repainting while node statuses change;
                            // the EndUpdate after the loop repaints once.
                            this.treeViewObjects.BeginUpdate();

                            // Go through all visible (top-level) nodes
                            foreach(uint objectId in _objectIDsOfVisibleNodes)
                            {
                                // Get appropriate object to start requests to the driver
                                OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption options = OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption.None;
                                // IDs with no known object, and the driver root object, are
                                // skipped; only channels, devices and data blocks are refreshed.
                                S7AClassLibrary.CS7AObjectBase item = GetObjectByID(objectId);
                                if(item != null && !(item is S7AClassLibrary.CS7ADrv))
                                {
                                    // Handle channel leaves and all icons above
                                    if(item is S7AClassLibrary.CS7AChannel)
                                    {
                                        UpdateTreeNodeWithObjectStatus(item);
                                        // Only a request added to an empty queue carries
                                        // BeginUpdate, marking the start of a new batch. Later
                                        // requests carry None, because options is reset to None
                                        // for each node.
                                        if(this.StatisticsRequestQueue.Count == 0)
                                            options = OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption.BeginUpdate;
                                        OnlineThreadRequestQueue.OnlineRequest request1 = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadOnlineStateProperties,
                                                                                                                                     item,
                                                                                                                                     this,
                                                                                                                                     options);
                                     
                                        this.StatisticsRequestQueue.Add(request1);
                                    }
                                    else if(item is S7AClassLibrary.CS7ADevice)
                                    {
                                        UpdateTreeNodeWithObjectStatus(item);
                                        if(this.StatisticsRequestQueue.Count == 0)
                                            options = OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption.BeginUpdate;
                                        OnlineThreadRequestQueue.OnlineRequest request2 = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadOnlineStateProperties,
                                                                                                                              item,
                                                                                                                              this,
                                                                                                                              options);

                                        this.StatisticsRequestQueue.Add(request2);
                                    }
                                    else if(item is S7AClassLibrary.CS7ADataBlock)
                                    {
                                        UpdateTreeNodeWithObjectStatus(item);
                                        if(this.StatisticsRequestQueue.Count == 0)
                                            options = OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption.BeginUpdate;
                                        OnlineThreadRequestQueue.OnlineRequest request2 = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadOnlineStateProperties,
                                                                        item,
                                                                        this,
                                                                        options);

                                        this.StatisticsRequestQueue.Add(request2);
                                    }
                                }
                            }
                            this.treeViewObjects.EndUpdate();
                        }
                    }
                    else if(s7aDrv.Last_COM_HResult == -2147023174)
                    {
                        // Last_COM_HResult = -2147023174 = 0x800706ba (RPC server is unavailable.)...

                        // Clear the DriverExplorerView tree...
                        this.TreeView_ClearAndLoadRootEntry(this.s7aDrv);
                        // Close tool windows...
                        this.CloseAllDockWindows();
                        // Clear the objects dictionaries...
                        this.s7aDrv.ClearChannelList();
                        // Both lookup dictionaries are emptied together with the channel list, so
                        // no objects from the lost connection remain for a reconnect.
                        this.s7aDrv.ObjectNameDictionary.Clear();
                        this.s7aDrv.ObjectIdDictionary.Clear();

                        // Stop everything...
                        StopAndDisconnect();

                        // Display a dialog that suggests to restart the powerTool...
                        DialogResult dlgResult;
                        // Yes repeats the startup order of threads then driver connection, and
                        // restarts the timer that StopAndDisconnect stopped. No closes the form,
                        // which runs FormClosing and StopAndDisconnect again.
                        dlgResult = RadMessageBox.Show(this, "The Power Tool has lost the connection to the S7A Driver background process! \n\rClick 'Yes' if you want to reconnect to the background process?\nClick 'No' if yiou want to close the program.", "", MessageBoxButtons.YesNo, RadMessageIcon.Question);
                        if(dlgResult == DialogResult.Yes)
                        {
                            // Start the background threads...
                            this.StartBackgroundThreads();
                            // Reconnect to the driver...
                            this.ConnectToS7ADrv();
                            // Restart the update timer...
                            this.InitStatusUpdate();
                        }
                        else
                        {
                            // Close the PowerTool...
                            this.Close();
                        }
                    }
                }
            }
            catch(Exception exp)
            {
                // The exception is logged and reported in the viewer; the tick does not stop the
                // timer, so the next tick tries again.
                if(errorLogger != null)
                    errorLogger.LogException(exp, string.Empty);

                Write2LogViewer(LOG_ENTRY_TYPES.error, " Runtime Error in Online Update Timer Routine!");
            }
        }

        /// <summary>
        /// Appends to the list rather than replacing it, so callers pass a fresh list. It walks the
        /// child elements of the tree's first element and casts each to TreeNodeElement, so any
        /// other element type there throws. Each Tag is converted to an object ID: a null Tag gives
        /// 0, and a Tag that cannot be converted throws, which the tick's catch reports.
        /// </summary>
        private void GetObjectIDsOfVisibleNodes(RadTreeView treeView, ref List<uint> objectIDsOfVisibleNodes)
        {
            foreach(RadElement node in treeView.TreeViewElement.Children[0].Children)
            {
                TreeNodeElement tne = (TreeNodeElement)node;
                objectIDsOfVisibleNodes.Add(Convert.ToUInt32(tne.Data.Tag));
            }
        }
    #endregion
    }
}
