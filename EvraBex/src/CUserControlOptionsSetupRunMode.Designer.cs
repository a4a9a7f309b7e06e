namespace EvraBex
{
    // The designer file of this panel is not in the repository: the plainest layout of its controls.
    partial class CUserControlOptionsSetupRunMode
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblProcessRunMode = new Telerik.WinControls.UI.RadLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnApply = new Telerik.WinControls.UI.RadButton();
            this.grpService = new Telerik.WinControls.UI.RadGroupBox();
            this.btnLogOnAsLocalSystem = new Telerik.WinControls.UI.RadRadioButton();
            this.btnUserValidate = new Telerik.WinControls.UI.RadButton();
            this.btnLogOnAsThisAccount = new Telerik.WinControls.UI.RadRadioButton();
            this.lblServiceLogOnPassword = new Telerik.WinControls.UI.RadLabel();
            this.txtServiceLogOnUser = new Telerik.WinControls.UI.RadTextBox();
            this.txtServiceLogOnPassword = new Telerik.WinControls.UI.RadTextBox();
            this.btnExeAsService = new Telerik.WinControls.UI.RadRadioButton();
            this.btnExeAsUserProcess = new Telerik.WinControls.UI.RadRadioButton();
            this.chkAccountServiceAllowed = new Telerik.WinControls.UI.RadCheckBox();
            this.chkAccountIsAdmin = new Telerik.WinControls.UI.RadCheckBox();
            this.chkAccountExists = new Telerik.WinControls.UI.RadCheckBox();
            this.chkSyntax = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.pnlToHostBtnApply = new Telerik.WinControls.UI.RadPanel();
            this.pnlBase.SuspendLayout();
            // lblProcessRunMode
            this.lblProcessRunMode.Name = "lblProcessRunMode";
            this.lblProcessRunMode.Text = "Process Run Mode";
            this.lblProcessRunMode.Location = new System.Drawing.Point(10, 10);
            this.lblProcessRunMode.Size = new System.Drawing.Size(400, 20);
            this.lblProcessRunMode.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblProcessRunMode);
            // btnApply
            this.btnApply.Name = "btnApply";
            this.btnApply.Text = "Apply";
            this.btnApply.Location = new System.Drawing.Point(10, 22);
            this.btnApply.Size = new System.Drawing.Size(100, 24);
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.pnlToHostBtnApply.Controls.Add(this.btnApply);
            // grpService
            this.grpService.Name = "grpService";
            this.grpService.Text = "Service";
            this.grpService.Location = new System.Drawing.Point(10, 36);
            this.grpService.Size = new System.Drawing.Size(440, 290);
            this.pnlBase.Controls.Add(this.grpService);
            // btnLogOnAsLocalSystem
            this.btnLogOnAsLocalSystem.Name = "btnLogOnAsLocalSystem";
            this.btnLogOnAsLocalSystem.Text = "Log On As Local System";
            this.btnLogOnAsLocalSystem.Location = new System.Drawing.Point(10, 48);
            this.btnLogOnAsLocalSystem.Size = new System.Drawing.Size(250, 20);
            this.grpService.Controls.Add(this.btnLogOnAsLocalSystem);
            // btnUserValidate
            this.btnUserValidate.Name = "btnUserValidate";
            this.btnUserValidate.Text = "User Validate";
            this.btnUserValidate.Location = new System.Drawing.Point(10, 74);
            this.btnUserValidate.Size = new System.Drawing.Size(100, 24);
            this.btnUserValidate.Click += new System.EventHandler(this.btnUserValidate_Click);
            this.grpService.Controls.Add(this.btnUserValidate);
            // btnLogOnAsThisAccount
            this.btnLogOnAsThisAccount.Name = "btnLogOnAsThisAccount";
            this.btnLogOnAsThisAccount.Text = "Log On As This Account";
            this.btnLogOnAsThisAccount.Location = new System.Drawing.Point(10, 104);
            this.btnLogOnAsThisAccount.Size = new System.Drawing.Size(250, 20);
            this.grpService.Controls.Add(this.btnLogOnAsThisAccount);
            // lblServiceLogOnPassword
            this.lblServiceLogOnPassword.Name = "lblServiceLogOnPassword";
            this.lblServiceLogOnPassword.Text = "Service Log On Password";
            this.lblServiceLogOnPassword.Location = new System.Drawing.Point(10, 22);
            this.lblServiceLogOnPassword.Size = new System.Drawing.Size(200, 20);
            this.lblServiceLogOnPassword.AutoSize = false;
            this.grpService.Controls.Add(this.lblServiceLogOnPassword);
            // txtServiceLogOnUser
            this.txtServiceLogOnUser.Name = "txtServiceLogOnUser";
            this.txtServiceLogOnUser.Location = new System.Drawing.Point(10, 130);
            this.txtServiceLogOnUser.Size = new System.Drawing.Size(200, 20);
            this.grpService.Controls.Add(this.txtServiceLogOnUser);
            // txtServiceLogOnPassword
            this.txtServiceLogOnPassword.Name = "txtServiceLogOnPassword";
            this.txtServiceLogOnPassword.Location = new System.Drawing.Point(220, 22);
            this.txtServiceLogOnPassword.Size = new System.Drawing.Size(200, 20);
            this.grpService.Controls.Add(this.txtServiceLogOnPassword);
            // btnExeAsService
            this.btnExeAsService.Name = "btnExeAsService";
            this.btnExeAsService.Text = "Exe As Service";
            this.btnExeAsService.Location = new System.Drawing.Point(10, 332);
            this.btnExeAsService.Size = new System.Drawing.Size(250, 20);
            this.btnExeAsService.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnExeAsService_ToggleStateChanged);
            this.pnlBase.Controls.Add(this.btnExeAsService);
            // btnExeAsUserProcess
            this.btnExeAsUserProcess.Name = "btnExeAsUserProcess";
            this.btnExeAsUserProcess.Text = "Exe As User Process";
            this.btnExeAsUserProcess.Location = new System.Drawing.Point(10, 358);
            this.btnExeAsUserProcess.Size = new System.Drawing.Size(250, 20);
            this.pnlBase.Controls.Add(this.btnExeAsUserProcess);
            // chkAccountServiceAllowed
            this.chkAccountServiceAllowed.Name = "chkAccountServiceAllowed";
            this.chkAccountServiceAllowed.Text = "Account Service Allowed";
            this.chkAccountServiceAllowed.Location = new System.Drawing.Point(10, 156);
            this.chkAccountServiceAllowed.Size = new System.Drawing.Size(250, 20);
            this.grpService.Controls.Add(this.chkAccountServiceAllowed);
            // chkAccountIsAdmin
            this.chkAccountIsAdmin.Name = "chkAccountIsAdmin";
            this.chkAccountIsAdmin.Text = "Account Is Admin";
            this.chkAccountIsAdmin.Location = new System.Drawing.Point(10, 182);
            this.chkAccountIsAdmin.Size = new System.Drawing.Size(250, 20);
            this.grpService.Controls.Add(this.chkAccountIsAdmin);
            // chkAccountExists
            this.chkAccountExists.Name = "chkAccountExists";
            this.chkAccountExists.Text = "Account Exists";
            this.chkAccountExists.Location = new System.Drawing.Point(10, 208);
            this.chkAccountExists.Size = new System.Drawing.Size(250, 20);
            this.grpService.Controls.Add(this.chkAccountExists);
            // chkSyntax
            this.chkSyntax.Name = "chkSyntax";
            this.chkSyntax.Text = "Syntax";
            this.chkSyntax.Location = new System.Drawing.Point(10, 234);
            this.chkSyntax.Size = new System.Drawing.Size(250, 20);
            this.grpService.Controls.Add(this.chkSyntax);
            // btnSave
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Location = new System.Drawing.Point(10, 384);
            this.btnSave.Size = new System.Drawing.Size(100, 24);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlBase.Controls.Add(this.btnSave);
            // pnlToHostBtnApply
            this.pnlToHostBtnApply.Name = "pnlToHostBtnApply";
            this.pnlToHostBtnApply.Location = new System.Drawing.Point(10, 414);
            this.pnlToHostBtnApply.Size = new System.Drawing.Size(440, 56);
            this.pnlBase.Controls.Add(this.pnlToHostBtnApply);
            this.pnlBase.SizeChanged += new System.EventHandler(this.panelBase_SizeChanged);
            this.btnLogOnAsThisAccount.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnLogOnAsThisUser_ToggleStateChanged);
            this.txtServiceLogOnUser.TextChanged += new System.EventHandler(this.txtServiceLogOnUserOrPassword_TextChanged);
            this.txtServiceLogOnPassword.TextChanged += new System.EventHandler(this.txtServiceLogOnUserOrPassword_TextChanged);
            this.Name = "CUserControlOptionsSetupRunMode";
            this.pnlBase.ResumeLayout(false);
        }
    }
}
