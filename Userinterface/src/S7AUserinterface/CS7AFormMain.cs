/*
 * Main window of the S7A configuration program, built on a shared base form that supplies the
 * dock, ribbon, appConfig and driver lifecycle. The constructor sets up help, ribbon icons and
 * window size. When the TIA-iFIX auto block generation option is on, it also creates a gRPC client
 * whose iFIX state drives a ribbon status button. Later changes to that option go through
 * AppConfig_PropertyChanged, which creates the client or stops and disposes it, and resets a
 * cached TIA data block grid layout. The form-building overrides pick an S7A-specific
 * configuration form from the channel's communication way and make it embeddable in the dock.
 */
using ICSUserinterface;
using EvraBex;

using BriraVan;

using JalveRia;

using S7AClassLibrary;

using S7AUserinterface.Properties;

using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using System.IO;
using Telerik.WinControls.UI.Docking;

using ErrorLogger = ICSErrorLogger;

namespace S7AUserinterface
{
    /// <summary>
    /// Members such as dock, ribbonBar, appConfig, icsDrv and the ribbon groups are inherited from
    /// CICSFormMain; this class only fills in the S7A-specific parts.
    /// </summary>
    public class CS7AFormMain : CICSFormMain
    {
        /// <summary>
        /// Created in InitializeComponent and placed in ribbonBarGroupAux1; its text and colour are
        /// set only by OnIFixConnectionStateChanged.
        /// </summary>
        private Telerik.WinControls.UI.RadButtonElement buttonElementRibbonStateIFIXConnected;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Class constructor
        /// </summary>
        public CS7AFormMain()
        {
            // Must run first, because it creates buttonElementRibbonStateIFIXConnected, which is
            // assigned an image a few lines below and would otherwise be null.
            InitializeComponent();

            // Setup IHelpHandler
            string productVersionWithoutDots = ProductVersion;
            productVersionWithoutDots = productVersionWithoutDots.Replace(".", "");

            // Init help file and version
            CHelpHandler.Initialize(Strings.HelpFileName, productVersionWithoutDots);

            // Setup RibbonBar Icon
            ribbonBar.StartButtonImage = IconsFormMain.Driver_S7A_40x21;

            // Setup the logo buttons for the state icons:
            buttonElementRibbonActionDriverConnected.Image = IconsFormMain.S7ADrv_Icon_40x40;
            buttonElementRibbonStateIFIXConnected.Image = IconsFormMain.IFix_Icon_40x40;



            // Init TIA-iFIX-Connector:
            if ((appConfig as CS7AAppConfig).TIAiFixAutoBlockGen)
            {
                // The client exists only while the option is on; group Aux1 holds the iFIX status
                // button, so it is hidden whenever no client is created.
                CreateEdaGrpcClient();
                ribbonBarGroupAux1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }
            else
            {
                ribbonBarGroupAux1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }

            // Window size and maximised start come from the application configuration read before
            // construction.
            Width = base.AppConfig.MainWindowWidth;
            Height = base.AppConfig.MainWindowHeight;

            if (base.AppConfig.StartFullscreen)
            {
                WindowState = FormWindowState.Maximized;
            }

            // Background process group caption with driver acronym
            var g = RibbonBarGroupDrvBackgroundProc;
            // The group text is used as a format string, and a {0} placeholder in it is replaced
            // by the driver acronym.
            g.Text = string.Format(g.Text, CS7ADrv.DrvAcronym);

            drvIcon = IconsFormMain.DriverYellow_16x16;

            // Subscribed last so that later toggling of TIAiFixAutoBlockGen creates or tears down
            // the gRPC client at run time.
            base.AppConfig.PropertyChanged += AppConfig_PropertyChanged;
        }

        /// <summary>
        /// Makes sure the driver class is initialized before the form is used
        /// </summary>
        static CS7AFormMain()
        {
            // Forces the static constructor of CS7ADrv to run once, before this form reads static
            // members such as CS7ADrv.DrvAcronym.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CS7ADrv).TypeHandle);
        }

        /// <summary>
        /// Null while the auto block generation option is off, before creation, or after the option
        /// was switched off; set only by CreateEdaGrpcClient.
        /// </summary>
        private CEdaGrpcClient eda = null;


        #endregion Constructor

        #region Properties

        /// <summary>
        /// Returns driver object
        /// </summary>
        public CS7ADrv S7ADrv
        {
            // Null until ConnectToDriverBackground has created the driver, or if the driver object
            // is not a CS7ADrv.
            get { return ICSDrv as CS7ADrv; }
        }

        /// <summary>
        /// Returns the gRPC client
        /// </summary>
        public CEdaGrpcClient EDA
        {
            // May be null; callers must check before use.
            get { return eda; }
        }
        #endregion


        #region Public Methods:

        /// <summary>
        /// Cached TIA data block grid layout. Null means none is saved. It is set only through
        /// SaveTiaDbGridLayoutStream and cleared whenever the auto block generation option changes.
        /// </summary>
        MemoryStream tiaDbGridLayoutStream = null;

        /// <summary>
        /// Builds the client from four configuration settings and asks whether iFIX runs. It logs
        /// any returned state, then hooks the state-change event. Exceptions are only logged, so
        /// eda keeps whatever was assigned before the failure.
        /// </summary>
        private void CreateEdaGrpcClient()
        {
            try
            {
                CEdaGrpcClient.GrpcServerParams p = new CEdaGrpcClient.GrpcServerParams()
                {
                    ExePath = (appConfig as CS7AAppConfig).EdaGrpcExePath,
                    ExeName = (appConfig as CS7AAppConfig).EdaGrpcExeName,
                    ServerAddress = (appConfig as CS7AAppConfig).EdaGrpcServerAddress,
                    ServerPort = (appConfig as CS7AAppConfig).EdaGrpcServerPort
                };
                eda = new CEdaGrpcClient(string.Empty, CS7ADrv.DrvAcronym, p);
                bool fixRunning = false;
                // Get state of gRPC Server:
                var state = eda.FixIsRunning(out fixRunning);
                // Check connection state and add debugmessages in case of an Error:
                if (state != null)
                {
                    switch (state.ClientStatus)
                    {
                        case EClientStatusCode.FixNotRunning:
                            CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, Strings.Error_GrpcServer_FIX_not_running, null, true);
                            break;
                        case EClientStatusCode.GrpcServer_StartUncertainWait:
                            CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, Strings.Error_GrpcServer_Start_Unavailable, null, true);
                            break;
                        default:
                            CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, Strings.Error_Grpc_Server_Error, null, true);
                            break;
                    }
                }

                // Subscribed before the direct call below.
                eda.ConnectionStateChanged += OnIFixConnectionStateChanged;
                // Called directly so the ribbon button shows the state just queried without
                // waiting for the event.
                OnIFixConnectionStateChanged(this, fixRunning);
            }
            catch (Exception ex)
            {
                // Generic error text plus the exception details.
                CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, ErrorLogger.CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Connection to iFix with gRPC Client 
        /// </summary>
        public bool ConnectToIFix()
        {
            // set result:
            bool connected = false;

            // Start grpc server:
            if (eda != null)
            {
                // Returns true only when the server start reports S_OK and the client is
                // registered at the server; every other path returns false.
                var state = eda.StartGrpcServer();

                // Failures are split by client status. StartFailed is only logged. AccessDenied
                // and StartUncertainWait also show a modal message box. Any other status logs the
                // exception and, when present, its stack trace and HResult.
                if (state.Status != EStatusCode.S_OK)
                {
                    if (state.ClientStatus == EClientStatusCode.GrpcServer_StartFailed)
                    {
                        CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, state.ErrorText);
                    }
                    else if (state.ClientStatus == EClientStatusCode.GrpcServer_StartFailed_AccessDenied)
                    {
                        DialogResult result = RadMessageBox.Show(this, Strings.Error_GrpcServer_Start_AccessDenied,
                        "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, state.ErrorText, null, true);
                    }
                    else if (state.ClientStatus == EClientStatusCode.GrpcServer_StartUncertainWait)
                    {
                        // The message is formatted with the configured server port.
                        DialogResult result = RadMessageBox.Show(this, string.Format(Strings.Error_GrpcServer_Unavailable, (appConfig as CS7AAppConfig).EdaGrpcServerPort),
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, state.ErrorText, null, true);
                    }

                    else
                    {
                        // Fallback for unlisted client statuses.
                        CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, Strings.EdaServer_StartFailed, state.Exc);
                        if (state.Exc != null && !string.IsNullOrEmpty(state.Exc.StackTrace))
                        {
                            CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, $"Stack Trace: {state.Exc.StackTrace}");
                            CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, $"HResult: {state.Exc.HResult}");
                        }
                    }
                }
                else
                {
                    // gRPC server maybe still running
                    if (eda.GRPCClientRegisteredAtServer)
                    {
                        // Connected
                        connected = true;
                    }
                }
            }
            else
            {
                // eda is null when the option is off or client creation failed.
                CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, Strings.EdaServer_InterfaceNotOpened);
            }

            // return result:
            return connected;
        }

        /// <summary>
        /// Disonnect from iFIX with gRPC client 
        /// </summary>
        public void DisconnectFromIFix(bool force =  false)
        {
            // Does nothing unless a client exists and is registered at the server.
            if (eda != null && eda.GRPCClientRegisteredAtServer)
            {
                // check if a TiaDbConfig is displayed:
                var numOfDbConfigForms = dock.DockWindows.Count(X => X.Controls[0].GetType() == typeof(CS7AFormDataBlockCfg_TIA));
                // stay connected if there are more than 1 TiaDbConfig Form is displayed, until the last one is closed. This will stop the client and the iFix-Server Thread.
                if (force || numOfDbConfigForms <= 1)
                {
                    var state = eda.StopGrpcServer();
                    if (state.Status != EStatusCode.S_OK)
                    {
                        // A failed stop is only logged; there is no retry.
                        CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, "Error while stopping the gRPC Server!", state.Exc, true);
                    }
                }
            }
        }




        #endregion Public Methods:

        #region Private Methods:

        private void AppConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The property name is taken from a lambda rather than a string literal, so the
            // comparison follows the property's actual name.
            if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => (appConfig as CS7AAppConfig).TIAiFixAutoBlockGen))
            {
                // The cached layout is dropped in both directions, because the saved columns
                // depend on this option.
                tiaDbGridLayoutStream = null;
                if ((appConfig as CS7AAppConfig).TIAiFixAutoBlockGen)
                {
                    // init eda if not done yet:
                    if (eda == null) CreateEdaGrpcClient();
                    ribbonBarGroupAux1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                }
                else
                {
                    // properly dispose eda client and eda server
                    if (eda != null)
                    {
                        // Forced disconnect, then dispose, then null. A later switch-on then
                        // builds a fresh client, and ConnectToIFix meanwhile logs that the
                        // interface is not opened.
                        DisconnectFromIFix(true);
                        eda.Dispose();
                        eda = null;
                    }

                    ribbonBarGroupAux1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
            }
        }
        #endregion

        public void SaveTiaDbGridLayoutStream(MemoryStream layoutStream, bool layoutWithBlockGenColumns)
        {

            // Stored only when the option is on and the layout includes the block generation
            // columns; otherwise the earlier stream stays cached.
            if ((appConfig as CS7AAppConfig).TIAiFixAutoBlockGen && layoutWithBlockGenColumns)
            {
                // The same stream object is kept, not a copy, and GetTiaDbGridLayoutStream hands
                // that object out again.
                tiaDbGridLayoutStream = layoutStream;
            }
        }

        public MemoryStream GetTiaDbGridLayoutStream() 
        {
            // Null if nothing was saved since start or since the option last changed.
            return tiaDbGridLayoutStream;
        }


        /// <summary>
        /// Queries the TIA project for symbol information
        /// </summary>
        public int SymbolInformationFromTIAProject(int channelHandle, int operation)
        {
            // Returns 0 on success. When the driver call returns non-zero, the driver's last COM
            // HRESULT is read and returned instead.
            int hr = 0;
            if (S7ADrv.SymbolInformationFromTIAProject(channelHandle, operation) != 0)
                hr = S7ADrv.Last_COM_HResult;

            return hr;
        }

        public int ApplySymbolFilter( int driverObjectHandle)
        {
            int hr = 0;
            // Same pattern: 0 on success, otherwise the driver's last COM HRESULT.
            if (S7ADrv.ApplySymbolFilter(driverObjectHandle,0) != 0)
                             hr = S7ADrv.Last_COM_HResult;

            return hr;
        }
        public override bool ConnectToDriverBackground()
        {

            bool connected = false;

            try
            {
                // The driver is created and the base connect runs only on the first call; later
                // calls report true without connecting again.
                if (icsDrv == null)
                {
                    icsDrv = new CS7ADrv();
                    //Setup ICSDriver
                    connected = base.ConnectToDriverBackground();
                }
                else
                {
                    connected = true; //already oppend.
                }





                // Only the icsDrv null check guards this block; it runs even when the base connect
                // returned false.
                if (icsDrv != null)
                {
                    //connect to servermessages:
                    if (LogViewerServer != null)
                    {
                        // Unsubscribing first keeps repeated calls from attaching the handler more
                        // than once.
                        LogViewerServer.ServerObjectListChanged -= LogViewerServer_ServerObjectListChanged;
                        LogViewerServer.ServerObjectListChanged += LogViewerServer_ServerObjectListChanged;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged; the method then returns whatever connected held before
                // the throw.
                CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, ErrorLogger.CErrorLogger.GetGenericError(true), ex);
            }

            return connected;
        }

        /// <summary>
        /// Routes server object list changes to the device named by e.Owner; notifications for
        /// unknown devices are ignored.
        /// </summary>
        private bool LogViewerServer_ServerObjectListChanged(object sender, CServerObjectListChangedEventArgs e)
        {
            CICSDrvDevice d = null;
            icsDrv.GetDeviceByName(e.Owner, ref d);
            if (d != null)
            {
                // Add is the default, so any list operation other than eAdded or eDeleted is
                // forwarded as Add.
                CObjectListChangedEventArgs.EListChangedAction action = CObjectListChangedEventArgs.EListChangedAction.Add;
                switch (e.ListOperation)
                {
                    case CServerObjectListChangedEventArgs.EAction.eAdded:
                        action = CObjectListChangedEventArgs.EListChangedAction.Add;
                        break;
                    case CServerObjectListChangedEventArgs.EAction.eDeleted:
                        action = CObjectListChangedEventArgs.EListChangedAction.Remove;
                        break;
                }

                CObjectListChangedEventArgs cl = new CObjectListChangedEventArgs(action, d.DrvObjectID, 0, 0);
                // The device receives the list name and the mapped action.
                d.ProcessServerListChangedEvent(e.ListName, action);
            }

            // Always returns false.
            return false;
        }




        /// <summary>
        /// The base shuts down first. Then, if requested and a client exists, the gRPC server is
        /// stopped with force and the client is disposed.
        /// </summary>
        public override void StopAndDisconnect(bool disconnectFromS7ADrv, bool disconnectFromOPCUASrv, bool disconnectFromEDA)
        {
            base.StopAndDisconnect(disconnectFromS7ADrv, disconnectFromOPCUASrv, disconnectFromEDA);

            if (disconnectFromEDA && EDA != null)
            {
                DisconnectFromIFix(true);
                EDA.Dispose();
            }
        }

        /// <summary>
        /// Always an S7A driver form, whatever the drv argument is.
        /// </summary>
        protected override void BuildNewDriverForm(CICSDrv drv, out CICSFormDrvConfig newDriverCfgForm)
        {
            newDriverCfgForm = new CS7AFormDrvConfig(this);
        }

    



        /// <summary>
        /// Picks the channel form by communication way; a way not listed leaves the out value null.
        /// </summary>
        protected override void BuildNewChannelForm(CICSDrvChannel channel, out CBaseCfgForm newChannelCfgForm)
        {
            newChannelCfgForm = null;
            try
            {
                switch (channel.CommWay)
                {
                    case CICSDrvChannel.ECommWay_t.CW_STANDARD:
                        newChannelCfgForm = new CICSFormChanCfg_Common(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S7:
                        newChannelCfgForm = new CS7AFormChanCfg_TCP_S7(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S7_ALARM:
                        newChannelCfgForm = new CS7AFormChanCfg_TCP_S7_Alarm(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TIA:
                        newChannelCfgForm = new CS7AFormChanCfg_TIA(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TIA_ALARM:
                        newChannelCfgForm = new CS7AFormChanCfg_TIA_Alarm(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S5:
                        newChannelCfgForm = new CS7AFormChanCfg_TCP_S5(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_PG_PC:
                        newChannelCfgForm = new CS7AFormChanCfg_PG_PC(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_MPI_PB_CIF:
                        newChannelCfgForm = new CS7AFormChanCfg_MPI_PB_CIF(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_SIMO:
                        newChannelCfgForm = new CS7AFormChanCfg_SIMO(this);
                        break;
                }
                // Configured forms are made borderless, filling and non-top-level so they can be
                // hosted inside a dock window.
                if (newChannelCfgForm != null)
                {
                    (newChannelCfgForm as CBaseCfgForm).FormBorderStyle = FormBorderStyle.None;
                    (newChannelCfgForm as CBaseCfgForm).Dock = DockStyle.Fill;
                    (newChannelCfgForm as CBaseCfgForm).TopLevel = false;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, ErrorLogger.CErrorLogger.GetGenericError(true), ex);
            }
        }

        protected override void BuildNewDeviceForm(CICSDrvDevice device, out CBaseCfgForm newDeviceCfgForm)
        {
            newDeviceCfgForm = null;
            try
            {
                // Unlike the channel and data block builders, there is no null check below. An
                // unmatched communication way, such as CW_STANDARD, makes the property assignments
                // throw; the catch logs it and the out value stays null.
                switch (device.Channel.CommWay)
                {
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S7:
                        // For TCP S7 channels the form also depends on the connection type; the
                        // channel is cast to CS7AChannel_TCP_S7 to read it.
                        EConnTypeTCPNum_t conn = (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum;
                        if (conn == EConnTypeTCPNum_t.CONNTYPE_TCP_S7_ROUTED_S7)
                        {
                            newDeviceCfgForm = new CS7AFormDevCfg_S7_TCP_Routed(this);
                        }
                        else
                        {
                            newDeviceCfgForm = new CS7AFormDevCfg_TCP_S7(this);
                        }
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S7_ALARM:
                        newDeviceCfgForm = new CS7AFormDevCfg_TCP_S7_Alarm(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TIA:
                        newDeviceCfgForm = new CS7AFormDevCfg_TCP_TIA(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TIA_ALARM:
                        newDeviceCfgForm = new CS7AFormDevCfg_TIA_Alarm(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S5:
                        newDeviceCfgForm = new CS7AFormDevCfg_TCP_S5(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_PG_PC:
                        newDeviceCfgForm = new CS7AFormDevCfg_PG_PC(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_MPI_PB_CIF:
                        newDeviceCfgForm = new CS7AFormDevCfg_MPI_PB_CIF(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_SIMO:
                        newDeviceCfgForm = new CS7AFormDevCfg_SIMO(this);
                        break;
                }

                (newDeviceCfgForm as CBaseCfgForm).FormBorderStyle = FormBorderStyle.None;
                (newDeviceCfgForm as CBaseCfgForm).Dock = DockStyle.Fill;
                (newDeviceCfgForm as CBaseCfgForm).TopLevel = false;
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, ErrorLogger.CErrorLogger.GetGenericError(true), ex);
            }

        }

        /// <summary>
        /// Picks the data block form by communication way; CW_STANDARD has no case, so it yields
        /// null without an exception.
        /// </summary>
        protected override void BuildNewDataBlockForm(CICSDrvChannel channel, out CBaseCfgForm newDataBlockCfgForm)
        {
            newDataBlockCfgForm = null;
            try
            {
                switch (channel.CommWay)
                {
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S7:
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_TCP_S7(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_MPI_PB_CIF:
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_MPI_PB_CIF(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_PG_PC:
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_PG_PC(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S5:
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_TCP_S5(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TIA:
                        // The TIA form receives the auto block generation flag as it is at
                        // creation time.
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_TIA(this, (AppConfig as CS7AAppConfig).TIAiFixAutoBlockGen);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TIA_ALARM:
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_TIA_Alarm(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_SIMO:
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_SIMO(this);
                        break;
                    case CICSDrvChannel.ECommWay_t.CW_TCP_S7_ALARM:
                        newDataBlockCfgForm = new CS7AFormDataBlockCfg_TCP_S7_Alarm(this);
                        break;
                }
                if (newDataBlockCfgForm != null)
                {
                    (newDataBlockCfgForm as CBaseCfgForm).FormBorderStyle = FormBorderStyle.None;
                    (newDataBlockCfgForm as CBaseCfgForm).Dock = DockStyle.Fill;
                    (newDataBlockCfgForm as CBaseCfgForm).TopLevel = false;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ErrorLogger.LOG_ENTRY_TYPES.ERROR, ErrorLogger.CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Handler for the client's state event, also called directly after client creation. It
        /// only updates the status button.
        /// </summary>
        private void OnIFixConnectionStateChanged(object sender, bool fixIsRunning)
        {
            if (fixIsRunning)
            {
                //update ribbon ui
                this.buttonElementRibbonStateIFIXConnected.Text = ICSUserinterface.Properties.Strings.Connected;
                // Green with "Connected" text when iFIX runs, crimson with "Disconnected"
                // otherwise.
                this.buttonElementRibbonStateIFIXConnected.ForeColor = System.Drawing.Color.PaleGreen;
            }
            else
            {
                //update ribbon ui
                this.buttonElementRibbonStateIFIXConnected.Text = ICSUserinterface.Properties.Strings.Disconnected;
                this.buttonElementRibbonStateIFIXConnected.ForeColor = System.Drawing.Color.Crimson;
            }
        }


        protected override void CloseSplashScreen()
        {
            if (CProgram.splashForm != null)
            {
                // Close is invoked on the splash form's own thread. Dispose and null follow, so a
                // second call does nothing.
                CProgram.splashForm.Invoke(new Action(CProgram.splashForm.Close));
                CProgram.splashForm.Dispose();
                CProgram.splashForm = null;
            }
        }

        protected override bool ReadAppConfig()
        {
            bool status = true;
            try
            {
                // Creating a CS7AAppConfig here is what lets the casts to CS7AAppConfig elsewhere
                // in this form succeed.
                appConfig = new CS7AAppConfig();
                status = appConfig.ReadAppConfig();
            }
            catch (Exception ex)
            {
                // On an exception status stays true, so the caller sees success.
                ErrorLogger.CErrorLogger.LogException(ex);
            }

            return status;
        }

        #region User control create methods

        /// <summary>
        /// Creates an instance of a setup general options user control depending on the assembly
        /// </summary>
        /// <returns>An instance of the user control</returns>
        protected override CICSUserControlOptionsSetupGeneral CreateUserControlOptionsSetupGeneral()
        {
            // The general options control receives this form and the S7A-typed configuration.
            return new CS7AUserControlOptionsSetupGeneral(this, this.appConfig as CS7AAppConfig);
        }

        /// <summary>
        /// Creates an instance of a setup advanced options user control depending on the assembly
        /// </summary>
        /// <returns>An instance of the user control</returns>
        protected override CICSUserControlOptionsSetupAdvanced CreateUserControlOptionsSetupAdvanced()
        {
            // The advanced options control receives only this form.
            return new CS7AUserControlOptionsSetupAdvanced(this);
        }
        #endregion

        /// <summary>
        /// Creates an instance of the help about form depending on the assembly
        /// </summary>
        /// <returns>Returns an instance of the about dialog form</returns>
        protected override CICSFormHelpAbout CreateFormHelpAbout()
        {
            // Returns the S7A-specific about dialog.
            return new CS7AFormHelpAbout();
        }

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container created in InitializeComponent; everything
            // else is handled by the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent
        /// <summary>
        /// Creates the iFIX status button and styles inherited ribbon groups and buttons. It places
        /// the button in ribbonBarGroupAux1, with all changes made between BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormMain));
            this.buttonElementRibbonStateIFIXConnected = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).BeginInit();
            this.dock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarBackstageView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dock
            // 
            resources.ApplyResources(this.dock, "dock");
            // 
            // buttonElementRibbonActionDriverConnected
            // 
            this.buttonElementRibbonActionDriverConnected.AccessibleDescription = "XXX";
            this.buttonElementRibbonActionDriverConnected.AccessibleName = "XXX";
            this.buttonElementRibbonActionDriverConnected.Bounds = new System.Drawing.Rectangle(0, 0, 28, 73);
            this.buttonElementRibbonActionDriverConnected.CanFocus = true;
            this.buttonElementRibbonActionDriverConnected.UseCompatibleTextRendering = true;
            // 
            // RibbonBarGroupDrvBackgroundProc
            // 
            this.ribbonBarGroupDrvBackgroundProc.AccessibleDescription = "{0} Background Process";
            this.ribbonBarGroupDrvBackgroundProc.AccessibleName = "{0} Background Process";
            this.ribbonBarGroupDrvBackgroundProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(243)))));
            this.ribbonBarGroupDrvBackgroundProc.Bounds = new System.Drawing.Rectangle(0, 0, 136, 98);
            this.ribbonBarGroupDrvBackgroundProc.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ribbonBarGroupDrvBackgroundProc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ribbonBarGroupDrvBackgroundProc.MaxSize = new System.Drawing.Size(0, 100);
            this.ribbonBarGroupDrvBackgroundProc.MinSize = new System.Drawing.Size(20, 86);
            this.ribbonBarGroupDrvBackgroundProc.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.ribbonBarGroupDrvBackgroundProc.UseCompatibleTextRendering = true;
            // 
            // ribbonBarGroupAux1
            // 
            this.ribbonBarGroupAux1.AccessibleDescription = "IFIX";
            this.ribbonBarGroupAux1.AccessibleName = "IFIX";
            this.ribbonBarGroupAux1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(243)))));
            this.ribbonBarGroupAux1.Bounds = new System.Drawing.Rectangle(0, 0, 34, 98);
            this.ribbonBarGroupAux1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ribbonBarGroupAux1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ribbonBarGroupAux1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElementRibbonStateIFIXConnected});
            this.ribbonBarGroupAux1.MaxSize = new System.Drawing.Size(0, 100);
            this.ribbonBarGroupAux1.MinSize = new System.Drawing.Size(20, 86);
            this.ribbonBarGroupAux1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            resources.ApplyResources(this.ribbonBarGroupAux1, "ribbonBarGroupAux1");
            this.ribbonBarGroupAux1.UseCompatibleTextRendering = true;
            this.ribbonBarGroupAux1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.AccessibleDescription = "XXX";
            this.radButtonElement1.AccessibleName = "XXX";
            this.radButtonElement1.CanFocus = true;
            // 
            // toolTabStripLists
            // 
            resources.ApplyResources(this.toolTabStripLists, "toolTabStripLists");
            // 
            // buttonElementRibbonStateIFIXConnected
            // 
            this.buttonElementRibbonStateIFIXConnected.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.buttonElementRibbonStateIFIXConnected.Name = "buttonElementRibbonStateIFIXConnected";
            resources.ApplyResources(this.buttonElementRibbonStateIFIXConnected, "buttonElementRibbonStateIFIXConnected");
            this.buttonElementRibbonStateIFIXConnected.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // CS7AFormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormMain";

            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.dock)).EndInit();
            this.dock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarBackstageView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
