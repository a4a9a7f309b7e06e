/*
 * Main window of the driver configuration program. The constructor styles the window and shared
 * message box, builds one right-click menu per tree level (root, channel, device, data block), and
 * wires the dock menu, tree drag-over, ribbon help button and help topics. On Load it closes the
 * splash form, reads the application configuration, sizes the window and then runs the logger,
 * error message and status update setup in that order. Each failure path in Load shows a message
 * box and closes the form. UpdateFormWithData is the IFormUpdate callback; it rebuilds the object
 * tree once the driver has opened a configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


using Telerik.WinControls.Data;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI.Localization;

using S7ADIConfigObjects;
using S7AClassLibrary;


namespace Userinterface
{
    public partial class RadFormMain : Telerik.WinControls.UI.RadForm, IFormUpdate
    {
        /// <summary>
        /// Only requestType decides what happens. For UpdateTreeView the driver's last COM result
        /// is checked: on S_OK the tree and start dialog are initialized, otherwise a warning names
        /// the file chosen in openFileDialog1.
        /// </summary>
        public void UpdateFormWithData(CS7AObjectBase s7aObject, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption? option)
        {
            switch (requestType)
            {
                case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.UpdateTreeView: //Initialize TreeView, called after opening a new configuration
                    // Last_COM_HResult is read from the driver object, so it holds the result of
                    // the last COM call made on s7aDrv before this callback arrived.
                    if(this.s7aDrv.Last_COM_HResult == S7ADI.S_OK)
                    {
                        this.InitializeTreeViewAndStartDialog();
                    }
                    else
                    {
                        // The file name comes from openFileDialog1, so the text shows whatever
                        // file was last picked in that dialog.
                        RadMessageBox.Show(this, string.Format("S7ADRV is unable to open the configuration {0}", this.openFileDialog1.FileName), "", MessageBoxButtons.OK,
                                        RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Every other request type is ignored by this form.
                default:
                    break;
            }
        }

        /// <summary>
        /// Severity levels passed to Write2LogViewer; Load logs its completion with information.
        /// </summary>
        private enum LOG_ENTRY_TYPES
        {
            error,
            warning,
            information,
            debug_1,
            debug_2,
            debug_3,
            unknown
        };
        /// <summary>
        /// Running log line counter; it starts at 1, not 0.
        /// </summary>
        private int logLineCount = 1;
        /// <summary>
        /// Log entries held in a list while the viewer is not active; the 5000 constant below
        /// carries the matching name.
        /// </summary>
        private List<LOG_LINE_ENTRY_TYPE> logPauseBuffer = new List<LOG_LINE_ENTRY_TYPE>();
        /// <summary>
        /// The viewer starts active.
        /// </summary>
        private bool logViewerActive = true;
        private const int LOG_PAUSE_BUFFER_MAX_COUNT = 5000;

        /// <summary>
        /// Public, so code outside this form can place online requests in this queue.
        /// </summary>
        public OnlineThreadRequestQueue StatisticsRequestQueue = new OnlineThreadRequestQueue();


        private Stack<Object> ourStack = new Stack<Object>();
        /// <summary>
        /// Display texts for the four message categories; of the debug levels, only level 1 has a
        /// text.
        /// </summary>
        private const string SC_ERRORS_TEXT = "Errors";
        private const string SC_WARNINGS_TEXT = "Warnings";
        private const string SC_INFOS_TEXT = "Info Messages";
        private const string SC_DEBUG1_TEXT = "Debug Messages";

        /// <summary>
        /// Tree levels 0 to 3 line up with the four context menus built in the constructor: root,
        /// channel, device and data block.
        /// </summary>
        private const int TREE_VIEW_ITEM_HEIGHT = 18;
        private const int TREE_VIEW_ROOT_LEVEL = 0;
        private const int TREE_VIEW_CHANNEL_LEVEL = 1;
        private const int TREE_VIEW_DEVICE_LEVEL = 2;
        private const int TREE_VIEW_DATABLOCK_LEVEL = 3;
        /// <summary>
        /// Caption of the document window that hosts the driver configuration form.
        /// </summary>
        private const string DOCK_NAME_DRV_CONFIG = "Driver Configuration";

        /// <summary>
        /// Filled by ReadAppConfig during Load; the window size is read from it through AppConfig.
        /// </summary>
        private CAppConfig appConfig;

        // Flags
        private bool viewError;
        private bool viewWarn;
        private bool viewInfo;
        private bool viewDebug1;
        private bool viewDebug2;
        private bool viewDebug3;

        // Variables


        private int logErrorLines;
        /// <summary>
        /// Per-category line counters; like the view flags above, they start at 0 or false because
        /// no initializer is given.
        /// </summary>
        private int logWarningLines;
        private int logInfoLines;
        private int logDebug1Lines;


        /// <summary>
        /// Assigned to helpProvider1.HelpNamespace in the constructor; the keywords set there, such
        /// as "the-file-menu.html", are topics inside this help file.
        /// </summary>
        private const string S7A_HELP_FILE_NAME = "S7A.CHM";

        private uint s7aDrvMessageServerCookie = 2147483648u;

        /// <summary>
        /// Pairs a numeric error code with its text; instances are collected in waitMessageList.
        /// </summary>
        private class WaitMessageListEntry
        {
            public int ErrorCode;
            public string Text;

            public WaitMessageListEntry(int errorCode, string text)
            {
                this.ErrorCode = errorCode;
                this.Text = text;
            }
        }
        /// <summary>
        /// Starts empty.
        /// </summary>
        private List<WaitMessageListEntry> waitMessageList = new List<WaitMessageListEntry>();
        private CS7ADrv s7aDrv;
        private CErrorLogger errorLogger;
        private CS7ADrv_Errors s7aDrvErrors;
        private CLogViewerServer s7aDrvMessageServer;
        /// <summary>
        /// Public field, so code outside this form can reach the background threads.
        /// </summary>
        public BackgroundThreads BackgroundThreads;
        private FormWait WaitForm;

        Telerik.WinControls.UI.Docking.DocumentWindow DockWindowDrvConfig;

        private FormDrvConfig formDrvConfig;
        /// <summary>
        /// ctMenuRoot keeps this instance. The constructor gives the channel, device and data block
        /// menus new instances before adding any items.
        /// </summary>
        Telerik.WinControls.UI.RadContextMenu ctMenuRoot = new Telerik.WinControls.UI.RadContextMenu();
        Telerik.WinControls.UI.RadContextMenu ctMenuChannel = new Telerik.WinControls.UI.RadContextMenu();
        Telerik.WinControls.UI.RadContextMenu ctMenuDevice = new Telerik.WinControls.UI.RadContextMenu();
        Telerik.WinControls.UI.RadContextMenu ctMenuDataBlock = new Telerik.WinControls.UI.RadContextMenu();
        Telerik.WinControls.UI.Docking.ContextMenuService dockWindowContectMenuService;
        Telerik.WinControls.UI.RadTreeNode treeViewDragNode;

        /// <summary>
        /// Matches every node, because the lambda returns true for any input.
        /// </summary>
        private Predicate<RadTreeNode> matchVisibleNodes = node => true;



        /// <summary>
        /// InitializeComponent must run first: the grid, ribbon, image list, dock and tree used
        /// below are created there.
        /// </summary>
        public RadFormMain()
        {
            this.InitializeComponent();

            // Fill mode stretches the grid columns across the full grid width.
            this.radGridViewMessageList.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;

            // disable form theming
            this.radRibbonFormBehavior1.AllowTheming = false;

            // Hides the ribbon's layout mode button.
            this.radRibbonBar1.RibbonBarElement.LayoutModeButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            // The theme package is looked up in the application base directory, not the current
            // directory. The theme name is set only if LoadPackageFile succeeds; otherwise the
            // default theme stays.
            string themepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxvaLia.tssp");
            if (ThemeResolutionService.LoadPackageFile(themepath))
            {
                ThemeResolutionService.ApplicationThemeName = "IxvaLia";
            }


            // RadMessageBox.Instance is shared, so these colours apply to every later
            // RadMessageBox.Show call in the program.
            RadMessageBox.Instance.BackColor = System.Drawing.ColorTranslator.FromHtml("#F1F0C2");
            RadMessageBox.Instance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
            // Recolours and sets a bold 9 pt Arial font on whatever control sits at index 1 of the
            // message box's controls.
            RadMessageBox.Instance.Controls[1].ForeColor = System.Drawing.ColorTranslator.FromHtml("#336699");
            RadMessageBox.Instance.Controls[1].Font = new Font("Arial", 9.0f, FontStyle.Bold);
            ((RadForm)RadMessageBox.Instance).Shown += RadMessageBox_Instance_Shown;

            // ctMenuRoot
            RadMenuItem menuItem = new RadMenuItem("Add Channel");
            menuItem.Click += radContextMenuTreeView_ObjectAdd_Click;
            // Image indices used by all menus: 0 insert above, 1 insert below, 3 delete, 4 edit, 5
            // duplicate, 6 add channel, 7 add device, 8 add data block.
            menuItem.Image = this.imageListTreeViewContextMenu.Images[6];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuRoot.Items.Add(menuItem);

            // ctMenuChannel
            ctMenuChannel = new RadContextMenu();

            // Channel menu order: edit, duplicate, insert above, insert below, separator, delete,
            // separator, add device.
            menuItem = new RadMenuItem("Edit Channel");
            // The edit, duplicate, insert, delete and add handlers are shared by all levels; this
            // wiring passes no level to them.
            menuItem.Click += radContextMenuTreeView_ObjectEdit_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[4];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuChannel.Items.Add(menuItem);

            menuItem = new RadMenuItem("Duplicate Channel");
            menuItem.Click += radContextMenuTreeView_ObjectDuplicate_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[5];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuChannel.Items.Add(menuItem);

            menuItem = new RadMenuItem("Insert Channel above");
            menuItem.Click += radContextMenuTreeView_ObjectInsertAbove_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[0];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuChannel.Items.Add(menuItem);

            menuItem = new RadMenuItem("Insert Channel below");
            menuItem.Click += radContextMenuTreeView_ObjectInsertBelow_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[1];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuChannel.Items.Add(menuItem);
            ctMenuChannel.Items.Add(new RadMenuSeparatorItem());

            menuItem = new RadMenuItem("Delete Channel");
            menuItem.Click += radContextMenuTreeView_ObjectDelete_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[3];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuChannel.Items.Add(menuItem);
            ctMenuChannel.Items.Add(new RadMenuSeparatorItem());

            // Add Device uses the same ObjectAdd handler as Add Channel on the root menu and Add
            // Data Block on the device menu.
            menuItem = new RadMenuItem("Add Device");
            menuItem.Click += radContextMenuTreeView_ObjectAdd_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[7];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuChannel.Items.Add(menuItem);

            // ctMenuDevice
            ctMenuDevice = new RadContextMenu();

            // The device menu follows the channel menu's layout and ends with Add Data Block.
            menuItem = new RadMenuItem("Edit Device");
            menuItem.Click += radContextMenuTreeView_ObjectEdit_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[4];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDevice.Items.Add(menuItem);

            menuItem = new RadMenuItem("Duplicate Device");
            menuItem.Click += radContextMenuTreeView_ObjectDuplicate_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[5];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDevice.Items.Add(menuItem);

            menuItem = new RadMenuItem("Insert Device above");
            menuItem.Click += radContextMenuTreeView_ObjectInsertAbove_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[0];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDevice.Items.Add(menuItem);

            menuItem = new RadMenuItem("Insert Device below");
            menuItem.Click += radContextMenuTreeView_ObjectInsertBelow_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[1];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDevice.Items.Add(menuItem);
            ctMenuDevice.Items.Add(new RadMenuSeparatorItem());

            menuItem = new RadMenuItem("Delete Device");
            menuItem.Click += radContextMenuTreeView_ObjectDelete_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[3];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDevice.Items.Add(menuItem);
            ctMenuDevice.Items.Add(new RadMenuSeparatorItem());

            menuItem = new RadMenuItem("Add Data Block");
            menuItem.Click += radContextMenuTreeView_ObjectAdd_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[8];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDevice.Items.Add(menuItem);

            // ctMenuDataBlock
            ctMenuDataBlock = new RadContextMenu();

            // The data block menu has no Add item; data blocks are the deepest tree level (3).
            menuItem = new RadMenuItem("Edit Data Block");
            menuItem.Click += radContextMenuTreeView_ObjectEdit_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[4];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDataBlock.Items.Add(menuItem);

            menuItem = new RadMenuItem("Duplicate  Data Block");
            menuItem.Click += radContextMenuTreeView_ObjectDuplicate_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[5];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDataBlock.Items.Add(menuItem);

            menuItem = new RadMenuItem("Insert  Data Block above");
            menuItem.Click += radContextMenuTreeView_ObjectInsertAbove_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[0];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDataBlock.Items.Add(menuItem);

            menuItem = new RadMenuItem("Insert  Data Block below");
            menuItem.Click += radContextMenuTreeView_ObjectInsertBelow_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[1];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDataBlock.Items.Add(menuItem);
            ctMenuDataBlock.Items.Add(new RadMenuSeparatorItem());

            menuItem = new RadMenuItem("Delete Data Block");
            menuItem.Click += radContextMenuTreeView_ObjectDelete_Click;
            menuItem.Image = this.imageListTreeViewContextMenu.Images[3];
            ((RadButtonItem)menuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenuDataBlock.Items.Add(menuItem);

            // Initialize the ContextMenuService for the RadDock control
            this.dockWindowContectMenuService = radDock1.GetService<ContextMenuService>();

            // Lets this form adjust the dock window context menu before it is shown.
            this.dockWindowContectMenuService.ContextMenuDisplaying += radDock1_ContectMenuService_ContextMenuDisplaying;

            // Handle the drag over event of the TreeView
            ((TreeViewDragDropService)treeViewObjects.TreeViewElement.DragDropService).PreviewDragOver += TreeViewDragDropService_PreviewDragOver;

            // Handle the help button on the title bar of the ribbon are
            ((RadButtonElement)this.radRibbonBar1.HelpButton).Click += new System.EventHandler(RibbonBarHelpButton_Click);

            // Set S7A help
            this.helpProvider1.HelpNamespace = S7A_HELP_FILE_NAME;

            // Help on Backstage File
            this.helpProvider1.SetHelpNavigator(this.radRibbonBarBackstageView1, System.Windows.Forms.HelpNavigator.Topic);
            // With HelpNavigator.Topic, F1 over the backstage view opens this topic in S7A.CHM;
            // the ribbon and tree are set up the same way below.
            this.helpProvider1.SetHelpKeyword(this.radRibbonBarBackstageView1, "the-file-menu.html");

            // Help on Ribbon bar
            this.helpProvider1.SetHelpNavigator(this.radRibbonBar1, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetHelpKeyword(this.radRibbonBar1, "the-ribbon-toolbar.html");

            // Help on S7A Driver objects explorer
            this.helpProvider1.SetHelpNavigator(this.treeViewObjects, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetHelpKeyword(this.treeViewObjects, "the-driver-objects-explorer.html");

        }


        /// <summary>
        /// Makes each message box TopMost when shown, so it stays above other windows.
        /// </summary>
        void RadMessageBox_Instance_Shown(object sender, EventArgs e)
        {
            RadMessageBoxForm radMessageBoxForm = sender as RadMessageBoxForm;

            radMessageBoxForm.TopMost = true;
        }


        private void RadFormMain_Load(object sender, EventArgs e)
        {
            // Built before the try so the catch block can use it; with no format arguments,
            // string.Format returns the text unchanged.
            string errorMessage = string.Format("The program has been closed due to a serious error!\nSee log files for detailed error information");

            try
            {
                // Invoke runs Close on the thread that owns the splash form's handle. The form is
                // then disposed and the static reference cleared, so later checks see null.
                if (Program.splashForm != null)
                {
                    Program.splashForm.Invoke(new System.Action(Program.splashForm.Close));
                    Program.splashForm.Dispose();
                    Program.splashForm = null;
                }

                // Nothing below runs unless ReadAppConfig returns true, because the window size
                // and setup steps depend on the loaded configuration.
                if (this.ReadAppConfig())
                {
                    // Window size must be set here and not in the Designer!
                    this.Width = this.AppConfig.Fp_MainWindowWidth;
                    this.Height = this.AppConfig.Fp_MainWindowHeight;

                    // Runs in fixed order: logger, error message DLL, status updates, then a log
                    // entry that all steps completed.
                    this.InitErrorlogger();

                    this.InitS7AErrorMsgDll();

                    this.InitStatusUpdate();

                    this.Write2LogViewer(LOG_ENTRY_TYPES.information, "Initialization completed!");
                }
                else
                {
                    // When the configuration cannot be read, the user is told and the form closes
                    // during Load.
                    RadMessageBox.Show(this, "Unable to read the application configuration!\nThe program will be terminated.", "Initialization", MessageBoxButtons.OK,
                                    RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                    // Closing the main form from Load ends startup here.
                    this.Close();
                }
            }
            catch (Exception)
            {
                // Any exception from the splash cleanup or the setup steps lands here. The
                // exception is not inspected; the user is pointed to the log files and the form
                // closes.
                RadMessageBox.Show(this, errorMessage, "Exception during program initialization!\nSee log files for detailed error information", MessageBoxButtons.OK,
                                   RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                this.Close();  // Close the program
            }
        }
    }
}
