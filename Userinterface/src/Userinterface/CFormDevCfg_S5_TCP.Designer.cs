namespace Userinterface
{
    partial class CFormDevCfg_S5_TCP
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gibt alle verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_S5_TCP));
            this.collapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.txtBackRemoteWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackLocalWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackRemoteReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackLocalReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.txtBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackLocalReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackLocalWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRemoteReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRemoteWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new Userinterface.CUserControlDrvSymbols();
            this.txtPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimRemReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimLocReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimLocalReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimRemoteReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimRemoteWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimLocalWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimLocWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimRemWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.txtPrimRemoteWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimLocalWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimLocWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRemWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimRemoteReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimLocalReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimLocReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddress);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRemReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRemReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddress, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimLocReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimLocalReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimRemoteReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRemWriteTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimLocWriteTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimLocalWriteTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimRemoteWriteTSAP, 0);
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            // 
            // gbDataBlockList
            // 
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbols);
            this.splitPanel1.Controls.Add(this.collapsiblePanelBackupDevice);
            this.splitPanel1.Controls.SetChildIndex(this.gbPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.collapsiblePanelBackupDevice, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 462);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 140);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -280);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2399193F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -140);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // collapsiblePanelBackupDevice
            // 
            this.collapsiblePanelBackupDevice.AnimationFrames = 0;
            this.collapsiblePanelBackupDevice.AnimationInterval = 0;
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.IsExpanded = false;
            this.collapsiblePanelBackupDevice.Name = "collapsiblePanelBackupDevice";
            // 
            // 
            // 
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(132, 217, 768, 130);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackRemoteWriteTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackLocalWriteTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackRemoteReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackLocalReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddress);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackLocalReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackLocalWriteTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRemoteReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRemoteWriteTSAP);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            // 
            // txtBackRemoteWriteTSAP
            // 
            resources.ApplyResources(this.txtBackRemoteWriteTSAP, "txtBackRemoteWriteTSAP");
            this.txtBackRemoteWriteTSAP.MaxLength = 8;
            this.txtBackRemoteWriteTSAP.Name = "txtBackRemoteWriteTSAP";
            this.txtBackRemoteWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackRemoteWriteTSAP_Validating);
            // 
            // txtBackLocalWriteTSAP
            // 
            resources.ApplyResources(this.txtBackLocalWriteTSAP, "txtBackLocalWriteTSAP");
            this.txtBackLocalWriteTSAP.MaxLength = 8;
            this.txtBackLocalWriteTSAP.Name = "txtBackLocalWriteTSAP";
            this.txtBackLocalWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackLocalWriteTSAP_Validating);
            // 
            // txtBackRemoteReadTSAP
            // 
            resources.ApplyResources(this.txtBackRemoteReadTSAP, "txtBackRemoteReadTSAP");
            this.txtBackRemoteReadTSAP.MaxLength = 8;
            this.txtBackRemoteReadTSAP.Name = "txtBackRemoteReadTSAP";
            this.txtBackRemoteReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackRemoteReadTSAP_Validating);
            // 
            // txtBackLocalReadTSAP
            // 
            resources.ApplyResources(this.txtBackLocalReadTSAP, "txtBackLocalReadTSAP");
            this.txtBackLocalReadTSAP.MaxLength = 8;
            this.txtBackLocalReadTSAP.Name = "txtBackLocalReadTSAP";
            this.txtBackLocalReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackLocalReadTSAP_Validating);
            // 
            // txtBackDelay
            // 
            resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
            this.txtBackDelay.MaxLength = 4;
            this.txtBackDelay.Name = "txtBackDelay";
            this.txtBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDelay_Validating);
            // 
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.lblBackDelay.Name = "lblBackDelay";
            // 
            // txtBackTimeout
            // 
            resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
            this.txtBackTimeout.Name = "txtBackTimeout";
            this.txtBackTimeout.ReadOnly = true;
            // 
            // txtBackDestIPAddress
            // 
            resources.ApplyResources(this.txtBackDestIPAddress, "txtBackDestIPAddress");
            this.txtBackDestIPAddress.Name = "txtBackDestIPAddress";
            this.txtBackDestIPAddress.TabStop = false;
            this.txtBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            // 
            // spinEditorBackRetries
            // 
            resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
            this.spinEditorBackRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Name = "spinEditorBackRetries";
            this.spinEditorBackRetries.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.TabStop = false;
            this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
            // 
            // lblBackRetries
            // 
            resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
            this.lblBackRetries.Name = "lblBackRetries";
            // 
            // lblBackTimeout
            // 
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            this.lblBackTimeout.Name = "lblBackTimeout";
            // 
            // lblBackLocalReadTSAP
            // 
            resources.ApplyResources(this.lblBackLocalReadTSAP, "lblBackLocalReadTSAP");
            this.lblBackLocalReadTSAP.Name = "lblBackLocalReadTSAP";
            // 
            // lblBackLocalWriteTSAP
            // 
            resources.ApplyResources(this.lblBackLocalWriteTSAP, "lblBackLocalWriteTSAP");
            this.lblBackLocalWriteTSAP.Name = "lblBackLocalWriteTSAP";
            // 
            // lblBackRemoteReadTSAP
            // 
            resources.ApplyResources(this.lblBackRemoteReadTSAP, "lblBackRemoteReadTSAP");
            this.lblBackRemoteReadTSAP.Name = "lblBackRemoteReadTSAP";
            // 
            // lblBackRemoteWriteTSAP
            // 
            resources.ApplyResources(this.lblBackRemoteWriteTSAP, "lblBackRemoteWriteTSAP");
            this.lblBackRemoteWriteTSAP.Name = "lblBackRemoteWriteTSAP";
            // 
            // collapsiblePanelSymbols
            // 
            this.collapsiblePanelSymbols.AnimationFrames = 0;
            this.collapsiblePanelSymbols.AnimationInterval = 0;
            this.collapsiblePanelSymbols.IsExpanded = false;
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
            this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
            // 
            // 
            // 
            this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            this.collapsiblePanelSymbols.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            this.collapsiblePanelSymbols.ShowHeaderLine = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = 0;
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            // 
            // userControlDrvSymbols
            // 
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            // 
            // txtPrimDestIPAddress
            // 
            resources.ApplyResources(this.txtPrimDestIPAddress, "txtPrimDestIPAddress");
            this.helpProvider.SetHelpKeyword(this.txtPrimDestIPAddress, resources.GetString("txtPrimDestIPAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimDestIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimDestIPAddress.HelpNavigator"))));
            this.txtPrimDestIPAddress.Name = "txtPrimDestIPAddress";
            this.helpProvider.SetShowHelp(this.txtPrimDestIPAddress, ((bool)(resources.GetObject("txtPrimDestIPAddress.ShowHelp"))));
            this.txtPrimDestIPAddress.TabStop = false;
            this.txtPrimDestIPAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddress_Validating);
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.helpProvider.SetHelpKeyword(this.lblPrimDestIPAddr, resources.GetString("lblPrimDestIPAddr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimDestIPAddr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimDestIPAddr.HelpNavigator"))));
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.helpProvider.SetShowHelp(this.lblPrimDestIPAddr, ((bool)(resources.GetObject("lblPrimDestIPAddr.ShowHelp"))));
            this.lblPrimDestIPAddr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimRemReadTSAP
            // 
            resources.ApplyResources(this.lblPrimRemReadTSAP, "lblPrimRemReadTSAP");
            this.helpProvider.SetHelpKeyword(this.lblPrimRemReadTSAP, resources.GetString("lblPrimRemReadTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimRemReadTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimRemReadTSAP.HelpNavigator"))));
            this.lblPrimRemReadTSAP.Name = "lblPrimRemReadTSAP";
            this.helpProvider.SetShowHelp(this.lblPrimRemReadTSAP, ((bool)(resources.GetObject("lblPrimRemReadTSAP.ShowHelp"))));
            this.lblPrimRemReadTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimLocReadTSAP
            // 
            resources.ApplyResources(this.lblPrimLocReadTSAP, "lblPrimLocReadTSAP");
            this.helpProvider.SetHelpKeyword(this.lblPrimLocReadTSAP, resources.GetString("lblPrimLocReadTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimLocReadTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimLocReadTSAP.HelpNavigator"))));
            this.lblPrimLocReadTSAP.Name = "lblPrimLocReadTSAP";
            this.helpProvider.SetShowHelp(this.lblPrimLocReadTSAP, ((bool)(resources.GetObject("lblPrimLocReadTSAP.ShowHelp"))));
            this.lblPrimLocReadTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtPrimLocalReadTSAP
            // 
            resources.ApplyResources(this.txtPrimLocalReadTSAP, "txtPrimLocalReadTSAP");
            this.helpProvider.SetHelpKeyword(this.txtPrimLocalReadTSAP, resources.GetString("txtPrimLocalReadTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimLocalReadTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimLocalReadTSAP.HelpNavigator"))));
            this.txtPrimLocalReadTSAP.MaxLength = 8;
            this.txtPrimLocalReadTSAP.Name = "txtPrimLocalReadTSAP";
            this.helpProvider.SetShowHelp(this.txtPrimLocalReadTSAP, ((bool)(resources.GetObject("txtPrimLocalReadTSAP.ShowHelp"))));
            this.txtPrimLocalReadTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtPrimLocalReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimLocalReadTSAP_Validating);
            // 
            // txtPrimRemoteReadTSAP
            // 
            resources.ApplyResources(this.txtPrimRemoteReadTSAP, "txtPrimRemoteReadTSAP");
            this.helpProvider.SetHelpKeyword(this.txtPrimRemoteReadTSAP, resources.GetString("txtPrimRemoteReadTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimRemoteReadTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimRemoteReadTSAP.HelpNavigator"))));
            this.txtPrimRemoteReadTSAP.MaxLength = 8;
            this.txtPrimRemoteReadTSAP.Name = "txtPrimRemoteReadTSAP";
            this.helpProvider.SetShowHelp(this.txtPrimRemoteReadTSAP, ((bool)(resources.GetObject("txtPrimRemoteReadTSAP.ShowHelp"))));
            this.txtPrimRemoteReadTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtPrimRemoteReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimRemoteReadTSAP_Validating);
            // 
            // txtPrimRemoteWriteTSAP
            // 
            resources.ApplyResources(this.txtPrimRemoteWriteTSAP, "txtPrimRemoteWriteTSAP");
            this.helpProvider.SetHelpKeyword(this.txtPrimRemoteWriteTSAP, resources.GetString("txtPrimRemoteWriteTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimRemoteWriteTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimRemoteWriteTSAP.HelpNavigator"))));
            this.txtPrimRemoteWriteTSAP.MaxLength = 8;
            this.txtPrimRemoteWriteTSAP.Name = "txtPrimRemoteWriteTSAP";
            this.helpProvider.SetShowHelp(this.txtPrimRemoteWriteTSAP, ((bool)(resources.GetObject("txtPrimRemoteWriteTSAP.ShowHelp"))));
            this.txtPrimRemoteWriteTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtPrimRemoteWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimRemoteWriteTSAP_Validating);
            // 
            // txtPrimLocalWriteTSAP
            // 
            resources.ApplyResources(this.txtPrimLocalWriteTSAP, "txtPrimLocalWriteTSAP");
            this.helpProvider.SetHelpKeyword(this.txtPrimLocalWriteTSAP, resources.GetString("txtPrimLocalWriteTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimLocalWriteTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimLocalWriteTSAP.HelpNavigator"))));
            this.txtPrimLocalWriteTSAP.MaxLength = 8;
            this.txtPrimLocalWriteTSAP.Name = "txtPrimLocalWriteTSAP";
            this.helpProvider.SetShowHelp(this.txtPrimLocalWriteTSAP, ((bool)(resources.GetObject("txtPrimLocalWriteTSAP.ShowHelp"))));
            this.txtPrimLocalWriteTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtPrimLocalWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimLocalWriteTSAP_Validating);
            // 
            // lblPrimLocWriteTSAP
            // 
            resources.ApplyResources(this.lblPrimLocWriteTSAP, "lblPrimLocWriteTSAP");
            this.helpProvider.SetHelpKeyword(this.lblPrimLocWriteTSAP, resources.GetString("lblPrimLocWriteTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimLocWriteTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimLocWriteTSAP.HelpNavigator"))));
            this.lblPrimLocWriteTSAP.Name = "lblPrimLocWriteTSAP";
            this.helpProvider.SetShowHelp(this.lblPrimLocWriteTSAP, ((bool)(resources.GetObject("lblPrimLocWriteTSAP.ShowHelp"))));
            this.lblPrimLocWriteTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimRemWriteTSAP
            // 
            resources.ApplyResources(this.lblPrimRemWriteTSAP, "lblPrimRemWriteTSAP");
            this.helpProvider.SetHelpKeyword(this.lblPrimRemWriteTSAP, resources.GetString("lblPrimRemWriteTSAP.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimRemWriteTSAP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimRemWriteTSAP.HelpNavigator"))));
            this.lblPrimRemWriteTSAP.Name = "lblPrimRemWriteTSAP";
            this.helpProvider.SetShowHelp(this.lblPrimRemWriteTSAP, ((bool)(resources.GetObject("lblPrimRemWriteTSAP.ShowHelp"))));
            this.lblPrimRemWriteTSAP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // gbSymbols
            // 
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.Name = "gbSymbols";
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            this.btnSymbolDocWindow.Click += new System.EventHandler(this.btnSymbolDocWindow_Click);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // CFormDevCfg_S5_TCP
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CFormDevCfg_S5_TCP";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_S5_TCP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            this.gbPrimDevSettings.ResumeLayout(false);
            this.gbPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteWriteTSAP)).EndInit();
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimRemReadTSAP;
        private Telerik.WinControls.UI.RadLabel lblPrimLocReadTSAP;
        private Telerik.WinControls.UI.RadTextBox txtPrimLocalReadTSAP;
        private Telerik.WinControls.UI.RadTextBox txtPrimRemoteReadTSAP;
        private Telerik.WinControls.UI.RadTextBox txtPrimRemoteWriteTSAP;
        private Telerik.WinControls.UI.RadTextBox txtPrimLocalWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblPrimLocWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblPrimRemWriteTSAP;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadTextBox txtBackDelay;
        private Telerik.WinControls.UI.RadTextBox txtBackTimeout;
        private Telerik.WinControls.UI.RadTextBox txtBackDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadSeparator separator3;
        private Telerik.WinControls.UI.RadTextBox txtBackRemoteWriteTSAP;
        private Telerik.WinControls.UI.RadTextBox txtBackLocalWriteTSAP;
        private Telerik.WinControls.UI.RadTextBox txtBackRemoteReadTSAP;
        private Telerik.WinControls.UI.RadTextBox txtBackLocalReadTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackLocalWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackRemoteWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackLocalReadTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackRemoteReadTSAP;
        private Telerik.WinControls.UI.RadGroupBox gbSymbols;
        private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;
        private CUserControlDrvSymbols userControlDrvSymbols;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
