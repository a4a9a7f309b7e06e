namespace Userinterface
{
    partial class FormDevCfg_S5_TCP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimRemReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimLocReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.textBoxPrimLocalReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimRemoteReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimRemoteWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimLocalWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimLocWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimRemWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.textBoxBackRemoteWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackLocalWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackRemoteReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackLocalReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackLocalReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackLocalWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRemoteReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRemoteWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
            this.grpPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
            this.groupBoxBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimRemoteWriteTSAP);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimLocalWriteTSAP);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimLocWriteTSAP);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimRemWriteTSAP);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimRemoteReadTSAP);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimLocalReadTSAP);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimLocReadTSAP);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimDestIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimRemReadTSAP);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimRemReadTSAP, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimDestIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimLocReadTSAP, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimLocalReadTSAP, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimRemoteReadTSAP, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimRemWriteTSAP, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimLocWriteTSAP, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimLocalWriteTSAP, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimRemoteWriteTSAP, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 285);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.splitPanel1.Size = new System.Drawing.Size(912, 357);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 357);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -179);
            this.splitPanel1.Controls.SetChildIndex(this.grpPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 361);
            this.splitPanel2.Size = new System.Drawing.Size(912, 457);
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 148);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.02765957F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 179);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(912, 818);
            // 
            // textBoxPrimDestIPAddress
            // 
            this.textBoxPrimDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimDestIPAddress.Location = new System.Drawing.Point(112, 24);
            this.textBoxPrimDestIPAddress.Name = "textBoxPrimDestIPAddress";
            this.textBoxPrimDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimDestIPAddress.TabIndex = 1;
            this.textBoxPrimDestIPAddress.TabStop = false;
            this.textBoxPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimDestIPAddress_Validating);
            // 
            // lblPrimDestIPAddr
            // 
            this.lblPrimDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimDestIPAddr.Location = new System.Drawing.Point(13, 26);
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.lblPrimDestIPAddr.Size = new System.Drawing.Size(87, 17);
            this.lblPrimDestIPAddr.TabIndex = 0;
            this.lblPrimDestIPAddr.Text = "Dest. IP Addr.:";
            // 
            // lblPrimRemReadTSAP
            // 
            this.lblPrimRemReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimRemReadTSAP.Location = new System.Drawing.Point(214, 59);
            this.lblPrimRemReadTSAP.Name = "lblPrimRemReadTSAP";
            this.lblPrimRemReadTSAP.Size = new System.Drawing.Size(122, 17);
            this.lblPrimRemReadTSAP.TabIndex = 4;
            this.lblPrimRemReadTSAP.Text = "Remote Read TSAP:";
            // 
            // lblPrimLocReadTSAP
            // 
            this.lblPrimLocReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimLocReadTSAP.Location = new System.Drawing.Point(214, 26);
            this.lblPrimLocReadTSAP.Name = "lblPrimLocReadTSAP";
            this.lblPrimLocReadTSAP.Size = new System.Drawing.Size(108, 17);
            this.lblPrimLocReadTSAP.TabIndex = 2;
            this.lblPrimLocReadTSAP.Text = "Local Read TSAP:";
            // 
            // textBoxPrimLocalReadTSAP
            // 
            this.textBoxPrimLocalReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimLocalReadTSAP.Location = new System.Drawing.Point(329, 24);
            this.textBoxPrimLocalReadTSAP.MaxLength = 8;
            this.textBoxPrimLocalReadTSAP.Name = "textBoxPrimLocalReadTSAP";
            this.textBoxPrimLocalReadTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxPrimLocalReadTSAP.TabIndex = 3;
            this.textBoxPrimLocalReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimLocalReadTSAP_Validating);
            // 
            // textBoxPrimRemoteReadTSAP
            // 
            this.textBoxPrimRemoteReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimRemoteReadTSAP.Location = new System.Drawing.Point(329, 57);
            this.textBoxPrimRemoteReadTSAP.MaxLength = 8;
            this.textBoxPrimRemoteReadTSAP.Name = "textBoxPrimRemoteReadTSAP";
            this.textBoxPrimRemoteReadTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxPrimRemoteReadTSAP.TabIndex = 5;
            this.textBoxPrimRemoteReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimRemoteReadTSAP_Validating);
            // 
            // textBoxPrimRemoteWriteTSAP
            // 
            this.textBoxPrimRemoteWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimRemoteWriteTSAP.Location = new System.Drawing.Point(541, 57);
            this.textBoxPrimRemoteWriteTSAP.MaxLength = 8;
            this.textBoxPrimRemoteWriteTSAP.Name = "textBoxPrimRemoteWriteTSAP";
            this.textBoxPrimRemoteWriteTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxPrimRemoteWriteTSAP.TabIndex = 9;
            this.textBoxPrimRemoteWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimRemoteWriteTSAP_Validating);
            // 
            // textBoxPrimLocalWriteTSAP
            // 
            this.textBoxPrimLocalWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimLocalWriteTSAP.Location = new System.Drawing.Point(541, 24);
            this.textBoxPrimLocalWriteTSAP.MaxLength = 8;
            this.textBoxPrimLocalWriteTSAP.Name = "textBoxPrimLocalWriteTSAP";
            this.textBoxPrimLocalWriteTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxPrimLocalWriteTSAP.TabIndex = 7;
            this.textBoxPrimLocalWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimLocalWriteTSAP_Validating);
            // 
            // lblPrimLocWriteTSAP
            // 
            this.lblPrimLocWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimLocWriteTSAP.Location = new System.Drawing.Point(425, 26);
            this.lblPrimLocWriteTSAP.Name = "lblPrimLocWriteTSAP";
            this.lblPrimLocWriteTSAP.Size = new System.Drawing.Size(107, 17);
            this.lblPrimLocWriteTSAP.TabIndex = 6;
            this.lblPrimLocWriteTSAP.Text = "Local Write TSAP:";
            // 
            // lblPrimRemWriteTSAP
            // 
            this.lblPrimRemWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimRemWriteTSAP.Location = new System.Drawing.Point(425, 59);
            this.lblPrimRemWriteTSAP.Name = "lblPrimRemWriteTSAP";
            this.lblPrimRemWriteTSAP.Size = new System.Drawing.Size(121, 17);
            this.lblPrimRemWriteTSAP.TabIndex = 8;
            this.lblPrimRemWriteTSAP.Text = "Remote Write TSAP:";
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(132, 217);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(132, 217, 768, 130);
            // 
            // radCollapsiblePanelBackupDevice.PanelContainer
            // 
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackRemoteWriteTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackLocalWriteTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackRemoteReadTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackLocalReadTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDestIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackLocalReadTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackLocalWriteTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRemoteReadTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRemoteWriteTSAP);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
            this.radCollapsiblePanelBackupDevice.TabIndex = 42;
            // 
            // textBoxBackRemoteWriteTSAP
            // 
            this.textBoxBackRemoteWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackRemoteWriteTSAP.Location = new System.Drawing.Point(533, 39);
            this.textBoxBackRemoteWriteTSAP.MaxLength = 8;
            this.textBoxBackRemoteWriteTSAP.Name = "textBoxBackRemoteWriteTSAP";
            this.textBoxBackRemoteWriteTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxBackRemoteWriteTSAP.TabIndex = 57;
            this.textBoxBackRemoteWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackRemoteWriteTSAP_Validating);
            // 
            // textBoxBackLocalWriteTSAP
            // 
            this.textBoxBackLocalWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackLocalWriteTSAP.Location = new System.Drawing.Point(533, 6);
            this.textBoxBackLocalWriteTSAP.MaxLength = 8;
            this.textBoxBackLocalWriteTSAP.Name = "textBoxBackLocalWriteTSAP";
            this.textBoxBackLocalWriteTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxBackLocalWriteTSAP.TabIndex = 55;
            this.textBoxBackLocalWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackLocalWriteTSAP_Validating);
            // 
            // textBoxBackRemoteReadTSAP
            // 
            this.textBoxBackRemoteReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackRemoteReadTSAP.Location = new System.Drawing.Point(321, 39);
            this.textBoxBackRemoteReadTSAP.MaxLength = 8;
            this.textBoxBackRemoteReadTSAP.Name = "textBoxBackRemoteReadTSAP";
            this.textBoxBackRemoteReadTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxBackRemoteReadTSAP.TabIndex = 53;
            this.textBoxBackRemoteReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackRemoteReadTSAP_Validating);
            // 
            // textBoxBackLocalReadTSAP
            // 
            this.textBoxBackLocalReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackLocalReadTSAP.Location = new System.Drawing.Point(321, 6);
            this.textBoxBackLocalReadTSAP.MaxLength = 8;
            this.textBoxBackLocalReadTSAP.Name = "textBoxBackLocalReadTSAP";
            this.textBoxBackLocalReadTSAP.Size = new System.Drawing.Size(80, 19);
            this.textBoxBackLocalReadTSAP.TabIndex = 51;
            this.textBoxBackLocalReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackLocalReadTSAP_Validating);
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackDelay.TabIndex = 49;
            this.textBoxBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDelay_Validating);
            // 
            // lblBackDelay
            // 
            this.lblBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackDelay.Location = new System.Drawing.Point(644, 74);
            this.lblBackDelay.Name = "lblBackDelay";
            this.lblBackDelay.Size = new System.Drawing.Size(42, 17);
            this.lblBackDelay.TabIndex = 24;
            this.lblBackDelay.Text = "Delay:";
            // 
            // textBoxBackTimeout
            // 
            this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackTimeout.Location = new System.Drawing.Point(701, 6);
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
            this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackTimeout.TabIndex = 48;
            // 
            // textBoxBackDestIPAddress
            // 
            this.textBoxBackDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDestIPAddress.Location = new System.Drawing.Point(100, 6);
            this.textBoxBackDestIPAddress.Name = "textBoxBackDestIPAddress";
            this.textBoxBackDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackDestIPAddress.TabIndex = 36;
            this.textBoxBackDestIPAddress.TabStop = false;
            this.textBoxBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            this.lblBackDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackDestIPAddr.Location = new System.Drawing.Point(1, 8);
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            this.lblBackDestIPAddr.Size = new System.Drawing.Size(103, 17);
            this.lblBackDestIPAddr.TabIndex = 35;
            this.lblBackDestIPAddr.Text = "Dest. IP Address:";
            // 
            // spinEditorBackRetries
            // 
            this.spinEditorBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRetries.Location = new System.Drawing.Point(701, 39);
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
            this.spinEditorBackRetries.Size = new System.Drawing.Size(59, 19);
            this.spinEditorBackRetries.TabIndex = 26;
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
            this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
            this.lblBackRetries.Name = "lblBackRetries";
            this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
            this.lblBackRetries.TabIndex = 22;
            this.lblBackRetries.Text = "Retries:";
            // 
            // lblBackTimeout
            // 
            this.lblBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTimeout.Location = new System.Drawing.Point(644, 8);
            this.lblBackTimeout.Name = "lblBackTimeout";
            this.lblBackTimeout.Size = new System.Drawing.Size(55, 17);
            this.lblBackTimeout.TabIndex = 23;
            this.lblBackTimeout.Text = "Timeout:";
            // 
            // lblBackLocalReadTSAP
            // 
            this.lblBackLocalReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackLocalReadTSAP.Location = new System.Drawing.Point(206, 8);
            this.lblBackLocalReadTSAP.Name = "lblBackLocalReadTSAP";
            this.lblBackLocalReadTSAP.Size = new System.Drawing.Size(108, 17);
            this.lblBackLocalReadTSAP.TabIndex = 50;
            this.lblBackLocalReadTSAP.Text = "Local Read TSAP:";
            // 
            // lblBackLocalWriteTSAP
            // 
            this.lblBackLocalWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackLocalWriteTSAP.Location = new System.Drawing.Point(417, 8);
            this.lblBackLocalWriteTSAP.Name = "lblBackLocalWriteTSAP";
            this.lblBackLocalWriteTSAP.Size = new System.Drawing.Size(107, 17);
            this.lblBackLocalWriteTSAP.TabIndex = 54;
            this.lblBackLocalWriteTSAP.Text = "Local Write TSAP:";
            // 
            // lblBackRemoteReadTSAP
            // 
            this.lblBackRemoteReadTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRemoteReadTSAP.Location = new System.Drawing.Point(206, 41);
            this.lblBackRemoteReadTSAP.Name = "lblBackRemoteReadTSAP";
            this.lblBackRemoteReadTSAP.Size = new System.Drawing.Size(122, 17);
            this.lblBackRemoteReadTSAP.TabIndex = 52;
            this.lblBackRemoteReadTSAP.Text = "Remote Read TSAP:";
            // 
            // lblBackRemoteWriteTSAP
            // 
            this.lblBackRemoteWriteTSAP.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRemoteWriteTSAP.Location = new System.Drawing.Point(417, 41);
            this.lblBackRemoteWriteTSAP.Name = "lblBackRemoteWriteTSAP";
            this.lblBackRemoteWriteTSAP.Size = new System.Drawing.Size(121, 17);
            this.lblBackRemoteWriteTSAP.TabIndex = 56;
            this.lblBackRemoteWriteTSAP.Text = "Remote Write TSAP:";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(629, 4);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator3.Size = new System.Drawing.Size(31, 88);
            this.radSeparator3.TabIndex = 21;
            // 
            // FormDevCfg_S5_TCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(912, 818);
            this.Name = "FormDevCfg_S5_TCP";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_S5_TCP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).EndInit();
            this.grpPrimDevSettings.ResumeLayout(false);
            this.grpPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).EndInit();
            this.groupBoxBackDevSettings.ResumeLayout(false);
            this.groupBoxBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemWriteTSAP)).EndInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadTextBox textBoxPrimDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimRemReadTSAP;
        private Telerik.WinControls.UI.RadLabel lblPrimLocReadTSAP;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimLocalReadTSAP;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimRemoteReadTSAP;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimRemoteWriteTSAP;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimLocalWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblPrimLocWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblPrimRemWriteTSAP;
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
        private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadTextBox textBoxBackRemoteWriteTSAP;
        private Telerik.WinControls.UI.RadTextBox textBoxBackLocalWriteTSAP;
        private Telerik.WinControls.UI.RadTextBox textBoxBackRemoteReadTSAP;
        private Telerik.WinControls.UI.RadTextBox textBoxBackLocalReadTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackLocalWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackRemoteWriteTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackLocalReadTSAP;
        private Telerik.WinControls.UI.RadLabel lblBackRemoteReadTSAP;
    }
}
