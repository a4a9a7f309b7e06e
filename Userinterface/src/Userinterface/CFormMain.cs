/*
 * Declares the state of the application's main window: a handful of constants, a static slot for
 * the single form instance, helper collections, and the Telerik ribbon, docking, tree and grid
 * controls the window is built from. The class derives from RadForm and implements IFormUpdate
 * plus two interfaces that share the name IParentInterface, so both are written with their
 * namespace. Of the three channel, device and datablock window dictionaries, only the datablock
 * one is created where it is declared; the channel and device ones stay null until code assigns
 * them. Reference fields such as the wait form, preview tab and context menu service also start as
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ICSErrorLogger;
using S7AClassLibrary;
using OPCUAClassLibrary;
using static OPCUAClassLibrary.COPCUASrv;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.RenderingHelpers;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;
using FileAttributes = System.IO.FileAttributes;

namespace Userinterface
{
    public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface,
        OPCUAClassLibrary.IParentInterface
    {
        /// <summary>
        /// A bare file name with no directory part, so where the file is found depends on how the
        /// name is later combined with a path; the .CHM extension is the compiled HTML Help format.
        /// </summary>
        private const string S7A_HELP_FILE_NAME = "S7A.CHM";

        /// <summary>
        /// A count of entries rather than a byte size; as a const it is copied into every place
        /// that uses it when compiling, so changing it means rebuilding those places.
        /// </summary>
        private const int LOG_PAUSE_BUFFER_MAX_COUNT = 5000;
        /// <summary>
        /// The four level constants run 0 to 3 without gaps, so a node's level equals its depth
        /// below the root; a datablock node, for example, is three steps below its root.
        /// </summary>
        private const int TREE_VIEW_ROOT_LEVEL = 0;

        /// <summary>Level 1 means, the parent = TREE_VIEW_ROOT_LEVEL and children = TREE_VIEW_DEVICE_LEVEL</summary>
        private const int TREE_VIEW_CHANNEL_LEVEL = 1;

        /// <summary>Level 2 means, the parent = TREE_VIEW_CHANNEL_LEVEL and children = TREE_VIEW_DATABLOCK_LEVEL</summary>
        private const int TREE_VIEW_DEVICE_LEVEL = 2;

        /// <summary>Level 3 is the final level and has no children</summary>
        private const int TREE_VIEW_DATABLOCK_LEVEL = 3;

        /// <summary>
        /// Windows Forms Timer intervals are measured in milliseconds, so a timer whose Interval is
        /// set from this value ticks after half a second.
        /// </summary>
        private const int DOUBLE_CLICK_TIME = 500;


        /// <summary>
        /// According to the singleton principal there must be only one instance of the
        /// application MainForm. This object keeps the reference on the CFormMain instance.
        /// </summary>
        private static CFormMain myInstance;










        /// <summary>
        /// The data container object, that holds the status string in order to transfer the message to
        /// the service thread in charge
        /// </summary>
        private Stack<Object> ourStack = new Stack<Object>();

        /// <summary>
        /// Created empty where it is declared, so code can add to it or loop over it without a null
        /// check.
        /// </summary>
        private List<WaitMessageListEntry> waitMessageList = new List<WaitMessageListEntry>();

        /// <summary>
        /// Instance of the driver error management class
        /// </summary>
        private CS7ADrv_Errors s7aDrvErrors;




        /// <summary>
        /// Null until a wait form is assigned, so code that shows or closes it has to check for
        /// null.
        /// </summary>
        private CFormWait WaitForm;






        /// <summary>
        /// A Telerik DocumentWindow is a tab in the dock's document area; this field holds one such
        /// tab, or null when none has been assigned.
        /// </summary>
        private DocumentWindow previewTab;

        /// <summary>
        /// Required to propagate channel configuration changes to drv config UI
        /// </summary>
        private Dictionary<CS7AChannel.ECommWay_t, CFormChanCfg_Common> tempChannelWindows;

        /// <summary>
        /// Required to propagate device configuration changes to drv config UI
        /// </summary>
        private Dictionary<CS7AChannel.ECommWay_t, CFormDevCfg_Common> tempDeviceWindows;

        /// <summary>
        /// Required to propagate datablock configuration changes to drv config UI
        /// </summary>
        private Dictionary<CS7AChannel.ECommWay_t, CFormDataBlockCfg_Common> tempDataBlockWindows = new Dictionary<CS7AChannel.ECommWay_t, CFormDataBlockCfg_Common>();

        /// <summary>
        /// Hold the delegate pointers for the object tree Clipboard compatible ribbon bar group.
        /// </summary>
        private CCommonRibbonActionDelegates objectTreeRibbonActionDelegates;

        /// <summary>
        /// FormWindowState has three values: Normal, Minimized and Maximized. Until something is
        /// assigned, the field holds the default value zero, which is Normal.
        /// </summary>
        private FormWindowState lastWindowState;

        /// <summary>
        /// This flag, whether opc symbol gen/table is enabled
        /// </summary>
        private bool symbolGenEnabled;

        /// <summary>
        /// In Telerik docking, ContextMenuService is the service that supplies context menus for
        /// dock windows; this field holds a reference to it.
        /// </summary>
        private ContextMenuService dockWindowContextMenuService;

        /// <summary>
        /// A Predicate takes one tree node and returns true or false for it; the field is null
        /// until a test is assigned to it.
        /// </summary>
        private Predicate<RadTreeNode> matchVisibleNodes;
        /// <summary>
        /// Is the list container for data items to be displayed in the gridview control.
        /// </summary>
        private BindingList<CMessageListGridItem> messageListGridItems = new BindingList<CMessageListGridItem>();

        /// <summary>
        /// The standard Windows Forms container; components placed in it, such as timers, the
        /// tooltip and the help provider, can be disposed together with it.
        /// </summary>
        private IContainer components;
        private StatusStrip statusStrip;
        private RadRibbonBar ribbonBar;
        private RadRibbonFormBehavior ribbonFormBehavior;
        /// <summary>
        /// The only public field in this group, so code outside the form can reach the docking
        /// layout directly.
        /// </summary>
        public RadDock dock;
        private DocumentContainer documentContainer;
        private ToolWindow toolWindowMessageList;
        private RadPanel pnlLogFilter;
        /// <summary>
        /// Shows the items in messageListGridItems when bound to them; because that list is a
        /// BindingList, items added to or removed from it show up in the grid.
        /// </summary>
        private RadGridView gridViewMessageList;
        private RadSplitContainer splitContainer1;
        private ToolTabStrip toolTabStripObjectTree;
        private ToolWindow toolWindowTreeView;
        private ToolTabStrip toolTabStripLists;
        private RadRibbonBarBackstageView ribbonBarBackstageView;
        private BackstageButtonItem backstageButtonItemNewOnline;
        private BackstageButtonItem backstageButtonItemExit;
        private RadMenuItem menuItem1;
        private RibbonTab ribbonTab1;
        private RadRibbonBarGroup ribbonBarGroupClipboard;
        private RadButtonElement buttonElementClipboardCut;
        private RadButtonElement buttonElementClipboardCopy;
        private RadButtonElement buttonElementClipboardPaste;
        private RadRibbonBarGroup ribbonBarGroupInsert;
        private RadDropDownButtonElement dropDownButtonElementChannel;
        private RadMenuHeaderItem menuHeaderItem1;
        private RadMenuItem menuItem2;
        private RadMenuItem menuItem3;
        private RadMenuHeaderItem menuHeaderItem2;
        private RadMenuItem menuItem8;
        private RadMenuItem menuItem9;
        private RadMenuHeaderItem menuHeaderItem3;
        private RadMenuItem menuItem11;
        private RadMenuItem menuItem12;
        private RadMenuHeaderItem menuHeaderItem4;
        private RadMenuItem menuItem13;
        private BackstageButtonItem backstageButtonItemOpenOnline;
        private BackstageButtonItem backstageButtonItemCloseOnline;
        private BackstageButtonItem backstageButtonItemSaveOnline;
        private RadCommandBar commandBarObjectTree;
        private CommandBarRowElement commandBarRowElementObjectTree;
        private CommandBarStripElement commandBarStripElementObjectTree;
        private CommandBarDropDownList treeViewCommandBarDropDownListObjects;
        private CommandBarDropDownList treeViewCommandBarDropDownListView;
        private RadRibbonBarGroup ribbonBarGroupAction;
        private RadButtonElement buttonElementRibbonActionAppend;
        private RadButtonElement buttonElementRibbonActionEdit;
        private RadButtonElement buttonElementRibbonActionDuplicate;
        private RadButtonElement buttonElementRibbonActionDelete;
        private RadButtonElement buttonElementRibbonActionInsertAbove;
        private RadButtonElement buttonElementRibbonActionInsertBelow;
        private RadButtonElement buttonElementRibbonActionDeviceAdd;
        private RadButtonElement buttonElementRibbonActionDataBlockAdd;
        private RadButtonElement buttonElementRibbonActionChannelAdd;
        /// <summary>
        /// Together with saveFileDialog, this is the standard Windows Forms file picker used for
        /// choosing configuration files to open or save.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private RadRibbonBarGroup ribbonBarGroup1;
        private RadButtonElement buttonElementRibbonActionCounterReset;
        private RadRibbonBarGroup ribbonBarGroup2;
        private BackstageViewPage backstageViewPage1;
        private BackstageTabItem backstageTabItemOptions;
        private RadSplitContainer splitContainer2;
        private SplitPanel splitPanelOptionsLeft;
        private RadLabel lblS7ADrvSetup;
        private RadToggleButton toggleButtonOptionsSetupPaths;
        private SplitPanel splitPanelOptionsRight;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler can update controls
        /// without marshalling calls to another thread.
        /// </summary>
        private System.Windows.Forms.Timer timerStatusUpdate;
        /// <summary>
        /// Start and stop are two separate toggle elements, not one control, so code that changes
        /// the driver state has to keep their checked states consistent.
        /// </summary>
        private RadToggleButtonElement toggleButtonElementRibbonActionDriverStart;
        private RadToggleButtonElement toggleButtonElementRibbonActionDriverStop;
        private BackstageButtonItem backstageButtonItemSaveAsOnline;
        private SaveFileDialog saveFileDialog;
        private RadToggleButton btnLogViewerInformation;
        private RadToggleButton btnLogViewerWarning;
        private RadToggleButton btnLogViewerError;
        private RadButton btnLogViewerClear;
        private RadToggleButton logViewerButtonPausePlay;
        private RadToggleButton toggleButtonOptionsSetupLogging;
        private RadToggleButton toggleButtonOptionsSetupAdvanced;
        private BackstageViewPage backstageViewPage2;
        private BackstageTabItem backstageTabItemHelp;
        private RadSplitContainer splitContainer3;
        private SplitPanel splitPanelHelpLeft;
        private RadButton btnHelpSupport;
        private RadLabel lblSupport;
        private SplitPanel splitPanelHelpRight;
        private RadLabel lblAbout;
        private RadButton btnHelpAbout;
        private RadSeparator separator;
        private RadButtonElement buttonElementQuickAccessToolbarOpen;
        private RadButtonElement buttonElementQuickAccessToolbarSave;
        private RadButtonElement buttonElementQuickAccessToolbarSaveAs;
        private RadButtonElement buttonElementQuickAccessToolbarNew;
        /// <summary>
        /// The Windows Forms component that links controls to a help file and topics, shown when
        /// the user presses F1.
        /// </summary>
        private HelpProvider helpProvider;
        private RibbonTab ribbonTab2;
        private RadRibbonBarGroup ribbonBarGroup3;
        private RadButtonElement ribbonHelpBtnICSHomepage;
        private RadButtonElement ribbonHelpBtnCustomerSupport;
        private RadRibbonBarGroup ribbonBarGroup4;
        private RadButtonElement ribbonBtnOnlineHelp;
        private RadButtonElement ribbonBtnHelpAbout;
        /// <summary>
        /// Written with the full System.Windows.Forms name, like timerStatusUpdate, so it is the
        /// Windows Forms timer that raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerDoubleClick;
        private RadSplitContainer splitContainer4;
        private SplitPanel splitPanel1;
        private SplitPanel splitPanel2;
        private RadLabel lblOPCUASrvSetup;
        private RadToggleButton toggleButtonOptionsDriver;
        private RadToggleButton toggleButtonOptionsTrustList;
        private RadToggleButton toggleButtonOptionsCertificate;
        private PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip;
        private SplitPanel splitPanel3;
        private RadToggleButton toggleButtonOptionsGeneral;
        private RadLabel lblPowerTool;
        private RadRibbonBarGroup ribbonBarGroupOPCUA;
        private RadButtonElement buttonElementIFixConn;
        private RadButtonElement buttonElementOPCUAConnected;
        private RadButtonElement buttonElementRibbonActionDriverLogo;
        private RadRibbonBarGroup ribbonBarGroupFIX;
        private RadButtonElement buttonElementRibbonActionOPCUARestart;
        private RadToggleButton toggleButtonOptionsSetupRunMode;
        /// <summary>
        /// A drop-down paste command that exists alongside the plain buttonElementClipboardPaste
        /// button in the clipboard group.
        /// </summary>
        private RadDropDownButtonElement dropDownButtonElementPaste;
        private RadToggleButton btnLogViewerDebug1;
    }
}
