/*
 * Runs a chosen driver restart, driver registration, or OPC UA server reload or restart as an
 * ordered list of steps in a modal Telerik dialog, with one grid row per step showing a status
 * icon, a progress bar and a result. The constructor builds the step list from the restart type
 * and the parent's current connection state, then binds it to the grid. Pressing start launches a
 * thread that runs each step's worker through DoStep, which moves row updates onto the UI thread
 * with Invoke. Meanwhile a 250 ms UI timer advances the active row's progress from elapsed time
 * against the step's Timeout. A failed step ends the run unless it is marked ContinueOnError, and
 * afterwards the close button is enabled again. Steps pass values along through Output, and the
 * disconnect step stores the driver process id in a field that the later kill or service stop step
 * reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;

using ICSErrorLogger;
using BriraVan;
using OPCUAClassLibrary.OPCUAErrors;
using OPCUAClassLibrary;

namespace EvraBex
{
    /// <summary>
    /// The close button returns Cancel before a run starts and OK once one has started. Callers can
    /// tell from DialogResult whether any steps were attempted.
    /// </summary>
    public class FormRestartBackground : RadForm
    {
        #region Data members

        /// <summary>
        /// Supplies the driver and OPC UA server connections, every Ext operation the steps call,
        /// and the log viewer used for caught exceptions.
        /// </summary>
        private IParentInterface parentInterface;
        private ERestartType restartType;
        private RadGridView gridViewTasksData;
        private RadButton btnStart;
        private RadButton btnCancelClose;
        /// <summary>
        /// Data source of the grid. It holds the same CTaskGridItem objects as tasks, so a worker
        /// writing Result or State on a task changes the object its row displays.
        /// </summary>
        private BindingList<CTaskGridItem> gridItemList = new BindingList<CTaskGridItem>();
        /// <summary>
        /// True once the items are bound or reset. DoTasks clears it at each step, so a later start
        /// press resets every item and rebinds before running.
        /// </summary>
        private bool gridIsInitialized = false;
        /// <summary>
        /// Row of the step now running. DoStep sets it on the UI thread before the timer is
        /// enabled, and TaskTimer_Tick reads it. After a run it still points at the last executed
        /// row.
        /// </summary>
        private GridViewRowInfo activeRow = null;
        private CProgressBarColumn TaskProgressColumn;
        /// <summary>
        /// Ordered step list built by PrepareRestartSequence. It is empty when the driver or OPC UA
        /// server is not connected; the grid then has no rows and a run does nothing.
        /// </summary>
        private List<CTaskGridItem> tasks;
        /// <summary>
        /// Recorded by the disconnect step while the driver connection still exists. The kill and
        /// service stop steps that follow it read this value because ICSDrv is null by then.
        /// </summary>
        private int icsDrvProcessId;
        /// <summary>
        /// Enabled only while a worker runs, so the progress bar moves only for the active step.
        /// </summary>
        private System.Windows.Forms.Timer taskTimer;
        private Thread backgroundThread;
        private System.ComponentModel.IContainer components = null;

        private ToolTip toolTip;

        /// <summary>
        /// Each value maps to one icon in SetTaskStateIcon.
        /// </summary>
        private enum ETaskState
        {
            Idle,
            Running,
            Success,
            Failed
        }

        /// <summary>
        /// Selects both the dialog captions in the constructor and the step list in
        /// PrepareRestartSequence.
        /// </summary>
        public enum ERestartType
        {
            DriverRestart,
            DriverRegServer,
            DriverRegService,
            OPCUAServerReload,
            OPCUAServerRestart
        }

        /// <summary>
        /// Worker signature. It runs on the background thread, writes a message into task.Result,
        /// and returns true when the step succeeded.
        /// </summary>
        private delegate bool DoTaskStep(CTaskGridItem task);

        /// <summary>
        /// One grid row and one step in the sequence. Timeout is in milliseconds and scales
        /// Progress; the reconnect step also waits for the driver at most this long. Output carries
        /// a value from one step to the next.
        /// </summary>
        private class CTaskGridItem
        {
            public ETaskState State { get; set; }
            public System.Drawing.Image StatusIcon { get; set; }
            public FormRestartBackground.DoTaskStep Worker { get; set; }
            public string Description { get; set; }
            public int Timeout { get; set; }
            public DateTime StartTime { get; set; }
            public int Progress { get; set; }
            public string Result { get; set; }
            public Object Output { get; set; }
            /// <summary>
            /// Defaults to false. A failing step then stops DoTasks, while true lets the run go on
            /// to the next step.
            /// </summary>
            public bool ContinueOnError { get; set; }
            /// <summary>
            /// Returns the item to its pre-run values while keeping Description, Worker, Timeout
            /// and ContinueOnError. The caller must recompute StatusIcon afterwards, since Reset
            /// leaves the old icon.
            /// </summary>
            public void Reset()
            {
                State = ETaskState.Idle;
                StartTime = DateTime.MinValue;
                Progress = 0;
                Result = "";
                Output = null;
            }

            /// <summary>
            /// Used only inside the expression lambdas passed to GetPropertyName, so column field
            /// names and tooltip lookups follow the real property names.
            /// </summary>
            public static readonly CTaskGridItem dummy = new CTaskGridItem();
        }
        #endregion


        #region Constructor
        /// <summary>
        /// Order matters here. InitializeComponent creates the controls the rest touches,
        /// InitGridView defines the columns before any binding, and PrepareRestartSequence must
        /// fill tasks before InitGridWithTasks iterates it. PrepareRestartSequence may show an
        /// error box while the dialog is still being built.
        /// </summary>
        public FormRestartBackground(IParentInterface parentInterface, ERestartType restartType)
        {
            this.parentInterface = parentInterface;
            this.restartType = restartType;

            // Needed for Windows Form Designer support
            InitializeComponent();

            // Draws a 3-pixel red border whose fore color follows the title bar fill, which sets
            // this dialog apart from ordinary forms.
            this.FormElement.Border.BackColor = Color.Red;
            this.FormElement.Border.ForeColor = this.FormElement.TitleBar.FillPrimitive.BackColor;
            this.FormElement.Border.Width = 3;

            // Captions and button texts only. The steps themselves are chosen later by
            // PrepareRestartSequence from the same restartType.
            switch (restartType)
            {
                case ERestartType.DriverRegServer:
                    Text = Properties.Strings.FormBackgroundRegisterCaption;
                    btnStart.Text = Properties.Strings.FormBackgroundBtnTextRegisterStart;
                    btnCancelClose.Text = Properties.Strings.FormBackgroundBtnTextRegisterClose;
                    break;
                case ERestartType.DriverRegService:
                    Text = Properties.Strings.FormBackgroundRegisterCaption;
                    btnStart.Text = Properties.Strings.FormBackgroundBtnTextRegisterStart;
                    btnCancelClose.Text = Properties.Strings.FormBackgroundBtnTextRegisterClose;
                    break;
                case ERestartType.DriverRestart:
                    Text = Properties.Strings.FormBackgroundRestartCaption;
                    btnStart.Text = Properties.Strings.FormBackgroundBtnTextRestart;
                    btnCancelClose.Text = Properties.Strings.FormBackgroundBtnTextRestartCancel;
                    break;
                case ERestartType.OPCUAServerReload:
                    Text = Properties.Strings.FormBackgroundOPCUAReloadCaption;
                    btnStart.Text = Properties.Strings.FormBackgroundBtnTextReloadStart;
                    // Both OPC UA types reuse the register close text for the cancel button.
                    btnCancelClose.Text = Properties.Strings.FormBackgroundBtnTextRegisterClose;
                    break;
                case ERestartType.OPCUAServerRestart:
                    Text = Properties.Strings.FormBackgroundOPCUARestartCaption;
                    btnStart.Text = Properties.Strings.FormBackgroundBtnTextRestartStart;
                    btnCancelClose.Text = Properties.Strings.FormBackgroundBtnTextRegisterClose;
                    break;
                default:
                    break;
            }

            // Called after the border width is set, because the width formula subtracts it.
            BtnWidthAdjustment();

            InitGridView();

            //hook up the timer that updates the task progress

            taskTimer.Tick += TaskTimer_Tick;
            // The timer stays off until DoStep switches it on for a running worker.
            taskTimer.Enabled = false;

            PrepareRestartSequence();
            InitGridWithTasks();

            // Before any run, closing reports Cancel. btnStart_Click switches this to OK.
            btnCancelClose.DialogResult = DialogResult.Cancel;

            // Registers the form under the "Server_Properties" help key with an empty control map.
            CHelpHandler.AddHelpContainerControl(this, "Server_Properties");
            CHelpHandler.AddHelpControls("Server_Properties", new System.Collections.Generic.Dictionary<Control, string>() {
            });
        }
        #endregion


        /// <summary>
        /// Passed unchanged to DriverRegisterExt by the register step, so the caller sets it before
        /// the run starts.
        /// </summary>
        public string AuxString { get; set; }


        /// <summary>
        /// Calculate the buttons width
        /// </summary>
        private void BtnWidthAdjustment()
        {
            // Splits the width left after both borders and an 8-pixel gap between the two buttons.
            // Example: width 500 with a 3-pixel border gives (500 - 6 - 8) / 2 = 243 for each
            // button.
            btnStart.Width = btnCancelClose.Width = ((this.Width - (int)(FormElement.Border.Width * 2) - 8) / 2);
        }

        #region UI Events
        /// <summary>
        /// Starts the task sequence in a background thread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while the sequence runs. Only the close button is enabled
            // again, by ButtonEnabler at the end of DoTasks.
            btnStart.Enabled = false;
            btnCancelClose.Enabled = false;

            // After DoTasks has run, this flag is false, so items are reset and rebound. On the
            // first press the constructor has already bound the grid and this is skipped.
            if (!gridIsInitialized)
            {
                ResetTaskItems();
                InitGridWithTasks();
            }

            // A new Thread is a foreground thread by default, so the process does not end until
            // the sequence finishes.
            ThreadStart threadStart = new ThreadStart(() => { DoTasks(); });
            backgroundThread = new Thread(threadStart);
            backgroundThread.Start();

            // The close button is relabelled and set to OK at once, even though it stays disabled
            // until the thread finishes.
            btnCancelClose.Text = Properties.Strings.FormBackgroundBtnTextRestartClose;
            btnCancelClose.DialogResult = DialogResult.OK;
        }

        private void btnCancelClose_Click(object sender, EventArgs e)
        {
            // Copies the button's DialogResult to the form, which closes the modal dialog with
            // Cancel or OK.
            this.DialogResult = btnCancelClose.DialogResult;
        }

        private void FormRestartBackground_Resize(object sender, EventArgs e)
        {
            BtnWidthAdjustment();
        }
        #endregion

        #region Task worker methods

        /// <summary>
        /// Runs one step on the background thread. First it marks the row Running on the UI thread
        /// and copies the previous step's Output into this step. Then it runs the worker with the
        /// progress timer on, and finally stores the result with elapsed seconds, the final state
        /// and a full bar. An exception is logged and reported as failure.
        /// </summary>
        private bool DoStep(List<CTaskGridItem> tasks, int index, DoTaskStep callback)
        {
            bool success = false;

            try
            {
                CTaskGridItem gridItem = null;
                // Invoke blocks until the UI thread has run this, so activeRow and StartTime are
                // set before the timer is switched on below.
                this.Invoke((MethodInvoker)delegate
                {
                    activeRow = gridViewTasksData.Rows[index];          // must be set in order for timer to do it's job
                    // Rows are bound from gridItemList in task order with sorting disabled, so
                    // this is the same object as tasks[index].
                    gridItem = activeRow.DataBoundItem as CTaskGridItem;
                    gridItem.StartTime = DateTime.UtcNow;
                    gridItem.State = ETaskState.Running;
                    SetTaskStateIcon(gridItem);
                });

                CTaskGridItem task = tasks[index];


                // The first step keeps its own Output, which is null after construction or Reset.
                if (index > 0)
                {
                    task.Output = tasks[index - 1].Output;        // pick up the Output from previous task as input
                }

                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                stopwatch.Start();

                // TaskTimerEnable waits on the UI thread, so ticks start only after the row is
                // marked Running.
                TaskTimerEnable(true);                  // switch on the timer for taskprogress updates

                bool ret = callback(tasks[index]);

                TaskTimerEnable(false);                 // switch off the timer for taskprogress updates

                stopwatch.Stop();

                // The bar is cleared, and the result text then gets the elapsed time in seconds
                // with two decimals, for example "Stopped (1.52s)".
                gridItem.Progress = 0;

                //show the result in the UI
                gridItem.Result = tasks[index].Result + " (" + stopwatch.Elapsed.TotalSeconds.ToString("0.00") + "s)";

                if (ret == true)
                {
                    gridItem.State = ETaskState.Success;
                    SetTaskStateIcon(gridItem);
                    success = true;
                }
                else
                {
                    gridItem.State = ETaskState.Failed;
                    SetTaskStateIcon(gridItem);
                    success = false;
                }

                // The bar ends full whether the step succeeded or failed.
                gridItem.Progress = 100;

                // Repaints the row on the UI thread so the final icon, result and progress appear.
                this.Invoke((MethodInvoker)delegate { activeRow.InvalidateRow(); });
            }
            catch (Exception ex)
            {
                // success stays false, so DoTasks treats an exception here like a failed step. The
                // row keeps whatever state was written before the exception.
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }

            return success;
        }
        #endregion


        #region Task threaded worker

        /// <summary>
        /// Runs on the background thread and walks tasks in order, one DoStep each. It stops at the
        /// first failed step whose ContinueOnError is false. The close button is enabled again
        /// whether the loop finished or broke off.
        /// </summary>
        private void DoTasks()
        {
            try
            {
                bool failure = false;

                for (int i = 0; i < tasks.Count; i++)
                {
                    // Cleared for every step, so a later start press in btnStart_Click resets and
                    // rebinds the items.
                    gridIsInitialized = false;
                    // BeginInvoke does not wait, so this only highlights the row the step is about
                    // to use.
                    SetSelectedRow(i);

                    bool stepOk = false;
                    stepOk = DoStep(tasks, i, tasks[i].Worker);     // successful completion of step

                    if (!stepOk)
                    {
                        // Example: in a driver restart with OPC UA connected, a failing OPC UA
                        // save continues to the OPC UA stop. A failing driver stop, with
                        // ContinueOnError false, ends the run there.
                        if (tasks[i].ContinueOnError == false)      // break if error found and don't continue
                        {
                            failure = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
            }
            // Reached after a full loop or a break alike, so the dialog can always be closed.
            ButtonEnabler();
        }

        #endregion


        #region Helper methods
        /// <summary>
        /// Binds the task list to the grid and sets the
        /// initial status icons.
        /// </summary>
        private void InitGridWithTasks()
        {
            // Rebinding starts from an empty list, so repeated calls never leave duplicate rows.
            gridViewTasksData.DataSource = null;
            gridItemList.Clear();

            foreach (CTaskGridItem task in tasks)
            {
                gridItemList.Add(task);
                // Each item gets its Idle icon before binding, so every row starts with the same
                // status picture.
                SetTaskStateIcon(task);                     // just after init set the status icon
            }

            gridViewTasksData.DataSource = gridItemList;

            gridIsInitialized = true;
        }


        /// <summary>
        /// Also marks the grid as initialized, although it does not rebind. btnStart_Click follows
        /// it with InitGridWithTasks, which does.
        /// </summary>
        private void ResetTaskItems()
        {
            foreach (CTaskGridItem task in tasks)
            {
                task.Reset();
                SetTaskStateIcon(task);
            }

            gridIsInitialized = true;
        }


        /// <summary>
        /// Prepare the tasks list according to the selected restart type
        /// </summary>
        private void PrepareRestartSequence()
        {
            // Example lists: a driver restart with OPC UA connected and the driver as a user
            // process gives 10 steps. These are save options, save configuration, stop,
            // disconnect, OPC UA save, OPC UA stop, kill, heartbeat wait, reconnect and OPC UA
            // start. With no OPC UA and the driver running as a service it gives 7 steps.
            bool isConnectedAsService = false;
            bool opcServerAvailable = false;

            tasks = new List<CTaskGridItem>();

            switch (restartType)
            {
                case ERestartType.DriverRestart:
                    // If the driver is not connected, only an error box is shown and tasks stays
                    // empty.
                    if (parentInterface.ICSDrv != null && parentInterface.ICSDrv.IsConnected)
                    {
                        isConnectedAsService = parentInterface.ICSDrv.IsRunningAsService;
                        // The connection state is read once here, so the list reflects the moment
                        // the dialog was created.
                        opcServerAvailable = parentInterface.OpcUASrv != null && parentInterface.OpcUASrv.IsConnected;

                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdDrvSaveOptionParams, Worker = DoTaskDrvSaveOptionsParams, Timeout = 2000 });
                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdDrvSaveConfiguration, Worker = DoTaskDrvSaveConfiguration, Timeout = 2000 });
                        // Stop comes before disconnect, and disconnect records the process id that
                        // the kill or service stop step below needs.
                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdDrvStop, Worker = DoTaskDrvStop, Timeout = 10000 });
                        tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvDisconnect, CICSDrv.DrvAcronym), Worker = DoTaskDrvDisconnect, Timeout = 2000 });
                        if (opcServerAvailable)
                        {
                            // The two OPC UA stop-side steps continue on error, so an OPC UA
                            // problem does not block the driver restart.
                            tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUASaveConfiguration, Worker = DoTaskOPCUASaveConfiguration, Timeout = 2000, ContinueOnError = true });
                            tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUAServiceStop, Worker = DoTaskOPCUAServiceStop, Timeout = 5000, ContinueOnError = true });
                        }
                        if (!isConnectedAsService)
                        {
                            //task run as user process: kill the process 
                            tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvProcessKill, CICSDrv.DrvAcronym), Worker = DoTaskDrvProcessKill, Timeout = 2000 });
                        }
                        else
                        {
                            //task run as service process: stop process as command line service command
                            tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvServiceStop, CICSDrv.DrvAcronym), Worker = DoTaskDrvServiceStop, Timeout = 10000 });
                        }
                        // The 17000 ms Timeout matches the fixed 17 s wait in
                        // DoTaskDrvWaitForHeartbeatStop, so the bar reaches about 100 when the
                        // step ends.
                        tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvWaitHB, CICSDrv.DrvAcronym), Worker = DoTaskDrvWaitForHeartbeatStop, Timeout = 17000 });
                        tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvReconnect, CICSDrv.DrvAcronym), Worker = DoTaskDrvReconnect, Timeout = 5000 });
                        if (opcServerAvailable)
                        {
                            tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUAServiceStart, Worker = DoTaskOPCUAServiceStart, Timeout = 5000 });
                        }
                    }
                    else
                    {
                        RadMessageBox.Show(parentInterface.OurParentForm, string.Format(Properties.Strings.RestartSequenceErrorDrvprocessNotConnected, CICSDrv.DrvAcronym), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Both registration types share this list. It has no option-save step and adds a
                // register step after the driver process is stopped. The two types differ only in
                // the register step's description.
                case ERestartType.DriverRegServer:
                case ERestartType.DriverRegService:
                    if (parentInterface.ICSDrv != null && parentInterface.ICSDrv.IsConnected)
                    {
                        isConnectedAsService = parentInterface.ICSDrv.IsRunningAsService;
                        opcServerAvailable = parentInterface.OpcUASrv != null && parentInterface.OpcUASrv.IsConnected;

                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdDrvSaveConfiguration, Worker = DoTaskDrvSaveConfiguration, Timeout = 2000 });
                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdDrvStop, Worker = DoTaskDrvStop, Timeout = 10000 });
                        tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvDisconnect, CICSDrv.DrvAcronym), Worker = DoTaskDrvDisconnect, Timeout = 2000 });
                        if (opcServerAvailable)
                        {
                            tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUASaveConfiguration, Worker = DoTaskOPCUASaveConfiguration, Timeout = 2000, ContinueOnError = true });
                            tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUAServiceStop, Worker = DoTaskOPCUAServiceStop, Timeout = 5000, ContinueOnError = true });
                        }
                        if (!isConnectedAsService)
                        {
                            //task run as user process: kill the process 
                            tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvProcessKill, CICSDrv.DrvAcronym), Worker = DoTaskDrvProcessKill, Timeout = 2000 });
                        }
                        else
                        {
                            //task run as service process: stop process as command line service command
                            tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvServiceStop, CICSDrv.DrvAcronym), Worker = DoTaskDrvServiceStop, Timeout = 10000 });
                        }
                        // Both variants call DoTaskDrvRegister; only the row text differs.
                        if (restartType == ERestartType.DriverRegServer)
                        {
                            //register Driver with user process
                            tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvRegisterUserProcess, CICSDrv.DrvAcronym), Worker = DoTaskDrvRegister, Timeout = 3000 });
                        }
                        else
                        {
                            //register Driver with service
                            tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvRegisterService, CICSDrv.DrvAcronym), Worker = DoTaskDrvRegister, Timeout = 3000 });
                        }
                        tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvWaitHB, CICSDrv.DrvAcronym), Worker = DoTaskDrvWaitForHeartbeatStop, Timeout = 17000 });
                        tasks.Add(new CTaskGridItem { Description = string.Format(Properties.Strings.RestartTaskCmdDrvReconnect, CICSDrv.DrvAcronym), Worker = DoTaskDrvReconnect, Timeout = 5000 });
                        if (opcServerAvailable)
                        {
                            tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUAServiceStart, Worker = DoTaskOPCUAServiceStart, Timeout = 5000 });
                        }
                    }
                    else
                    {
                        RadMessageBox.Show(parentInterface.OurParentForm, string.Format(Properties.Strings.RestartSequenceErrorDrvprocessNotConnected, CICSDrv.DrvAcronym), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Reload has no connection check and always produces these two steps, both
                // stopping the run on failure.
                case ERestartType.OPCUAServerReload:
                    tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUASaveConfiguration, Worker = DoTaskOPCUASaveConfiguration, Timeout = 2000 });
                    tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUAServerReload, Worker = DoTaskOPCUAServerReload, Timeout = 5000 });
                    break;
                case ERestartType.OPCUAServerRestart:
                    // Restart requires a connected OPC UA server. Otherwise the list stays empty
                    // and no message is shown.
                    opcServerAvailable = parentInterface.OpcUASrv != null && parentInterface.OpcUASrv.IsConnected;
                    if (opcServerAvailable)
                    {
                        // ContinueOnError is set to false explicitly, so a failed save or stop
                        // prevents the start step.
                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUASaveConfiguration, Worker = DoTaskOPCUASaveConfiguration, Timeout = 2000, ContinueOnError = false });
                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUAServiceStop, Worker = DoTaskOPCUAServiceStop, Timeout = 5000, ContinueOnError = false });
                        tasks.Add(new CTaskGridItem { Description = Properties.Strings.RestartTaskCmdOPCUAServiceStart, Worker = DoTaskOPCUAServiceStart, Timeout = 5000 });
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Clears the default columns, hides the row headers
        /// and adds the task columns.
        /// </summary>
        private void InitGridView()
        {
            //Clear all currently defined columns in the Master template
            gridViewTasksData.MasterTemplate.Columns.Clear();

            // Hide grid row header cells
            gridViewTasksData.ShowRowHeaderColumn = false;

            //Increase the header row height
            gridViewTasksData.TableElement.TableHeaderHeight = 25;
            // Columns are created in code after the designer's columns are cleared above. Auto
            // generation is off so Worker, Timeout, Output and the other properties do not appear
            // as columns.
            gridViewTasksData.AutoGenerateColumns = false;


            //bind gridview property changed handler
            gridViewTasksData.BindingContext = new BindingContext();


            // TaskStatus column
            var taskStatusColumn = new GridViewImageColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.StatusIcon));
            // The header is left empty; gridViewTasksData_ToolTipTextNeeded supplies the column's
            // explanation as a tooltip.
            taskStatusColumn.HeaderText = "";
            // Keeps the column just wide enough for the status icon.
            taskStatusColumn.MaxWidth = 25;
            gridViewTasksData.Columns.Add(taskStatusColumn);

            // TaskDescription column
            var taskDescriptionColumn = new GridViewTextBoxColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Description));
            taskDescriptionColumn.HeaderText = Properties.Strings.TaskDescription_HeaderText;
            taskDescriptionColumn.Width = 185;
            gridViewTasksData.Columns.Add(taskDescriptionColumn);

            // TaskProgress column
            var taskProgressColumn = new CProgressBarColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Progress));

            taskProgressColumn.HeaderText = Properties.Strings.TaskProgress_HeaderText;

            // Min, max and width are all 70, so the progress column never resizes when the grid
            // fills its width.
            taskProgressColumn.Width = 70;
            taskProgressColumn.MinWidth = 70;
            taskProgressColumn.MaxWidth = 70;
            gridViewTasksData.Columns.Add(taskProgressColumn);

            // TaskResult column
            var taskResultColumn = new GridViewTextBoxColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Result));
            taskResultColumn.HeaderText = Properties.Strings.TaskResult_HeaderText;
            gridViewTasksData.Columns.Add(taskResultColumn);
        }


        /// <summary>
        /// Handle tooltip column header requests
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>Found at: http://www.telerik.com/help/winforms/gridview-custom-tooltips</remarks>
        private void gridViewTasksData_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // Only header cells get tooltips. Their column names equal the property names because
            // the columns were built from GetPropertyName.
            if (sender is GridHeaderCellElement)
            {
                GridHeaderCellElement gridHeaderCellElement = sender as GridHeaderCellElement;

                if (gridHeaderCellElement.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.StatusIcon))
                {
                    e.ToolTipText = Properties.Strings.TaskStatusColumnToolTip;
                }
                else if (gridHeaderCellElement.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Description))
                {
                    e.ToolTipText = Properties.Strings.TaskDescriptionColumnToolTip;
                }
                else if (gridHeaderCellElement.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Progress))
                {
                    e.ToolTipText = Properties.Strings.TaskProgressColumnToolTip;
                }
                else if (gridHeaderCellElement.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Result))
                {
                    e.ToolTipText = Properties.Strings.TaskResultColumnToolTip;
                }
            }
        }


        /// <summary>
        /// Only sets StatusIcon and does not repaint. DoStep and the grid binding make the change
        /// visible.
        /// </summary>
        private void SetTaskStateIcon(CTaskGridItem gridItem)
        {
            switch (gridItem.State)
            {
                case ETaskState.Success:
                    gridItem.StatusIcon = IconsFormRestartBackground.OK;
                    break;
                case ETaskState.Idle:
                    gridItem.StatusIcon = IconsFormRestartBackground.Help;
                    break;
                case ETaskState.Running:
                    gridItem.StatusIcon = IconsFormRestartBackground.Loading;
                    break;
                case ETaskState.Failed:
                    gridItem.StatusIcon = IconsCertificateTasksPanel.Rejected;
                    break;
            }
        }

        /// <summary>
        /// The option values are set with an empty string. A fixed 1.5 s pause follows, so on its
        /// 2000 ms Timeout the bar reaches about 1500 / 2000 = 75% before the step ends.
        /// </summary>
        private bool DoTaskDrvSaveOptionsParams(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                parentInterface.ICSDrv.SetOptionValues("");
                Thread.Sleep(1500);
                task.Result = Properties.Strings.RestartTaskConfDrvSaveOptionParams;
                success = true;
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }


        /// <summary>
        /// Saves the driver configuration online, then pauses 1.5 s before reporting success. Any
        /// exception becomes the result text and a failure.
        /// </summary>
        private bool DoTaskDrvSaveConfiguration(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                parentInterface.ICSDrv.SaveConfigurationOnline();
                Thread.Sleep(1500);
                task.Result = string.Format(Properties.Strings.RestartTaskConfDrvSaveConfiguration);
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }





        /// <summary>
        /// Cancel connection to the driver
        /// </summary>
        /// <param name="task"></param>
        private bool DoTaskDrvDisconnect(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                // If there is no driver connection, the step succeeds with an empty result text.
                if (parentInterface.ICSDrv != null)
                {
                    // Read before deinitializing, since ICSDrv becomes null afterwards and the
                    // process id would no longer be reachable.
                    icsDrvProcessId = (int)parentInterface.ICSDrv.ProcessId;

                    parentInterface.DeinitPowerToolFromOldConfigExt();

                    // Polls every 200 ms with no time limit. The step ends only once the parent
                    // has set ICSDrv to null.
                    while (parentInterface.ICSDrv != null)
                    {
                        Thread.Sleep(200);
                    }
                    task.Result = string.Format(Properties.Strings.RestartTaskConfDrvDisconnect, CICSDrv.DrvAcronym);
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        private bool DoTaskDrvStop(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                // Waits half a second before stopping the driver. Without a connection it reports
                // the generic failed text.
                if (parentInterface.ICSDrv != null)
                {
                    Thread.Sleep(500);
                    parentInterface.ICSDrv.StopDriver();
                    task.Result = string.Format(Properties.Strings.RestartTaskConfDrvStop);
                }
                else
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskCmdFailed);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }


        /// <summary>
        /// Kills the process recorded by the disconnect step, which is why that step precedes this
        /// one in every list. success comes from the parent's kill call.
        /// </summary>
        private bool DoTaskDrvProcessKill(CTaskGridItem task)
        {
            bool success = true;
            int errorCode = 0;

            try
            {
                success = parentInterface.DriverProcessKillExt(icsDrvProcessId, out errorCode);
                task.Result = string.Format(Properties.Strings.RestartTaskConfDrvProcessKilled, CICSDrv.DrvAcronym);
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Stops the driver service by the recorded process id. On failure, error code 5 selects
        /// the access-denied text and any other code selects the generic stop-failed text.
        /// </summary>
        private bool DoTaskDrvServiceStop(CTaskGridItem task)
        {
            bool success = true;
            int errorCode = 0;

            try
            {
                success = parentInterface.DriverServiceStopExt(icsDrvProcessId, out errorCode);

                if (success)
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskConfDrvServiceStop, CICSDrv.DrvAcronym);
                }
                else
                {
                    if (errorCode == 5)
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfDrvServiceStopAccessDenied);
                    }
                    else
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfDrvServiceStopFailed, CICSDrv.DrvAcronym);
                    }
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Waits a fixed 17 s in 1 s sleeps without checking the driver. The loop tests the end
        /// time after each sleep, so the step lasts 17 to 18 s.
        /// </summary>
        private bool DoTaskDrvWaitForHeartbeatStop(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                DateTime endTime = DateTime.Now + new TimeSpan(0, 0, 17);
                do
                {
                    Thread.Sleep(1000);
                } while (DateTime.Now < endTime);

                task.Result = string.Format(Properties.Strings.RestartTaskConfDrvWaitHB, CICSDrv.DrvAcronym);
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        private bool DoTaskDrvServiceStart(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                success = parentInterface.DriverServiceStartExt();
                task.Result = string.Format(Properties.Strings.RestartTaskConfDrvServiceStart, CICSDrv.DrvAcronym);
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }


        private bool DoTaskDrvReconnect(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                // Waits half a second, then asks the parent to rebuild the connection, after which
                // ICSDrv is expected to exist again.
                Thread.Sleep(500);
                parentInterface.ReinitPowerToolWhNewConfigExt(); //now the ICSDrv must exist

                //wait until connected, at most the step's Timeout.
                DateTime endTime = DateTime.Now + TimeSpan.FromMilliseconds(task.Timeout);
                // Polls every 200 ms until the driver is connected or Timeout passes. With 5000 ms
                // that is at most about 25 polls.
                while ((parentInterface.ICSDrv == null || !parentInterface.ICSDrv.IsConnected) && DateTime.Now < endTime)
                {
                    System.Threading.Thread.Sleep(200);
                }

                // Checked again after the loop, because the loop ends both on success and on
                // time-out.
                if (parentInterface.ICSDrv != null && parentInterface.ICSDrv.IsConnected)
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskConfDrvReconnect, CICSDrv.DrvAcronym);
                }
                else
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskCmdFailed);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// The parent's call and errorCode decide the outcome together. Only a true return with
        /// code 0 counts as registered.
        /// </summary>
        private bool DoTaskDrvRegister(CTaskGridItem task)
        {
            bool success = true;
            int errorCode = 0;

            try
            {
                success = parentInterface.DriverRegisterExt(AuxString, ref errorCode);

                if (success)
                {
                    // A true return with a nonzero code still counts as failure. Example: code 26
                    // is shown as "0x1A" in the result text.
                    if (errorCode == 0)
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfDrvRegistered, CICSDrv.DrvAcronym);
                    }
                    else
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfDrvRegistrationFailed, CICSDrv.DrvAcronym, string.Format("0x{0:X}", errorCode));
                        success = false;
                    }
                }
                else
                {
                    // A false return leaves success false, and the code is shown in hex in the
                    // same way.
                    task.Result = string.Format(Properties.Strings.RestartTaskConfDrvRegistrationFailed, CICSDrv.DrvAcronym, string.Format("0x{0:X}", errorCode));
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        private bool DoTaskOPCUASaveConfiguration(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                // The half-second pause comes before the two group saves described below.
                Thread.Sleep(500);
                // The ApplicationSettings group is saved only when the CertificateAuthoritySettings save returned Good. The
                // first status that is not Good supplies the error text shown.
                CServiceError serviceResult = parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.CertificateAuthoritySettings);
                if (serviceResult.Status == EBaseStatusCode.Successful)
                    serviceResult = parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);
                if (serviceResult.Status == EBaseStatusCode.Successful)
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUASaveConfiguration);
                    success = true;
                }
                else
                {
                    task.Result = serviceResult.ErrorText;
                    success = false;
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// On failure, error code 5 selects the OPC UA access-denied text and any other code
        /// selects the generic stop-failed text.
        /// </summary>
        private bool DoTaskOPCUAServiceStop(CTaskGridItem task)
        {
            bool success = true;
            
            try
            {
                int errorCode = 0;

                success = parentInterface.OPCUAServiceStopExt(out errorCode);

                if (success)
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServiceStop);
                }
                else
                {
                    if (errorCode == 5)
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServiceStopAccessDenied);
                    }
                    else
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServiceStopFailed);
                    }
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Mirrors the stop step. Error code 5 picks the access-denied start text, and other
        /// failures pick the generic start-failed text.
        /// </summary>
        private bool DoTaskOPCUAServiceStart(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                int errorCode = 0;

                success = parentInterface.OPCUAServiceStartExt(out errorCode);

                if (success)
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServiceStart);
                }
                else
                {
                    if (errorCode == 5)
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServiceStartAccessDenied);
                    }
                    else
                    {
                        task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServiceStartFailed);
                    }
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }
            return success;
        }

        private bool DoTaskOPCUAServerReload(CTaskGridItem task)
        {
            bool success = true;

            try
            {
                // The assignment stores the parent's reload result in success and branches on it
                // in one expression.
                if (success = parentInterface.OPCUAServerReloadExt())
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServerReload);
                }
                else
                {
                    task.Result = string.Format(Properties.Strings.RestartTaskConfOPCUAServerReloadFailed);
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                success = false;
            }

            return success;
        }
        #endregion



        //function to enable/ disable timer in a safe manner
        private delegate void TaskTimerEnableHelper(bool enable);
        /// <summary>
        /// Can be called from any thread. Off the UI thread it runs itself through Invoke and
        /// waits, so the timer change is done on the UI thread before it returns.
        /// </summary>
        private void TaskTimerEnable(bool enable)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Calls itself again on the UI thread, where InvokeRequired is false and the
                    // timer is set directly.
                    this.Invoke(new TaskTimerEnableHelper(TaskTimerEnable), new object[] { enable });
                    return;
                }
                taskTimer.Enabled = enable;
            }
            catch (Exception ex)
            {
                // A failure to switch the timer is only logged, and the step carries on.
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        /// <summary>
        /// Runs on the UI thread every 250 ms while a worker is active. Progress is elapsed time as
        /// a percentage of Timeout, for example 1000 ms of 2000 gives 50. A step running past its
        /// Timeout gives values above 100.
        /// </summary>
        private void TaskTimer_Tick(object sender, EventArgs e)
        {
            if (activeRow != null)
            {
                CTaskGridItem gridItem = activeRow.DataBoundItem as CTaskGridItem;

                double elapMs = (DateTime.UtcNow - gridItem.StartTime).TotalMilliseconds;
                double ratio = elapMs / gridItem.Timeout;
                int perCent = (int)(ratio * 100.0);
                gridItem.Progress = perCent;
                activeRow.InvalidateRow();
            }
        }

        #region delegates helper function for control access

        private delegate void GridViewRefreshHelper();
        private delegate void ButtonEnablerHelper();

        /// <summary>
        /// BeginInvoke does not wait, so the background thread can end without blocking on the UI
        /// thread.
        /// </summary>
        private void ButtonEnabler()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ButtonEnablerHelper(ButtonEnabler), new object[] { });
                return;
            }
            btnCancelClose.Enabled = true;    // enable button 'Cancel'
        }

        private delegate void SetSelectedRowHelper(int rowIndex);
        /// <summary>
        /// Marks the row both selected and current so the step about to run is highlighted. Errors
        /// are logged and do not stop the run.
        /// </summary>
        private void SetSelectedRow(int rowIndex)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new SetSelectedRowHelper(SetSelectedRow), new object[] { rowIndex });
                    return;
                }
                gridViewTasksData.Rows[rowIndex].IsSelected = true;
                gridViewTasksData.Rows[rowIndex].IsCurrent = true;
            }
            catch (Exception ex)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the timer and tooltip created in InitializeComponent,
            // so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRestartBackground));
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gridViewTasksData = new Telerik.WinControls.UI.RadGridView();
            this.btnStart = new Telerik.WinControls.UI.RadButton();
            this.btnCancelClose = new Telerik.WinControls.UI.RadButton();
            this.taskTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewTasksData
            // 
            resources.ApplyResources(this.gridViewTasksData, "gridViewTasksData");
            this.gridViewTasksData.EnableHotTracking = false;
            this.gridViewTasksData.MasterTemplate.AllowAddNewRow = false;
            this.gridViewTasksData.MasterTemplate.AllowColumnChooser = false;
            this.gridViewTasksData.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewTasksData.MasterTemplate.AllowColumnReorder = false;
            this.gridViewTasksData.MasterTemplate.AllowDeleteRow = false;
            this.gridViewTasksData.MasterTemplate.AllowDragToGroup = false;
            this.gridViewTasksData.MasterTemplate.AllowEditRow = false;
            this.gridViewTasksData.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.gridViewTasksData.MasterTemplate.AllowRowResize = false;
            this.gridViewTasksData.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewImageColumn1.AllowResize = false;
            gridViewImageColumn1.FieldName = "TaskStatus";
            gridViewImageColumn1.MaxWidth = 102;
            gridViewImageColumn1.MinWidth = 102;
            gridViewImageColumn1.Name = "TaskStatusColumn";
            gridViewImageColumn1.Width = 102;
            gridViewTextBoxColumn1.FieldName = "TaskDescription";
            resources.ApplyResources(gridViewTextBoxColumn1, "gridViewTextBoxColumn1");
            gridViewTextBoxColumn1.Name = "TaskDescriptionColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.StretchVertically = false;
            gridViewTextBoxColumn1.Width = 322;
            gridViewTextBoxColumn2.FieldName = "TaskResult";
            resources.ApplyResources(gridViewTextBoxColumn2, "gridViewTextBoxColumn2");
            gridViewTextBoxColumn2.MaxLength = 1000;
            gridViewTextBoxColumn2.Name = "TaskResultColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 239;
            this.gridViewTasksData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewImageColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2});
            this.gridViewTasksData.MasterTemplate.EnableGrouping = false;
            this.gridViewTasksData.MasterTemplate.EnableSorting = false;
            this.gridViewTasksData.MasterTemplate.ShowFilteringRow = false;
            this.gridViewTasksData.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridViewTasksData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewTasksData.Name = "gridViewTasksData";
            this.gridViewTasksData.ShowGroupPanel = false;
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnCancelClose
            // 
            resources.ApplyResources(this.btnCancelClose, "btnCancelClose");
            this.btnCancelClose.Name = "btnCancelClose";
            this.btnCancelClose.Click += new System.EventHandler(this.btnCancelClose_Click);
            // 
            // taskTimer
            // 
            this.taskTimer.Interval = 250;
            // 
            // FormRestartBackground
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancelClose);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.gridViewTasksData);
            this.Name = "FormRestartBackground";
            this.ShowInTaskbar = false;
            this.Resize += new System.EventHandler(this.FormRestartBackground_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
