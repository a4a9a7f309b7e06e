/*
 * Options page that lets the driver run either as a user process or as a service, and as a service
 * either under the local system account or a named account. Initialize reads the current mode from
 * parentInterface.ICSDrv into the radio buttons and locks the choices when not elevated. The
 * toggle and text handlers then keep the account fields, the validation button and Apply in step
 * with the selection. btnUserValidate_Click checks a named account in stages. Apply hands the
 * chosen mode to FormRestartBackground as a command string and reloads the page after that dialog
 * returns OK.
 */
using BriraVan;
using ICSErrorLogger;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Text.RegularExpressions;
using ICSSetupRunMode;

namespace EvraBex
{
    public partial class CUserControlOptionsSetupRunMode : CUserControlOptionsBase
    {
        /// <summary>
        /// Kept so btnApply_Click can reload the page through Initialize with the same elevation
        /// flag.
        /// </summary>
        private bool areWeRunningElevated = false;
        /// <summary>
        /// True while code itself changes controls; each toggle and text handler does nothing while
        /// it is set, so programmatic updates don't re-enable fields, hide check marks or toggle
        /// Apply.
        /// </summary>
        private bool initialization = false;
        private Stack<System.Object> ourStack = new Stack<Object>();
        private RadLabel lblProcessRunMode;
        private ToolTip toolTip;
        private RadButton btnApply;
        private RadGroupBox grpService;
        private RadRadioButton btnLogOnAsLocalSystem;
        private RadButton btnUserValidate;
        private RadRadioButton btnLogOnAsThisAccount;
        private RadLabel lblServiceLogOnPassword;
        private RadTextBox txtServiceLogOnUser;
        private RadTextBox txtServiceLogOnPassword;
        private RadRadioButton btnExeAsService;
        private RadRadioButton btnExeAsUserProcess;
        private RadCheckBox chkAccountServiceAllowed;
        private RadCheckBox chkAccountIsAdmin;
        private RadCheckBox chkAccountExists;
        private RadCheckBox chkSyntax;
        private System.ComponentModel.IContainer components = null;
        private RadButton btnSave;
        /// <summary>
        /// Hosts btnApply; it carries the insufficient-permission tooltip while the button itself
        /// is disabled.
        /// </summary>
        private RadPanel pnlToHostBtnApply;

        public CUserControlOptionsSetupRunMode(IParentInterface parentInterface) : base(parentInterface, true)
        {
            InitializeComponent();

            // Hides the host panel's border and background so only the button inside it is seen.
            this.pnlToHostBtnApply.PanelElement.PanelBorder.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.pnlToHostBtnApply.PanelElement.BackColor = System.Drawing.Color.Transparent;

            // Maps each control to a help topic key under the Driver_Run_Mode container; the four
            // controls for a named account share the THIS_ACCOUNT topic.
            CHelpHandler.AddHelpContainerControl(this.pnlBase, "Driver_Run_Mode");
            CHelpHandler.AddHelpControls("Driver_Run_Mode", new Dictionary<Control, string>()
            {
                { btnExeAsUserProcess, "DRV_AS_USER_PROCESS" }, { btnExeAsService, "DRV_AS_SERVICE" },
                { btnLogOnAsLocalSystem, "LOCAL_SYSTEM_ACCOUNT" },
                { btnLogOnAsThisAccount, "THIS_ACCOUNT" }, { txtServiceLogOnUser, "THIS_ACCOUNT" }, { lblServiceLogOnPassword, "THIS_ACCOUNT" }, { txtServiceLogOnPassword, "THIS_ACCOUNT" },
                { btnUserValidate, "VALIDATE_ACCOUNT" }, { chkSyntax, "ACCOUNT_SYNTAX_CORRECT" }, { chkAccountExists, "ACCOUNT_EXIST" }, { chkAccountIsAdmin, "ACCOUNT_MEMBER_ADMIN" }, { chkAccountServiceAllowed, "ACCOUNT_ALLOWED_AS_SERVICE" },
                { btnApply, "APPLY_RUN_MODE" }
            });
        }
        public override RadButton BtnSave => btnSave;

        /// <summary>
        /// Also called after a successful Apply, so it rebuilds the whole page state from the
        /// driver each time rather than assuming a fresh page.
        /// </summary>
        public override void Initialize(bool areWeRunningElevated)
        {
            try
            {
                this.areWeRunningElevated = areWeRunningElevated;
                base.Initialize(areWeRunningElevated);

                // Apply starts disabled and initialization is set before any radio state is
                // written, so the toggle handlers treat the following changes as loading, not user
                // edits.
                btnApply.Enabled = false;
                initialization = true;

                if (parentInterface.ICSDrv != null)
                {
                    // A non-zero last COM result sends the page to the error branch, which only
                    // logs and shows LastErrorString and leaves the controls as they are.
                    if (parentInterface.ICSDrv.Last_COM_HResult == 0)
                    {
                        // Called before IsRunningAsService and ServiceLogOnUser are read below.
                        parentInterface.ICSDrv.GetOptionValues("");
                        parentInterface.ICSDrv.GetPropertyValues("Options");

                        if (parentInterface.ICSDrv.IsRunningAsService)
                        {
                            grpService.Enabled = true;
                            btnExeAsService.CheckState = CheckState.Checked;

                            // The name LocalSystem selects the local system option and empties and
                            // locks both account fields; any other name is shown in the user box
                            // with the password box left empty.
                            if (parentInterface.ICSDrv.ServiceLogOnUser == "LocalSystem")
                            {
                                btnLogOnAsLocalSystem.CheckState = CheckState.Checked;
                                txtServiceLogOnUser.Text = "";
                                txtServiceLogOnUser.Enabled = false;
                                txtServiceLogOnPassword.Text = "";
                                txtServiceLogOnPassword.Enabled = false;
                            }
                            else
                            {
                                btnLogOnAsThisAccount.CheckState = CheckState.Checked;
                                txtServiceLogOnUser.Text = parentInterface.ICSDrv.ServiceLogOnUser;
                                txtServiceLogOnUser.Enabled = true;
                                txtServiceLogOnPassword.Text = "";
                                txtServiceLogOnPassword.Enabled = true;
                            }

                            // Validation stays off and earlier check marks are hidden until the
                            // account fields or options change.
                            btnUserValidate.Enabled = false;
                            ClearAllAccountCheckButtons();
                        }
                        else
                        {
                            grpService.Enabled = false;
                            btnExeAsUserProcess.CheckState = CheckState.Checked;
                        }

                        // Elevation overrides the mode read above: without it both mode buttons,
                        // the service group and Apply are disabled, Apply shows the unavailable
                        // icon and the enabled host panel shows the permission tooltip.
                        if (areWeRunningElevated)
                        {
                            btnExeAsUserProcess.Enabled = true;
                            btnExeAsService.Enabled = true;
                            btnApply.Enabled = true;
                            this.btnApply.Image = null;
                            this.pnlToHostBtnApply.Enabled = false;
                            this.pnlToHostBtnApply.PanelElement.ToolTipText = "";
                        }
                        else
                        {
                            btnExeAsUserProcess.Enabled = false;
                            btnExeAsService.Enabled = false;
                            grpService.Enabled = false;
                            btnApply.Enabled = false;
                            this.btnApply.Image = IconsOptionsSetupRunMode.Unavailable;
                            this.pnlToHostBtnApply.Enabled = true;
                            this.pnlToHostBtnApply.PanelElement.ToolTipText = Properties.Strings.ToolTip_BtnApplyRunMode_UnsufficientPermissions;
                        }
                    }
                    else
                    {
                        CErrorLogger.LogError(parentInterface.ICSDrv.LastErrorString);
                        RadMessageBox.Show(this, parentInterface.ICSDrv.LastErrorString, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }

                ApplyLabelTheme(new RadLabel[] { this.lblProcessRunMode });

                // Fills the placeholder in each button's current text with the driver acronym.
                btnExeAsUserProcess.Text = string.Format(btnExeAsUserProcess.Text, CICSDrv.DrvAcronym);
                btnExeAsService.Text = string.Format(btnExeAsService.Text, CICSDrv.DrvAcronym);

                // Cleared here and in the catch block, so the handlers are never left muted after
                // loading.
                initialization = false;
            }
            catch (Exception ex)
            {
                CErrorLogger.LogException(ex, string.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                initialization = false;
            }

        }

        /// <summary>
        /// Keeps the button and its host panel in the same enabled state.
        /// </summary>
        private void EnableApplyButton(bool enableState)
        {
            btnApply.Enabled = enableState;
            pnlToHostBtnApply.Enabled = enableState;
        }

        /// <summary>
        /// Hides the four validation marks; they come back only through btnUserValidate_Click.
        /// </summary>
        private void ClearAllAccountCheckButtons()
        {
            chkSyntax.Visible = false;
            chkAccountExists.Visible = false;
            chkAccountIsAdmin.Visible = false;
            chkAccountServiceAllowed.Visible = false;
        }

        private void panelBase_SizeChanged(object sender, System.EventArgs e)
        {
            lblProcessRunMode.Width = pnlBase.Width;
        }

        /// <summary>
        /// Writes option values back through the driver before the base save runs.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            parentInterface.ICSDrv.SetOptionValues("");
            base.btnSave_Click(sender, e);
        }

        /// <summary>
        /// Picks the restart type and argument string from the radio buttons: user process gives
        /// REGSERVER, service with local system gives REGSERVICE USE_LOCAL_SYSTEM_ACCOUNT, and
        /// service with user HOST\svc1 and password pass1 gives REGSERVICE
        /// LOGON_AS:"HOST\svc1/pass1".
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            FormRestartBackground.ERestartType type;
            
            if (this.btnExeAsService.CheckState == CheckState.Checked)
            {
                type = FormRestartBackground.ERestartType.DriverRegService;
            }
            else
            {
                type = FormRestartBackground.ERestartType.DriverRegServer;
            }
            FormRestartBackground form = new FormRestartBackground(this.parentInterface, type);
            if (this.btnExeAsService.CheckState == CheckState.Checked)
            {
                if (this.btnLogOnAsLocalSystem.CheckState == CheckState.Checked)
                {
                    form.AuxString = "REGSERVICE USE_LOCAL_SYSTEM_ACCOUNT";
                }
                else
                {
                    form.AuxString = $"REGSERVICE LOGON_AS:\"{this.txtServiceLogOnUser.Text}/{this.txtServiceLogOnPassword.Text}\"";
                }
            }
            else
            {
                form.AuxString = "REGSERVER";
            }

            // When we finish this dialog...
            if (form.ShowDialog() == DialogResult.OK)
            {
                // We re-load data
                Initialize(this.areWeRunningElevated);
            }
        }

        /// <summary>
        /// Acts only on user clicks. While the service group is disabled, switching to service
        /// enables it and defaults to the local system account; switching back disables the group.
        /// Either change enables Apply.
        /// </summary>
        private void btnExeAsService_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (!initialization)
            {
                if (btnExeAsService.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    // If the service group is not enabled, it's the first time the user press this option
                    if (grpService.Enabled == false)
                    {
                        // Set so turning on the local system option below does not run the account
                        // handler's field and Apply changes.
                        initialization = true;
                        grpService.Enabled = true;
                        btnLogOnAsLocalSystem.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                        txtServiceLogOnUser.Enabled = false;
                        txtServiceLogOnPassword.Enabled = false;
                        btnUserValidate.Enabled = false;
                        initialization = false;
                    }
                }
                else
                {
                    if (grpService.Enabled == true)
                    {
                        grpService.Enabled = false;
                    }
                }
                EnableApplyButton(true);
            }
        }

        /// <summary>
        /// Choosing a named account opens the account fields and validation and holds Apply off
        /// until validation passes; leaving it locks the fields, hides old marks and re-enables
        /// Apply.
        /// </summary>
        private void btnLogOnAsThisUser_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (!initialization)
            {
                if (btnLogOnAsThisAccount.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    txtServiceLogOnUser.Enabled = true;
                    txtServiceLogOnPassword.Enabled = true;
                    btnUserValidate.Enabled = true;
                    EnableApplyButton(false);
                }
                else
                {
                    txtServiceLogOnUser.Enabled = false;
                    txtServiceLogOnPassword.Enabled = false;
                    btnUserValidate.Enabled = false;
                    ClearAllAccountCheckButtons();
                    EnableApplyButton(true);
                }
            }
        }

        /// <summary>
        /// Shared by both account text boxes. Validation needs at least four characters in each
        /// box, so user svc1 with password abc keeps it disabled. Any edit hides earlier marks and
        /// disables Apply, so a changed account must be validated again.
        /// </summary>
        private void txtServiceLogOnUserOrPassword_TextChanged(object sender, EventArgs e)
        {
            if (!initialization)
            {
                if (txtServiceLogOnUser.Text.Length >= 4 && txtServiceLogOnPassword.Text.Length >= 4)
                {
                    btnUserValidate.Enabled = true;
                }
                else
                {
                    btnUserValidate.Enabled = false;
                }
                ClearAllAccountCheckButtons();
                EnableApplyButton(false);
            }
        }

        /// <summary>
        /// Checks the account in stages, each shown by a thumbs-up or thumbs-down mark: name
        /// syntax, logon with argument 3, membership in the group given by sysID, then logon with
        /// argument 5. The first failure ends the chain, and only full success enables Apply. Only
        /// the first two marks are hidden at the start.
        /// </summary>
        private void btnUserValidate_Click(object sender, EventArgs e)
        {
            IntPtr token = IntPtr.Zero;
            string sysID = "S-1-5-32-544"; //Administrators System ID (SID)
            bool isMember = false;
            int lastError = 0;

            chkSyntax.Visible = false;
            chkAccountExists.Visible = false;
            // Accepts an optional prefix, either a dot or a 4 to 64 character name of letters,
            // digits, dot, underscore and hyphen, followed by a backslash, then a 4 to 64
            // character user name that may also hold spaces. Neither name may start or end with
            // dot, underscore or hyphen, or hold two of them in a row: .\svc1 and HOST\svc1 pass,
            // svc_ and svc__1 fail.
            if (Regex.IsMatch(txtServiceLogOnUser.Text, "^(((?=.{4,64}\\\\)(?![_.\\-])(?!.*[_.\\-]{2})[a-zA-Z0-9._\\-]+(?<![_.\\-])|\\.)\\\\)?(?=.{4,64}$)(?![_.\\-])(?!.*[_.\\-]{2})[a-zA-Z0-9. _\\-]+(?<![_.\\-])$"))
            {
                this.chkSyntax.Visible = true;
                this.chkSyntax.Image = IconsOptionsSetupRunMode.thumb_up;

                string NetBIOSuser = txtServiceLogOnUser.Text;
                // Logon takes the name by ref and can hand it back in another form; it also fills
                // token for the membership check below.
                if (CUserCheck.Logon(ref NetBIOSuser, txtServiceLogOnPassword.Text, 3, ref token, ref lastError))
                {
                    this.chkAccountExists.Visible = true;
                    this.chkAccountExists.Image = IconsOptionsSetupRunMode.thumb_up;
                    // Set around the text update so txtServiceLogOnUserOrPassword_TextChanged
                    // ignores it and the marks just shown stay visible.
                    initialization = true;
                    txtServiceLogOnUser.Text = NetBIOSuser;
                    initialization = false;
                    if (CUserCheck.CheckMembership(token, sysID, out isMember, ref lastError) && isMember)
                    {
                        this.chkAccountIsAdmin.Visible = true;
                        this.chkAccountIsAdmin.Image = IconsOptionsSetupRunMode.thumb_up;
                        // A second logon with argument 5 and the same name and password decides
                        // the last mark, and its success is the only path that enables Apply.
                        if (CUserCheck.Logon(ref NetBIOSuser, txtServiceLogOnPassword.Text, 5, ref token, ref lastError))
                        {
                            this.chkAccountServiceAllowed.Visible = true;
                            this.chkAccountServiceAllowed.Image = IconsOptionsSetupRunMode.thumb_up;
                            this.EnableApplyButton(true);
                        }
                        else
                        {
                            this.chkAccountServiceAllowed.Visible = true;
                            this.chkAccountServiceAllowed.Image = IconsOptionsSetupRunMode.thumb_down;
                        }
                    }
                    else
                    {
                        this.chkAccountIsAdmin.Visible = true;
                        this.chkAccountIsAdmin.Image = IconsOptionsSetupRunMode.thumb_down;
                    }
                }
                else
                {
                    this.chkAccountExists.Visible = true;
                    this.chkAccountExists.Image = IconsOptionsSetupRunMode.thumb_down;
                }
            }
            else
            {
                this.chkSyntax.Visible = true;
                this.chkSyntax.Image = IconsOptionsSetupRunMode.thumb_down;
            }
        }

        /// <summary>
        /// Disposes the component container, if one was created, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
