/*
 * Shows the OPC UA server's application certificate with its validation state and runs the
 * certificate tasks: generating a self-signed certificate, requesting one from a GDS, and
 * refreshing the trust list. Each task button builds an array of CTaskGridItem steps, binds it to
 * the grid and runs the steps one after another through DoStep. DoStep copies each step's Output
 * into the next step, times the worker and sets the row's icon, result text and progress. While a
 * worker runs, taskTimer ticks, and TaskTimer_Tick turns the elapsed share of the step's Timeout
 * into a percentage on activeRow. After a sequence in which every step succeeded,
 * UpdateCertificate reads and validates the certificate again and decides which task buttons are
 * enabled.
 */
using BriraVan;
using ICSErrorLogger;
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Gauges;
using UnifiedAutomation.UaBase;

namespace EvraBex
{
    /// <summary>
    /// activeRow, gridItemList and m_certificate are shared between the running sequence, the timer
    /// tick and the certificate display. A sequence must bind gridItemList to the grid before
    /// DoStep indexes the grid rows.
    /// </summary>
    public class CUserControlCertificateTasksPanel : CUserControlOptionsBase
    {
        /// <summary>
        /// The port is handed to every CSelectDirectoryForm this panel opens, both from the
        /// directory step and from the configure button.
        /// </summary>
        private ushort ldsPort;
        /// <summary>
        /// This is the grid's data source. InitGridAndStartTasksInBackground clears and refills it
        /// for each sequence, so it holds only the steps of the latest sequence.
        /// </summary>
        private BindingList<CTaskGridItem> gridItemList = new BindingList<CTaskGridItem>();
        /// <summary>
        /// This is the row of the step DoStep is running, and TaskTimer_Tick reads it. It is only
        /// ever assigned in DoStep, so after a sequence it still points at the last row that ran.
        /// </summary>
        private GridViewRowInfo activeRow;
        /// <summary>
        /// GetCurrentCertificate fills this in UpdateCertificate. It is then read for the summary
        /// text, the validation call and the details view; the task workers do not read it.
        /// </summary>
        private X509Certificate2 m_certificate;
        private CProgressBarColumn TaskProgressColumn;
        /// <summary>
        /// Both openings of the directory dialog share this list and pass it by ref, so URLs
        /// gathered in one dialog are offered again in the next.
        /// </summary>
        private List<string> m_knownGDSUrls;
        /// <summary>
        /// The constructor creates this on pnlCerInfo. Its Height decides how far the details
        /// toggle opens pnlTop.
        /// </summary>
        private UserControlViewCertificateDetails viewCertificateDataGridView;
        /// <summary>
        /// btnApplicationCertificate_Click flips this flag and uses it to pick the panel height and
        /// the arrow text.
        /// </summary>
        bool cerInfo_IsExpanded = false;

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumnTaskStatus;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// InitializeComponent gives this timer a 500 ms interval. It is only enabled around a
        /// worker call, through TaskTimerEnable.
        /// </summary>
        private System.Windows.Forms.Timer taskTimer;
        private System.Windows.Forms.DataGridViewImageColumn TaskStatusColumnOld;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaskDescriptionColumnOld;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaskResultColumnOld;
        private Telerik.WinControls.UI.Gauges.RadBulletGraph bulletGraph;
        private Telerik.WinControls.UI.RadLabel lblCertificateTask;
        private Telerik.WinControls.UI.RadGridView gridViewTasksData;
        private Telerik.WinControls.UI.RadButton btnGenerateSelfSigned;
        private Telerik.WinControls.UI.RadButton btnUpdateTrustList;
        private Telerik.WinControls.UI.RadButton btnRequestFromGds;
        private Telerik.WinControls.UI.RadButton btnConfigureGds;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItemLeftApplicationCertificate;
        private Telerik.WinControls.UI.RadPanel pnlTop;
        private Telerik.WinControls.UI.RadPanel pnlCerInfo;
        private Telerik.WinControls.UI.RadPanel pnlCerHead;
        private Telerik.WinControls.UI.RadLayoutControl LayoutControlTop;
        private Telerik.WinControls.UI.RadLabel lblApplicationCertificate;
        private System.Windows.Forms.PictureBox pbApplicationCertificate;
        private Telerik.WinControls.UI.RadTextBox txtApplicationCertificate;
        private Telerik.WinControls.UI.RadButton btnApplicationCertificate;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItemPbApplicationCertificate;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItemTxtApplicationCertificate;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItemBtnApplicationCertificate;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItemLblApplicationCertificate;
        private Telerik.WinControls.UI.RadPanel pnlLayoutControl;
        /// <summary>
        /// This container owns the tool tip and the timer, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Initialize Form
        public CUserControlCertificateTasksPanel(IParentInterface parentInterface, ushort ldsPort) : base(parentInterface, false)
        {
            // This must run first, because every later line uses controls that it creates.
            InitializeComponent();
            this.ldsPort = ldsPort;
            // The designer columns are replaced before any rows are bound, so the grid columns
            // match the CTaskGridItem properties.
            InitGridView();
            m_knownGDSUrls = new List<string>();

            // Set minimum width of Application Certificate
            layoutControlItemLeftApplicationCertificate.MinSize = new Size(lblApplicationCertificate.Width + 5, layoutControlItemLeftApplicationCertificate.MinSize.Height);
            // This needs pnlCerInfo from InitializeComponent. Initialize later reads the view's
            // Height when it opens the details panel.
            viewCertificateDataGridView = new UserControlViewCertificateDetails(pnlCerInfo, true);

            //Subscribe to the tick event of the stopwatch
            taskTimer.Tick += TaskTimer_Tick;
            // The progress timer stays off until a step starts.
            taskTimer.Enabled = false;

            //Register Help
            CHelpHandler.AddHelpContainerControl(pnlBase, @"OPC_UA_Certificate_Management");
            // The keys map each task button to its entry in the certificate management help.
            CHelpHandler.AddHelpControls(@"OPC_UA_Certificate_Management", new Dictionary<Control, string>
            {
                {btnGenerateSelfSigned, @"GEN_SELF_SIGNED"},
                {btnRequestFromGds, @"REQUEST_FROM_GDS"},
                {btnUpdateTrustList, @"UPDATE_TRUST_LIST"},
                {btnConfigureGds, @"CONFIGURE_GDS"}
            });
        }

        public bool M_taskInProgress { get; set; }

        /// <summary>
        /// Fills the certificate display and then opens the details panel, with the base class's
        /// initialization flag set around both.
        /// </summary>
        public override void Initialize(bool areWeRunningElevated)
        {
            // The flag is true only while the first certificate load and the panel toggle run.
            inititalization = true;

            // The base class's label theme is applied to the section header label.
            ApplyLabelTheme(lblCertificateTask);
            // This fills the summary text, icon, task buttons and details view. Called from
            // another thread, it only queues that work, and the panel is toggled before the work
            // runs.
            UpdateCertificate();
            // The handler toggles cerInfo_IsExpanded. It starts false, so the first Initialize
            // opens the details panel, and a second call would close it again.
            btnApplicationCertificate_Click(this, new EventArgs());

            inititalization = false;
        }

        // User Interface
        public void UpdateCertificate()
        {
            // An exception in any reading, validating or display step lands in the catch below,
            // which shows the Rejected icon.
            try
            {
                if (InvokeRequired)
                {
                    // This marshals to the UI thread. BeginInvoke does not wait, so a caller on
                    // another thread returns before the display is updated.
                    BeginInvoke(new UpdateCertificateHelper(UpdateCertificate));
                    return;
                }

                // m_certificate is passed by ref and is replaced by the server's current
                // certificate.
                CServiceError uaError = parentInterface.OpcUASrv.GetCurrentCertificate(ref m_certificate);
                // Only a Good status builds the summary. Every other status goes to the branch for
                // a missing certificate at the end.
                if (uaError.Status == EBaseStatusCode.Successful)
                {
                    // CCertificateDetails supplies the application URI that starts the summary.
                    CCertificateDetails cerDetails = new CCertificateDetails(m_certificate);
                    StringBuilder strCer = new StringBuilder();
                    strCer.Append(cerDetails.ApplicationUri);

                    strCer.Append("; ");
                    // A matching Subject and Issuer is taken to mean self-signed. Anything else is
                    // shown as CA-Issued.
                    if (m_certificate.Subject == m_certificate.Issuer)
                    {
                        strCer.Append("Self-Signed; ");
                    }
                    else
                    {
                        strCer.Append("CA-Issued; ");
                    }

                    // FriendlyName names the public key algorithm, and the key size that follows
                    // is in bits.
                    strCer.Append(m_certificate.PublicKey.Oid.FriendlyName);
                    strCer.Append($"({m_certificate.PublicKey.Key.KeySize} Bits); ");
                    // The summary reads "<ApplicationUri>; Self-Signed; RSA(2048 Bits); <expiry as
                    // yyyy-MM-dd>". The expiry is converted to local time first.
                    strCer.Append(m_certificate.NotAfter.ToLocalTime().ToString("yyyy-MM-dd"));

                    // The summary replaces any earlier text, including the message shown when no
                    // certificate was available.
                    txtApplicationCertificate.Text = strCer.ToString();

                    // This is only a starting value; it is used only after the validation call
                    // returned Good.
                    ECertificateValidationResults validationResult = ECertificateValidationResults.Rejected;
                    // validationError receives the status code whose message goes into the
                    // Rejected text.
                    uint validationError = 0;
                    // Both true arguments are passed as they stand. The call fills
                    // validationResult and validationError by ref.
                    uaError = parentInterface.OpcUASrv.ValidateCertificate(m_certificate, true, true, ref validationResult, ref validationError);

                    // If the validation call itself fails, the icon is cleared and the task
                    // buttons keep the state they had before.
                    if (uaError.Status == EBaseStatusCode.Successful)
                    {
                        // Each finding adds one line. A certificate with both a bad host name and
                        // a bad URI therefore shows two lines.
                        List<string> validationText = new List<string>();
                        // This stays null if validationResult matches none of the branches below,
                        // which clears the icon.
                        Image iconValidation = null;
                        Color validationColor = Color.Green;
                        // It is built from validationError here and again in the Rejected branch.
                        StatusCode errorText = new StatusCode(validationError);

                        // All three start false. A result that none of the checks below match
                        // disables the three task buttons and btnConfigureGds.
                        bool isGenerateSelfSigned = false;
                        bool isRequestFromGds = false;
                        bool isUpdateTrustList = false;

                        // Trusted enables all three tasks. A plain Rejected enables only
                        // self-signed generation. Each warning flag enables all three.
                        if (validationResult == ECertificateValidationResults.Trusted)
                        {
                            validationText.Add(Properties.Strings.CertificateValid);
                            iconValidation = IconsCertificateTasksPanel.OK;
                            validationColor = Color.Green;

                            isGenerateSelfSigned = true;
                            isRequestFromGds = true;
                            isUpdateTrustList = true;
                        }
                        else
                        {
                            //Check for rejected Certificate
                            if (validationResult == ECertificateValidationResults.Rejected)
                            {
                                errorText = new StatusCode(validationError);
                                // The status code's message is placed into the localized
                                // invalid-certificate text.
                                validationText.Add(string.Format(Properties.Strings.UAServer_Certificate_Invalid, errorText.Message));
                                iconValidation = IconsCertificateTasksPanel.Rejected;
                                validationColor = Color.OrangeRed;

                                isGenerateSelfSigned = true;
                            }

                            //Check for validation warnings
                            //Check if hostname is valid
                            if ((validationResult & ECertificateValidationResults.HostNameInvalid) != 0)
                            {
                                validationText.Add(Properties.Strings.UAServer_Certificate_HostNameInvalid);
                                iconValidation = IconsCertificateTasksPanel.Warning;
                                validationColor = Color.OrangeRed;

                                isGenerateSelfSigned = true;
                                isRequestFromGds = true;
                                isUpdateTrustList = true;
                            }

                            //Check if application URI is valid
                            if ((validationResult & ECertificateValidationResults.UriInvalid) != 0)
                            {
                                validationText.Add(string.Format(Properties.Strings.UAServer_Certificate_UriInvalid, CICSDrv.DrvAcronym));
                                iconValidation = IconsCertificateTasksPanel.Warning;
                                validationColor = Color.OrangeRed;

                                isGenerateSelfSigned = true;
                                isRequestFromGds = true;
                                isUpdateTrustList = true;
                            }

                            //Check if private key is accessible
                            if ((validationResult & ECertificateValidationResults.PrivateKeyNotAccessible) != 0)
                            {
                                validationText.Add(Properties.Strings.UAServer_Certificate_PrivateKeyNotAccessible);
                                iconValidation = IconsCertificateTasksPanel.Warning;
                                validationColor = Color.OrangeRed;

                                isGenerateSelfSigned = true;
                                isRequestFromGds = true;
                                isUpdateTrustList = true;
                            }
                        }

                        // The buttons are set only on this path, where the validation call
                        // returned Good. On the error paths they keep their previous state, except
                        // that NoCertificateAvailable enables self-signed generation.
                        btnGenerateSelfSigned.Enabled = isGenerateSelfSigned;
                        btnRequestFromGds.Enabled = isRequestFromGds;
                        // The GDS configuration button follows the same rule as requesting from a
                        // GDS.
                        btnConfigureGds.Enabled = isRequestFromGds;
                        btnUpdateTrustList.Enabled = isUpdateTrustList;
                        pbApplicationCertificate.Image = iconValidation;

                        // The URI and host-name flags also decide which details are marked invalid
                        // in the detail view.
                        bool isValidApplicationUri = (validationResult & ECertificateValidationResults.UriInvalid) == 0;
                        bool isValidDomain = (validationResult & ECertificateValidationResults.HostNameInvalid) == 0;
                        viewCertificateDataGridView.UpdateGridView(m_certificate, isValidApplicationUri, isValidDomain);
                        // The collected lines and the colour are shown as the validation result
                        // under the details.
                        viewCertificateDataGridView.UpdateValidationResultText(validationText, validationColor);
                    }
                    else
                    {
                        // The icon is cleared, but the summary text set above stays.
                        pbApplicationCertificate.Image = null;
                        CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                    }
                }
                //Handle no Certificate Error
                else
                {
                    // NoCertificateAvailable means no certificate exists yet. Only self-signed generation
                    // is then enabled, and every other failure goes to the common error handler.
                    if ((uaError[EErrorLayer.UAServer] as CServerError).ServerStatus == EServerStatusCode.NoCertificateAvailable)
                    {
                        txtApplicationCertificate.Text = Properties.Strings.UAServer_NoCertificateAvailable;
                        // A modal box reports the missing certificate as well as the text field.
                        RadMessageBox.Show(parentInterface.OurParentForm, Properties.Strings.UAServer_NoCertificateAvailable, "Certificate Validation", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Only self-signed generation is switched on here; the other buttons keep
                        // their state.
                        btnGenerateSelfSigned.Enabled = true;
                    }
                    else
                    {
                        CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception marks the certificate as rejected and puts the exception message
                // in the icon's tooltip.
                pbApplicationCertificate.Image = IconsCertificateTasksPanel.Rejected;
                toolTip.SetToolTip(pbApplicationCertificate, ex.Message);
                // The exception is also written to the log viewer, so the tooltip is not the only
                // trace of it.
                parentInterface.WriteToLogViewerFromEvraBex(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        // Executes the current task and returns if it was successful
        private bool DoStep(CTaskGridItem[] tasks, int index, DoTaskStep callback)
        {
            // This stays false if anything throws, so an exception ends the sequence like a failed
            // step.
            bool retVal = false;

            try
            {
                // The grid must be bound with at least index + 1 rows. Otherwise the exception is
                // logged and the step counts as failed.
                activeRow = gridViewTasksData.Rows[index];

                // The grid is bound to gridItemList, which holds the same instances as the tasks
                // array in the same order. So row index equals task index, and taskItem is the
                // same object as tasks[index].
                CTaskGridItem taskItem = (CTaskGridItem)activeRow.DataBoundItem;

                // UTC start time; the timer compares it with UtcNow to estimate progress.
                taskItem.StartTime = DateTime.UtcNow;
                // Running makes SetTaskStateIcon pick the Loading icon, and StartTime is now in
                // place for the timer.
                taskItem.State = ETaskState.Running;

                SetTaskStateIcon(taskItem);

                CTaskGridItem task = tasks[index];
                // The first step has no predecessor, so its Output keeps whatever it had when the
                // item was created.
                if (index > 0)
                {
                    // copy output form previous step as input for this step (in order to forward information from one task to the other)
                    task.Output = tasks[index - 1].Output;
                }

                // The stopwatch measures the whole worker call, including any dialog or polling,
                // for the time suffix.
                Stopwatch taskWatch = new Stopwatch();
                taskWatch.Start();

                // The timer runs only while the worker does. Most workers also stop it themselves
                // right after their server call.
                TaskTimerEnable(true);
                // The worker runs synchronously and writes its own text to tasks[index].Result,
                // which is the same item as taskItem.
                bool result = callback(tasks[index]);
                // This stops the timer even when the worker returned without stopping it, for
                // example after an exception it caught itself.
                TaskTimerEnable(false);

                taskWatch.Stop();

                // The timer's estimate can be anywhere when the worker returns. A step that ends
                // after 1 s of a 10000 ms Timeout sits at 10. So the bar is reset, and on success
                // it is set to 100.
                taskItem.Progress = 0;
                // The elapsed time is appended to whatever the worker left in Result, e.g. a
                // result text plus " (1.23s)". A worker that reports through the error handler and
                // leaves Result null shows only " (1.23s)".
                taskItem.Result = tasks[index].Result + " (" + taskWatch.Elapsed.TotalSeconds.ToString("0.00") + "s)";

                if (result)
                {
                    taskItem.State = ETaskState.Success;
                    SetTaskStateIcon(taskItem);
                    // The timer never reaches exactly 100 on its own, so success forces it.
                    taskItem.Progress = 100; //Force Progress = 100!
                    retVal = true;
                }
                else
                {
                    // A failed step keeps the Progress of 0 set above.
                    taskItem.State = ETaskState.Failed;
                    SetTaskStateIcon(taskItem);
                    retVal = false;
                }

                // The row is redrawn so that the final icon, result and progress are shown.
                activeRow.InvalidateRow();
            }
            catch (Exception ex)
            {
                // The exception is only logged. The row keeps whatever state and icon it had
                // reached, and the sequence stops.
                parentInterface.WriteToLogViewerFromEvraBex(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }

            return retVal;
        }

        // Go through the gridItemList and execute the tasks
        private void DoTasks(CTaskGridItem[] tasks)
        {
            bool hasError = false;

            // Steps run strictly in array order and stop at the first failure. Later rows keep
            // their Idle (Help) icon. The certificate display is refreshed only when every step
            // succeeded.
            for (int i = 0; i < tasks.Length; i++)
            {
                // The row is selected before its step runs. From another thread the selection is
                // only queued.
                SetSelectedRow(i);

                bool taskSuccessful = false;
                // Each item's own Worker delegate does the step's work, and DoStep wraps it with
                // timing and display updates.
                taskSuccessful = DoStep(tasks, i, tasks[i].Worker);

                if (!taskSuccessful)
                {
                    hasError = true;
                    break;
                }
            }

            if (!hasError)
            {
                UpdateCertificate();
            }
        }

        /// <summary>
        /// The items of the tasks array become the grid rows, so row i and tasks[i] are the same
        /// object for the whole run.
        /// </summary>
        private void InitGridAndStartTasksInBackground(CTaskGridItem[] tasks)
        {
            // The grid is unbound while the list is rebuilt and bound again once all steps are in.
            gridViewTasksData.DataSource = null;
            gridItemList.Clear();

            foreach (CTaskGridItem task in tasks)
            {
                //Add each Task to GridItemList
                gridItemList.Add(task);
                // State defaults to Idle, so every row shows the Help icon before the first step
                // starts.
                SetTaskStateIcon(task);
            }

            // Rebinding creates one row per item in array order, which DoStep relies on when it
            // indexes Rows.
            gridViewTasksData.DataSource = gridItemList;
            // DoTasks runs on the caller's thread. From the button handlers that is the UI thread,
            // so the click handler returns only after the last step has finished or one has
            // failed.
            DoTasks(tasks);
        }

        /// <summary>
        /// Builds the self-signed sequence: save the configuration, create the certificate, then
        /// update the LDS.
        /// </summary>
        private void DoGenerateSelfSigned()
        {
            // Timeout is in milliseconds. It never aborts a step; it only scales the progress bar
            // and bounds the polling in DoWaitForResponse.
            CTaskGridItem[] tasks = new CTaskGridItem[]
            {
                new CTaskGridItem(){                   Description = Properties.Strings.SaveConfigurationTask, Worker = DoSaveConfiguration, Timeout = 2000},
                new CTaskGridItem(){                   Description = Properties.Strings.GenerateCertificateTask, Worker = DoCreateCertificate, Timeout = 10000},
                new CTaskGridItem(){                   Description = Properties.Strings.UpdateLdsTask, Worker = DoUpdateLds, Timeout = 10000}
            };

            InitGridAndStartTasksInBackground(tasks);
        }

        /// <summary>
        /// Worker = DoRequestCertificate inside the array resolves to the one-parameter overload,
        /// because only that one matches DoTaskStep.
        /// </summary>
        private void DoRequestCertificate()
        {
            // The steps run in this order: save the configuration, confirm or choose the GDS,
            // register, start the request, poll for the answer, refresh the trust list, then
            // update the LDS. Each step relies on the ones before it having succeeded.
            CTaskGridItem[] tasks = new CTaskGridItem[]
            {
                new CTaskGridItem(){                    Description = Properties.Strings.SaveConfigurationTask, Worker = DoSaveConfiguration, Timeout = 2000},
                new CTaskGridItem(){                    Description = Properties.Strings.SelectDirectoryTask, Worker = DoSelectDirectory, Timeout = 10000},
                new CTaskGridItem(){                    Description = Properties.Strings.RegisterApplicationTask, Worker = DoRegisterApplication, Timeout = 10000},
                new CTaskGridItem(){                    Description = Properties.Strings.RequestCertificateTask, Worker = DoRequestCertificate, Timeout = 10000},
                new CTaskGridItem(){                    Description = Properties.Strings.WaitForResponseTask, Worker = DoWaitForResponse, Timeout = 10000},
                new CTaskGridItem(){                    Description = Properties.Strings.UpdateTrustListTask, Worker = DoUpdateTrustList, Timeout = 10000},
                new CTaskGridItem(){                    Description = Properties.Strings.UpdateLdsTask, Worker = DoUpdateLds, Timeout = 10000}
            };

            InitGridAndStartTasksInBackground(tasks);
        }

        /// <summary>
        /// Builds the trust-list sequence. It confirms the GDS and registers there, but requests no
        /// new certificate.
        /// </summary>
        private void DoUpdateTrustList()
        {
            // The GDS steps here get 60000 ms, so their bar fills six times slower than in the
            // certificate request.
            CTaskGridItem[] tasks = new CTaskGridItem[]
            {
                new CTaskGridItem(){                    Description = Properties.Strings.SaveConfigurationTask, Worker = DoSaveConfiguration, Timeout = 2000},
                new CTaskGridItem(){                    Description = Properties.Strings.SelectDirectoryTask, Worker = DoSelectDirectory, Timeout = 60000},
                new CTaskGridItem(){                    Description = Properties.Strings.RegisterApplicationTask, Worker = DoRegisterApplication, Timeout = 60000},
                new CTaskGridItem(){                    Description = Properties.Strings.UpdateTrustListTask, Worker = DoUpdateTrustList, Timeout = 60000},
                new CTaskGridItem(){                    Description = Properties.Strings.UpdateLdsTask, Worker = DoUpdateLds, Timeout = 10000}
            };

            InitGridAndStartTasksInBackground(tasks);
        }

        /// <summary>
        /// Runs the self-signed sequence and returns only after it has ended, because DoTasks runs
        /// on this same thread.
        /// </summary>
        private void btnGenerateSelfSigned_Click(object sender, EventArgs e)
        {
            // The three task buttons are disabled while a sequence runs.
            btnGenerateSelfSigned.Enabled = btnRequestFromGds.Enabled = btnUpdateTrustList.Enabled = false;
            try
            {
                DoGenerateSelfSigned();
            }
            finally
            {
                // This runs after the whole sequence, including the refresh in UpdateCertificate.
                // It enables all three buttons whatever the validation result was. btnConfigureGds
                // is never touched here.
                btnGenerateSelfSigned.Enabled = btnRequestFromGds.Enabled = btnUpdateTrustList.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same disable, run and re-enable pattern as the self-signed handler, for the GDS
        /// request sequence.
        /// </summary>
        private void btnRequestFromGds_Click(object sender, EventArgs e)
        {
            btnGenerateSelfSigned.Enabled = btnRequestFromGds.Enabled = btnUpdateTrustList.Enabled = false;
            try
            {
                DoRequestCertificate();
            }
            finally
            {
                // The buttons are re-enabled however the sequence ended, which overrides the
                // states that UpdateCertificate may have just set.
                btnGenerateSelfSigned.Enabled = btnRequestFromGds.Enabled = btnUpdateTrustList.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same disable, run and re-enable pattern, for the trust-list sequence.
        /// </summary>
        private void btnUpdateTrustList_Click(object sender, EventArgs e)
        {
            btnGenerateSelfSigned.Enabled = btnRequestFromGds.Enabled = btnUpdateTrustList.Enabled = false;
            try
            {
                DoUpdateTrustList();
            }
            finally
            {
                btnGenerateSelfSigned.Enabled = btnRequestFromGds.Enabled = btnUpdateTrustList.Enabled = true;
            }
        }

        //END: Event Handler Methods

        #region GridView
        private void InitGridView()
        {
            // The designer columns are dropped. Each column is named after a CTaskGridItem
            // property taken from an expression, so renaming a property keeps the binding and the
            // header tooltips in step.
            this.gridViewTasksData.MasterTemplate.Columns.Clear();

            gridViewTasksData.ShowRowHeaderColumn = false;
            gridViewTasksData.TableElement.TableHeaderHeight = 25;
            // Without this the grid would also create columns for the other public CTaskGridItem
            // properties.
            gridViewTasksData.AutoGenerateColumns = false;
            gridViewTasksData.BindingContext = new BindingContext();

            // dummy exists only so these expressions have an instance to refer to.
            GridViewImageColumn columnStatus = new GridViewImageColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.StatusIcon));
            // The header is empty; the column only shows the state icon and is at most 25 pixels
            // wide.
            columnStatus.HeaderText = "";
            columnStatus.MaxWidth = 25;
            gridViewTasksData.Columns.Add(columnStatus);

            GridViewTextBoxColumn columnDescription = new GridViewTextBoxColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Description));
            columnDescription.HeaderText = EvraBex.Properties.Strings.TaskDescription_HeaderText;
            columnDescription.MinWidth = 200;
            columnDescription.MaxWidth = 275;
            gridViewTasksData.Columns.Add(columnDescription);

            //Create and Initialize ProgressBarColumn
            CProgressBarColumn columnProgressBar = new CProgressBarColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Progress)); ;
            columnProgressBar.HeaderText = EvraBex.Properties.Strings.TaskProgress_HeaderText;
            columnProgressBar.Width = 130;
            columnProgressBar.MinWidth = 50;
            columnProgressBar.MaxWidth = 130;
            gridViewTasksData.Columns.Add(columnProgressBar);

            // The column is bound to Result, which DoStep fills with the worker's text and the
            // elapsed time.
            GridViewTextBoxColumn columnResult = new GridViewTextBoxColumn(gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Result));
            columnResult.HeaderText = EvraBex.Properties.Strings.TaskResult_HeaderText;
            gridViewTasksData.Columns.Add(columnResult);
        }

        /// <summary>
        /// Only header cells get a tooltip. For data cells ToolTipText is left unchanged.
        /// </summary>
        private void gridViewTasksData_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            if (sender is GridHeaderCellElement headerCell)
            {
                // Header tooltips match on column Name, which InitGridView sets to the property
                // name.
                if (headerCell.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.StatusIcon))
                {
                    e.ToolTipText = EvraBex.Properties.Strings.TaskStatusColumnToolTip;
                }
                else if (headerCell.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Description))
                {
                    e.ToolTipText = EvraBex.Properties.Strings.TaskDescriptionColumnToolTip;
                }
                else if (headerCell.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Progress))
                {
                    e.ToolTipText = EvraBex.Properties.Strings.TaskProgressColumnToolTip;
                }
                else if (headerCell.ColumnInfo.Name == gridViewTasksData.GetPropertyName(() => CTaskGridItem.dummy.Result))
                {
                    e.ToolTipText = EvraBex.Properties.Strings.TaskResultColumnToolTip;
                }
            }
        }
        #endregion

        /// <summary>
        /// Idle is the default value, so a new task item starts Idle.
        /// </summary>
        enum ETaskState
        {
            /// <summary>
            /// The step has not run yet, or it was never reached because an earlier step failed.
            /// </summary>
            Idle,
            /// <summary>
            /// DoStep sets this just before it calls the worker.
            /// </summary>
            Running,
            /// <summary>
            /// DoStep sets this when the worker returned true.
            /// </summary>
            Success,
            /// <summary>
            /// DoStep sets this when the worker returned false.
            /// </summary>
            Failed
        }

        /// <summary>
        /// Sets only StatusIcon on the item. The next InvalidateRow, from DoStep or from the timer,
        /// makes the change visible.
        /// </summary>
        private void SetTaskStateIcon(CTaskGridItem gridItem)
        {
            switch (gridItem.State)
            {
                case ETaskState.Success:
                    gridItem.StatusIcon = IconsCertificateTasksPanel.OK;
                    break;
                case ETaskState.Idle:
                    gridItem.StatusIcon = IconsCertificateTasksPanel.Help;
                    break;
                case ETaskState.Running:
                    gridItem.StatusIcon = IconsCertificateTasksPanel.Loading;
                    break;
                case ETaskState.Failed:
                    gridItem.StatusIcon = IconsCertificateTasksPanel.Rejected;
                    break;
            }
        }

        /// <summary>
        /// This is the first step of all three sequences. It saves the application settings group
        /// and fails only if SaveConfiguration throws.
        /// </summary>
        private bool DoSaveConfiguration(CTaskGridItem task)
        {
            try
            {
                parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);
                task.Result = Properties.Strings.ConfigurationSaved;
                return true;
            }
            catch (Exception ex)
            {
                // An exception becomes the step's result text and fails the step.
                task.Result = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Asks the server to create a certificate. On success the result names the new
        /// certificate's subject, and the application group is saved.
        /// </summary>
        private bool DoCreateCertificate(CTaskGridItem task)
        {
            bool retVal = true;

            try
            {
                CServiceError uaError = parentInterface.OpcUASrv.CreateCertificate();
                // The timer is stopped as soon as the blocking server call returns, so the bar
                // freezes there until DoStep sets the final value.
                TaskTimerEnable(false);
                if (uaError.Status == EBaseStatusCode.Successful)
                {
                    // The subject is read from OpcUASrv.Certificate, not from m_certificate, which
                    // is refreshed only after the whole sequence.
                    task.Result = string.Format(Properties.Strings.CreatedSelfSignedCertificate, parentInterface.OpcUASrv.Certificate.SubjectName);
                    // After creating the certificate, the application group is saved again.
                    parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);
                }
                else
                {
                    // The common handler shows the error and Result stays null, so the row shows
                    // only the elapsed time.
                    CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks whether the configured GDS answers. On the known GDS failures it lets the user
        /// pick another one in the directory dialog.
        /// </summary>
        private bool DoSelectDirectory(CTaskGridItem task)
        {
            // This text stays as the result on the branches that do not set their own.
            task.Result = string.Format(Properties.Strings.TestingConfiguredGds, parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl);

            bool retVal = false;

            try
            {
                // The CA configuration is read first. Its status is then replaced by the status of
                // the next call.
                CServiceError uaError = parentInterface.OpcUASrv.CertificateAuthority.GetPropertyValues("Configuration");
                // The comment below describes this registration call as the check whether the
                // configured GDS can be reached.
                uaError = parentInterface.OpcUASrv.RegisterServerAtGDS(true);
                // The progress bar stops before a dialog may open, so it does not keep moving
                // while the user chooses.
                TaskTimerEnable(false);

                //Test if we could connect to the configured GDS

                // If we are connected, everything is fine
                switch (uaError.Status)
                {
                    case EBaseStatusCode.Successful:
                        {
                            task.Result = string.Format(Properties.Strings.SelectingConfiguredGds, parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl);
                            retVal = true;
                            break;
                        }
                    // Failed_LowerLayer carries a server error, and its ServerStatus picks the
                    // case below.
                    case EBaseStatusCode.Failed_LowerLayer:
                        {
                            // These three GDS statuses let the user choose another GDS. OK saves
                            // the CA group and the step succeeds. Cancel fails the step.
                            // m_knownGDSUrls is passed by ref, so the list the dialog builds is
                            // kept for the next opening.
                            switch ((uaError[EErrorLayer.UAServer] as CServerError).ServerStatus)
                            {
                                case EServerStatusCode.GDSNotYetRegistered:
                                case EServerStatusCode.GDSConnectFailed:
                                case EServerStatusCode.GDSIncomleteIdentity:
                                    {
                                        // The dialog is disposed when the using block ends,
                                        // whatever the user chose.
                                        using (CSelectDirectoryForm selectGdsUri = new CSelectDirectoryForm(parentInterface, ldsPort))
                                        {
                                            //If the user presses OK -> 
                                            if (selectGdsUri.ShowDialog(this, ref m_knownGDSUrls) == DialogResult.OK)
                                            {
                                                task.Result = string.Format(Properties.Strings.SelectingConfiguredGds, parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl);
                                                // The newly chosen GDS is persisted in the CA group.
                                                parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.CertificateAuthoritySettings);
                                                retVal = true;
                                            }
                                            else
                                            {
                                                task.Result = Properties.Strings.CancelledByUser;
                                                retVal = false;
                                            }
                                        }
                                    }
                                    break;
                                // NoCertificateAvailable fails the step with that message and
                                // opens no dialog.
                                case EServerStatusCode.NoCertificateAvailable:
                                    task.Result = string.Format(Properties.Strings.UAServer_NoCertificateAvailable);
                                    retVal = false;
                                    break;
                                default:
                                    CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                                    retVal = false;
                                    break;
                            }
                        }
                        break;
                    // Any other status is shown by the common handler and fails the step.
                    default:
                        CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                        retVal = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                task.Result = exc.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Registers the application at the GDS, passing false where DoSelectDirectory passes true.
        /// </summary>
        private bool DoRegisterApplication(CTaskGridItem task)
        {
            bool retVal = true;

            try
            {
                CServiceError uaError = parentInterface.OpcUASrv.RegisterServerAtGDS(false);
                TaskTimerEnable(false);
                switch (uaError.Status)
                {
                    case EBaseStatusCode.Successful:
                        // The application configuration is read before its URI goes into the
                        // result text.
                        uaError = parentInterface.OpcUASrv.Application.GetPropertyValues("Configuration");
                        if (uaError.Status == EBaseStatusCode.Successful)
                        {
                            task.Result = string.Format(Properties.Strings.RegisteredApplicationWithGds, parentInterface.OpcUASrv.Application.ApplicationUriFromAppConfig);
                            // After a successful registration, the application configuration is
                            // read back and the CA group is saved.
                            parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.CertificateAuthoritySettings);
                        }
                        else
                        {
                            // This error handler gets null rather than the parent form, unlike
                            // most other workers.
                            CGuiUtils.HandleOPCUAError(uaError, null);
                            retVal = false;
                        }
                        break;
                    case EBaseStatusCode.Failed_LowerLayer:
                        // Known GDS failures only set a result text here; no directory dialog is
                        // offered in this step. Every Bad status fails the step.
                        switch ((uaError[EErrorLayer.UAServer] as CServerError).ServerStatus)
                        {
                            case EServerStatusCode.GDSConnectFailed:
                                task.Result = string.Format(Properties.Strings.UAServer_GDSConnectFailed, parentInterface.OpcUASrv.CertificateAuthority.EndpointUrl);
                                break;
                            case EServerStatusCode.GDSNotYetRegistered:
                                // The server error's AdditionalInfos becomes the result text as it
                                // is.
                                task.Result = (uaError[EErrorLayer.UAServer] as CServerError).AdditionalInfos;
                                break;
                            case EServerStatusCode.GDSIncomleteIdentity:
                                task.Result = string.Format(Properties.Strings.UAServer_GDSIncompleteIdentity);
                                break;
                            default:
                                CGuiUtils.HandleOPCUAError(uaError, null);
                                break;
                        }
                        retVal = false;
                        break;
                    default:
                        CGuiUtils.HandleOPCUAError(uaError, null);
                        retVal = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Worker for the request step of the GDS sequence. On success it saves the application
        /// settings group, and DoWaitForResponse then collects the certificate.
        /// </summary>
        private bool DoRequestCertificate(CTaskGridItem task)
        {
            bool retVal = true;

            try
            {
                // This only starts the request. Its result is collected by DoWaitForResponse.
                CServiceError uaError = parentInterface.OpcUASrv.StartCertificateRequestAtGDS();
                TaskTimerEnable(false);
                if (uaError.Status == EBaseStatusCode.Successful)
                {
                    task.Result = Properties.Strings.SendCertificateRequest;
                    parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);
                }
                else
                {
                    CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Polls FinishCertificateRequestAtGDS until it answers Good, returns a status other than
        /// not-yet-ready, or the Timeout budget is used up.
        /// </summary>
        private bool DoWaitForResponse(CTaskGridItem task)
        {
            bool retVal = true;

            try
            {
                // This text remains the result whatever the outcome, unless an exception replaces
                // it.
                task.Result = Properties.Strings.CheckCertificateRequestCompleted;
                // Timeout is the polling budget in milliseconds, and each queue-full answer costs
                // 5000. With Timeout 10000, the first queue-full leaves 5000 and polls again. The
                // second leaves 0 and stops, so that is at most two Finish calls and 10 s of
                // sleep.
                int time = task.Timeout;
                CServiceError uaError;
                bool isFinished = false;
                // The body runs at least once, so even a Timeout of 0 makes one Finish call before
                // the budget check.
                do
                {
                    //Try to finish the application instance certificate request.
                    uaError = parentInterface.OpcUASrv.FinishCertificateRequestAtGDS();

                    switch (uaError.Status)
                    {
                        // Only a Good answer ends polling with the new certificate saved. Any
                        // status other than Good or Uncertain goes to the error handler and ends
                        // polling.
                        case EBaseStatusCode.Successful:
                            isFinished = true;
                            parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);
                            break;
                        case EBaseStatusCode.Uncertain:
                            if ((uaError[EErrorLayer.UAServer] as CServerError).ServerStatus == EServerStatusCode.GDSCertificateNotYetReady)
                            {
                                // Thread.Sleep blocks whatever thread runs the sequence. From the
                                // button handlers that is the UI thread.
                                Thread.Sleep(5000);
                                time -= 5000;

                                // We only want to continue for as long as we have specified in the task settings as timeout
                                if (time > 0)
                                {
                                    isFinished = false;
                                }
                                else
                                {
                                    // When the budget runs out, the step fails with no error
                                    // dialog and the result keeps the checking text.
                                    isFinished = true;
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // The timer stops before the error dialog appears.
                                TaskTimerEnable(false);
                                CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                                isFinished = true;
                                retVal = false;
                            }
                            break;
                        default:
                            TaskTimerEnable(false);
                            CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                            isFinished = true;
                            retVal = false;
                            break;
                    }
                } while (!isFinished);
            }
            catch (Exception exc)
            {
                task.Result = exc.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Replaces the trust list with the one from the GDS and saves the application settings
        /// group on success.
        /// </summary>
        private bool DoUpdateTrustList(CTaskGridItem task)
        {
            bool retVal = true;

            try
            {
                // doBackup is fixed to Yes, so a backup is always requested, with the trusted
                // certificate store path as the backup location.
                DialogResult doBackup = DialogResult.Yes;
                // The trusted store path is turned into an absolute directory path, with
                // CreateAlways set in the settings.
                string tclBackUpDir = FilePathUtils.GetAbsoluteDirectoryPath(ApplicationInstance.Default.ApplicationSettings.TrustedCertificateStore.StorePath, new FilePathSettings { CreateAlways = true });

                CServiceError uaError = parentInterface.OpcUASrv.UpdateTrustListFromGDS(doBackup == DialogResult.Yes, tclBackUpDir);
                TaskTimerEnable(false);
                if (uaError.Status == EBaseStatusCode.Successful)
                {
                    task.Result = Properties.Strings.ReplaceTrustList;
                    parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);
                }
                else
                {
                    CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// This is the last step of all three sequences. It updates the trust list at the LDS
        /// unless no endpoint URL is configured.
        /// </summary>
        private bool DoUpdateLds(CTaskGridItem task)
        {
            bool retVal = true;

            try
            {
                // The application configuration is read before EndpointUrl is tested.
                parentInterface.OpcUASrv.Application.GetPropertyValues("Configuration");

                // With no endpoint URL configured, the LDS update is skipped and the step still
                // succeeds.
                if (string.IsNullOrEmpty(parentInterface.OpcUASrv.Application.EndpointUrl))
                {
                    task.Result = EvraBex.Properties.Strings.UpdateLdsNotRequired;
                }
                else
                {
                    // This pushes the trust list to the local discovery server.
                    CServiceError uaError = parentInterface.OpcUASrv.UpdateTrustListAtLDS();
                    TaskTimerEnable(false);

                    if (uaError.Status == EBaseStatusCode.Successful)
                    {
                        task.Result = EvraBex.Properties.Strings.UpdatedLdsTrustList;
                        parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);
                    }
                    else
                    {
                        CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                        // A missing discovery endpoint is reported as no LDS being installed.
                        if ((uaError[EErrorLayer.UAServer] as CServerError).ServerStatus == EServerStatusCode.LDSStorePathInvalid)
                        {
                            task.Result = EvraBex.Properties.Strings.LdsNotInstalled;
                        }
                        else
                        {
                            CGuiUtils.HandleOPCUAError(uaError, parentInterface.OurParentForm);
                        }
                        retVal = false;
                    }
                }
            }
            catch (Exception ex)
            {
                task.Result = ex.Message;
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// One step of a sequence and one grid row at once. The builders set Description, Worker
        /// and Timeout, and DoStep and the timer set the display fields.
        /// </summary>
        class CTaskGridItem
        {
            /// <summary>
            /// This is used only as the target of property-name expressions for the grid columns.
            /// </summary>
            public static readonly CTaskGridItem dummy = new CTaskGridItem();
            /// <summary>
            /// Only SetTaskStateIcon reads this, to pick the icon.
            /// </summary>
            public ETaskState State { get; set; }
            /// <summary>
            /// This is bound to the status column.
            /// </summary>
            public Image StatusIcon { get; set; }
            /// <summary>
            /// This does the step's work, and DoStep calls it with this item.
            /// </summary>
            public DoTaskStep Worker { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// The value is set per step in the sequence builders, from 2000 to 60000 ms here.
            /// </summary>
            public int Timeout { get; set; }
            /// <summary>
            /// DoStep sets this in UTC just before it starts the worker.
            /// </summary>
            public DateTime StartTime { get; set; }
            /// <summary>
            /// DoStep ends a step with 0 on failure and 100 on success. In between, the timer
            /// writes its estimate.
            /// </summary>
            public int Progress { get; set; }
            /// <summary>
            /// This holds the worker's outcome text, and DoStep then appends the elapsed time.
            /// </summary>
            public string Result { get; set; }
            /// <summary>
            /// DoStep copies this into the next step before that step runs.
            /// </summary>
            public object Output { get; set; }
        }

        /// <summary>
        /// A step returns true to let the sequence continue, false to stop it. It reports its
        /// outcome text through task.Result.
        /// </summary>
        delegate bool DoTaskStep(CTaskGridItem task);

        delegate void ShowDirectoryLoginDialogHelper(EventWaitHandle eventHandle);
        /// <summary>
        /// Lets UpdateCertificate post itself to the UI thread.
        /// </summary>
        delegate void UpdateCertificateHelper();

        // Telerik GridView Controls cannot be accessed in a multethreaded Way, therefor we have to invoke these controls.
        delegate void GridViewRefreshHelper();

        /// <summary>
        /// Signature used to marshal TaskTimerEnable together with its bool argument.
        /// </summary>
        delegate void TaskTimerEnableHelper(bool enable);
        /// <summary>
        /// Signature used to marshal SetSelectedRow together with the row index.
        /// </summary>
        delegate void SetSelectedRowHelper(int rowIndex);

        /// <summary>
        /// Starts or stops the progress timer. DoStep calls it around the worker, and most workers
        /// also call it right after their server call.
        /// </summary>
        private void TaskTimerEnable(bool enable)
        {
            try
            {
                // Timer changes must happen on the UI thread. BeginInvoke queues the change
                // without waiting.
                if (InvokeRequired)
                {
                    BeginInvoke(new TaskTimerEnableHelper(TaskTimerEnable), enable);
                    return;
                }
                taskTimer.Enabled = enable;
            }
            catch (Exception exc)
            {
                // A failure here is only logged, and the timer keeps its previous state.
                parentInterface.WriteToLogViewerFromEvraBex(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Runs on each timer tick while a worker is running and moves the active row's bar.
        /// </summary>
        private void TaskTimer_Tick(object sender, EventArgs e)
        {
            // activeRow is null only before the first step of the panel's first sequence.
            if (activeRow != null)
            {
                CTaskGridItem task = (CTaskGridItem)activeRow.DataBoundItem;
                // Progress is the elapsed share of Timeout in percent, e.g. 2500 ms into a 10000
                // ms step gives 25. It is not capped, so 15 s into a 10000 ms step gives 150.
                double elapsed = (DateTime.UtcNow - task.StartTime).TotalMilliseconds;
                double timeout = task.Timeout;

                // For example, 1250 ms elapsed with a 2000 ms Timeout gives 0.625.
                double hm = elapsed / timeout;
                // The cast truncates, so 0.625 × 100 = 62.5 becomes 62.
                int progress = (int)(hm * 100.0);
                // The row is redrawn on every tick so the bar moves.
                task.Progress = progress;

                activeRow.InvalidateRow();
            }
        }

        // Invoked when the user presses "Edit" to enter a new GDS
        private void btnConfigureGds_Click(object sender, EventArgs e)
        {
            // Opens the directory dialog outside any sequence. Its result is ignored and nothing
            // is saved here.
            using (CSelectDirectoryForm selectGdsUri = new CSelectDirectoryForm(parentInterface, ldsPort))
            {
                selectGdsUri.ShowDialog(this, ref m_knownGDSUrls);
            }
        }

        // Invoked when the user presses "..." on the Application Status
        private void btnApplicationCertificate_Click(object sender, EventArgs e)
        {
            if (cerInfo_IsExpanded)
            {
                cerInfo_IsExpanded = false;
                // The collapsed height is just the header row.
                pnlTop.Height = pnlCerHead.Height;
                btnApplicationCertificate.Text = "▼";
            }
            else
            {
                cerInfo_IsExpanded = true;
                // The expanded height is the header height plus the height of the certificate
                // details view.
                pnlTop.Height = pnlCerHead.Height + viewCertificateDataGridView.Height;
                btnApplicationCertificate.Text = "▲";
            }
        }

        private void SetSelectedRow(int rowIndex)
        {
            try
            {
                // Row selection must happen on the UI thread. BeginInvoke queues it without
                // waiting.
                if (InvokeRequired)
                {
                    BeginInvoke(new SetSelectedRowHelper(SetSelectedRow), rowIndex);
                    return;
                }
                // IsCurrent also moves the grid's current row to the step about to run.
                gridViewTasksData.Rows[rowIndex].IsSelected = true;
                gridViewTasksData.Rows[rowIndex].IsCurrent = true;
            }
            catch (Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Releases the container, which owns the tool tip and the timer, and then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates and lays out the controls. The three grid columns defined here are replaced
        /// later by InitGridView.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUserControlCertificateTasksPanel));
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnGenerateSelfSigned = new Telerik.WinControls.UI.RadButton();
            this.btnRequestFromGds = new Telerik.WinControls.UI.RadButton();
            this.btnUpdateTrustList = new Telerik.WinControls.UI.RadButton();
            this.btnConfigureGds = new Telerik.WinControls.UI.RadButton();
            this.txtApplicationCertificate = new Telerik.WinControls.UI.RadTextBox();
            this.gridViewTasksData = new Telerik.WinControls.UI.RadGridView();
            this.bulletGraph = new Telerik.WinControls.UI.Gauges.RadBulletGraph();
            this.lblCertificateTask = new Telerik.WinControls.UI.RadLabel();
            this.lblApplicationCertificate = new Telerik.WinControls.UI.RadLabel();
            this.pbApplicationCertificate = new System.Windows.Forms.PictureBox();
            this.btnApplicationCertificate = new Telerik.WinControls.UI.RadButton();
            this.pnlTop = new Telerik.WinControls.UI.RadPanel();
            this.pnlCerInfo = new Telerik.WinControls.UI.RadPanel();
            this.pnlCerHead = new Telerik.WinControls.UI.RadPanel();
            this.LayoutControlTop = new Telerik.WinControls.UI.RadLayoutControl();
            this.layoutControlItemPbApplicationCertificate = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItemTxtApplicationCertificate = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItemBtnApplicationCertificate = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItemLblApplicationCertificate = new Telerik.WinControls.UI.LayoutControlItem();
            this.pnlLayoutControl = new Telerik.WinControls.UI.RadPanel();
            this.taskTimer = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumnTaskStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.layoutControlItemLeftApplicationCertificate = new Telerik.WinControls.UI.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerateSelfSigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRequestFromGds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdateTrustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfigureGds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData.MasterTemplate)).BeginInit();
            this.gridViewTasksData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bulletGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCertificateTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApplicationCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplicationCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCerHead)).BeginInit();
            this.pnlCerHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlTop)).BeginInit();
            this.LayoutControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLayoutControl)).BeginInit();
            this.pnlLayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gridViewTasksData);
            this.pnlBase.Controls.Add(this.pnlLayoutControl);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.lblCertificateTask);
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.SetChildIndex(this.lblCertificateTask, 0);
            this.pnlBase.Controls.SetChildIndex(this.pnlTop, 0);
            this.pnlBase.Controls.SetChildIndex(this.pnlLayoutControl, 0);
            this.pnlBase.Controls.SetChildIndex(this.gridViewTasksData, 0);
            this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
            // 
            // btnGenerateSelfSigned
            // 
            this.btnGenerateSelfSigned.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.btnGenerateSelfSigned, "btnGenerateSelfSigned");
            this.btnGenerateSelfSigned.Name = "btnGenerateSelfSigned";
            this.btnGenerateSelfSigned.RootElement.ControlBounds = new System.Drawing.Rectangle(4, 3, 140, 27);
            this.toolTip.SetToolTip(this.btnGenerateSelfSigned, resources.GetString("btnGenerateSelfSigned.ToolTip"));
            this.btnGenerateSelfSigned.Click += new System.EventHandler(this.btnGenerateSelfSigned_Click);
            // 
            // btnRequestFromGds
            // 
            this.btnRequestFromGds.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.btnRequestFromGds, "btnRequestFromGds");
            this.btnRequestFromGds.Name = "btnRequestFromGds";
            this.btnRequestFromGds.RootElement.ControlBounds = new System.Drawing.Rectangle(150, 3, 140, 27);
            this.toolTip.SetToolTip(this.btnRequestFromGds, resources.GetString("btnRequestFromGds.ToolTip"));
            this.btnRequestFromGds.Click += new System.EventHandler(this.btnRequestFromGds_Click);
            // 
            // btnUpdateTrustList
            // 
            this.btnUpdateTrustList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.btnUpdateTrustList, "btnUpdateTrustList");
            this.btnUpdateTrustList.Name = "btnUpdateTrustList";
            this.btnUpdateTrustList.RootElement.ControlBounds = new System.Drawing.Rectangle(296, 3, 140, 27);
            this.toolTip.SetToolTip(this.btnUpdateTrustList, resources.GetString("btnUpdateTrustList.ToolTip"));
            this.btnUpdateTrustList.Click += new System.EventHandler(this.btnUpdateTrustList_Click);
            // 
            // btnConfigureGds
            // 
            this.btnConfigureGds.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.btnConfigureGds, "btnConfigureGds");
            this.btnConfigureGds.Name = "btnConfigureGds";
            this.btnConfigureGds.RootElement.ControlBounds = new System.Drawing.Rectangle(442, 3, 140, 27);
            this.toolTip.SetToolTip(this.btnConfigureGds, resources.GetString("btnConfigureGds.ToolTip"));
            this.btnConfigureGds.Click += new System.EventHandler(this.btnConfigureGds_Click);
            // 
            // txtApplicationCertificate
            // 
            this.txtApplicationCertificate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.txtApplicationCertificate, "txtApplicationCertificate");
            this.txtApplicationCertificate.Name = "txtApplicationCertificate";
            this.txtApplicationCertificate.RootElement.ControlBounds = new System.Drawing.Rectangle(217, 1, 860, 24);
            this.txtApplicationCertificate.RootElement.StretchVertically = true;
            this.toolTip.SetToolTip(this.txtApplicationCertificate, resources.GetString("txtApplicationCertificate.ToolTip"));
            // 
            // gridViewTasksData
            // 
            this.gridViewTasksData.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gridViewTasksData.Controls.Add(this.bulletGraph);
            resources.ApplyResources(this.gridViewTasksData, "gridViewTasksData");
            this.gridViewTasksData.EnableHotTracking = false;
            // 
            // 
            // 
            this.gridViewTasksData.MasterTemplate.AllowAddNewRow = false;
            this.gridViewTasksData.MasterTemplate.AllowCellContextMenu = false;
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
            gridViewTextBoxColumn1.Name = "TaskDescriptionColumn";
            gridViewTextBoxColumn1.Width = 684;
            gridViewTextBoxColumn2.FieldName = "TaskResult";
            gridViewTextBoxColumn2.Name = "TaskResultColumn";
            gridViewTextBoxColumn2.Width = 373;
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
            this.gridViewTasksData.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 96, 1159, 476);
            this.gridViewTasksData.ShowGroupPanel = false;
            this.gridViewTasksData.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.gridViewTasksData_ToolTipTextNeeded);
            // 
            // bulletGraph
            // 
            this.bulletGraph.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.bulletGraph, "bulletGraph");
            this.bulletGraph.Name = "bulletGraph";
            this.bulletGraph.RootElement.ControlBounds = new System.Drawing.Rectangle(1039, 6, 8, 8);
            this.bulletGraph.RootElement.ScaleTransform = new System.Drawing.SizeF(1F, 1F);
            // 
            // lblCertificateTask
            // 
            resources.ApplyResources(this.lblCertificateTask, "lblCertificateTask");
            this.lblCertificateTask.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCertificateTask.Name = "lblCertificateTask";
            this.lblCertificateTask.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 1159, 35);
            // 
            // lblApplicationCertificate
            // 
            this.lblApplicationCertificate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.lblApplicationCertificate, "lblApplicationCertificate");
            this.lblApplicationCertificate.Name = "lblApplicationCertificate";
            this.lblApplicationCertificate.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 4, 117, 18);
            // 
            // pbApplicationCertificate
            // 
            resources.ApplyResources(this.pbApplicationCertificate, "pbApplicationCertificate");
            this.pbApplicationCertificate.Name = "pbApplicationCertificate";
            this.pbApplicationCertificate.TabStop = false;
            // 
            // btnApplicationCertificate
            // 
            this.btnApplicationCertificate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.btnApplicationCertificate, "btnApplicationCertificate");
            this.btnApplicationCertificate.Name = "btnApplicationCertificate";
            this.btnApplicationCertificate.RootElement.ControlBounds = new System.Drawing.Rectangle(1083, 3, 73, 20);
            this.btnApplicationCertificate.Click += new System.EventHandler(this.btnApplicationCertificate_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTop.Controls.Add(this.pnlCerInfo);
            this.pnlTop.Controls.Add(this.pnlCerHead);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 35, 1159, 28);
            // 
            // pnlCerInfo
            // 
            resources.ApplyResources(this.pnlCerInfo, "pnlCerInfo");
            this.pnlCerInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlCerInfo.Name = "pnlCerInfo";
            this.pnlCerInfo.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 28, 1159, 0);
            // 
            // pnlCerHead
            // 
            this.pnlCerHead.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlCerHead.Controls.Add(this.LayoutControlTop);
            resources.ApplyResources(this.pnlCerHead, "pnlCerHead");
            this.pnlCerHead.Name = "pnlCerHead";
            this.pnlCerHead.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 1159, 28);
            // 
            // LayoutControlTop
            // 
            this.LayoutControlTop.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.LayoutControlTop.Controls.Add(this.pbApplicationCertificate);
            this.LayoutControlTop.Controls.Add(this.txtApplicationCertificate);
            this.LayoutControlTop.Controls.Add(this.btnApplicationCertificate);
            this.LayoutControlTop.Controls.Add(this.lblApplicationCertificate);
            resources.ApplyResources(this.LayoutControlTop, "LayoutControlTop");
            this.LayoutControlTop.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.layoutControlItemPbApplicationCertificate,
            this.layoutControlItemTxtApplicationCertificate,
            this.layoutControlItemBtnApplicationCertificate,
            this.layoutControlItemLblApplicationCertificate});
            this.LayoutControlTop.Name = "LayoutControlTop";
            this.LayoutControlTop.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 1159, 26);
            // 
            // layoutControlItemPbApplicationCertificate
            // 
            this.layoutControlItemPbApplicationCertificate.AssociatedControl = this.pbApplicationCertificate;
            this.layoutControlItemPbApplicationCertificate.Bounds = new System.Drawing.Rectangle(168, 0, 46, 26);
            this.layoutControlItemPbApplicationCertificate.Name = "layoutControlItemPbApplicationCertificate";
            resources.ApplyResources(this.layoutControlItemPbApplicationCertificate, "layoutControlItemPbApplicationCertificate");
            // 
            // layoutControlItemTxtApplicationCertificate
            // 
            this.layoutControlItemTxtApplicationCertificate.AssociatedControl = this.txtApplicationCertificate;
            this.layoutControlItemTxtApplicationCertificate.Bounds = new System.Drawing.Rectangle(214, 0, 866, 26);
            this.layoutControlItemTxtApplicationCertificate.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Top;
            this.layoutControlItemTxtApplicationCertificate.Name = "layoutControlItemTxtApplicationCertificate";
            resources.ApplyResources(this.layoutControlItemTxtApplicationCertificate, "layoutControlItemTxtApplicationCertificate");
            // 
            // layoutControlItemBtnApplicationCertificate
            // 
            this.layoutControlItemBtnApplicationCertificate.AssociatedControl = this.btnApplicationCertificate;
            this.layoutControlItemBtnApplicationCertificate.Bounds = new System.Drawing.Rectangle(1080, 0, 79, 26);
            this.layoutControlItemBtnApplicationCertificate.Name = "layoutControlItemBtnApplicationCertificate";
            resources.ApplyResources(this.layoutControlItemBtnApplicationCertificate, "layoutControlItemBtnApplicationCertificate");
            // 
            // layoutControlItemLblApplicationCertificate
            // 
            this.layoutControlItemLblApplicationCertificate.AssociatedControl = this.lblApplicationCertificate;
            this.layoutControlItemLblApplicationCertificate.Bounds = new System.Drawing.Rectangle(0, 0, 168, 26);
            this.layoutControlItemLblApplicationCertificate.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Top;
            this.layoutControlItemLblApplicationCertificate.MinSize = new System.Drawing.Size(168, 26);
            this.layoutControlItemLblApplicationCertificate.Name = "layoutControlItemLblApplicationCertificate";
            resources.ApplyResources(this.layoutControlItemLblApplicationCertificate, "layoutControlItemLblApplicationCertificate");
            // 
            // pnlLayoutControl
            // 
            this.pnlLayoutControl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlLayoutControl.Controls.Add(this.btnRequestFromGds);
            this.pnlLayoutControl.Controls.Add(this.btnGenerateSelfSigned);
            this.pnlLayoutControl.Controls.Add(this.btnConfigureGds);
            this.pnlLayoutControl.Controls.Add(this.btnUpdateTrustList);
            resources.ApplyResources(this.pnlLayoutControl, "pnlLayoutControl");
            this.pnlLayoutControl.Name = "pnlLayoutControl";
            this.pnlLayoutControl.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 63, 1159, 33);
            // 
            // taskTimer
            // 
            this.taskTimer.Interval = 500;
            this.taskTimer.Tick += new System.EventHandler(this.TaskTimer_Tick);
            // 
            // dataGridViewImageColumnTaskStatus
            // 
            this.dataGridViewImageColumnTaskStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumnTaskStatus.DataPropertyName = "TaskStatus";
            resources.ApplyResources(this.dataGridViewImageColumnTaskStatus, "dataGridViewImageColumnTaskStatus");
            this.dataGridViewImageColumnTaskStatus.Name = "dataGridViewImageColumnTaskStatus";
            this.dataGridViewImageColumnTaskStatus.ReadOnly = true;
            this.dataGridViewImageColumnTaskStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumnTaskStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // layoutControlItemLeftApplicationCertificate
            // 
            resources.ApplyResources(this.layoutControlItemLeftApplicationCertificate, "layoutControlItemLeftApplicationCertificate");
            this.layoutControlItemLeftApplicationCertificate.AssociatedControl = null;
            this.layoutControlItemLeftApplicationCertificate.Bounds = new System.Drawing.Rectangle(0, 0, 168, 26);
            this.layoutControlItemLeftApplicationCertificate.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Top;
            this.layoutControlItemLeftApplicationCertificate.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.layoutControlItemLeftApplicationCertificate.Name = "layoutControlItemLeftApplicationCertificate";
            this.layoutControlItemLeftApplicationCertificate.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.layoutControlItemLeftApplicationCertificate.UseCompatibleTextRendering = false;
            // 
            // CUserControlCertificateTasksPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CUserControlCertificateTasksPanel";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerateSelfSigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRequestFromGds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdateTrustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfigureGds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTasksData)).EndInit();
            this.gridViewTasksData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bulletGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCertificateTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApplicationCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplicationCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCerHead)).EndInit();
            this.pnlCerHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlTop)).EndInit();
            this.LayoutControlTop.ResumeLayout(false);
            this.LayoutControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLayoutControl)).EndInit();
            this.pnlLayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
