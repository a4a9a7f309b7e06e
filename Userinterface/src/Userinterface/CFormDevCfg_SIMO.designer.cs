// ReSharper disable RedundantNameQualifier

namespace Userinterface
{
    partial class CFormDevCfg_SIMO
    {
        /// <summary>
        /// component collection of the window. Needed for resource management.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// field that indicates whether the "ConnectionTypeChanged" event already has been wired (necessary because of the used radio buttons).
        /// </summary>
        private bool connectionTypeChangedEventWired = false;

        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelBackupDevice;  //!< collapsible panel which contains the GroupBox containing the backup settings

        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;   //!< contains the backup retries
        private Telerik.WinControls.UI.RadLabel lblBackDelay;    //!< "Delay subsequent messages" label
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;  //!< "reply timeout" label
        private Telerik.WinControls.UI.RadLabel lblBackRetries;  //!< "Number of retries" label
        private Telerik.WinControls.UI.RadSeparator separator;   //!< frontend-vertical separator line of the two connection settings (Frontend and back-end)
        private Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox txtPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;

        private Telerik.WinControls.UI.RadTextBox txtBackDelay;
        private Telerik.WinControls.UI.RadTextBox txtBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadButton btnBrowseSTIProject;
        private Telerik.WinControls.UI.RadTextBox txtPrimSTIProjectPath;
        private Telerik.WinControls.UI.RadLabel lblPrimSTIProjectPath;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        /// <summary>
        /// free used resources.
        /// </summary>
        /// <param name="disposing">true, when managed resources should be deleted </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region " Component Designer generated code "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_SIMO));
            this.collapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.txtBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.txtBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.separator = new Telerik.WinControls.UI.RadSeparator();
            this.txtPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnBrowseSTIProject = new Telerik.WinControls.UI.RadButton();
            this.txtPrimSTIProjectPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSTIProjectPath = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseSTIProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSTIProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSTIProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.btnBrowseSTIProject);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSTIProjectPath);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSTIProjectPath);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddress);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddress);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddress, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddress, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSTIProjectPath, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSTIProjectPath, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.btnBrowseSTIProject, 0);
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            // 
            // gbDataBlockList
            // 
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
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
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 347);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -182);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 133);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.1004785F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 182);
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
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(43, 212, 768, 160);
            this.collapsiblePanelBackupDevice.ShowHeaderLine = false;
            // 
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.lblBackDelay.Name = "lblBackDelay";
            // 
            // txtBackDelay
            // 
            resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
            this.txtBackDelay.MaxLength = 4;
            this.txtBackDelay.Name = "txtBackDelay";
            // 
            // lblBackTimeout
            // 
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            this.lblBackTimeout.Name = "lblBackTimeout";
            // 
            // txtBackTimeout
            // 
            resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
            this.txtBackTimeout.Name = "txtBackTimeout";
            this.txtBackTimeout.ReadOnly = true;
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
            // 
            // lblBackRetries
            // 
            resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
            this.lblBackRetries.Name = "lblBackRetries";
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            // 
            // separator
            // 
            resources.ApplyResources(this.separator, "separator");
            this.separator.Name = "separator";
            this.separator.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // txtPrimDestIPAddress
            // 
            resources.ApplyResources(this.txtPrimDestIPAddress, "txtPrimDestIPAddress");
            this.txtPrimDestIPAddress.Name = "txtPrimDestIPAddress";
            this.txtPrimDestIPAddress.TabStop = false;
            this.txtPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddress_Validating);
            // 
            // txtPrimSrcIPAddress
            // 
            resources.ApplyResources(this.txtPrimSrcIPAddress, "txtPrimSrcIPAddress");
            this.txtPrimSrcIPAddress.Name = "txtPrimSrcIPAddress";
            this.txtPrimSrcIPAddress.TabStop = false;
            this.txtPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSrcIPAddress_Validating);
            // 
            // lblPrimSrcIPAddr
            // 
            resources.ApplyResources(this.lblPrimSrcIPAddr, "lblPrimSrcIPAddr");
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            // 
            // lblPrimTCPPort
            // 
            resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            // 
            // spinEditorPrimTCPPort
            // 
            resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
            this.spinEditorPrimTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Name = "spinEditorPrimTCPPort";
            this.spinEditorPrimTCPPort.NullableValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.TabStop = false;
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            // 
            // btnBrowseSTIProject
            // 
            resources.ApplyResources(this.btnBrowseSTIProject, "btnBrowseSTIProject");
            this.btnBrowseSTIProject.Name = "btnBrowseSTIProject";
            this.btnBrowseSTIProject.Click += new System.EventHandler(this.btnBrowseSTIProject_Click);
            // 
            // txtPrimSTIProjectPath
            // 
            resources.ApplyResources(this.txtPrimSTIProjectPath, "txtPrimSTIProjectPath");
            this.txtPrimSTIProjectPath.Name = "txtPrimSTIProjectPath";
            this.txtPrimSTIProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSTIProjectPath_Validating);
            // 
            // lblPrimSTIProjectPath
            // 
            resources.ApplyResources(this.lblPrimSTIProjectPath, "lblPrimSTIProjectPath");
            this.lblPrimSTIProjectPath.Name = "lblPrimSTIProjectPath";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // CFormDevCfg_SIMO
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.collapsiblePanelBackupDevice);
            this.Name = "CFormDevCfg_SIMO";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_SIMO_Load);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.collapsiblePanelBackupDevice, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseSTIProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSTIProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSTIProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
