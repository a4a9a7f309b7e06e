/*
 * Builds the main window and connects it to the driver, OPC UA and logging libraries. The
 * constructor reads the application config first. If reading fails or the config names no
 * language, it shows an error and closes. Otherwise it sets the thread cultures, the log path, the
 * designer controls, the theme, the message box style, the object tree context menus, the help
 * topics, the ribbon action delegates and, when symbol generation is enabled, the gRPC client. The
 * static helpers reach the most recently constructed form through myInstance, which the
 * constructor sets first. ActiveRibbonContext switches which handlers the ribbon action buttons
 * serve.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Docking;

using S7AClassLibrary;
using ICSErrorLogger;
using EvraBex;
using OPCUAClassLibrary;


namespace Userinterface
{
    public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface
    {
        private CAppConfig appConfig = null;

        // --------------  ErrorViewer --------------------------------------
        bool viewError = false;
        bool viewWarn = false;
        bool viewInfo = false;
        bool viewDebug1 = false;

        int logLineCount = 1;

        private int logLinesError = 0;
        private int logLinesWarning = 0;
        private int logLinesInfo = 0;
        private int logLinesDebug1 = 0;
        /// <summary>
        /// Created empty here, so the buffer exists from construction on and needs no null check
        /// before its first use.
        /// </summary>
        List<LOG_LINE_ENTRY_TYPE> logPauseBuffer = new List<Userinterface.CFormMain.LOG_LINE_ENTRY_TYPE>();

        internal bool logViewerActive = false;
        // ------------------------------------------------------------------

        int statusUpdateSchedulCounter = 0;

        bool driverMode;

        // all needed S7A-Library objects

        public Form OurParentForm { get => this; }

        private CS7ADrv s7aDrv = null;
        public CS7ADrv S7ADrv { get => s7aDrv; }
        /// <summary>
        /// Hands out the same driver object as S7ADrv, typed as the other driver interface. It is
        /// null until the driver field is assigned.
        /// </summary>
        public BriraVan.CICSDrv ICSDrv { get => s7aDrv; }

        private COPCUASrv opcUASrv = null;
        public COPCUASrv OpcUASrv { get => opcUASrv; }

        // DlgDrvPropertyError: Some event handler to show popup in driver designer when undefined properties are available in config file
        public DlgDrvPropertyError DrvPropertyError { get => new DlgDrvPropertyError(DrvPropertyError_Method); }
        public void DrvPropertyError_Method()
        {
        }

        // DlgWriteToLogviewer: event handler to write messages from gui subsystem like form config editors to error logviewer
        public EvraBex.DlgWriteToLogviewer WriteToLogViewerFromEvraBex { get => new EvraBex.DlgWriteToLogviewer(Write2LogViewer); }
        /// <summary>
        /// Both log delegates route to the same static Write2LogViewer. Messages from either
        /// library therefore land in one viewer.
        /// </summary>
        public OPCUAClassLibrary.DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib { get => new OPCUAClassLibrary.DlgWriteToLogviewer(Write2LogViewer); }

        // delegates to given powertool driver reinit event handler
        public DlgReinitPowerToolWhNewConfig ReinitPowerToolWhNewConfigExt { get => new DlgReinitPowerToolWhNewConfig(PowerToolReinitWithNewConfig); }
        public DlgDeinitPowerToolFromOldConfig DeinitPowerToolFromOldConfigExt { get => new DlgDeinitPowerToolFromOldConfig(PowerToolDeinitFromOldConfig); }
        public DlgDriverProcessKill DriverProcessKillExt { get => new DlgDriverProcessKill(DriverProcessKill); }
        public DlgDriverServiceStop DriverServiceStopExt { get => new DlgDriverServiceStop(DriverServiceStop); }
        public DlgDriverServiceStart DriverServiceStartExt { get => new DlgDriverServiceStart(DriverServiceStart); }
        public DlgDriverRegister DriverRegisterExt { get => new DlgDriverRegister(DriverRegister); }
        public DlgOPCUAServiceStop OPCUAServiceStopExt { get => new DlgOPCUAServiceStop(OPCUAServiceStop); }
        public DlgOPCUAServiceStart OPCUAServiceStartExt { get => new DlgOPCUAServiceStart(OPCUAServiceStart); }
        /// <summary>
        /// The reload delegate is served by OPCUAServiceRestart, not by a separate reload method.
        /// </summary>
        public DlgOPCUAServerReload OPCUAServerReloadExt { get => new DlgOPCUAServerReload(OPCUAServiceRestart); }

        public CAppConfig AppConfig { get => appConfig; }

        private CBackgroundThreads backgroundThreads = null;
        public CBackgroundThreads BackgroundThreads { get => backgroundThreads; }

        public HelpProvider HelpProv { get => helpProvider; }

        private CLogViewerServer s7aDrvMessageServer = null;
        private uint s7aDrvMessageServerCookie = 0x80000000;
        public CLogViewerServer LogViewerServer { get => s7aDrvMessageServer; }

        private CFormDrvConfig formDrvConfig = null;

        public RadDock MainDock { get => dock; }

        /// <summary>
        /// A get-only auto property, so it can be assigned only in the constructor. It stays null
        /// unless symbol generation is enabled in the config.
        /// </summary>
        public JalveRia.CEdaGrpcClient EDA {get;}

        // progress bar control (call update from any thread via this.BeginInvoke or this.Invoke)
        public RadProgressBar ProgressBar { get => progressBar; }

        // ----------------- MAIN IMPLEMENTATION ---------------------  

        public CFormMain()
        {
            // Set before anything else so that Write2LogViewer and GetObjectByIDStatic can reach
            // this form even while construction is still running.
            myInstance = this;

            // Registered before the config is read and before InitializeComponent, so an assembly
            // load that fails during those steps already reaches the resolve handler.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            // ------ Load configuration data ---------------

            if (!ReadAppConfig())
            {
                // On a failed config read the error box, splash close and Close run, and all later
                // setup, including InitializeComponent, is skipped.
                RadMessageBox.Show(this, Properties.Strings.AppConf_Error, Properties.Strings.AppConfCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                CloseSplashScreen();
                Close();
            }
            else if (string.IsNullOrEmpty(appConfig.Language))
            {
                // An empty language leaves no culture to build, so this case is treated like a
                // failed config read.
                RadMessageBox.Show(this, Properties.Strings.AppConf_Error, Properties.Strings.AppConfCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                CloseSplashScreen();
                Close();
            }
            else
            {
                // CreateSpecificCulture turns a neutral name into a specific culture, for example
                // "de" becomes "de-DE". It throws for names it does not know.
                CultureInfo culture = CultureInfo.CreateSpecificCulture(appConfig.Language);
                // The compare uses the raw config string. A thread culture named "de-DE" against a
                // configured "de" therefore still differs, and the culture is reassigned.
                if (Thread.CurrentThread.CurrentCulture.Name != appConfig.Language)
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;
                }
                // The default cultures are set every time, so threads created later, such as
                // background workers, start with the configured culture and not the system one.
                CultureInfo.DefaultThreadCurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;

                string path = "";

                if (!string.IsNullOrEmpty(appConfig.Gp_Logfile_Path))
                {
                    path = appConfig.Gp_Logfile_Path;
                }
                else
                {
                    // Without a configured path, logs go under a fixed subfolder chain below the
                    // machine-wide application data folder, built with Path.Combine.
                    path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    path = Path.Combine(path, "GALVAVAN", "S7A");
                    path = Path.Combine(path, "PowerTool", "Logs");
                }

                // The log path is set before the designer controls are created, so anything logged
                // during the rest of startup goes to this folder.
                CErrorLogger.LogPath = path;

                InitializeComponent();

                // The size comes from the config, but a maximized start set below overrides it on
                // screen.
                this.Width = AppConfig.MainWindowWidth;
                this.Height = AppConfig.MainWindowHeight;

                if (this.AppConfig.StartFullscreen)
                    this.WindowState = FormWindowState.Maximized;

                ribbonBar.ShowLayoutModeButton = false;
                this.ribbonFormBehavior.AllowTheming = false;
                this.ribbonBar.RibbonBarElement.LayoutModeButton.Visibility = ElementVisibility.Collapsed;

                // The theme package is looked for beside the executable. The theme name is applied
                // only if the package loaded, otherwise the default theme stays.
                var s = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxvaLia.tssp");
                if (ThemeResolutionService.LoadPackageFile(s))
                {
                    ThemeResolutionService.ApplicationThemeName = "IxvaLia";
                }

                // RadMessageBox.Instance is shared, so these colours and fonts apply to every
                // message box the application shows afterwards.
                RadMessageBox.Instance.BackColor = ColorTranslator.FromHtml("#F1F0C2");
                RadMessageBox.Instance.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                ((Control)RadMessageBox.Instance.Controls[1]).ForeColor = ColorTranslator.FromHtml("#336699");
                ((Control)RadMessageBox.Instance.Controls[1]).Font = new Font("Arial", 9, FontStyle.Bold);
                // The cast uses the index into the message box's child controls and assumes the
                // control at index 1 accepts these colour and font settings.
                RadMessageBox.Instance.Shown += new EventHandler(RadMessageBox_Instance_Shown);

                // The root menu offers only adding a channel, because the root has no siblings to
                // duplicate, insert or delete.
                RadMenuItem item = new RadMenuItem(Properties.Strings.AddChannel);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectAdd_Click);
                item.Image = IconsFormMain.Channel_Add_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuRoot.Items.Add(item);

                // All four object levels reuse the same five click handlers. The menu item decides
                // the operation, while the clicked tree node decides the object it applies to.
                item = new RadMenuItem(Properties.Strings.DuplicateChannel);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectDuplicate_Click);
                item.Image = IconsFormMain.Duplicate_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuChannel.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.AppendChannel);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectAppend_Click);
                item.Image = IconsFormMain.Append_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuChannel.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.InsertChannelAbove);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectInsertAbove_Click);
                item.Image = IconsFormMain.Insert_above_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuChannel.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.InsertChannelBelow);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectInsertBelow_Click);
                item.Image = IconsFormMain.Insert_below_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuChannel.Items.Add(item);

                ctMenuChannel.Items.Add(new RadMenuSeparatorItem());

                item = new RadMenuItem(Properties.Strings.DeleteChannel);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectDelete_Click);
                item.Image = IconsFormMain.Delete_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuChannel.Items.Add(item);

                ctMenuChannel.Items.Add(new RadMenuSeparatorItem());

                // Adding a device sits on the channel menu, so a child object is created from its
                // parent's node.
                item = new RadMenuItem(Properties.Strings.AddDevice);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectAdd_Click);
                item.Image = IconsFormMain.Device_add_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuChannel.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.DuplicateDevice);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectDuplicate_Click);
                item.Image = IconsFormMain.Duplicate_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDevice.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.AppendDevice);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectAppend_Click);
                item.Image = IconsFormMain.Append_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDevice.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.InsertDeviceAbove);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectInsertAbove_Click);
                item.Image = IconsFormMain.Insert_above_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDevice.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.InsertDeviceBelow);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectInsertBelow_Click);
                item.Image = IconsFormMain.Insert_below_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDevice.Items.Add(item);

                ctMenuDevice.Items.Add(new RadMenuSeparatorItem());

                item = new RadMenuItem(Properties.Strings.DeleteDevice);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectDelete_Click);
                item.Image = IconsFormMain.Delete_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDevice.Items.Add(item);

                ctMenuDevice.Items.Add(new RadMenuSeparatorItem());

                // Adding a data block sits on the device menu, one level below the channel menu's
                // add entry.
                item = new RadMenuItem(Properties.Strings.AddDataBlock);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectAdd_Click);
                item.Image = IconsFormMain.DataBlock_add_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDevice.Items.Add(item);

                // The data block menu ends after Delete with no add entry, as no lower object
                // level is offered.
                item = new RadMenuItem(Properties.Strings.DuplicateDataBlock);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectDuplicate_Click);
                item.Image = IconsFormMain.Duplicate_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDataBlock.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.AppendDataBlock);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectAppend_Click);
                item.Image = IconsFormMain.Append_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDataBlock.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.InsertDataBlockAbove);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectInsertAbove_Click);
                item.Image = IconsFormMain.Insert_above_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDataBlock.Items.Add(item);

                item = new RadMenuItem(Properties.Strings.InsertDataBlockBelow);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectInsertBelow_Click);
                item.Image = IconsFormMain.Insert_below_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDataBlock.Items.Add(item);

                ctMenuDataBlock.Items.Add(new RadMenuSeparatorItem());

                item = new RadMenuItem(Properties.Strings.DeleteDataBlock);
                item.Click += new EventHandler(radContextMenuTreeView_ObjectDelete_Click);
                item.Image = IconsFormMain.Delete_24x24;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenuDataBlock.Items.Add(item);

                // The dock's context menu service is fetched once and kept in a field. The
                // ContextMenuDisplaying subscription lets the form adjust dock window menus before
                // they appear.
                dockWindowContextMenuService = dock.GetService<ContextMenuService>();
                dockWindowContextMenuService.ContextMenuDisplaying += dockWindowContextMenuService_ContextMenuDisplaying;

                // Hooking PreviewDragOver lets the form check a drag over the object tree before
                // the drop service accepts it.
                treeViewObjects.TreeViewElement.DragDropService.PreviewDragOver += TreeViewDragDropService_PreviewDragOver;

                this.ribbonBar.HelpButton.Click += new EventHandler(RibbonBarHelpButton_Click);
                // Each control gets the Topic navigator plus a page keyword. Pressing F1 on that
                // control opens the named page from S7A_HELP_FILE_NAME.
                this.helpProvider.HelpNamespace = S7A_HELP_FILE_NAME;
                this.helpProvider.SetHelpNavigator(this.ribbonBarBackstageView, System.Windows.Forms.HelpNavigator.Topic);
                this.helpProvider.SetHelpKeyword(this.ribbonBarBackstageView, "the-file-menu.html");
                this.helpProvider.SetHelpNavigator(this.ribbonBar, System.Windows.Forms.HelpNavigator.Topic);
                this.helpProvider.SetHelpKeyword(this.ribbonBar, "the-ribbon-toolbar.html");
                this.helpProvider.SetHelpNavigator(this.treeViewObjects, System.Windows.Forms.HelpNavigator.Topic);
                this.helpProvider.SetHelpKeyword(this.treeViewObjects, "the-driver-objects-explorer.html");

                // No edit handler is given. When this context is made active, the setter of
                // ActiveRibbonContext therefore leaves the Edit button disabled.
                objectTreeRibbonActionDelegates = new CCommonRibbonActionDelegates(Properties.Strings.RibbonBarActionsObjectTree)
                {
                    RibbonActionButtonDuplicate_Click = radContextMenuTreeView_Duplicate,
                    RibbonActionButtonAppend_Click = radContextMenuTreeView_Append,
                    RibbonActionButtonInsertAbove_Click = radContextMenuTreeView_InsertAbove,
                    RibbonActionButtonInsertBelow_Click = radContextMenuTreeView_InsertBelow,
                    RibbonActionButtonDelete_Click = radContextMenuTreeView_Delete
                };

                this.toolWindowMessageList.Caption = Properties.Strings.EventViewer;

                // The gRPC client is created only when this flag is true. With it off, EDA stays
                // null and the iFIX status button keeps its Disconnected text.
                symbolGenEnabled = appConfig.TIAiFixAutoBlockGen;
                if (symbolGenEnabled)
                {
                    JalveRia.CEdaGrpcClient.GrpcServerParams grpcServerParams = new JalveRia.CEdaGrpcClient.GrpcServerParams()
                    {
                        ExePath = appConfig.EdaGrpcExePath,
                        ExeName = appConfig.EdaGrpcExeName,
                        ServerAddress = appConfig.EdaGrpcServerAddress,
                        ServerPort = appConfig.EdaGrpcServerPort

                    };

                    // The client takes the node name, a fixed "S7A" identifier and the server
                    // parameters read from the config.
                    EDA = new JalveRia.CEdaGrpcClient(appConfig.FixNodeName, "S7A", grpcServerParams);

                    EDA.ConnectionStateChanged += OnIFixConnectionStateChanged;
                    // Calling the handler once by hand shows the client's current state right
                    // away, without waiting for a change event.
                    OnIFixConnectionStateChanged(this, EDA.IFixConnectionState);
                }

                this.buttonElementOPCUAConnected.ButtonFillElement.BackColor = Color.White;
                this.buttonElementOPCUAConnected.ButtonFillElement.GradientStyle = GradientStyles.Solid;
                // Removes the child element at index 2 of the button's elements. The element
                // layout must match this index, or a different part of the button is removed.
                this.buttonElementOPCUAConnected.Children.RemoveAt(2);
                this.buttonElementOPCUAConnected.Text = Properties.Strings.Disconnected;

                this.buttonElementIFixConn.ButtonFillElement.GradientStyle = GradientStyles.Solid;
                this.buttonElementIFixConn.Text = Properties.Strings.Disconnected;
                ((this.buttonElementIFixConn.Children[0]) as FillPrimitive).BackColor = Color.White;

                // The logo button takes its fill colour from a ribbon group's background, so it
                // blends into that group.
                this.buttonElementRibbonActionDriverLogo.ButtonFillElement.BackColor = this.ribbonBarGroup2.GroupFill.BackColor;
                this.buttonElementRibbonActionDriverLogo.ButtonFillElement.GradientStyle = GradientStyles.Solid;
                this.buttonElementRibbonActionDriverLogo.Children.RemoveAt(2);
            }
        }

        /// <summary>
        /// A static bridge for the library delegates. If no form exists yet the message is dropped,
        /// and msgWithTimestamp is not passed on.
        /// </summary>
        public static void Write2LogViewer(LOG_ENTRY_TYPES type, string logText, Exception exception = null, bool supressDialog = false, bool msgWithTimestamp = false)
        {
            if (myInstance != null)
                myInstance.Write2LogViewerInt(type, logText, exception, supressDialog);
        }

        /// <summary>
        /// Returns null when no form has been constructed yet, so callers must handle null as well
        /// as an unknown ID.
        /// </summary>
        public static CS7AObjectBase GetObjectByIDStatic(uint objectId)
        {
            if (myInstance != null)
                return myInstance.GetObjectByID(objectId);
            else
                return null;
        }

        /// <summary>
        /// Only the OpenConfigurationFile request type is handled here. Any other type returns
        /// without action.
        /// </summary>
        public void UpdateFormWithData(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption? option)
        {
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.OpenConfigurationFile)
            {
                // The tree view and start dialog are set up only after the background driver
                // connection succeeds. On failure an error naming the chosen file is shown
                // instead.
                if (ConnectToDriverBackground())
                    InitializeTreeViewAndStartDialog();
                else
                    RadMessageBox.Show(this, string.Format(Properties.Strings.OpenConf_Error, openFileDialog.FileName),
                     "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Can be called from any thread. The disposed check prevents marshalling onto a form that
        /// is already gone.
        /// </summary>
        public void WriteWaitMessage(string waitText)
        {
            try
            {
                if (!this.IsDisposed)
                {
                    // BeginInvoke posts the call without blocking the worker. The posted call runs
                    // this method again on the UI thread, where InvokeRequired is false and the
                    // message box is shown.
                    if (InvokeRequired)
                    {
                        // Invoke the method on the UI thread
                        this.BeginInvoke(new WriteWaitHelper(WriteWaitMessage), new object[] { waitText });
                    }
                    else
                    {
                        RadMessageBox.Show(this, string.Format("{0}", waitText), "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged with its full exception, while the user sees only the
                // generic error text.
                CErrorLogger.LogException(ex, String.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
        }
        #region "Context management for Ribbon bar actions"

        /// <summary>
        /// Null until the first assignment. Readers of ActiveRibbonContext must handle the null
        /// case before any context has been set.
        /// </summary>
        private CCommonRibbonActionDelegates activeRibbonContext = null;
        public CCommonRibbonActionDelegates ActiveRibbonContext 
        { 
            get => activeRibbonContext;
            // The value must not be null, because each of its delegate members is read. Buttons
            // are enabled only for delegates the context supplies.
            set
            {
                // Resets the object tree actions first, so the buttons reflect only the new
                // context and not the previous one.
                EnableObjectTreeActions(false);
                this.buttonElementRibbonActionAppend.Enabled = value.RibbonActionButtonAppend_Click != null;
                this.buttonElementRibbonActionEdit.Enabled = value.RibbonActionButtonEdit_Click != null;
                this.buttonElementRibbonActionDuplicate.Enabled = value.RibbonActionButtonDuplicate_Click != null;
                this.buttonElementRibbonActionInsertAbove.Enabled = value.RibbonActionButtonInsertAbove_Click != null;
                this.buttonElementRibbonActionInsertBelow.Enabled = value.RibbonActionButtonInsertBelow_Click != null;
                this.buttonElementRibbonActionDelete.Enabled = value.RibbonActionButtonDelete_Click != null;
                this.ribbonBarGroupAction.Text = value.RibbonBarName;
                // The field is stored last, after the buttons and group caption already match the
                // new context.
                activeRibbonContext = value; 
            }
        }

        #endregion
    }
}
